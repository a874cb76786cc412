using System.Text.RegularExpressions;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The patterns that names, descriptions, paths and keys typed into the client must match.
    /// </summary>
    public static class RegExpressions
    {
        /// <summary>No \ &amp; * : . &lt; &gt; ? / | " @ ; $ = +, as the entities' names allow.</summary>
        public static readonly Regex ValidName = new Regex(@"^[^\\&*:.<>?/|""@;$=+]*$");

        /// <summary>No \ &lt; &gt; /, as the entities' descriptions allow.</summary>
        public static readonly Regex ValidDescription = new Regex(@"^[^\\<>/]*$");

        public static readonly Regex ValidMarkingName = ValidName;

        /// <summary>No character that a report server path or file name refuses.</summary>
        public static readonly Regex ValidReportName = new Regex(@"^[^\\/:*?'""<>|;@$=+&]*$");

        /// <summary>One hotword: no \ &lt; &gt; / ".</summary>
        public static readonly Regex ValidHotword = new Regex(@"^[^\\<>/""]+$");

        /// <summary>An absolute folder: a drive (C:\...) or a share (\\server\share\...).</summary>
        public static readonly Regex ValidPath = new Regex(@"^([a-zA-Z]:|\\\\[^\\/:*?""<>|]+\\[^\\/:*?""<>|]+)(\\[^\\/:*?""<>|]+)*\\?$");

        /// <summary>Letters, digits, _ and -, as export and batch names are written into file names.</summary>
        public static readonly Regex ExportPrefix = new Regex(@"^[A-Za-z0-9_\-]*$");

        /// <summary>A Windows account name: none of " / \ [ ] : ; | = , + * ? &lt; &gt; @.</summary>
        public static readonly Regex ValidAccountName = new Regex(@"^[^""/\\\[\]:;|=,+*?<>@]+$");

        /// <summary>At least 8 characters with a lower case letter, an upper case letter and a digit.</summary>
        public static readonly Regex ValidStrongPassword = new Regex(@"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d).{8,}$");
    }
}
