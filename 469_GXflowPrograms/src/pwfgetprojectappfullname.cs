/*
 * Builds an application's full name from a workflow project's namespace. It reads WFPrjAppNmspc
 * for the project whose WFPrjName equals the given name, then joins it with a dot to the trimmed,
 * lower-cased application name. execute copies the inputs into fields and runs initialize to reset
 * the buffers and create the provider. ExecutePrivate then runs cursor P00D02 and sets the output,
 * which execute copies to its out parameter. The helper class holds that cursor's SQL and maps the
 * result columns into the one-element arrays the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfgetprojectappfullname : GXProcedure
   {
      public pwfgetprojectappfullname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         // dsDefault uses the store named by the GXflowDataStore setting, which falls back to
         // Default when the setting is absent.
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFPrjName ,
                           string aP1_app ,
                           out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         initialize();
         ExecutePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Returns the name instead of using an out parameter; the out target is the aP2_fullAppName
      /// field, and the value returned is the same AV9fullAppName copied there.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      public void executeSubmit( string aP0_WFPrjName ,
                                 string aP1_app ,
                                 out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         SubmitImpl();
         aP2_fullAppName=this.AV9fullAppName;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // The break after the first row means at most one project row is read, even if several
         // share the name; if no row matches, AV12namespace keeps the empty value set in
         // initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Worked example: namespace ' Sales ' with app ' Orders ' gives Sales.orders, while no
         // row or a blank namespace gives just orders. The namespace keeps its case; only the app
         // name is lower-cased.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            AV19namespaceSeparator = ".";
            AV9fullAppName = AV12namespace+StringUtil.Trim( AV19namespaceSeparator)+StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9fullAppName = "";
         P00D02_A248WFPrjName = new string[] {""} ;
         P00D02_A321WFPrjAppNmspc = new string[] {""} ;
         A248WFPrjName = "";
         A321WFPrjAppNmspc = "";
         AV12namespace = "";
         AV19namespaceSeparator = "";
         // The order of the buffer arrays must match the indexes getResults writes: column 1 goes
         // to buf[0] (project name) and column 2 goes to buf[1] (namespace).
         pr_default = new DataStoreProvider(context, new pwfgetprojectappfullname__default(),
            new Object[][] {
                new Object[] {
               P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
               }
            }
         );
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string AV8app ;
      private string AV9fullAppName ;
      private string A321WFPrjAppNmspc ;
      private string AV12namespace ;
      private string AV19namespaceSeparator ;
      private string AV17WFPrjName ;
      private string A248WFPrjName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private string aP2_fullAppName ;
   }

   /// <summary>
   /// Supplies the single read cursor used by pwfgetprojectappfullname and copies each fetched row
   /// into that procedure's buffers.
   /// </summary>
   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         // The definitions are static and built only on the first call, so the schema prefix in
         // the SQL is fixed by the configuration seen at that moment.
         if ( def == null )
         {
            Object[] prmP00D02 ;
            prmP00D02 = new Object[] {
            new ParDef("@AV17WFPrjName",GXType.NVarChar,254,0)
            } ;
            // The project name is bound as an NVarChar parameter of length 254. The table name is
            // prefixed with the configured schema, for example wf.[WFProject], or left bare when
            // no schema is set. The query reads WITH (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P00D02", "SELECT [WFPrjName], [WFPrjAppNmspc] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @AV17WFPrjName ORDER BY [WFPrjName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1,GxCacheFrequency.HARDLY_EVER,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a varchar and column 2 as a string of length 254;
               // ExecutePrivate trims the namespace before using it.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
         }
      }

      /// <summary>
      /// The cursor runs against the store named by the GXflowDataStore setting, falling back to
      /// Default, which is the same lookup the procedure uses for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }
   }

}
