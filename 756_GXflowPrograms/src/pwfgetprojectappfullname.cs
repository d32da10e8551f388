/*
 * Builds an application's full name by prefixing it with the namespace stored for a workflow
 * project. executePrivate runs cursor P00D02 to fetch the namespace of the project whose name
 * matches the input, and reads at most the first row. If that namespace is non-empty, the result
 * is namespace + "." + lowercased app name. Otherwise the result is the lowercased app name alone.
 * The __default helper holds the single SQL statement and maps its parameter and result columns
 * into the arrays that initialize registers with the provider.
 */
using System;
using GeneXus.Configuration;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   /// <summary>
   /// Setting getters cache their configuration values in static fields shared by all instances,
   /// with "Default" or an empty string when a key is absent.
   /// </summary>
   public class pwfgetprojectappfullname : GXProcedure
   {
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
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// Owns a new context, loads its data stores, and, because IsMain is set, closes its
      /// connections on cleanup.
      /// </summary>
      public pwfgetprojectappfullname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFPrjName ,
                           string aP1_app ,
                           out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         // initialize must come first: it creates pr_default and the buffers the cursor fills.
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Returns the full name; the out value goes to a private field used only for this call.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread in a new stand-alone instance and returns
      /// without waiting.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprojectappfullname);
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Logs the exception with GXUtil.SaveToEventLog, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprojectappfullname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable" , e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // The loop runs while the cursor status is not 101; the unconditional break means only
         // the first matching row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            // The namespace column is read as a fixed-width string of 254 characters, so trimming
            // removes its padding.
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            if (true) break;
         }
         pr_default.close(0);
         // With no matching project the namespace keeps the empty value set in initialize, so this
         // branch is skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            AV19namespaceSeparator = ".";
            // Only the app part is lowercased; the namespace keeps its case. E.g. namespace "Ns1"
            // and app " Orders " give "Ns1.orders".
            AV9fullAppName = AV12namespace + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            // Without a namespace, " Orders " gives "orders".
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for the stand-alone instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets the cursor buffers to one-element arrays. The provider is built with them so each
      /// fetched row is written into their first element.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00D02_A248WFPrjName = new string[] {""} ;
         P00D02_A321WFPrjAppNmspc = new string[] {""} ;
         A248WFPrjName = "";
         A321WFPrjAppNmspc = "";
         AV12namespace = "";
         AV19namespaceSeparator = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
         /* Using cursor P00D02 */
         pr_default = new DataStoreProvider(context, new pwfgetprojectappfullname__default(),
            new Object[][] {
                new Object[] {
               P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
               }
            }
         );
      }

      private string AV8app ;
      private string AV9fullAppName ;
      private string scmdbuf ;
      private string A321WFPrjAppNmspc ;
      private string AV12namespace ;
      private string AV19namespaceSeparator ;
      private string AV17WFPrjName ;
      private string A248WFPrjName ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private string aP2_fullAppName ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns one forward-only cursor over the static definition, built on first use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so every instance of this helper builds the definitions once and then
      /// reuses them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D02;
            prmP00D02 = new Object[] {
            new Object[] {"AV17WFPrjName",GXType.VarChar,100,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00D02", "SELECT WFPrjName, WFPrjAppNmspc FROM WFProject WHERE WFPrjName = ? ORDER BY WFPrjName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1,GxCacheFrequency.HARDLY_EVER ,false,true )
            };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 goes to the name buffer and column 2, as a 254-character string,
      /// goes to the namespace buffer.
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
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the project name from parms[0] to the query's single placeholder.
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
