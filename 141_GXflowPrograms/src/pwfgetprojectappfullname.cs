/*
 * Builds a fully qualified application name for a workflow project. The procedure runs one lookup
 * of WFProject by project name and keeps the trimmed namespace of the first match. It joins that
 * namespace with a dot to the trimmed, lower-cased application name. With no match or a blank
 * namespace, the result is the lower-cased application name alone. The
 * pwfgetprojectappfullname__default class defines the single query and copies the fetched row into
 * the one-element arrays the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXusMail;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfgetprojectappfullname : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pwfgetprojectappfullname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it shares the caller's context and leaves the connections open for the
      /// caller.
      /// </summary>
      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      /// <summary>
      /// The out value starts empty and initialize clears it again, so only executePrivate decides
      /// the returned text.
      /// </summary>
      public void execute( string aP0_WFPrjName ,
                           string aP1_app ,
                           out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Function form: it runs execute and returns the computed name, so callers can use it in an
      /// expression.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      /// <summary>
      /// The work runs on a separate instance through Submit. The out parameter is filled from this
      /// instance's own field, not from the submitted instance.
      /// </summary>
      public void executeSubmit( string aP0_WFPrjName ,
                                 string aP1_app ,
                                 out string aP2_fullAppName )
      {
         pwfgetprojectappfullname objpwfgetprojectappfullname;
         objpwfgetprojectappfullname = new pwfgetprojectappfullname();
         objpwfgetprojectappfullname.AV17WFPrjName = aP0_WFPrjName;
         objpwfgetprojectappfullname.AV8app = aP1_app;
         objpwfgetprojectappfullname.AV9fullAppName = "" ;
         objpwfgetprojectappfullname.context.SetSubmitInitialConfig(context);
         objpwfgetprojectappfullname.initialize();
         Submit( executePrivateCatch,objpwfgetprojectappfullname);
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprojectappfullname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // Only the first matching row is used, because the break leaves the loop after one pass.
         // Status 101 means no project matched, which leaves the namespace empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            // The namespace column is trimmed here because it is read as fixed-width text.
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            break;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
         }
         pr_default.close(0);
         /* End For Each Line */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            // Example: namespace "Sales.Apps" with app " Orders " gives "Sales.Apps.orders".
            AV19namespaceSeparator = ".";
            AV9fullAppName = AV12namespace + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            // Without a namespace, " Orders " gives just "orders".
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the namespace to empty so that an unmatched project yields only the application
      /// name. The row buffers are created before the provider so that it can bind them.
      /// </summary>
      public override void initialize( )
      {
         AV9fullAppName = "";
         scmdbuf = "";
         P00D02_A248WFPrjName = new string[] {""} ;
         P00D02_A321WFPrjAppNmspc = new string[] {""} ;
         A248WFPrjName = "";
         A321WFPrjAppNmspc = "";
         AV12namespace = "";
         AV19namespaceSeparator = "";
         pr_default = new DataStoreProvider(context, new pwfgetprojectappfullname__default(),
            new Object[][] {
                new Object[] {
               P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration values are cached in static fields shared by all instances. A null or empty
      /// value is looked up in Config again on each access.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      private string GXflowDataStore
      {
         get {
            if ( StringUtil.IsNullOrEmpty(_GXflowDataStore) )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( StringUtil.IsNullOrEmpty(_GXflowDBSchema) )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( StringUtil.IsNullOrEmpty(_GXFlowDeclareRI) )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Returns the configured schema followed by a dot, or an empty string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( !String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private string scmdbuf ;
      private string A321WFPrjAppNmspc ;
      private string AV12namespace ;
      private string AV19namespaceSeparator ;
      private string AV8app ;
      private string AV17WFPrjName ;
      private string A248WFPrjName ;
      private string AV9fullAppName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private string aP2_fullAppName ;
   }

   /// <summary>
   /// Cursor helper for the project lookup: it names the data store, holds the SQL, and fills the
   /// procedure's buffers.
   /// </summary>
   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The definitions are built once by the first call and reused afterwards, so the schema prefix
    /// read then stays in the SQL.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00D02;
          prmP00D02 = new Object[] {
          new ParDef("AV17WFPrjName",GXType.NVarChar,100,0){ChkEmpty=true}
          } ;
          String cmdBufferP00D02;
          // The single parameter binds the project name, and the CursorDef asks for one row with
          // HARDLY_EVER caching.
          cmdBufferP00D02="SELECT WFPrjName, WFPrjAppNmspc FROM "+GXflowDBSchemaPrefix+"WFProject WHERE WFPrjName = :AV17WFPrjName ORDER BY WFPrjName "
          ;
          def= new CursorDef[] {
              new CursorDef("P00D02", cmdBufferP00D02,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1,GxCacheFrequency.HARDLY_EVER,false,true)
          };
       }
    }

    /// <summary>
    /// For cursor 0, the project name is read as varchar and the namespace as text of width 254,
    /// which the procedure trims before use.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                return;
       }
    }

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;

    private string GXflowDataStore
    {
       get {
          if ( StringUtil.IsNullOrEmpty(_GXflowDataStore) )
          {
             if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore;
       }
    }
    private string GXflowDBSchema
    {
       get {
          if ( StringUtil.IsNullOrEmpty(_GXflowDBSchema) )
          {
             if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema;
       }
    }
    private string GXFlowDeclareRI
    {
       get {
          if ( StringUtil.IsNullOrEmpty(_GXFlowDeclareRI) )
          {
             if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI;
       }
    }
    private string GXflowDBSchemaPrefix
    {
       get {
          if ( !String.IsNullOrEmpty(GXflowDBSchema) )
          {
             return GXflowDBSchema + ".";
          }
          return String.Empty;
       }
    }
}

}
