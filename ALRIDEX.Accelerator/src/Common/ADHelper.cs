using ALRIDEX.Accelerator.Interfaces;
using System;
using System.DirectoryServices;
using System.Text;

namespace ALRIDEX.Accelerator.Common
{
  #region class ADHelper

  /// <summary>
  /// Helper functions that could be used or extended to use when you are dealing with 
  /// directory services to perform searches or deal with properties of type active a directory
  /// user or contact.
  /// </summary>
  public class ADHelper
  {
    /// <summary>
    /// Responsible for getting the value of a specific property for an active directory user or contact object.
    /// This method takes as an argument the property collections of the object from where to get the value of the 
    /// specific property.
    /// </summary>
    /// <param name="propCol">The type of the argument is PropertyCollection and it represents the 
    /// collection of the properties from where to get the desired property value.</param>
    /// <param name="PropertyName">
    /// Specifies the logical LDAP name of the property in active directory that needs to be investigated.
    /// Example: "CustomAttribute1", "givenName", "telephonenumber"...etc.
    /// </param>
    /// <returns>
    /// The value of the property. If the property doesn't exist it will return null.
    /// </returns>
    public static string GetObjectProperty( PropertyCollection propCol, string PropertyName )
    {
      return GetObjectProperty( propCol, PropertyName, 0 );
    }

    /// <summary>
    /// Responsible for getting the value of a specific property for an active directory user or contact object.
    /// This method takes as an argument the property collections of the object from where to get the value of the 
    /// specific property.
    /// </summary>
    /// <param name="propCol">
    /// The type of the argument is PropertyCollection and it represents the 
    /// collection of the properties from where to get the desired property value.
    /// </param> 
    /// <param name="PropertyName">
    /// Specifies the logical LDAP name of the property in active directory that needs to be investigated.
    /// Example: "CustomAttribute1", "givenName", "telephonenumber"...etc.
    /// </param>
    /// <param name="IndexProp">
    /// In case the property is a multi value, this property specifies the expected value index. the default is 0
    /// </param>
    /// <returns>
    /// The value of the property. If the property doesn't exist it will return null.
    /// </returns>
    public static string GetObjectProperty( PropertyCollection propCol, string PropertyName, int IndexProp )
    {
      // This name is used only in trace messages, so a failed cn lookup is never fatal.
      string sObjectName = "<undefined>";

      // All failures are traced and turned into null, so callers cannot tell a missing property
      // from an exception.
      try
      {
        if ( propCol == null )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The property collection is null, can not retrieve the Property '{0}'", PropertyName );
          return null;
        }

        if ( propCol.Count == 0 )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection has no properties, can not retrieve the Property '{0}'", PropertyName );
          return null;
        }

        try
        {
          // This could fail if the cn is not set
          sObjectName = propCol["cn"][0].ToString();
        }
        catch
        {
          sObjectName = "<undefined>";
        }

        PropertyValueCollection objPropColSpecificIndex = null;

        if ( propCol.Contains( PropertyName ) )
        {
          objPropColSpecificIndex = propCol[PropertyName];
        }
        else
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does not contain the Property '{0}' for object {1}", PropertyName, sObjectName );
          return null;
        }

