/*
 * Localises database content and error text with resource managers picked by culture.
 * LocalizeTables reads an XML manifest of loctable elements and builds a SELECT for each table.
 * The string overload of ProcessDataTable fills a DataSet with that query and passes the table to
 * the DataTable overload. That overload replaces column values with resource strings keyed
 * "ResourceID.ColumnName", and the adapter then writes the changed rows back in the caller's
 * transaction. FetchError, the language folder mapping and the get/set of the configuration
 * language ID are separate helpers that share only the culture handling.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ALRIDEX.Accelerator.Messages;
using System.Xml;
using System.Globalization;
using System.Data.SqlClient;

namespace ALRIDEX.Accelerator.Common
{


    public class LocalisationHelper
    {
        private static char[] separators = {','};
        private static string dataResourceIDPattern = "{0}.{1}";
        private static char[] messageseparators = {'|'};

        private class DataColumn
        {
            private string m_columnName;
            private int m_columnPosition;
            public DataColumn(string name, int position)
            {
                m_columnName = name;
                m_columnPosition = position;
            }

            public string ColumnName { get { return m_columnName; } }
            public int ColumnPosition { get { return m_columnPosition;  } }


        }

        /// <summary>
        /// Turns "Key|a|b" into the resource text for Key formatted with a and b, and returns the
        /// identifier unchanged when the lookup is empty or anything throws.
        /// </summary>
        public static string FetchError(string identifier)
        {
            try
            {
                // A LanguageID that CreateSpecificCulture cannot resolve throws here and is caught
                // below, so the raw identifier comes back.
                CultureInfo culture = CultureInfo.CreateSpecificCulture(ALRIDEX.Accelerator.Common.AppConfig.LanguageID);

                if (string.IsNullOrEmpty(identifier))
                {
                    // This lands in the catch below, so a null or empty identifier is returned
                    // as-is instead of reaching the caller.
                    throw new ArgumentNullException("identifier");
                }

                string[] st;
                // Some Error resources have a number of strings embedded within them
                // just to make life interesting. separated with a pipe
                st = identifier.Split(messageseparators);

                // The array is one slot longer than the inserts. For "Key|5|db" it holds
                // ["5","db",null], and string.Format ignores the unused trailing null.
                string[] arguments = new string[st.Length];
                string result = AcceleratorDatabaseMessages.ResourceManager.GetString(st[0], culture);

                if (string.IsNullOrEmpty(result))
                {
                    return identifier;
                }


                Array.Copy(st, 1, arguments, 0, st.Length - 1);

                return string.Format(result, arguments);
            }
            catch
            {
                return identifier;
            }
        }

        public static string GetLanguageFolderFromUICulture(string LanguageID)
        {
            return GetLanguageFolderFromUICulture(LanguageID, false);
        }

        public static string GetLanguageFolderFromUICultureWithoutEN(string LanguageID)
        {
            return GetLanguageFolderFromUICulture(LanguageID, true);
        }

        /// <summary>
        /// CreateSpecificCulture turns neutral names into specific ones, so "ja" becomes "ja-JP"
        /// and maps to "ja". Any culture other than the two Chinese ones and Japanese maps to "en",
        /// or to "" when English is ignored.
        /// </summary>
        private static string GetLanguageFolderFromUICulture(string LanguageID, bool bIgnoreEnglish)
        {
            CultureInfo culture = CultureInfo.CreateSpecificCulture(LanguageID);

            string strLocale = bIgnoreEnglish ? "":"en";
            switch (culture.Name.ToLower())
			{
				case "zh-cn":
					strLocale = "zh-cn"; break;
                case "zh-tw":
                    strLocale = "zh-tw"; break;
                case "ja-jp":
                    strLocale = "ja"; break;
                default:
                    strLocale = bIgnoreEnglish ? "" : "en"; break;
			}

            return strLocale;
        }

        // Processes a datatable calling the Resource Manager to get a localised resource for the column
        // identified in the columnPattern list and updates the table
        public static void ProcessDataTable(DataTable table, string columnPattern, DatabaseType Type, CultureInfo Culture)
        {

            //Split into separate columns
            string[] columnPatterns = columnPattern.Split(separators);
            //get the column names and positions in the data
            List<DataColumn> columns = new List<DataColumn>(columnPatterns.Length);
            string newColumn = "";
            // Column names in the pattern that the table lacks are skipped without error, so such
            // a column is never localised.
            foreach (string column in columnPatterns)
            {
                 newColumn = column.Trim();
                int position = table.Columns.IndexOf(newColumn);
                if (position >= 0)
                {                    
                    DataColumn languageColumn = new DataColumn(newColumn,position);
                    columns.Add(languageColumn);
                }                
            }

            // Need to iterate the datatable then the columns for each filtered by the "Migrated" status
            int resourceIDPosition = table.Columns.IndexOf("ResourceID");
            // Only rows that have a ResourceID and a ResourceState of 1 are rewritten, which is
            // why the SELECT must return both columns.
            DataRow[] filteredTable = table.Select("ResourceID IS NOT NULL AND ResourceState = 1");
            string resourceID = string.Empty;
            string lastResourceID = string.Empty;
            string sLocaleStringId = string.Empty;
            string localisedString = string.Empty;

            foreach (DataColumn col in columns)
            {
                // The cache is reset for each column, so the first row of every column always does
                // a fresh lookup.
                lastResourceID = string.Empty;
                foreach (DataRow row in filteredTable)
                {
                    resourceID = row[resourceIDPosition] as string;
                    // Consecutive rows that share a ResourceID reuse the previous lookup. This
                    // saves calls only when such rows are adjacent in the selected order.
                    if (resourceID != lastResourceID)
                    {
                        // For ResourceID "R12" and column "Description", the key looked up is
                        // "R12.Description".
                        sLocaleStringId = string.Format(dataResourceIDPattern, resourceID, col.ColumnName);
                        // Configuration tables read the configuration static-data resources, and
                        // every other DatabaseType reads the customer database resources.
                        if (Type == DatabaseType.Configuration)
                        {
                            localisedString = AcceleratorConfigDatabaseStaticDataResource.ResourceManager.GetString(sLocaleStringId, Culture);
                        }
                        else
                        {
                            localisedString = AcceleratorCustomerDatabaseResources.ResourceManager.GetString(sLocaleStringId, Culture);
                        }
                        lastResourceID = resourceID;
                    }
                    // A missing or empty resource leaves the stored value untouched, so that row
                    // is not marked modified and is not updated.
                    if (!string.IsNullOrEmpty(localisedString))
                        row[col.ColumnPosition] = localisedString;
                }
            }
        }

        public static void SetLanguageID(SqlConnection connection, SqlTransaction aTrans, string LanguageID)
        {

            ATrace.WriteLine(ATraceLevel.Medium, "Setting Default Language for Configuration Database to {0}", LanguageID);

            // Only the definition row with this ConfigurationID is updated, and it runs inside the
            // caller's transaction.
            int ConfigurationID = 804;
            string sSQLCommandText = string.Format("Update tblConfigurationDefinition Set DefaultVal = @LanguageID WHERE ConfigurationID = {0}", ConfigurationID);

            SqlCommand aCMD = new SqlCommand(sSQLCommandText, connection, aTrans);
            aCMD.CommandType = CommandType.Text;
            // A null LanguageID is stored as an empty string, because a null parameter value would
            // not be sent.
            aCMD.Parameters.AddWithValue("@LanguageID", (object)LanguageID ?? string.Empty);
            aCMD.ExecuteNonQuery();
        }
        
        public static string GetLanguageID(SqlConnection connection, SqlTransaction aTrans)
        {
            ATrace.WriteLine(ATraceLevel.Medium, "Getting Default Language for Configuration Database");
            
			// This default is always overwritten by the output parameter below.
			string LanguageID = "en-US";

            // The stored procedure which now exists in the config database
            // and provides the logic to check for existing installations
            // which need updating is used to get the Language ID
            string sSQLCommandText = string.Format("usp_GetLanguageIDForUpgrades");

            SqlCommand aCMD = new SqlCommand(sSQLCommandText, connection, aTrans);
            SqlParameter myParm;
        
            myParm = new SqlParameter("@UICulture",SqlDbType.NVarChar, 10) ;
            myParm.Direction = ParameterDirection.Output;
            aCMD.Parameters.Add(myParm);

            aCMD.CommandType = CommandType.StoredProcedure;
            // If the procedure leaves @UICulture as DBNull, ToString yields an empty string rather
            // than "en-US".
            aCMD.ExecuteNonQuery();
            // Get the return parameter
            LanguageID = myParm.Value.ToString();
            return LanguageID;
        }

        public static void LocalizeTables(string XMLLocalizableTablesManifest, SqlConnection aSQLConnection, SqlTransaction aTrans, CultureInfo UICulture, DatabaseType DBType)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Document;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            ATrace.WriteLine(ATraceLevel.Medium, "Starting XML Configuration Files.");

            // The manifest is streamed, and each loctable element triggers a full
            // read-localise-update cycle for one table before the reader moves on.
            using (XmlReader reader = XmlReader.Create(XMLLocalizableTablesManifest, settings))
            {
                while (reader.Read())
                {
                    // Only detect start elements.
                    if (reader.IsStartElement("loctable"))
                    {
                        //<loctable tablename="tblColumns" columnpattern="ColumnName,Description" keycolumns="ColumnID,Language" />
                        string TableName = reader.GetAttribute("tablename");
                        string sColumnPattern = reader.GetAttribute("columnpattern");
                        string sKeyColumns = reader.GetAttribute("keycolumns");
                        // These two columns are appended because the DataTable overload filters
                        // rows on them.
                        string extracolumns = "ResourceID, ResourceState";
                        // The attribute values go straight into the SQL text, so the manifest must
                        // name real tables and columns.
                        string sSQLCommandText = string.Format("SELECT {0},{1},{2} FROM {3}",
                                sKeyColumns, sColumnPattern, extracolumns, TableName);

                        ProcessDataTable(TableName, sColumnPattern, aSQLConnection, sSQLCommandText, aTrans, DBType, UICulture);

                    }

                } // end while (reader.Read()) {
            }
            ATrace.WriteLine(ATraceLevel.Medium, "End XML Configuration Files.");
        }
        /// <summary>
        /// Both the read and the write-back use the given connection, and they use the transaction
        /// too while it is still live.
        /// </summary>
        public static void ProcessDataTable(string TableName, string columnPattern, SqlConnection connection, string CommandText, SqlTransaction aTrans, DatabaseType Type, CultureInfo Locale)
        {
            // Get the data into a DataTable
            DataSet needslocalisation = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter();

            SqlCommand selectorcommand = new SqlCommand();
            selectorcommand.Connection = connection;
            selectorcommand.CommandType = CommandType.Text;
            selectorcommand.CommandText = CommandText;
            // A committed or rolled-back SqlTransaction reports a null Connection, and in that
            // case the select runs outside any transaction.
            if (aTrans.Connection != null)
            {
                selectorcommand.Transaction = aTrans;
            }
            adapter = new SqlDataAdapter(selectorcommand);
            // FillSchema loads the primary key before Fill. SqlCommandBuilder needs that key to
            // generate the UPDATE, so the manifest's keycolumns must include it.
            adapter.FillSchema(needslocalisation, SchemaType.Source, TableName);
            adapter.Fill(needslocalisation, TableName);
            DataTable table = needslocalisation.Tables[0];
            // The table locale is set to the target culture before the values are replaced.
            table.Locale = Locale;
            // one DataTable
            ATrace.WriteLine(ATraceLevel.Medium, "Localizing {0} for culture {1}", TableName, Locale.DisplayName);
            LocalisationHelper.ProcessDataTable(table, columnPattern, Type, Locale);
            // The builder attaches to the adapter, so Update below generates UPDATE statements for
            // the rows the localisation changed.
            SqlCommandBuilder updatebuilder = new SqlCommandBuilder(adapter);
            adapter.Update(needslocalisation, TableName);
        }


    }

}
