using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace Alvovio.Accelerator.Analytics.DataAccess
{	

	/// <summary>
	/// Replaces the place holders with the database name, file group path and the case id with n the sql file for creating the schema.
	/// </summary>
	public class AnalyticsSchemaUpdater
	{
		/// <summary>
		/// The placeholder tokens below are plain text replaced in the template script; the
		/// replacement order in CreateScript matters because some tokens contain others.
		/// </summary>
		private const string placeHolderDataBase = "<DATABASENAME>";
		private const string placeHolderFilegroupPath = "<DATAFILEPATH>";
		/// <summary>
		/// Contains the &lt;DATABASENAME&gt; and &lt;CASEID&gt; tokens, so it must be inserted
		/// before those are replaced.
		/// </summary>
		private const string placeHolderFileGroup = "AnalyticsCaseFileGroup_<DATABASENAME>_<CASEID>";
		private const string placeHolderPrimary = "PRIMARY";
		private const string placeHolderFileGroupName = "<FILEGROUP>";
		private const string placeHolderTablePostFix = "<CASEID>";
		private const string placeHolderFTS = "<PATH>";

        /// <summary>
        /// Put in front of the template when a file group path is given: it adds a per-case
        /// filegroup and a data file of 1024MB that grows by 200MB.
        /// </summary>
        private const string placeHolderFGSQL = " ALTER DATABASE [<DATABASENAME>] ADD FILEGROUP [<FILEGROUP>] \r\n GO  " + 
                                                "\r\n ALTER DATABASE [<DATABASENAME>] ADD FILE" + 
                                                "(NAME = [AnalyticsCaseFile_<DATABASENAME>_<CASEID>],FILENAME = '<DATAFILEPATH>AnalyticsCaseFile_<DATABASENAME>_<CASEID>.ndf',SIZE = 1024MB,MAXSIZE = UNLIMITED,FILEGROWTH = 200MB) " +
                                                "TO FILEGROUP [<FILEGROUP>] \r\n GO \r\n  ";
        
        
        /// <summary>
        ///Creates the schema and the FTS catlog, Updates the script with the database name and creates the FTS catlog 
        /// according to the case id.
        /// </summary>
        /// <param name="databaseServer">Database Server Name</param>
        /// <param name="database">Database(analytics data) Name</param>
        /// <param name="schemaTemplatefilePath">Path of the schema template</param>
        /// <param name="caseID">Case Id</param>
        /// <param name="FTSPath">File path for the FTS catalog to be created.</param>
		public static void UpdateSchema(string databaseServer, string database, string schemaTemplatefilePath, string caseID,string FTSPath,string fileGroupPath, out string[] errors)
		{
			// fileGroupPath is not checked; null or blank means the primary filegroup is used.
			if(string.IsNullOrEmpty(databaseServer)||string.IsNullOrEmpty(database)||string.IsNullOrEmpty(schemaTemplatefilePath)||string.IsNullOrEmpty(FTSPath))
			{
				errors=new string[1];
				errors[0]="Database Server, Database, Schema Template File Path and FTS Path can not be null";
				return;
			}	
			
			// Drops the last four characters, expected to be the ".sql" extension. For example,
			// C:\s\Create.sql with database Db and case 7 gives C:\s\Create_Db_7.Sql. A path
			// shorter than four characters throws here before the error array is set.
			string newFilePath=schemaTemplatefilePath.Substring(0,schemaTemplatefilePath.Length-4)+'_'+database+'_'+caseID+".Sql";
			
			errors=CreateScript(schemaTemplatefilePath,newFilePath,database,caseID,FTSPath,fileGroupPath);
			
			// A null error array means the script was written; only then is it run.
			if(errors==null)
			{
			RunScript(databaseServer,database,newFilePath,out errors);
			}
		}

		/// <summary>
		///Deletes the schema and the FTS catlog, Updates the script with the database name and Deletes the FTS catlog 
		/// according to the case id.
		/// </summary>
		/// <param name="databaseServer">Database Server Name</param>
		/// <param name="database">Database(analytics data) Name</param>
		/// <param name="schemaTemplatefilePath">Path of the schema template</param>
		/// <param name="caseID">Case Id</param>
		public static void DeleteSchema(string databaseServer, string database, string schemaTemplatefilePath, string caseID, out string[] errors)
		{
			if(string.IsNullOrEmpty(databaseServer)||string.IsNullOrEmpty(database)||string.IsNullOrEmpty(schemaTemplatefilePath))
			{
				errors=new string[1];
				errors[0]="Database Server, Database AND  Schema Template File Path can not be null";
				return;
			}	
			
			// Same naming as in UpdateSchema, so both can write the same generated file name.
			string newFilePath=schemaTemplatefilePath.Substring(0,schemaTemplatefilePath.Length-4)+"_"+database+'_'+caseID+".Sql";
			errors=CreateScript(schemaTemplatefilePath,newFilePath,database,caseID);
			if(errors==null)
			{
			RunScript(databaseServer,database,newFilePath,out errors);
			}
		}
		
		/// <summary>
		/// Runs the sql script and deletes the script file afterwards.
		/// </summary>
		public static void RunScript(string server, string database, string scriptFilePath, out string[] errors)
		{
			try
			{
				GenericDatabase database1=new GenericDatabase(server,database);
				database1.RunScript(scriptFilePath, out errors);
			}
			finally
			{
				// The generated script is deleted even when running it throws, so it never stays
				// on disk.
				if (File.Exists(scriptFilePath))
				{
					File.Delete(scriptFilePath);
				}
			}

		}
		
		/// <summary>
		/// Creates a new script by replacing the place holder with database name, file group path and case Id.
		/// </summary>
		/// <param name="templateScripFile">Template Script File which contains the SQL Scripts.</param>
		/// <param name="newScriptFile">New File which needs to create by replacing the placeholders.</param>
		private static string[] CreateScript(string templateScripFile, string newScriptFile,string database,string caseID,string fullTextSearchPath,string fileGroupPath)
		{
			StringBuilder sb=null;
			StringBuilder sbStr=null;
			
			try
			{
				if (!File.Exists(templateScripFile)) 
				{
					throw new ApplicationException("Template Script file does not exist.");
				}
				// An earlier generated file is kept as .bak. File.Move throws if the .bak already
				// exists, and that comes back as an error.
				if (File.Exists(newScriptFile))
				{
					File.Move(newScriptFile, newScriptFile + ".bak");
				}


                if (fileGroupPath == null || fileGroupPath.Trim() == String.Empty)
                {
                    sb = new StringBuilder(File.ReadAllText(templateScripFile));
                    //Replacing the database schema data on the created database with the ingestion database name.

                    sbStr = new StringBuilder();
                    // StringBuilder.Replace changes sb itself and returns it, so sbStr and sb are
                    // the same builder.
                    sbStr = sb.Replace(placeHolderDataBase, database);
                    // Without a file group path, objects go to PRIMARY.
                    sbStr = sbStr.Replace(placeHolderFileGroupName, placeHolderPrimary);
                    sbStr = sbStr.Replace(placeHolderTablePostFix, caseID);

                    //To delete the "\" at the end from fullTextSearchPath if exists.
                    if (fullTextSearchPath.EndsWith("\\"))
                    {
                        // The full-text path is trimmed of trailing backslashes before it is put
                        // into the script.
                        fullTextSearchPath = fullTextSearchPath.TrimEnd('\\');
                    }
                    sbStr = sbStr.Replace(placeHolderFTS, fullTextSearchPath);
                }
                else
                {
                    sb = new StringBuilder(File.ReadAllText(templateScripFile));
                    sbStr = new StringBuilder(placeHolderFGSQL);
                    sbStr = sbStr.Append(sb.ToString());
                    // Done first so the <DATABASENAME> and <CASEID> tokens inside the filegroup
                    // name are replaced by the later steps.
                    sbStr = sbStr.Replace(placeHolderFileGroupName, placeHolderFileGroup);

                    //To add a "/" at the end from fileGroup path if not exists.
                    if (fileGroupPath.EndsWith("\\") == false)
                    {
                        // Adds one trailing backslash so the file name joins onto the path. For
                        // example, D:\Data becomes D:\Data\ and the file is
                        // D:\Data\AnalyticsCaseFile_Db_7.ndf.
                        char c = Convert.ToChar("\\");
                        int total = fileGroupPath.Length + 1;
                        fileGroupPath = fileGroupPath.PadRight(total, c);

                    }
                    sbStr = sbStr.Replace(placeHolderFilegroupPath, fileGroupPath);

                    //To delete the "\"	end from fullTextSearchPath if exists.
                    //To delete "\" from the end of fullTextSearchPath as this causes ngram indexer to fail
                    if (fullTextSearchPath.EndsWith("\\"))
                    {
                        fullTextSearchPath = fullTextSearchPath.TrimEnd('\\');
                    }
                    sbStr = sbStr.Replace(placeHolderFTS, fullTextSearchPath);
                    //Replacing the database schema data on the created database with the ingestion database name.
                    sbStr = sbStr.Replace(placeHolderTablePostFix, caseID);

                    // Runs last, because the tokens brought in by the filegroup header must
                    // already be present.
                    sbStr = sbStr.Replace(placeHolderDataBase, database);

                    
        
                }
                // Creating the new SQL file with the updated database name.
				File.WriteAllText(newScriptFile, sbStr.ToString());
			}
			catch(Exception e)
			{
				// Any failure comes back as a single-message error array instead of an exception.
				string[] errors= new string[1]{e.Message};
				return errors;
			}
			return null;
		}

		/// <summary>
		/// Creates a new script by replacing the place holder with database name,  and case Id.
		/// </summary>
		/// <param name="templateScripFile">Template Script File which contains the SQL Scripts.</param>
		/// <param name="newScriptFile">New File which needs to create by replacing the placeholders.</param>
		private static string[] CreateScript(string templateScripFile, string newScriptFile,string database,string caseID)
		{
			StringBuilder sb=null;
			StringBuilder sbStr=null;
			
			try
			{
				if (!File.Exists(templateScripFile)) 
				{
					throw new ApplicationException("Template Script file does not exist.");
				}
				if (File.Exists(newScriptFile))
				{
					File.Move(newScriptFile, newScriptFile + ".bak");
				}

				sb =new StringBuilder(File.ReadAllText(templateScripFile));

				sbStr =new StringBuilder();

				//Replacing the database schema data on the created database with the ingestion database name.
				sbStr = sb.Replace(placeHolderDataBase, database);
				sbStr = sbStr.Replace(placeHolderTablePostFix, caseID);

				// Creating the new SQL file with the updated database name.
				File.WriteAllText(newScriptFile, sbStr.ToString());


				
			}
			catch(ApplicationException ae)
			{
				string[] errors= new string[1]{ae.Message};
				return errors;
			}
			catch(FileNotFoundException fne)
			{
				string[] errors= new string[1]{fne.Message};
				return errors;
			}
			catch(FileLoadException fle)
			{
				string[] errors= new string[1]{fle.Message};
				return errors;
			}
			catch(Exception ie)
			{
				string[] errors= new string[1]{ie.Message};
				return errors;
			}
			return null;
		}
	}
}
