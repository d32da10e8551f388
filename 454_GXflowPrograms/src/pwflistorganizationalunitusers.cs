/*
 * Lists the active, non-internal users linked to an organizational unit and returns them as a
 * WFSDTUser collection. The unit's definition name and name become a restriction code and value
 * that drive one dynamic query. execute stores the inputs, initialize builds the provider and row
 * buffers, and ExecutePrivate passes its filter values through dynParam before running the cursor.
 * The helper class assembles the SQL in conditional_P006R2: it always filters on the code and the
 * user flags, and filters on the value only when the unit name is not blank. Each row's user code
 * and name are copied into one reused user object whose clone is appended.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwflistorganizationalunitusers : GXProcedure
   {
      public pwflistorganizationalunitusers( )
      {
         // Owns a new context and loads data stores itself; IsMain true lets cleanup close the
         // connections it opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwflistorganizationalunitusers( IGxContext context )
      {
         // Runs inside the caller's context, and IsMain false leaves its connections open at
         // cleanup.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         // Looked up once and cached statically for this class; an absent GXflowDataStore key
         // selects the store named Default.
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
               }
               return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         // A missing GXflowDBSchema setting is cached as an empty string, meaning tables are named
         // without a schema.
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
               }
               return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
               }
               return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         // Example: schema hr yields hr., so the tables are read as hr.[WFUsers1] and
         // hr.[WFUsers].
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// The organizational unit object is read only for its definition name and name. initialize
      /// must run before ExecutePrivate because it creates the provider, and it also resets
      /// AV19users to an empty collection.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit aP1_organizationalUnit ,
                           out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                           out short aP3_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV22organizationalUnit = aP1_organizationalUnit;
         this.AV19users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable") ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_users=this.AV19users;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Reports the error code as the return value; it is routed through the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit aP1_organizationalUnit ,
                               out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users )
      {
         execute(aP0_WFUsrSH, aP1_organizationalUnit, out aP2_users, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands the run to SubmitImpl rather than calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit aP1_organizationalUnit ,
                                 out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                                 out short aP3_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV22organizationalUnit = aP1_organizationalUnit;
         this.AV19users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable") ;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP2_users=this.AV19users;
         aP3_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         // The definition name maps to the restriction code and the unit name to the restriction
         // value that the query matches in WFUsers1.
         AV20WFRstCod = AV22organizationalUnit.gxTpr_Definitionname;
         AV21WFRstValue = AV22organizationalUnit.gxTpr_Name;
         // These six values are what conditional_P006R2 receives, unpacked by position in
         // getDynamicStatement, so their order must match that cast list. Only AV21WFRstValue
         // changes the SQL text; the A fields are passed as they stand, empty or zero from
         // initialize on the first call.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV21WFRstValue ,
                                              A443WFRstValue ,
                                              A479WFUsrInternal ,
                                              A480WFUsrDel ,
                                              AV20WFRstCod ,
                                              A442WFRstCod } ,
                                              new int[]{
                                              2, 2
                                              }
         });
         /* Using cursor P006R2 */
         pr_default.execute(0, new Object[] {AV20WFRstCod, AV21WFRstValue});
         // Each pass reads the buffers filled for the current row; status 101 ends the loop after
         // readNext runs past the last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A443WFRstValue = P006R2_A443WFRstValue[0];
            A442WFRstCod = P006R2_A442WFRstCod[0];
            A480WFUsrDel = P006R2_A480WFUsrDel[0];
            A479WFUsrInternal = P006R2_A479WFUsrInternal[0];
            A80WFUsrCod = P006R2_A80WFUsrCod[0];
            A240WFUsrName = P006R2_A240WFUsrName[0];
            A480WFUsrDel = P006R2_A480WFUsrDel[0];
            A479WFUsrInternal = P006R2_A479WFUsrInternal[0];
            A240WFUsrName = P006R2_A240WFUsrName[0];
            // Only user code and name are kept; the restriction and flag columns are read but
            // serve only the query's filters. Each entry is a clone of the single AV18user object.
            AV18user.gxTpr_Id = A80WFUsrCod;
            AV18user.gxTpr_Name = A240WFUsrName;
            AV19users.Add((SdtWFSDTUsers_WFSDTUser)(AV18user.Clone()), 0);
            pr_default.readNext(0);
         }
         // No error code is set on any path here: an unknown unit, or one with no users, gives an
         // empty list with WFError 0.
         pr_default.close(0);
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
         // Buffer order in the array given to DataStoreProvider must follow the buf indexes in
         // getResults: value, code, deleted flag, internal flag, user code, user name.
         AV19users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable");
         AV20WFRstCod = "";
         AV21WFRstValue = "";
         A443WFRstValue = "";
         A442WFRstCod = "";
         P006R2_A443WFRstValue = new string[] {""} ;
         P006R2_A442WFRstCod = new string[] {""} ;
         P006R2_A480WFUsrDel = new short[1] ;
         P006R2_A479WFUsrInternal = new short[1] ;
         P006R2_A80WFUsrCod = new string[] {""} ;
         P006R2_A240WFUsrName = new string[] {""} ;
         A80WFUsrCod = "";
         A240WFUsrName = "";
         AV18user = new SdtWFSDTUsers_WFSDTUser(context);
         pr_default = new DataStoreProvider(context, new pwflistorganizationalunitusers__default(),
            new Object[][] {
                new Object[] {
               P006R2_A443WFRstValue, P006R2_A442WFRstCod, P006R2_A480WFUsrDel, P006R2_A479WFUsrInternal, P006R2_A80WFUsrCod, P006R2_A240WFUsrName
               }
            }
         );
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV10WFError ;
      private short A479WFUsrInternal ;
      private short A480WFUsrDel ;
      private string AV9WFUsrSH ;
      private string AV20WFRstCod ;
      private string AV21WFRstValue ;
      private string A443WFRstValue ;
      private string A442WFRstCod ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit AV22organizationalUnit ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV19users ;
      private IDataStoreProvider pr_default ;
      private string[] P006R2_A443WFRstValue ;
      private string[] P006R2_A442WFRstCod ;
      private short[] P006R2_A480WFUsrDel ;
      private short[] P006R2_A479WFUsrInternal ;
      private string[] P006R2_A80WFUsrCod ;
      private string[] P006R2_A240WFUsrName ;
      private SdtWFSDTUsers_WFSDTUser AV18user ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ;
      private short aP3_WFError ;
   }

   /// <summary>
   /// Supplies the dynamic cursor for pwflistorganizationalunitusers and maps its rows; schema
   /// settings are cached separately from the procedure class.
   /// </summary>
   public class pwflistorganizationalunitusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into a static array. Parameters are declared as NVarChar of length 50, code
         // first and value second, matching the values passed to execute in ExecutePrivate.
         if ( def == null )
         {
            Object[] prmP006R2;
            prmP006R2 = new Object[] {
            new ParDef("@AV20WFRstCod",GXType.NVarChar,50,0) ,
            new ParDef("@AV21WFRstValue",GXType.NVarChar,50,0)
            };
            def = new CursorDef[] {
                new CursorDef("P006R2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R2, 100,GxCacheFrequency.TIME_TO_TIME,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read 1-based in the SELECT order written in conditional_P006R2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  break;
         }
      }

      protected Object[] conditional_P006R2( IGxContext context ,
                                             string AV21WFRstValue ,
                                             string A443WFRstValue ,
                                             short A479WFUsrInternal ,
                                             short A480WFUsrDel ,
                                             string AV20WFRstCod ,
                                             string A442WFRstCod )
      {
         // The base query joins user restriction rows to users; conditions collected in
         // sWhereString are appended after the FROM clause.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf ;
         short[] GXv_int2 = new short[2] ;
         Object[] GXv_Object3 = new Object[2] ;
         scmdbuf = "SELECT T1.[WFRstValue], T1.[WFRstCod], T2.[WFUsrDel], T2.[WFUsrInternal], T1.[WFUsrCod], T2.[WFUsrName] FROM (" + GXflowDBSchemaPrefix + "[WFUsers1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod])";
         AddWhere(sWhereString, "(T1.[WFRstCod] = @AV20WFRstCod)");
         // Internal and deleted users are excluded for every unit.
         AddWhere(sWhereString, "(T2.[WFUsrInternal] = 0)");
         AddWhere(sWhereString, "(T2.[WFUsrDel] = 0)");
         // A name that is null, empty or only spaces after RTrim drops the value condition, so
         // every user with the restriction code matches. Example: a blank name with definition
         // Department returns users holding any Department value.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21WFRstValue)) )
         {
            AddWhere(sWhereString, "(T1.[WFRstValue] = @AV21WFRstValue)");
         }
         else
         {
            // Set only when the value condition is left out; index 1 lines up with the second
            // declared parameter, @AV21WFRstValue, which then has no place in the SQL.
            GXv_int2[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[WFRstCod], T1.[WFRstValue]";
         // Returns the SQL text at index 0 and the parameter flag array at index 1.
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Cursor 0 casts the dynParam values in the order ExecutePrivate supplied them; any other
         // cursor falls back to the base implementation.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P006R2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
               }
               return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
               }
               return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
               }
               return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Directs the cursor to the configured GXflow data store, Default when not set.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

   }

}
