/*
 * Helpers for CLR code running inside SQL Server that return output to the calling client through
 * SqlContext.Pipe, either as an XML result set built from a DataSet, as a plain message, or as a
 * RAISERROR error.
 */
using System.Xml.Schema;
using System.Xml;
using System.Xml.XPath;

using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using Vallevan.Utils;

namespace Vallevan.SqlServer
{
  /// <summary>
  /// Utilities class
  /// </summary>
  public class Utilities
  {
    /// <summary>
    /// Sends one result set with one row and one xml column named xmlType; the record must be
    /// opened with SendResultsStart before its value is set and sent.
    /// </summary>
    public static void ReturnDataSetAsXml(System.Data.DataSet dataSet)
    {
      // SqlXml pulls its content from DataSetReader in plain mode, so the DataSet goes out as XML
      // without building a string first.
      var sqlXml = new System.Data.SqlTypes.SqlXml(new DataSetReader(dataSet));
      var resultRecord = new Microsoft.SqlServer.Server.SqlDataRecord( new Microsoft.SqlServer.Server.SqlMetaData[] { new Microsoft.SqlServer.Server.SqlMetaData("xmlType", System.Data.SqlDbType.Xml) } );
      Microsoft.SqlServer.Server.SqlContext.Pipe.SendResultsStart(resultRecord);
      resultRecord.SetSqlXml(0, sqlXml);
      Microsoft.SqlServer.Server.SqlContext.Pipe.SendResultsRow(resultRecord);
      Microsoft.SqlServer.Server.SqlContext.Pipe.SendResultsEnd();
    }


    public static void SendErrorData( string sData )
    {
      SqlContext.Pipe.Send(sData);
    }


    public static void RaiseError(string sMessage)
    {
      // Just send back the error message
      using (var sqlConn = new SqlConnection("context connection=true"))
      {
        sqlConn.Open();

        // A severity of 11 makes SQL Server return this to the client as an error rather than as
        // an informational message.
        string sqlError = @" RAISERROR( @message, 11, 1)";

        var sqlCommand = new SqlCommand(sqlError, sqlConn);
        // A null message is replaced by an empty string, so the parameter always carries a value.
        sqlCommand.Parameters.AddWithValue("@message", (object)sMessage ?? string.Empty);

        SqlContext.Pipe.ExecuteAndSend(sqlCommand);
      }
    }
  }
}