        if ( objPropColSpecificIndex == null )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but has no value for object {1}", PropertyName, sObjectName );
          return null;
        }

        if ( objPropColSpecificIndex.Count == 0 )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but does not have any values for object {1}", PropertyName, sObjectName );
          return null;
        }

        // A negative index is not caught here. It throws when indexed and the outer catch returns
        // null.
        if ( IndexProp >= objPropColSpecificIndex.Count )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but does not a value at position {1}, maximun index {2} for object {3}", PropertyName, IndexProp, objPropColSpecificIndex.Count - 1, sObjectName );
          return null;
        }

        object objPropVal = objPropColSpecificIndex[IndexProp];

        if ( objPropVal == null )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but the value is null for object {1}", PropertyName, sObjectName );
          return null;
        }

        ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' and contain a value of type '{1}' for object {2}", PropertyName, objPropVal.GetType(), sObjectName );

        Type valueType = objPropVal.GetType();

        // The type must match exactly, so any other value type, such as int or DateTime, is logged
        // as an error and returns null.
        if ( typeof( string ) == valueType )
        {
          return objPropVal.ToString();
        }
        else if ( typeof( byte[] ) == valueType )
        {
          // Binary values are read as UTF-8, so a non-text value such as a GUID or SID comes back
          // as unreadable text rather than failing.
          return System.Text.Encoding.UTF8.GetString( (byte[])objPropVal );
        }
        else
        {
          ATrace.WriteLine( ATraceLevel.Error, "Property_Sync: Can not converter Property '{0}' of type '{1}' to type 'string', this type is not supported for object {2}", PropertyName, objPropVal.GetType(), sObjectName );
          return null;
        }
      }
      catch ( Exception e )
      {
        ATrace.WriteLine( ATraceLevel.Error, "Property_Sync: Exception getting Property '{0}' for object {2}: {1}", PropertyName, e.Message, sObjectName );
        return null;
      }
    } // GetObjectProperty

    /// <summary>
    /// Responsible for getting the value of a specific property for an active directory user or contact object.
    /// This method takes as an argument the property collections of the object from where to get the value of the 
    /// specific property.
    /// </summary>
    /// <param name="propCol">The type of the argument is ResultPropertyCollection and it represents the 
    /// collection of the properties from where to get the desired property value.</param>
    /// <param name="PropertyName">
    /// Specifies the logical LDAP name of the property in active directory that needs to be investigated.
    /// Example: "CustomAttribute1", "givenName", "telephonenumber"...etc.
    /// </param>
    /// <returns>
    /// The value of the property. If the property doesn't exist it will return null.
    /// </returns>
    public static string GetObjectProperty( System.DirectoryServices.ResultPropertyCollection propCol, string PropertyName )
    {
      return GetObjectProperty( propCol, PropertyName, 0 );
    }

    /// <summary>
    /// Responsible for getting the value of a specific property for an active directory user or contact 
    /// object. This method takes as an argument the property collections of the object from where to get
    /// the value of the specific property.
    /// </summary>
    /// <param name="propCol">
    /// The type of the argument is ResultPropertyCollection and it represents the 
    /// collection of the properties from where to get the desired property value.
    /// </param> 
    /// <param name="PropertyName">
    /// Specifies the logical LDAP name of the property in active directory that needs to be investigated.
    /// Example: "CustomAttribute1", "givenName", "telephonenumber"...etc.
    /// </param>
    /// <param name="IndexProp">
    /// In case the property is a multi value, this property specifies the expected value index. the default is 0
    /// </param>
    /// <returns>
    /// The value of the property. If the property doesn't exist it will return null.
    /// </returns>
    public static string GetObjectProperty( System.DirectoryServices.ResultPropertyCollection propCol, string PropertyName, int IndexProp )
    {
      // This mirrors the PropertyCollection overload for search results and keeps the same
      // null-on-failure rules.
      string sObjectName = "<undefined>";

      try
      {
        if ( propCol == null )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection is null, can not retrieve the Property '{0}'", PropertyName );
          return null;
        }

        if ( propCol.Count == 0 )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection has no properties, can not retrieve the Property '{0}'", PropertyName );
          return null;
        }

        // A missing cn only changes the traced object name and does not stop the lookup.
        try
        {
          // This could fail if the cn is not set
          sObjectName = propCol["cn"][0].ToString();
        }
        catch
        {
          sObjectName = "<undefined>";
        }

        ResultPropertyValueCollection objPropColSpecificIndex = null;

        if ( propCol.Contains( PropertyName ) )
        {
          objPropColSpecificIndex = propCol[PropertyName];
        }
        else
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does not contain the Property '{0}' for object {1}", PropertyName, sObjectName );
          return null;
        }

        if ( objPropColSpecificIndex == null )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but has no value for object {1}", PropertyName, sObjectName );
          return null;
        }

        if ( objPropColSpecificIndex.Count == 0 )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but does not have any values for object {1}", PropertyName, sObjectName );
          return null;
        }

        if ( IndexProp >= objPropColSpecificIndex.Count )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but does not a value at position {1}, maximun index {2} for object {3}.", PropertyName, IndexProp, objPropColSpecificIndex.Count - 1, sObjectName );
          return null;
        }

        object objPropVal = objPropColSpecificIndex[IndexProp];

        if ( objPropVal == null )
        {
          ATrace.WriteLine( ATraceLevel.Low, "Property_Sync: The result property collection does contain the Property '{0}' but the value is null for object {1}", PropertyName, sObjectName );
          return null;
        }

        // Unlike the other overload, this one does not trace the value type before converting.
        Type valueType = objPropVal.GetType();

        if ( typeof( string ) == valueType )
        {
          return objPropVal.ToString();
        }
        else if ( typeof( byte[] ) == valueType )
        {
          return System.Text.Encoding.UTF8.GetString( (byte[])objPropVal );
        }
        else
        {
          ATrace.WriteLine( ATraceLevel.Error, "Property_Sync: Can not converter Property '{0}' of type '{1}' to type 'string', this type is not supported for object {2}", PropertyName, objPropVal.GetType(), sObjectName );
          return null;
        }
      }
      catch ( Exception e )
      {
        ATrace.WriteLine( ATraceLevel.Error, "Property_Sync: Exception getting Property '{0}' for object {2}: {1}", PropertyName, e.Message, sObjectName );
        return null;
      }
    } // GetObjectProperty

    /// <summary>
    /// Returns true if the property collection contains a value of the property. 
    /// </summary>
    /// <param name="propCol">
    /// The type of the argument is ResultPropertyCollection and it represents the 
    /// collection of the properties from where to get the desired property value.
    /// </param> 
    /// <param name="PropertyName">
    /// Specifies the logical LDAP name of the property in active directory that needs to be investigated.
    /// Example: "CustomAttribute1", "givenName", "telephonenumber"...etc.
    /// </param>
    /// <returns>true if the property has a value</returns>
    public static bool HasValue( System.DirectoryServices.ResultPropertyCollection propCol, string PropertyName )
    {
      // The index is not checked, so a true result guarantees only that index 0 exists.
      return ( propCol != null )
        &&   ( propCol.Contains( PropertyName ) )
        &&   ( propCol[PropertyName] != null )
        &&   ( propCol[PropertyName].Count >= 1 );
    }

    /// <summary>
    /// Returns true if the property collection contains a value of the property. 
    /// </summary>
    /// <param name="propCol">
    /// The type of the argument is PropertyCollection and it represents the 
    /// collection of the properties from where to get the desired property value.
    /// </param> 
    /// <param name="PropertyName">
    /// Specifies the logical LDAP name of the property in active directory that needs to be investigated.
    /// Example: "CustomAttribute1", "givenName", "telephonenumber"...etc.
    /// </param>
    /// <returns>true if the property has a value</returns>
    public static bool HasValue( PropertyCollection propCol, string PropertyName )
    {
      return ( propCol != null )
        &&   ( propCol.Contains( PropertyName ) )
        &&   ( propCol[PropertyName] != null )
        &&   ( propCol[PropertyName].Count >= 1 );
    }
  } // ADHelper
  #endregion // class ADHelper
}

