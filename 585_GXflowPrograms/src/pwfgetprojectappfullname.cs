/*
 * Builds a fully qualified application name for a workflow project. The WFProject row is looked up
 * by project name, and its trimmed namespace is joined with a dot to the trimmed, lower-cased app
 * name. If no row matches or the namespace is blank, the result is just the lower-cased app name.
 * For example, namespace "Sales.Web" with app " Orders " gives "Sales.Web.orders". The helper
 * class holds the SQL for the cursor and copies result columns into the buffer arrays that
 * initialize registers with the data store provider.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfgetprojectappfullname : GXProcedure
   {
      /// <summary>
      /// Read from configuration once and cached in a static field for all instances; "Default" is
      /// used when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies table names with the configured schema, so "wf" gives "wf." and an empty schema
      /// adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema +  ".";
            return string.Empty;
         }
      }

	   /// <summary>
	   /// Opens the GAM store and the configured workflow store; IsMain makes cleanup close
	   /// connections only for standalone use.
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

      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
			IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The output starts as "" and receives AV9fullAppName after executePrivate finishes.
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
      /// Lets the procedure be used as a function: the out value goes into a field, and the same
      /// result is returned.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      /// <summary>
      /// The work runs on a separate instance through Submit; the out value is read from this
      /// instance, not the submitted one.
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

      private void executePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // Status 101 means the cursor has no more rows; the loop reads only the first matching
         // row and breaks, so any further rows with the same name are ignored.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            if (true) break;
         }
         pr_default.close(0);
         // With no matching row, AV12namespace keeps the empty value from initialize and the else
         // branch is taken.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            AV19namespaceSeparator = ".";
            AV9fullAppName = AV12namespace + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the call with
      /// ExitApp.
      /// </summary>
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
      /// The two one-slot arrays are passed to the provider in the same order that getResults fills
      /// buf[0] and buf[1].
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

      private string AV8app ;
      private string AV9fullAppName ;
      private string scmdbuf ;
      private string A321WFPrjAppNmspc ;
      private string AV12namespace ;
      private string AV19namespaceSeparator ;
      private string AV17WFPrjName ;
      private string A248WFPrjName ;
      private IDataStoreProvider pr_default ;
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP2_fullAppName ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

   /// <summary>
   /// Supplies the cursor definition and the row mapping for the project namespace lookup, against
   /// the configured data store.
   /// </summary>
   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema +  ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Makes the cursor run against the store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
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

      private static CursorDef[] def;
      /// <summary>
      /// The static definition is built once per process, so the schema prefix read on first use is
      /// kept in the SQL for every later call.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D02 ;
            prmP00D02 = new Object[] {
            new ParDef("AV17WFPrjName",GXType.NVarChar,100,0){ChkEmpty=true}
            } ;
            def = new CursorDef[] {
                new CursorDef("P00D02", "SELECT WFPrjName, WFPrjAppNmspc FROM " + GXflowDBSchemaPrefix + "WFProject WHERE WFPrjName = :AV17WFPrjName ORDER BY WFPrjName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1,GxCacheFrequency.HARDLY_EVER,false,true)
             };
         }
      }

      /// <summary>
      /// Cursor 0 copies column 1 as a varchar into the project-name buffer and column 2 as a fixed
      /// string of up to 254 characters into the namespace buffer.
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

	private static string _GXflowDataStore=null ;
	private static string _GXflowDBSchema=null ;
	private static string _GXFlowDeclareRI=null ;
	}

}
