/*
 * Maps between the message-type, capture-type, direction and policy-action enums and the strings
 * that are stored in index properties or shown to users. GetMsgType and GetPolicyAction read index
 * values back into enums after normalizing case and whitespace. GetIndexValueForPolicyAction and
 * GetIndexPropNameForPolicyType produce the strings written out. GetSearchTermForMsgType gives a
 * search term for a message type and says whether it matches a custom property or a standard data
 * type. The Desc methods return localized resource text. Every member is static and no state is
 * shared.
 */
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// This class holds constants and structures describing the EV index metadata.
	/// </summary>
	public class Capture
	{
		// EV archive properties
		public const string VaultPropSetName	   = "Vault";

		public const string PropertyMessageTypeName = "MsgType";

		public const string PropertyMessageDirectionName = "MsgDirection";

		// Compliance properties
		public const string CompliancePropSetName	   = "KVSCA";
		public const string PropertyDepartmentName  = "Department";
		public const string PropertyAuthorDepartmentName = "DeptAuthor";
		public const string PropertyRecipientsDepartmentName = "DeptRecips";

		// Policy properties
		public const string PolicyTagPropSetName	   = "evtag";
		public const string PropertyInclusionName	   = "inclusion";
		public const string PropertyExclusionName	   = "exclusion";
		public const string PropertyCategoryName	   = "category";
		public const string PropertyPolicyActionName   = "PolicyAction";

		// preferred custom property index format
		private const string ExchangeCustPropVal = "exch";
		/// <summary>
		/// GetMsgType lowercases its input before comparing, so these values and the data-type
		/// values below only match while they stay lower case.
		/// </summary>
		private const string IMCustPropVal 		 = "im";
		private const string BloombergCustPropVal= "bloomberg";
		private const string FaxCustPropVal 	 = "fax";

		// old-style index formats still in common use
		private const string LotusDTYPVal	 	 = "dxl";
		/// <summary>
		/// GetMsgType maps "msg" to Exchange as well as "exch", but GetSearchTermForMsgType
		/// searches Exchange only by "exch".
		/// </summary>
		private const string MsgDTYPVal	 		 = "msg";
		private const string SMTPDTYPVal		 = "eml";

		/// <summary>
		/// GetPolicyAction uppercases its input before comparing against these values, and
		/// GetIndexValueForPolicyAction writes them out, so the two methods round-trip.
		/// </summary>
		public const string PolicyInclusionVal	 = "INCLUDE";
		public const string PolicyExclusionVal	 = "EXCLUDE";
		public const string PolicyNoActionVal	 = "NOACTION";

		// Value descriptions
		public static string MessageTypeDesc(MessageType msgtype)
		{
			// Each listed value gets a localized resource string. Lotus uses the Domino resource.
			// Any other value falls back to the enum name, which is not localized.
			switch (msgtype)
			{
				case MessageType.NotSpecified:
					return AcceleratorCommonResource.MessageTypeNotSpecified; 
				case MessageType.Exchange:
					return AcceleratorCommonResource.MessageTypeExchange; 
				case MessageType.InstantMessaging:
					return AcceleratorCommonResource.MessageTypeInstantMessaging; 
				case MessageType.Bloomberg:
					return AcceleratorCommonResource.MessageTypeBloomberg; 
				case MessageType.Fax:
					return AcceleratorCommonResource.MessageTypeFax; 
				case MessageType.Lotus:
					return AcceleratorCommonResource.MessageTypeDomino;
				case MessageType.FSA:
					return AcceleratorCommonResource.MessageTypeFSA; 
				case MessageType.SMTP:
					return AcceleratorCommonResource.MessageTypeSMTP; 
				default :
					return msgtype.ToString();
			}
		}

		/// <summary>
		/// Uses the same pattern as MessageTypeDesc. GuaranteedSearch maps to the
		/// guaranteed-sample-search resource.
		/// </summary>
		public static string CaptureTypeDesc(CaptureType captype)
		{	
			switch (captype) 
			{
				case CaptureType.NotSpecified:
					return AcceleratorCommonResource.CaptureTypeNotSpecified;
				case CaptureType.Search:
					return AcceleratorCommonResource.CaptureTypeSearch;
				case CaptureType.Clean:
					return AcceleratorCommonResource.CaptureTypeClean;
				case CaptureType.Alert:
					return AcceleratorCommonResource.CaptureTypeAlert;
				case CaptureType.AdHoc:
					return AcceleratorCommonResource.CaptureTypeAdHoc;
 				case CaptureType.Policy:
					return AcceleratorCommonResource.CaptureTypePolicy;
				case CaptureType.GuaranteedSearch:
					return AcceleratorCommonResource.CaptureTypeGuaranteedSampleSearch;
				default :
					return captype.ToString();
			}
		}

		public static string MessageDirectionDesc(MessageDirection direction)
		{
			switch (direction) 
			{
				case MessageDirection.NotSpecified:
					return AcceleratorCommonResource.MessageDirectionNotSpecified;
				case MessageDirection.Internal:
					return AcceleratorCommonResource.MessageDirectionInternal;
				case MessageDirection.ExternalInbound:
					return AcceleratorCommonResource.MessageDirectionExternalInbound;
				case MessageDirection.ExternalOutbound:
					return AcceleratorCommonResource.MessageDirectionExternalOutbound;
				default :
					return direction.ToString();
			}
		}

		public static MessageType GetMsgType(string propvalue)
		{
			// Trim and ToLower make matching ignore case and surrounding whitespace. For example,
			// " EXCH " becomes "exch", which gives Exchange. A null propvalue throws here.
			string propval = propvalue.Trim().ToLower();
			if (propval == ExchangeCustPropVal || propval == MsgDTYPVal)
				return MessageType.Exchange;
			// Besides the exact value, any "im." prefix also counts. For example, "im.chat" gives
			// InstantMessaging. Fax follows the same rule with "fax.".
			if (propval == IMCustPropVal ||	propval.StartsWith("im."))
				return MessageType.InstantMessaging;
			if (propval == BloombergCustPropVal)
				return MessageType.Bloomberg;
			if (propval == FaxCustPropVal || propval.StartsWith("fax."))
				return MessageType.Fax;
			if (propval == LotusDTYPVal)
				return MessageType.Lotus;
			if (propval == SMTPDTYPVal)
				return MessageType.SMTP;

			// Unmatched input, including an empty string, gives NotSpecified rather than throwing.
			return MessageType.NotSpecified;
		}

		/// <summary>
		/// Types without a case, such as NotSpecified and FSA, return Unknown and leave srcterm
		/// unchanged. Callers must check the result before using srcterm.
		/// </summary>
		public static MsgTypeIndexType GetSearchTermForMsgType(MessageType mtype, ref string srcterm)
		{
			// return the search parameters corresponding to the requested message type
			
			MsgTypeIndexType mti = MsgTypeIndexType.Unknown;

			switch (mtype)
			{	
				case MessageType.Exchange:
					mti = MsgTypeIndexType.CustomProp;
					srcterm = ExchangeCustPropVal;
					break;
				
				case MessageType.InstantMessaging:
					mti = MsgTypeIndexType.CustomProp;
					// The trailing wildcard corresponds to the "im." prefix that GetMsgType
					// accepts. "fax.*" below does the same for fax.
					srcterm = "im.*";
					break;
				
				case MessageType.Bloomberg:
					mti = MsgTypeIndexType.CustomProp;
					srcterm = BloombergCustPropVal;
					break;
				
				case MessageType.Fax:
					mti = MsgTypeIndexType.CustomProp;
					srcterm = "fax.*";
					break;
				
				case MessageType.Lotus:
					// Lotus and SMTP are matched by their standard data-type value instead of the
					// custom property.
					mti = MsgTypeIndexType.StandardDataType;
					srcterm = LotusDTYPVal;
					break;

				case MessageType.SMTP:
					mti = MsgTypeIndexType.StandardDataType;
					srcterm = SMTPDTYPVal;
					break;
			}
			return mti;
		}

		public static PolicyAction GetPolicyAction(string propvalue)
		{
			// Uppercases and trims the input, so " include" becomes "INCLUDE", which gives
			// Include. Unknown text gives NotSpecified, and null throws.
			switch(propvalue.ToUpper().Trim())
			{
				case PolicyInclusionVal :
					return PolicyAction.Include;
				case PolicyExclusionVal :
					return PolicyAction.Exclude;
				case PolicyNoActionVal :
					return PolicyAction.NoAction;
				default :
					return PolicyAction.NotSpecified;
			}
		}

		/// <summary>
		/// This is the reverse of GetPolicyAction. NotSpecified and any other value give an empty
		/// string, which GetPolicyAction maps back to NotSpecified.
		/// </summary>
		public static string GetIndexValueForPolicyAction(PolicyAction action)
		{
			switch(action)
			{
				case PolicyAction.Include :
					return PolicyInclusionVal;
				case PolicyAction.Exclude :
					return PolicyExclusionVal;
				case PolicyAction.NoAction :
					return PolicyNoActionVal;
				default :
					return "";
			}
		}

		/// <summary>
		/// Policy types without a property name give an empty string rather than an exception.
		/// </summary>
		public static string GetIndexPropNameForPolicyType(PolicyType pt)
		{
			switch(pt)
			{
				case PolicyType.Inclusion :
					return PropertyInclusionName;
				case PolicyType.Exclusion :
					return PropertyExclusionName;
				case PolicyType.Category :
					return PropertyCategoryName;
				default :
					return "";
			}
		}
	}
}