/// <summary>
/// This namespace contains the classes that would be used between all the components, like:
/// - Helper classes
/// - Trace class
/// </summary>
namespace ALRIDEX.Accelerator.Common
{
  public class XMLHelper
  {
    public static string XMLEncode( string str )
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder( str );
      sb.Replace( "&", "&amp;" );
      //then,replace tag <,> with encoding
      return sb.Replace( "<", "&lt;" ).Replace( ">", "&gt;" ).Replace( @"'", "&apos;" ).Replace( "\"", "&quot;" ).ToString();
    }
  }

  /// <summary>
  /// Determines whether two server names resolve to the same host.
  /// </summary>
  public class Network
  {
    /// <summary>
    /// This is true only when both names resolve and report the same canonical host name. Any
    /// lookup failure, including null, returns false.
    /// </summary>
    public static bool IsServerSame( string sServerName1, string sServerName2 )
    {
      bool bIsServerSame = false;
      System.Net.IPHostEntry		sServer1;
      System.Net.IPHostEntry		sServer2;

      sServer1 = new System.Net.IPHostEntry();
      sServer2 = new System.Net.IPHostEntry();

      try
      {
        sServer1 = System.Net.Dns.GetHostEntry( sServerName1 );
        sServer2 = System.Net.Dns.GetHostEntry( sServerName2 );
      }
      catch
      {
        bIsServerSame = false;
        return bIsServerSame;
      }

      // Only the host names are compared, so names that resolve to different host names return
      // false even when they share an address.
      if ( sServer1.HostName == sServer2.HostName )
        bIsServerSame = true;

      return bIsServerSame;
    }
  }
}
