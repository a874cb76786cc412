namespace ALRIDEX.EnterpriseVault.Common
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Owns the native buffer returned by DsEnumerateDomainTrusts until it is disposed. Index-based
	/// accessors cover entries 0 to Count - 1.
	/// </summary>
	public class DomainTrusts : IDisposable
	{
		/// <summary>
		/// Field order and types must match the native DS_DOMAIN_TRUSTS record. OffSet steps
		/// through the returned buffer by Marshal.SizeOf of this struct, so any added or reordered
		/// field misreads every entry.
		/// </summary>
		[StructLayout(LayoutKind.Sequential , CharSet=CharSet.Auto)]
		public struct DS_DOMAIN_TRUSTS 
		{
			[MarshalAs(UnmanagedType.LPWStr)]
			public string NetbiosDomainName;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string DnsDomainName;
			[MarshalAs(UnmanagedType.U4)]
			public uint Flags;
			[MarshalAs(UnmanagedType.U4)]
			public uint ParentIndex;
			[MarshalAs(UnmanagedType.U4)]
			public uint TrustType;
			[MarshalAs(UnmanagedType.U4)]
			public uint TrustAttributes;
			public System.IntPtr DomainSid;
			[MarshalAs(UnmanagedType.Struct)]
			public Guid DomainGuid;

			public string SDDLSID
			{
				get
				{
					string SDDL;
					System.IntPtr StrPtr;
					// A null SID pointer gives null without calling the conversion.
					if (this.DomainSid != IntPtr.Zero)
					{
						if(DomainTrusts.ConvertSidToStringSid(this.DomainSid,out StrPtr) > 0)
						{
							// The string is copied into managed memory before LocalFree releases
							// the buffer that ConvertSidToStringSid allocated.
							SDDL = Marshal.PtrToStringAuto(StrPtr);
							DomainTrusts.LocalFree(StrPtr);
							return SDDL;
						}
						else
						{
							return null;
						}					
					}
					else
					{
						return null; 
					}
				}
			}
		}

		// InteropServices to call netapi32.dll native method, 
		// DsGetDcName()
		[DllImport("NetAPI32.dll",CharSet=CharSet.Unicode)]
		public static extern uint DsGetDcName(
			[MarshalAs(UnmanagedType.LPTStr)] string ComputerName,
			[MarshalAs(UnmanagedType.LPTStr)] string DomainName,
			[MarshalAs(UnmanagedType.Struct)] ref Guid DomainGuid,
			[MarshalAs(UnmanagedType.LPTStr)] string SiteName,
			uint Flags,
			out IntPtr pBuf 
			);

		// InteropServices to call netapi32.dll native method, 
		// DsEnumerateDomainTrusts()
		[DllImport("NetAPI32.dll",CharSet=CharSet.Unicode)]
		public static extern uint DsEnumerateDomainTrusts(
			[MarshalAs(UnmanagedType.LPTStr)] string ComputerName,
			[MarshalAs(UnmanagedType.U4)] uint Flags,
			out IntPtr pBuf,
			out uint dwItems
			);

		// Frees the buffer returned from DsEnumerateDomainTrusts()
		[DllImport("NetAPI32.dll",CharSet=CharSet.Unicode)]
		public static extern uint NetApiBufferFree(IntPtr buf);

		// Converts SID pointed to by pSID to SDDL string SID
		[DllImport("Advapi32",CharSet=CharSet.Unicode)]
		public static extern uint ConvertSidToStringSid(IntPtr pSID,out IntPtr strSID);

        [DllImport("Advapi32", CharSet = CharSet.Unicode)]
        public static extern uint ConvertSidToStringSid(byte[] pSID, out IntPtr strSID);


		// Converts SDDL SID string to SID 
		[DllImport("Advapi32",CharSet=CharSet.Unicode)]
		public static extern uint ConvertStringSidToSid(string strSID,out IntPtr pSID); 

		// Releases resources allocated to IntPtr
		[DllImport("kernel32.dll")]
		public static extern uint LocalFree(IntPtr pHandle);

		// Calculates the length, in bytes, of a valid security identifier (SID).
		[DllImport("Advapi32.dll")]
		public static extern uint GetLengthSid(IntPtr pSid);


		public enum TRUST_FLAGS
		{
			DS_DOMAIN_IN_FOREST = 0x0001,
			DS_DOMAIN_DIRECT_OUTBOUND = 0x0002,
			DS_DOMAIN_TREE_ROOT = 0x0004,
			DS_DOMAIN_PRIMARY = 0x0008,
			DS_DOMAIN_NATIVE_MODE = 0x0010,
			DS_DOMAIN_DIRECT_INBOUND = 0x0020
		}
		
        private IntPtr pTrusts;         
        private uint ErrorNumber;       
        private uint dwItems;           
        private DS_DOMAIN_TRUSTS m_Trust = new DS_DOMAIN_TRUSTS();   

		// class constructors, initialize pTrusts by call to DsEnumerateDomainTrusts helper function 
		// with "default" flags
		public DomainTrusts() 
		{ 
			// The combined value is 0x20 | 0x02 | 0x01 | 0x08 = 0x2B.
			uint flgs = (uint)(TRUST_FLAGS.DS_DOMAIN_DIRECT_INBOUND | TRUST_FLAGS.DS_DOMAIN_DIRECT_OUTBOUND | TRUST_FLAGS.DS_DOMAIN_IN_FOREST | TRUST_FLAGS.DS_DOMAIN_PRIMARY);
			this.ErrorNumber = DsEnumerateDomainTrusts(null,flgs,out pTrusts,out
				dwItems);
			// Any nonzero status throws, so no instance exists after a failed enumeration.
			if(this.ErrorNumber != 0)
			{
				throw new System.ApplicationException("Error Enumerating Trusts");
			}
			// Kept so that IsTree reports the flags the enumeration was asked for, not the flags
			// of any single trust.
			this.m_TrustFlags = (TRUST_FLAGS)flgs;
		}

		// class constructors, initalize pTrusts by call to DsEnumerateDomainTrusts helper function
		// with specified flags, releases potential memory address bound to pTrusts first, then
		// reinitializes dwItems to 0 before actual call to DsEnumerateDomainTrusts 
		public DomainTrusts(string Server,uint flags) 
		{
			if(this.pTrusts != IntPtr.Zero)
			{					
				NetApiBufferFree(pTrusts);
				pTrusts = IntPtr.Zero;
				this.dwItems = 0;					
			}                                    
            // Passing null for Server enumerates from the local computer.
            this.ErrorNumber = DsEnumerateDomainTrusts(Server,flags,out pTrusts,out dwItems);                 
			if(this.ErrorNumber != 0)
			{
				throw new System.ApplicationException("Error Enumerating Trusts");
			}
			this.m_TrustFlags = (TRUST_FLAGS)flags;
		}
		// readonly property, returns number of trusts enumerated by DsEnumerateDomainTrusts 
		public uint Count
		{
			get
			{
				return this.dwItems;
			}

		}

		// Returns SDDL string SID of a trust specified by index
		public string DomainSid(int index)
		{
			// always check index
			if(index < this.dwItems)
			{
				IntPtr pOffSet = new IntPtr(OffSet(index));
				// m_Trust is overwritten on every lookup, so use the returned value rather than
				// the field.
				this.m_Trust = (DS_DOMAIN_TRUSTS)Marshal.PtrToStructure(pOffSet,typeof(DS_DOMAIN_TRUSTS));

				return this.m_Trust.SDDLSID;                 
			}
			else
			{
				return null;
			}
		}

		// Readonly property, returns NetBios Domain name for trust specified by index
		public string NetbiosDomainName(int index)
		{
			// always check index
			if(index < this.dwItems)
			{
					IntPtr pOffSet = new IntPtr(OffSet(index));
					this.m_Trust = 
						(DS_DOMAIN_TRUSTS)Marshal.PtrToStructure(pOffSet,typeof(DS_DOMAIN_TRUSTS));
					return this.m_Trust.NetbiosDomainName;
			}
			else
			{
				return null;
			}               
		}


        // returns offset of trust to set m_Trust struct before marshalling; each trust
		// is located by its offset in the buffer returned by DsEnumerateDomainTrusts
		// and then marshalled into m_Trust
		private long OffSet(int index)
		{
			// check index
			if(index < this.dwItems)
			{
				long offset = this.pTrusts.ToInt64();
				// Entry i starts i struct sizes past the buffer start. For example, index 2 lies
				// two sizes in.
				offset += Marshal.SizeOf(this.m_Trust) * index;
				return offset;
			}
			else
			{
				// The public callers check the index first, so they never build a pointer from
				// this -1.
				return -1;
			}            
		}
                
		// readonly property, returns DNS name of trust specified by index
		public string DnsDomainName(int index)
		{
			// always check index
			if(index < this.dwItems)
			{
					IntPtr pOffSet = new IntPtr(OffSet(index));
					this.m_Trust = 
						(DS_DOMAIN_TRUSTS)Marshal.PtrToStructure(pOffSet,typeof(DS_DOMAIN_TRUSTS));                       
				return this.m_Trust.DnsDomainName;
			}
			else
			{
				return null;
			}   
		}
        
		// readonly property, returns parent index of trust specified by index
		public int ParentIndex(int index)
		{
			// always check index
			if(index < this.dwItems)
			{
					IntPtr pOffSet = new IntPtr(OffSet(index));
					this.m_Trust = 
						(DS_DOMAIN_TRUSTS)Marshal.PtrToStructure(pOffSet,typeof(DS_DOMAIN_TRUSTS));                       
				// This is an index into the same buffer, usable with the other accessors.
				return (int)this.m_Trust.ParentIndex;
			}
			else
			{
				return -1;
			}   			
		}

		// helper function that returns the DNS name of the trust whose SID is the
		// prefix of the given raw byte array SID
		public string FindDnsDomainForSID(byte[] pSID)
		{
			IntPtr sPtr;   // variable to hold string SID from our byte array 
			
			// The raw SID is turned into its string form so trusts can be matched by text. A
			// domain SID such as "S-1-5-21-1-2-3" is the leading part of an account SID in that
			// domain, such as "S-1-5-21-1-2-3-500".
			if(ConvertSidToStringSid(pSID,out sPtr) > 0)
			{   
				string SID;
                SID = Marshal.PtrToStringAuto(sPtr);
                                        				
				LocalFree(sPtr);
                           
				for(int i = 0;i < this.dwItems;i++)
				{                    
					IntPtr pOffSet = new IntPtr(OffSet(i));
					this.m_Trust = 
						(DS_DOMAIN_TRUSTS)Marshal.PtrToStructure(pOffSet,typeof(DS_DOMAIN_TRUSTS));
                       
					// The first matching trust in buffer order wins. If nothing matches, the
					// result is null.
					if(this.m_Trust.SDDLSID != null && SID.StartsWith(this.m_Trust.SDDLSID))
							return this.m_Trust.DnsDomainName;                                        
				}
				return null;

			}
			else { return null; }
						
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private bool disposed;
		private void Dispose(bool disposing)
		{
			if(!disposed)
			{
                
				// The disposed flag stops a second free, and the pointer is cleared afterwards.
				if(this.pTrusts != IntPtr.Zero)
				{
					NetApiBufferFree(pTrusts);
				}
				pTrusts = IntPtr.Zero;
                            
			}
			disposed = true;
		}

		/// <summary>
		/// Frees the native buffer when Dispose was never called. The only resource is unmanaged,
		/// so both paths do the same work.
		/// </summary>
		~DomainTrusts()
		{
			Dispose(false);
		}

        private TRUST_FLAGS m_TrustFlags;

	    public TRUST_FLAGS Flags
        {
                get
                    {
                        return this.m_TrustFlags;
                    }
        }

		// Returns whether or not DS_DOMAIN_IN_FOREST was among the flags set at
		// time of call to DsEnumerateDomainTrusts 
		public bool IsTree()
		{
             bool isTree = false;

             // 0x0001 is DS_DOMAIN_IN_FOREST, tested against the requested flags.
             if((((int)this.m_TrustFlags & 0x0001)) > 0)
             {
                 isTree = true;
             }
             else
             {
                 isTree = false;
             }

             return isTree;
		}

		// searches all enumerated trusts for the one that has the tree root flag
		// set by DsEnumerateDomainTrusts
        public int GetRootIndex()
        {
            int index = -1;

            for(int i= 0;i<this.dwItems;i++)
            {
                IntPtr pOffSet = new IntPtr(OffSet(i));                    
                this.m_Trust = (DS_DOMAIN_TRUSTS)Marshal.PtrToStructure(pOffSet,typeof(DS_DOMAIN_TRUSTS));                       
                // Unlike IsTree, this reads each entry's own Flags. The result is -1 when no entry
                // is a tree root.
                if((this.m_Trust.Flags & (uint)TRUST_FLAGS.DS_DOMAIN_TREE_ROOT) > 0)
                {
                    index = i;
                    break;
                }             
            }
            return index;
        }                                                            
	} // END OF DomainTrusts class
} // END OF Common namespace;
