using System.Text.RegularExpressions;
namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// This class is designed to abstract away the details of diagnosing database
    /// problems.
    /// </summary>
    public class DatabaseDiagnostics
    {
        /// <summary>
        /// Returns a version of the connection string where the user's password is hidden.
        /// </summary>
        /// <param name="cs">A connection string</param>
        /// <returns>A connection string which has had its password obscured</returns>
        public static string GetConnectionStringWithPasswordObscured( string cs )
        {
            string _cs = cs;

            Regex _regReplace = new Regex( "password=.*(;|$)", RegexOptions.IgnoreCase );

            _cs = _regReplace.Replace(_cs, "password=********;" );
            
            // This second pass also matches "pwd=" inside text that is already masked, in the same
            // greedy way.
            _regReplace = new Regex( "pwd=.*(;|$)", RegexOptions.IgnoreCase );
            _cs = _regReplace.Replace(_cs, "pwd=********;" );

            return _cs;
        }
    }
}
