namespace ALRIDEX.Accelerator.Application
{
	using System;
	using System.Data.SqlClient;
	using System.Data;
	using System.Data.Common;
	using System.Xml;
	using System.IO;
	using ALRIDEX.Accelerator.Common;
	using ALRIDEX.Accelerator.Configuration;
	using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

	/// <summary>
	/// This class is used to register archives to this copy of collection, 
	/// getting and marking them as stored in the acceelrator database
	/// </summary>
	public class ArchiveRegistrationDatabase : IArchiveRegistrationDatabase
	{
		
		/// <summary>
		/// Obtain the archive that needs to be managed within Enterprise Vault for this instance of collection.
		/// A list of archives along with their Directory server or ALRIDEXArchiveID is provided so that the caller 
		/// can make adjustments to the registrations within Enterprise Vault to satisy the requirements of this collection,
		/// e.g. register interest the archive or revoke the registration for archive that no longer required
		/// </summary>
		/// <returns>DataSet of updated archives along with a description of the Directory Service and if registration is required</returns>
		public ArchiveRegistrationDS GetArchivesToUpdate()
		{
			// A typed data set is filled and returned to the caller, who decides which archives to
			// register or release.
			ArchiveRegistrationDS objArchiveRegistrationDS = new ArchiveRegistrationDS();
			try
			{
				using (TraceTimer tt = new TraceTimer("ArchiveRegistration: Archive Registration Get Archives to update"))
				{
					using (SqlConnection objConnection = new SqlConnection(TasksModuleInfo.DSN))
					{
						// Opened explicitly because the adapter then leaves the connection open
						// and the using block closes it.
						objConnection.Open();
						using (SqlCommand cmdMy = new SqlCommand("usp_ArchiveRegistration_sel", objConnection))
						{
							cmdMy.CommandType = CommandType.StoredProcedure;
							SqlDataAdapter objAdaptor = new SqlDataAdapter();
							objAdaptor.SelectCommand = cmdMy;
							// Maps the procedure's first result set, named Table by default, to
							// the Archive table of the typed data set; column names must match
							// those the procedure returns.
							objAdaptor.TableMappings.AddRange(new DataTableMapping[]
							{
								new DataTableMapping("Table", "Archive", new DataColumnMapping[]
								{
									new DataColumnMapping("VaultID", "VaultID"),
									new DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
									new DataColumnMapping("DirectoryServer", "DirectoryServer"),
									new DataColumnMapping("NeedToBeRegistered", "NeedToBeRegistered"),
									new DataColumnMapping("LastRegistrationDate", "LastRegistrationDate")
								})
							});
							// Applies the shared command timeout before the fill.
							DataAdapterHelper.SetTimeOut(ref objAdaptor);
							objAdaptor.Fill(objArchiveRegistrationDS, "Archive");
						}
					}
				}
			}
			catch (Exception err)
			{
				ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: Failed to retrieve archives to update from database: {0}", err.Message);
				AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed_475, err);
				// Rethrown after logging so a caller never works from a partly filled data set.
				throw;
			}

			return objArchiveRegistrationDS;
		}

		/// <summary>
		/// Builds a display name from the customer type and name; an unlisted type yields just ": "
		/// followed by the name.
		/// </summary>
		public string GetConsumnerName()
		{
			string consumerName = "";
			switch (TasksModuleInfo.CustomerType)
			{
				case CustomerType.Compliance:
					consumerName = ALRIDEX.Accelerator.Messages.Resources.EventMessageText(EventMessageID.CollectionCA_477);
					break;
				case CustomerType.Discovery:
					consumerName = ALRIDEX.Accelerator.Messages.Resources.EventMessageText(EventMessageID.ArchivingCA_478);
					break;
			}
			consumerName += ": " + TasksModuleInfo.CustomerName;
			return consumerName;
		}

        /// <summary>
		/// Gets the consumer GUID from the database
		/// </summary>
		/// <returns>GUID of the consumer</returns>
		public Guid GetConsumnerID()
		{
            Guid guid;
            try
            {
                using (SqlConnection objConnection = new SqlConnection(TasksModuleInfo.DSN))
                {
                    objConnection.Open();
                    using (SqlCommand cmdMy = new SqlCommand("usp_ArchiveRegistrationGUID_sel", objConnection))
                    {
                        cmdMy.CommandType = CommandType.StoredProcedure;
                        // The procedure must return a value in GUID text form; a null result or
                        // bad text throws and is logged and rethrown.
                        guid = new Guid(cmdMy.ExecuteScalar().ToString());
                    }
                }
            }
			catch (Exception err)
			{
				ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: Failed to get the consumer id: {0}", err.Message);
				AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed_475, err);
				throw;
			}
			ATrace.WriteLine(ATraceLevel.Low, "ArchiveRegistration: consumer id: {0}", guid);
			return guid;
		}

		
		/// <summary>
		/// Update the Archives so that the Directory Server and Need to be registered is as defined by the ArchiveRegistrationDS parameter
		/// </summary>
		public void UpdateArchiveRegistration(ArchiveRegistrationDS aArchiveRegistrationDS)
		{
            // trim out the xml namespace strings
            string strXML = "";
			// Null or empty input is only traced here, not returned from; a null data set then
			// throws at the WriteXml call.
			if (aArchiveRegistrationDS == null || aArchiveRegistrationDS.Archive.Rows.Count == 0)
			{
				ATrace.WriteLine(ATraceLevel.Low, "ArchiveRegistration: no registration to update to Database");
			}
			using (TraceTimer tt = new TraceTimer("ArchiveRegistration: Archive Registration update Archives to DB"))
            {
                StringWriter sw = new StringWriter();
                XmlTextWriter xtw = new XmlTextWriter(sw);

                aArchiveRegistrationDS.WriteXml(xtw);
                strXML = sw.ToString();
                // Namespace declarations and the d2p1 prefix are stripped so the stored procedure
                // can read the XML with plain element names.
                strXML = strXML.Replace("xmlns=\"ALRIDEX.Accelerator.Application\"", "");
                strXML = strXML.Replace("xmlns:d2p1=\"ALRIDEX.Accelerator.Application\"", "");
                strXML = strXML.Replace("d2p1:", "");
			}
			ATrace.WriteLine(ATraceLevel.Low, "ArchiveRegistration: {0} registration(s) to update to Database", aArchiveRegistrationDS.Archive.Rows.Count);
			using (TraceTimer tt = new TraceTimer("ArchiveRegistration: Archive Registration update Archives to DB"))
			{
				using (SqlConnection objConnection = new SqlConnection(TasksModuleInfo.DSN))
				{
					objConnection.Open();
					using (SqlCommand cmdMy = new SqlCommand("usp_ArchiveRegistration_upd", objConnection))
					{
						cmdMy.CommandType = CommandType.StoredProcedure;
						// The whole data set goes to the database as one XML parameter in a single
						// call.
						cmdMy.Parameters.Add(new SqlParameter("@ArchiveRegistrationXML", strXML));
						cmdMy.ExecuteNonQuery();
					}
				}
			}
		}


    }
}
