using System;
using System.IO;
                                        
/// <summary>
/// Generates script from template files
/// All client specific Dbobjects should be defined such that it has a
/// unique identifier as the substring in them.
/// Current identifier/placeholder value for cases is <CASEID>.
/// We will search for this substring in template file and replace it with
/// caseId (appended within script file name for dynamic type script files)
/// the depending on the file type.
/// </summary>
namespace Alvovio.Accelerator.DynamicSchemaManager
{
    /// <summary>
    /// creates a script file that can be used to execute database operations of a Case/Customer
    /// </summary>
    public static class DynamicScriptFile
    {
        /// <summary>
        /// Every occurrence of this token in a template is replaced with the numeric case id.
        /// </summary>
        public const string CASE_DBOBJECT_PLACEHOLDER = "<CASEID>";
     
        /// <summary>
        /// creates a dynamic script file by substituting all occurance of
        /// db objects of a case in the given database script file
        /// </summary>
        /// <param name="staticScriptFile">script file to create the script from</param>
        /// <param name="caseName"></param>
        /// <param name="customerGuid"></param>
        /// <param name="customerName"></param>
        /// <param name="caseId"></param>
        /// <returns></returns>
        public static string CreateDynamicSqlScript(string staticScriptFileWithPath, string caseName, Guid customerGuid, string customerName, int caseId)
        {   
            // caseName is accepted but not used when building the script.
            if ( string.IsNullOrEmpty(staticScriptFileWithPath) ) {
                throw new ArgumentException("cannot be null or empty", "staticScriptFileWithPath");
            }
            if ( string.IsNullOrEmpty(customerName) ) {
                throw new ArgumentException("cannot be null or empty", "customerName");
            }

                string filenameWithoutExtn =
                    System.IO.Path.GetFileNameWithoutExtension(staticScriptFileWithPath);
                string extn =
                    System.IO.Path.GetExtension(staticScriptFileWithPath);
                string dir =
                    System.IO.Path.GetDirectoryName(staticScriptFileWithPath);
                // The customer GUID and the case id in the name give each case its own output
                // file, so parallel case upgrades do not overwrite one another. Example:
                // Update.sql becomes Update_<guid>_12.sql.
                string dynamicScriptFileName =
                    filenameWithoutExtn + "_" + customerGuid.ToString() + "_" + caseId.ToString() + extn;
                string newScriptfileWithPath =
                    System.IO.Path.Combine(dir, dynamicScriptFileName);

                ConvertToDynamicScript(staticScriptFileWithPath,
                    newScriptfileWithPath, caseId);
           
            return newScriptfileWithPath;
        }

        public static string CreateDynamicSqlScript(string staticScriptFileWithPath, UpgradeContext context)
        {
            return CreateDynamicSqlScript(staticScriptFileWithPath, context.CaseName, context.CustomerGUID,
                            context.CustomerName, context.CaseId);
            
        }

        private static void ConvertToDynamicScript(string sourceFile, string destinationFile, int caseId)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                throw new ApplicationException(string.Format("Template Script file {0} does not exist.", sourceFile));
            }

            // A leftover file from an earlier run is removed before writing, so the output holds
            // only this conversion.
            if (System.IO.File.Exists(destinationFile))
                System.IO.File.Delete(destinationFile);
            string sourceFileContents = System.IO.File.ReadAllText(sourceFile);
            // Plain text replacement, so the token is replaced wherever it appears, including
            // inside comments and strings.
            sourceFileContents = sourceFileContents.Replace(CASE_DBOBJECT_PLACEHOLDER, caseId.ToString());
            System.IO.File.WriteAllText(destinationFile, sourceFileContents);
        }
    }
}
