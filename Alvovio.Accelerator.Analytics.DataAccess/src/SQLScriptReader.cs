using System;
using System.IO;
using System.Text;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// SqlScriptReader class.
    /// </summary>
    public class SQLScriptReader
    {
        #region Data

        private ScriptFoundEvent scriptFound;
        private string batchSeparator = "GO";
        private string sqlFile;

        #endregion

        #region Ctor

        /// <summary>
        /// Constructor for SqlScriptReader class.
        /// </summary>
        /// <param name="sqlFile"></param>
        public SQLScriptReader(string sqlFile)
        {
            if(sqlFile == null)
            {
                throw new System.ArgumentNullException("sqlFile");
            }
            if(sqlFile == string.Empty)
            {
                throw new System.ArgumentException("Empty string","sqlFile"); 
            }
            this.sqlFile = sqlFile;
        }
        #endregion

        #region Event
        /// <summary>
        /// Triggered when a script is found in the script file.
        /// </summary>
        public event ScriptFoundEvent ScriptFound
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add{scriptFound += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove{scriptFound -= value;}
        }
        #endregion

        #region Methods


        /// <summary>
        /// Parse the SQL script file and split it into the number of scripts
        /// by the batch separator.  It will also trigger the ScriptFound
        /// event.
        /// </summary>
        public void Parse()
        {
            StreamReader r = null;
            try
            {
                r = new StreamReader(sqlFile);

    			StringBuilder sb = new StringBuilder();
			    string strLine = r.ReadLine();
                while(strLine != null)
                {
                    // A line counts as a separator only when it holds nothing but the separator,
                    // ignoring surrounding whitespace and case. So "go" or "  GO  " splits the
                    // file, while "GO;" or "SELECT 1 GO" stays in the batch. The separator line
                    // itself is never passed on.
                    if(strLine.Trim().ToUpper() == this.batchSeparator)
                    {
                        if(sb.Length > 0)
                        {
                            scriptFound(sb.ToString());
                        }
                        // Resetting the length reuses the buffer so the next batch starts empty.
                        sb.Length = 0;
                    }
                    else
                    {
                        // Every kept line gets a space and CRLF, so tokens on adjacent lines stay
                        // apart once the lines are joined.
                        sb.Append(strLine + " \r\n");
                    }
                    strLine = r.ReadLine();
                }
    	    	
                // Raises the last batch when the file does not end with a separator. An empty file
                // raises nothing.
                if(sb.Length > 0)
                {
                    scriptFound(sb.ToString());
                    sb.Length = 0;
                }
            }
            catch(IOException ex)
            {
                // I/O and out-of-memory failures are wrapped so callers handle a single exception
                // type.
                throw new ScriptExecutionException("", ex);
            }
            catch(OutOfMemoryException ex)
            {
                throw new ScriptExecutionException("", ex);
            }
            finally
            {
                if(r!= null)
                {
                    r.Close();
                }
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// Gets or sets the batch separator for this SqlScriptReader instance.
        /// It is used to spliit the script file into scripts.
        /// </summary>
        public string BatchSeparator
        {
            // Stored upper-cased because Parse compares it against an upper-cased line.
            set{ this.batchSeparator = value.ToUpper();}
            get{ return this.batchSeparator;}
        }

        /// <summary>
        /// Gets or sets the script file.
        /// </summary>
        public string ScriptFile
        {
            set{ this.sqlFile = value;}
            get{ return this.sqlFile;}
        }
        #endregion
    }
}
