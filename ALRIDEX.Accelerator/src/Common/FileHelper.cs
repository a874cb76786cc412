/*
 * Turns an arbitrary string into text usable as a single file name by swapping path separators and
 * other reserved characters for underscores.
 */
using System;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;

namespace ALRIDEX.Accelerator.Common
{
    public class FileHelper
    {

        //Make a String into a valid Filename. This replaces invalid characters with _
        public static String ParseFilename(String Filename)
        {
            String sLogFile = Filename;
            // A null argument fails here with NullReferenceException; otherwise each Replace
            // returns a new string, so "C:\a/b?.log" ends as "C__a_b_.log".
            sLogFile = sLogFile.Replace('\\', '_');
            sLogFile = sLogFile.Replace('/', '_');
            sLogFile = sLogFile.Replace(':', '_');
            sLogFile = sLogFile.Replace('*', '_');
            sLogFile = sLogFile.Replace('?', '_');
            sLogFile = sLogFile.Replace('\"', '_');
            sLogFile = sLogFile.Replace('<', '_');
            sLogFile = sLogFile.Replace('>', '_');
            sLogFile = sLogFile.Replace('|', '_');
            return sLogFile;
        }


    }

}
