/*
 * Resolves a workflow user code from an attribute of a process instance and checks that it names
 * an active, non-internal row in WFUsers. ExecutePrivate reads the attribute through pwfgetchar
 * when index is 0, or through pwfgetvaluebyindex otherwise. It trims and upper-cases the value,
 * then runs cursor P00EJ2 once. The result is "N/A" unless a matching row exists. The helper class
 * pwfgetuserfromapplicationdata__default supplies that cursor's SQL and copies each fetched row
 * into the three one-slot arrays that initialize registers with the data store provider. For that
 * reason execute runs initialize before ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetuserfromapplicationdata : GXProcedure
	{
      private short AV10index ;
      private short AV14WFError ;
      /// <summary>
      /// Temporary that carries the error code into and out of the called lookup procedures.
      /// </summary>
      private short GXt_int1 ;
      /// <summary>
      /// Set to 1 only when the cursor returns a row; ExecutePrivate uses it to decide whether to
      /// keep the code or reset it to "N/A".
      /// </summary>
      private short AV23GXLvl12 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private long AV15WFInsPrcId ;
      private string AV13WFAttId ;
      private string AV18WFUsrCod ;
      private string A80WFUsrCod ;

	   /// <summary>
	   /// Static, so the configuration key is read once per process and shared by all instances; if
	   /// the key is absent the value is "Default".
	   /// </summary>
	   static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; }
            return _GXflowDataStore ;
         }
      }
      	static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; }
            return _GXflowDBSchema ;
         }
      }
	   static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// Turns schema "wf" into "wf." so table names become "wf.[WFUsers]"; an empty schema gives
      /// no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
             if ( GXflowDBSchema!=string.Empty ) return GXflowDBSchema+"." ; else return string.Empty ;
         }
      }
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults overwrites on each fetch; only index 0 is ever read.
      /// </summary>
      private string [] P00EJ2_A80WFUsrCod ;
      private short [] P00EJ2_A480WFUsrDel ;
      private short [] P00EJ2_A479WFUsrInternal ;
      /// <summary>
      /// Used only as the discarded out target when executeUdp calls execute.
      /// </summary>
      private string aP3_WFUsrCod ;

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores; IsMain is true so
      /// cleanup closes the connections.
      /// </summary>
      public pwfgetuserfromapplicationdata( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetuserfromapplicationdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Resets the output to "" before initialize and ExecutePrivate run, then copies the final
      /// code to the out parameter.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           short aP2_index ,
                           out string aP3_WFUsrCod )
      {
         this.AV15WFInsPrcId = aP0_WFInsPrcId;
         this.AV13WFAttId = aP1_WFAttId;
         this.AV10index = aP2_index;
         this.AV18WFUsrCod = "" ;
         initialize();
         ExecutePrivate();
         aP3_WFUsrCod=this.AV18WFUsrCod;
      }

      public string executeUdp( long aP0_WFInsPrcId ,
                                string aP1_WFAttId ,
                                short aP2_index )
      {
         execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_index, out aP3_WFUsrCod);
         return AV18WFUsrCod ;
      }

      /// <summary>
      /// The out value is copied as soon as SubmitImpl returns, so it holds whatever AV18WFUsrCod
      /// contains at that moment.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 short aP2_index ,
                                 out string aP3_WFUsrCod )
      {
         this.AV15WFInsPrcId = aP0_WFInsPrcId;
         this.AV13WFAttId = aP1_WFAttId;
         this.AV10index = aP2_index;
         this.AV18WFUsrCod = "" ;
         SubmitImpl();
         aP3_WFUsrCod=this.AV18WFUsrCod;
      }

      protected override void ExecutePrivate( )
      {
         AV18WFUsrCod = "N/A" ;
         // Index 0 reads the attribute as a single value; any other index reads that element, for
         // example index 2 reads the second entry.
         if ( AV10index == 0 )
         {
            GXt_int1 = AV14WFError;
            new pwfgetchar(context ).execute(  AV15WFInsPrcId,  AV13WFAttId, out  AV18WFUsrCod, out  GXt_int1) ;
            AV14WFError = GXt_int1;
         }
         else
         {
            GXt_int1 = AV14WFError;
            new pwfgetvaluebyindex(context ).execute(  AV15WFInsPrcId,  AV13WFAttId,  AV10index, out  AV18WFUsrCod, out  GXt_int1) ;
            AV14WFError = GXt_int1;
         }
         // Normalises the value, so " jdoe " becomes "JDOE" before it is used as the cursor
         // parameter.
         AV18WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV18WFUsrCod)) ;
         AV23GXLvl12 = 0;
         /* Using cursor P00EJ2 */
         pr_default.execute(0, new Object[] {AV18WFUsrCod});
         // Status 101 means no more rows. The loop breaks after the first row, so the code only
         // checks whether a row exists and does not use the fetched columns.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00EJ2_A80WFUsrCod[0];
            A480WFUsrDel = P00EJ2_A480WFUsrDel[0];
            A479WFUsrInternal = P00EJ2_A479WFUsrInternal[0];
            AV23GXLvl12 = 1;
            if (true) break;
         }
         // Closes the cursor before cleanup, which ends the procedure with ExitApp.
         pr_default.close(0);
         // No row covers an unknown code, a deleted user and an internal user; all three come back
         // as "N/A".
         if ( AV23GXLvl12 == 0 )
         {
            AV18WFUsrCod = "N/A" ;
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
         AV18WFUsrCod = "" ;
         P00EJ2_A80WFUsrCod = new string[] {""} ;
         P00EJ2_A480WFUsrDel = new short[1] ;
         P00EJ2_A479WFUsrInternal = new short[1] ;
         A80WFUsrCod = "" ;
         // The provider writes into these arrays in the order given here, which matches buf
         // indices 0 to 2 in getResults.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfgetuserfromapplicationdata__default(),
            new Object[][] {
                new Object[] {
               P00EJ2_A80WFUsrCod, P00EJ2_A480WFUsrDel, P00EJ2_A479WFUsrInternal
               }
            }
         );
      }

   }

   public class pwfgetuserfromapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
   {
	   static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; }
            return _GXflowDataStore ;
         }
      }
      	static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; }
            return _GXflowDBSchema ;
         }
      }
	   static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
             if ( GXflowDBSchema!=string.Empty ) return GXflowDBSchema+"." ; else return string.Empty ;
         }
      }
      /// <summary>
      /// Points the cursor at the configured GXflow data store rather than a fixed one.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }
      /// <summary>
      /// Returns a single ForEachCursor; its position 0 is the cursor number that
      /// pr_default.execute(0, ...) uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built only once, so the schema prefix in effect at the first build is used for
      /// the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null ) {
            Object[] prmP00EJ2;
            prmP00EJ2 = new Object[] {
            new ParDef("@AV18WFUsrCod",GXType.NVarChar,100,40)
            };
            // Filters on the code and on both flags being 0, and reads WITH (NOLOCK), so rows that
            // other transactions have not yet committed can be seen.
            def= new CursorDef[] {
                new CursorDef("P00EJ2", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV18WFUsrCod) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EJ2, 1,GxCacheFrequency.TIME_TO_TIME,false,true )
            };
         }
      }

      /// <summary>
      /// Copies columns 1 to 3 of the current row into buffers 0 to 2, in the same order as the
      /// SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
      }
   }

      public pwfgetuserfromapplicationdata__default( ) : base()
      {     
      }

      /// <summary>
      /// Only calls the base implementation, which binds the single code parameter from buf.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object [] buf )
      {
         base.setParameters(cursor, setter, buf);
      }

   }

}
