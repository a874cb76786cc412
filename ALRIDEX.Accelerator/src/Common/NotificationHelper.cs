/*
 * Queues a message for other workers through a SQL Server stored procedure, and builds the XML
 * text that describes a job notification. SendNotification opens its own connection for each call
 * from the given connection string, runs the procedure with the message as its one parameter, and
 * closes the connection when the using block ends. GetNotificationsStandardMessageAsXML writes one
 * root element whose attributes carry the case, customer, action, status and type values, with an
 * optional child element for the message text.
 */
using ALRIDEX.Accelerator.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;

namespace ALRIDEX.Accelerator.Common
{
  public class NotificationHelper
  {
    private const string TAG_JOB_NOTIFICATION = "jobnotification";
    private const string TAG_MESSAGE = "message";
    private const string ATTRIB_CASE_ID = "caseid";
    private const string ATTRIB_CUSTOMER_GUID = "customerguid";
    private const string ATTRIB_ACTION_TYPE = "actiontype";
    private const string ATTRIB_JOB_STATUS = "jobstatus";
    private const string ATTRIB_JOB_TYPE = "jobtype";
    private const string ATTRIB_JOB_STATUS_TEXT = "jobstatustext";

    /// <summary>
    /// Sends a service broker message to inform the system workers that there may be a need for periodic actions
    /// IMPORTANT: Please note that this is shared with the JAWS code. Any changes to this function should be done
    /// on all running product.
    /// </summary>
    public static void SendNotification( string Message, string dsn )
    {
      // The timer is created before the connection, so it is disposed after it and its span covers
      // opening, executing and closing.
      using ( TraceTimer timer = new TraceTimer( "Executed SendNotification" ) )
      using ( SqlConnection conn = new SqlConnection( dsn ) )
      {
        conn.Open();
        SqlCommand command = new SqlCommand();
        command.Connection = conn;

        command.CommandType = CommandType.StoredProcedure;
        command.CommandText = "usp_QueueTargetMessage";
        command.Parameters.Add( new SqlParameter( "@Message", Message ) );

        command.ExecuteNonQuery();
      }
    }


    public static string GetNotificationsStandardMessageAsXML( NotificationMessage notification, Guid CustomerGUID )
    {
      StringBuilder output = new StringBuilder( 64 );

      using ( XmlWriter xmlStream = XmlWriter.Create( output ) )
      {
        xmlStream.WriteStartDocument();
        xmlStream.WriteStartElement( TAG_JOB_NOTIFICATION );

        xmlStream.WriteAttributeString( ATTRIB_CASE_ID, notification.CaseID.ToString() );
        xmlStream.WriteAttributeString( ATTRIB_CUSTOMER_GUID, CustomerGUID.ToString() );
        xmlStream.WriteAttributeString( ATTRIB_ACTION_TYPE, notification.ActionType.ToString() );
        xmlStream.WriteAttributeString( ATTRIB_JOB_STATUS, notification.JobStatus.ToString() );
        xmlStream.WriteAttributeString( ATTRIB_JOB_TYPE, notification.JobType.ToString() );
        xmlStream.WriteAttributeString( ATTRIB_JOB_STATUS_TEXT, notification.JobStatusText );
        // The message element is left out entirely when the text is null or empty, so readers of
        // this XML must treat it as optional.
        if ( !String.IsNullOrEmpty( notification.Message ) )
        {
          xmlStream.WriteElementString( TAG_MESSAGE, notification.Message );
        }

        xmlStream.WriteEndElement();
        xmlStream.WriteEndDocument();
      }

      // The string is read only after the writer is disposed, which flushes any buffered output;
      // reading it inside the using block could return incomplete XML.
      return output.ToString();
    }
  }
}
