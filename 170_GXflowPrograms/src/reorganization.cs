/*
 * Runs a database reorganization, either from Main or as a web method, and reports the outcome
 * through the base class's notification and log members. execute sets a fallback config file name
 * when none is set and then runs reorg. On success it calls NotifyEnd; on a handled failure it
 * calls NotifyError and AddMsg. In both cases it returns ReorgLog. The schema-related settings are
 * read from configuration on first use and kept in static fields shared by all instances.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Patterns;
using GeneXus.Search;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Messaging.Common;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Index;
using GeneXus.Security;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Reorg;
namespace GXflow.Programs {
   public class reorganization : GXReorganization
   {
      /// <summary>
      /// These static caches are filled by the first read of the matching property and then reused
      /// by every instance in the process.
      /// </summary>
      static private string _GXflowDataStore;
      static private string _GXflowDBSchema;
      static private string _GXFlowDeclareRI;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Gives the schema followed by a dot, so schema WF becomes "WF.". Gives an empty string when
      /// no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      public static void Main( )
      {
         new reorganization().execute();
      }

      [WebMethod]
      public System.Collections.ArrayList execute( )
      {
         // An empty config file name falls back to client.exe.config before any work starts.
         if ( Config.ConfigFileName.Length == 0 )
         {
            Config.ConfigFileName = "client.exe.config";
         }
         try
         {
            new reorg().execute();
            NotifyEnd();
         }
         catch ( Exception e )
         {
            // Exceptions that IsBadImageFormatException accepts are rethrown. Any other exception
            // becomes an error notification plus its message in the log, and execute still returns
            // normally.
            if ( IsBadImageFormatException(e))
            {
               throw e ;
            }
            NotifyError();
            AddMsg( e.Message );
         }
         // The log is returned after both success and a handled failure, so a caller has to
         // inspect it to tell the two apart.
         return ReorgLog ;
      }

      public override void ExecForm( )
      {
         this.execute();
      }

      public reorganization( )
      {
      }

   }

}
