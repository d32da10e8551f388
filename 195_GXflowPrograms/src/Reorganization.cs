/*
 * Entry point that runs the reorganization and reports its outcome through GXReorganization.
 * Success is signalled with NotifyEnd. Other failures are caught, signalled with NotifyError and
 * recorded as a message, and then the accumulated ReorgLog is returned.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class reorganization : GXReorganization
   {
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Console start: runs execute and ignores the returned log.
      /// </summary>
      public static void Main( )
      {
         new GXflow.Programs.reorganization().execute();
      }

      /// <summary>
      /// Marked as a web method, so the same run can also be invoked as a web service call.
      /// </summary>
      [System.Web.Services.WebMethod()]
      public ArrayList execute( )
      {
         // Falls back to client.exe.config only when no configuration file name was set, so an
         // explicit name takes precedence.
         if (GeneXus.Configuration.Config.ConfigFileName.Length==0)
         {
            GeneXus.Configuration.Config.ConfigFileName = "client.exe.config";
         }
         try
         {
            // NotifyEnd is reached only when reorg's execute returns without throwing.
            new GXflow.Programs.reorg().execute();
            GeneXus.Reorg.GXReorganization.NotifyEnd();
         }
         catch ( Exception e )
         {
            // A BadImageFormatException is rethrown instead of logged, so the caller sees it
            // directly; any other exception is turned into an error notice and its message is
            // added to the log.
            if ( GeneXus.Reorg.GXReorganization.IsBadImageFormatException(e) )
            {
               throw e ;
            }
            GeneXus.Reorg.GXReorganization.NotifyError();
            GeneXus.Reorg.GXReorganization.AddMsg(e.Message, null);
         }
         return ReorgLog; ;
      }

      /// <summary>
      /// Form entry point, delegating to execute.
      /// </summary>
      public override void ExecForm( )
      {
         execute();
      }

   }

}
