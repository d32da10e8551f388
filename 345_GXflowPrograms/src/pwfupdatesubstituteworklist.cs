/*
 * Defines a GXflow procedure that takes a user code, an out flag, a substitute user code and a
 * role code, and a cursor over WFRoles1 rows whose role code equals the given role and whose user
 * code differs from the given user. The procedure class gets its data stores from a context,
 * stores the four arguments in fields, and initialize binds a provider built from the helper class
 * to one-element buffers. S111 either copies the given user's worklist into an auxiliary user code
 * or updates the worklist for that auxiliary code, depending on the out flag. The helper builds
 * the cursor SQL once, putting the configured schema in front of the table name.
 */
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using System.Xml.Serialization;

   public partial class pwfupdatesubstituteworklist : GXProcedure
   {
      /// <summary>
      /// Only the value 1 sends S111 to the copy branch; every other value, zero included, takes
      /// the update branch.
      /// </summary>
      protected short AV14WFUsrOut ;
      protected int AV15WFUsrRSub ;
      protected int A86WFRolCod ;
      protected string AV18Pgmname ;
      /// <summary>
      /// Static caches shared by all instances; null means the key has not been read yet, and a
      /// missing key is replaced by a non-null default, so later reads skip the configuration
      /// lookup.
      /// </summary>
      static string _GXflowDataStore = null ;
      static string _GXflowDBSchema = null ;
      static string _GXFlowDeclareRI = null ;
      string GXflowDataStore
      {
         get { if ((object)_GXflowDataStore == null) {if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ){ _GXflowDataStore= "Default"; }} return _GXflowDataStore ;}
      }
      string GXflowDBSchema
      {
         get { if ((object)_GXflowDBSchema == null) {if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ){ _GXflowDBSchema= ""; }} return _GXflowDBSchema ;}
      }
      string GXFlowDeclareRI
      {
         get { if ((object)_GXFlowDeclareRI == null) {if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ){ _GXFlowDeclareRI= ""; }} return _GXFlowDeclareRI ;}
      }
      string GXflowDBSchemaPrefix
      {
         // With schema "wf" this yields "wf.", so the query reads "wf.[WFRoles1]"; with an empty
         // schema the table name stays unqualified.
         get { if ( this.GXflowDBSchema != string.Empty ){ return  this.GXflowDBSchema + "."; } return  string.Empty; }
      }
      bool returnInSub ;
      protected string AV11WFUsrCod ;
      protected string AV13WFUsrUSub ;
      protected string AV17WFUsrCodAux ;
      protected GeneXus.Data.IGxDataStore dsGAM ;
      protected GeneXus.Data.IGxDataStore dsDefault ;
      protected string A80WFUsrCod ;
      protected GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      protected string[] P00ON2_A80WFUsrCod ;
      protected int[] P00ON2_A86WFRolCod ;

      /// <summary>
      /// Creates and owns a new context and loads its data stores, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public pwfupdatesubstituteworklist( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfupdatesubstituteworklist( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs in the calling thread: fields are set before initialize so the cursor parameters see
      /// them.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           short aP1_WFUsrOut ,
                           string aP2_WFUsrUSub ,
                           int aP3_WFUsrRSub )
      {
         this.AV11WFUsrCod = aP0_WFUsrCod;
         this.AV14WFUsrOut = aP1_WFUsrOut;
         this.AV13WFUsrUSub = aP2_WFUsrUSub;
         this.AV15WFUsrRSub = aP3_WFUsrRSub;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same arguments but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 short aP1_WFUsrOut ,
                                 string aP2_WFUsrUSub ,
                                 int aP3_WFUsrRSub )
      {
         this.AV11WFUsrCod = aP0_WFUsrCod;
         this.AV14WFUsrOut = aP1_WFUsrOut;
         this.AV13WFUsrUSub = aP2_WFUsrUSub;
         this.AV15WFUsrRSub = aP3_WFUsrRSub;
         SubmitImpl();
      }

      protected void S111( )
      {
         returnInSub = false;
         if ( AV14WFUsrOut == 1 )
         {
            // The auxiliary code is passed by ref, so the callee can set the value that the update
            // branch later reads.
            new GXflow.Programs.pwfcopyworklist(context ).execute(  AV11WFUsrCod, ref  AV17WFUsrCodAux) ;
         }
         else
         {
            // Uses whatever auxiliary code is current; initialize sets it to an empty string.
            new GXflow.Programs.pwfupdateuserworklist(context ).execute(  AV17WFUsrCodAux) ;
         }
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
         AV18Pgmname = "";
         AV17WFUsrCodAux = "";
         // Each buffer holds one row; every fetch overwrites index 0, so values must be read
         // before the next fetch.
         P00ON2_A80WFUsrCod = new string[] {""} ;
         P00ON2_A86WFRolCod = new int[1] ;
         A80WFUsrCod = "";
         // The buffer order here must match getResults: slot 0 gets the user code, slot 1 the role
         // code.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfupdatesubstituteworklist__default(),
            new Object[][] {
                new Object[] {
               P00ON2_A80WFUsrCod, P00ON2_A86WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         AV18Pgmname = "PWFUpdateSubstituteWorklist";
         /* GeneXus formulas. */
         AV18Pgmname = "PWFUpdateSubstituteWorklist";
      }
   }

   public class pwfupdatesubstituteworklist__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every helper instance because cursorDefinitions only fills it
      /// while null.
      /// </summary>
      private static CursorDef[] def ;
      static string _GXflowDataStore = null ;
      static string _GXflowDBSchema = null ;
      static string _GXFlowDeclareRI = null ;
      string GXflowDataStore
      {
         get { if ((object)_GXflowDataStore == null) {if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ){ _GXflowDataStore= "Default"; }} return _GXflowDataStore ;}
      }
      string GXflowDBSchema
      {
         get { if ((object)_GXflowDBSchema == null) {if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ){ _GXflowDBSchema= ""; }} return _GXflowDBSchema ;}
      }
      string GXFlowDeclareRI
      {
         get { if ((object)_GXFlowDeclareRI == null) {if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ){ _GXFlowDeclareRI= ""; }} return _GXFlowDeclareRI ;}
      }
      string GXflowDBSchemaPrefix
      {
         get { if ( this.GXflowDBSchema != string.Empty ){ return  this.GXflowDBSchema + "."; } return  string.Empty; }
      }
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

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ON2;
            // Parameter names match the SQL placeholders; the role code is an Int32, the user code
            // a VarChar.
            prmP00ON2 = new Object[] {
            new ParDef("@AV15WFUsrRSub",GXType.Int32,6,0) ,
            new ParDef("@AV11WFUsrCod",GXType.VarChar,100,40)
            };
            // NOLOCK reads without shared locks on SQL Server, so rows from uncommitted
            // transactions can appear; ordering by role then user gives a stable sequence.
            def= new CursorDef[] {
                new CursorDef("P00ON2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE ([WFRolCod] = @AV15WFUsrRSub) AND ([WFUsrCod] <> @AV11WFUsrCod) ORDER BY [WFRolCod], [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ON2, 100,GxCacheFrequency.TIME_TO_TIME,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 becomes the user code and column 2 the role code; cursor indices other
               // than 0 leave the buffers untouched.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
         }
      }
   }

}
