using System;
using System.Text;

namespace ALRIDEX.Accelerator.Common
{
  public class DominoFormatting
  {
    /// <summary>
    /// Returns false with both outputs set to empty strings when the ID cannot be split. The server
    /// part keeps its "ldap" prefix and is returned upper-cased.
    /// </summary>
    public static bool ExtractServerAndNotesIDFromFullID( string ID, out string ldapServer, out string notesID )
    {
      ldapServer = "";
      notesID = "";

      // Check arguments
      if(    string.IsNullOrEmpty( ID )
          || !ID.StartsWith( "ldap", StringComparison.CurrentCultureIgnoreCase )
          || ID.Length < 8 )
      {
        return false;
      }

      // Figure out where the server name ends and the ID begins.
      // Look for the first instance of either \ or /.
      int delimiter = ID.IndexOfAny( @"\/".ToCharArray(), 7 );

      // Did the delimiter get found.  The -1 return value means
      // that it was not found.  This would probably only happen
      // in an error condition but check it just to be sure.
      // Check that the delimiter was not at the end of the string
      //
      if( delimiter <= 0 || delimiter == ID.Length - 1 )
      {
        return false;
      }

      ldapServer = ID.Substring( 0, delimiter );
      notesID = ID.Substring( delimiter + 1 );

      ldapServer = ldapServer.ToUpper();

      return true;
    }

    /// <summary>
    /// Throws ArgumentException on any empty argument or when a component does not split into
    /// exactly one name and one value.
    /// </summary>
    public static string FormatNotesNameFromADPath( string ldapServer, string adPath, string mailDomain )
    {
      // Check arguments
      if(    string.IsNullOrEmpty( ldapServer )
          || string.IsNullOrEmpty( adPath )
          || string.IsNullOrEmpty( mailDomain ) )
      {
        throw new System.ArgumentException( "One or more arguments to FormatNotesNameFromADPath are empty" );
      }

      // Strip out the server portion of the path to leave just the
      // portion that may contain the name.  The path will look like
      // the following.
      //
      // LDAP://DESTINATION/CN=<FIRST_NAME> <LAST_NAME>/O=<DOMINO_ORG>
      //
      if( adPath.StartsWith( ldapServer, StringComparison.CurrentCultureIgnoreCase ) )
      {
        // The prefix is matched case-insensitively, so an upper-cased server from
        // ExtractServerAndNotesIDFromFullID still strips a lower-case path.
        adPath = adPath.Substring( ldapServer.Length );
      }

      // The slashes will get eaten during the conversion below.  The
      // result will look like the following.
      //
      // CN=<FIRST_NAME> <LAST_NAME>,O=<DOMINO_ORG>
      //
      adPath = adPath.TrimStart( "/".ToCharArray() ).TrimEnd( "/".ToCharArray() );

      StringBuilder properNotesName = new StringBuilder();

      // Components are split only on commas. A slash-separated path stays one component, so
      // "CN=A/O=B" splits on two "=" signs and throws.
      foreach( string pathComponent in adPath.Split( ",".ToCharArray() ) )
      {
        // Split the path component something like the following
        //
        // CN=<FIRST_NAME> <LAST_NAME>
        //
        string[] splitComponent = pathComponent.Split( "=".ToCharArray() );

        // Strictly speaking this should never happen but try to
        // catch it and throw exception if it occurs.  The most
        // likely cause of this would be too many  = or malformed path
        //
        if( splitComponent.Length != 2 )
        {
          throw new ArgumentException( "Unexpected path format in FormatNotesNameFromADPath [" + adPath + "]" );
        }

        // Store the second component which is the name or org
        properNotesName.Append( "/" );
        properNotesName.Append( splitComponent[ 1 ] );
      }

      string notesName = properNotesName.ToString();

      // Remove any leading or trailing separators
      notesName = notesName.TrimStart( "/,".ToCharArray() ).TrimEnd( "/,".ToCharArray() );

      return notesName + "@" + mailDomain;
    }
  }
}
