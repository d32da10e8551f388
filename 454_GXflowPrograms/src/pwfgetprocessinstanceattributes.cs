/*
 * Returns the name/value attribute pairs stored for one process instance, read from the
 * WFInsPrcAttibutes table in the configured GXflow data store. The caller passes a user handle and
 * an instance id to execute. execute resets the outputs and runs initialize, which binds
 * single-row buffers to the cursor. ExecutePrivate then walks the matching rows, copies each one
 * into a new attribute object and finishes with cleanup. The __default helper supplies the SQL,
 * its one parameter and how each column lands in a buffer. Error 103 means the instance has no
 * attributes, and the user handle is stored but never read here.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfgetprocessinstanceattributes : GXProcedure
   {
      /// <summary>
      /// Cached configuration values shared by every instance in the process; null means not yet
      /// read, and once a value or its default is stored it is reused on later calls.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get
         {
            // When the key is missing from the configuration, the data store named Default is
            // used.
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            else  return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry that creates and owns a new context and loads its data stores. IsMain is
      /// set to true, so cleanup closes the connections.
      /// </summary>
      public pwfgetprocessinstanceattributes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) as GeneXus.Data.IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context; IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetprocessinstanceattributes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) as GeneXus.Data.IGxDataStore;
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFInsPrcId ,
                           out GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP2_attributes ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV15WFInsPrcId = aP1_WFInsPrcId;
         this.AV13attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>(context, "WFSDTAttribute", "GXflow_Stable") ;
         this.AV8WFError = 0 ;
         // initialize replaces the collection just created with another empty one and builds
         // pr_default, so it must run before ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP2_attributes=this.AV13attributes;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Same as execute but returns the error code; the out error goes into the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFInsPrcId ,
                               out GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP2_attributes )
      {
         execute(aP0_WFUsrSH, aP1_WFInsPrcId, out aP2_attributes, out aP3_WFError);
         return AV8WFError ;
      }

      /// <summary>
      /// Copies the inputs and hands over to SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly; the outputs are copied from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFInsPrcId ,
                                 out GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP2_attributes ,
                                 out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV15WFInsPrcId = aP1_WFInsPrcId;
         this.AV13attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>(context, "WFSDTAttribute", "GXflow_Stable") ;
         this.AV8WFError = 0 ;
         SubmitImpl();
         aP2_attributes=this.AV13attributes;
         aP3_WFError=this.AV8WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Row-found flag: it stays 0 unless the loop body runs at least once.
         AV16GXLvl11 = 0;
         /* Using cursor P00362 */
         pr_default.execute(0, new Object[] {AV15WFInsPrcId});
         // The loop ends when the status is 101, after the last row; rows arrive ordered by
         // attribute name as the cursor's ORDER BY requires.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00362_A242WFInsPrcId[0];
            A632WFInsPrcAttValue = P00362_A632WFInsPrcAttValue[0];
            A633WFInsPrcAttName = P00362_A633WFInsPrcAttName[0];
            AV16GXLvl11 = 1;
            // Each row gets a new object, so no two entries in the collection share an instance.
            AV14attribute = new SdtWFSDTAttributes_WFSDTAttribute(context);
            AV14attribute.gxTpr_Name = A633WFInsPrcAttName;
            AV14attribute.gxTpr_Value = A632WFInsPrcAttValue;
            AV13attributes.Add(AV14attribute, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV16GXLvl11 == 0 )
         {
            // For an instance id with no attribute rows, the caller receives an empty collection
            // and error 103.
            AV8WFError = 103;
         }
         // cleanup runs here at the end of ExecutePrivate, so execute does not call it again.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer holds a single element that the provider overwrites on every fetch. The loop
      /// copies element 0 out before readNext replaces it.
      /// </summary>
      public override void initialize( )
      {
         AV13attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>(context, "WFSDTAttribute", "GXflow_Stable");
         P00362_A242WFInsPrcId = new long[1] ;
         P00362_A632WFInsPrcAttValue = new string[] {""} ;
         P00362_A633WFInsPrcAttName = new string[] {""} ;
         A632WFInsPrcAttValue = "";
         A633WFInsPrcAttName = "";
         AV14attribute = new SdtWFSDTAttributes_WFSDTAttribute(context);
         // The buffers for cursor 0 are listed in the order getResults fills buf[0], buf[1] and
         // buf[2]: id, value, name. Reordering them would mix up the columns.
         pr_default = new DataStoreProvider(context, new pwfgetprocessinstanceattributes__default(),
            new Object[][] {
                new Object[] {
               P00362_A242WFInsPrcId, P00362_A632WFInsPrcAttValue, P00362_A633WFInsPrcAttName
               }
            }
         );
      }

      private short AV8WFError ;
      private short AV16GXLvl11 ;
      private long AV15WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string A632WFInsPrcAttValue ;
      private string A633WFInsPrcAttName ;
      private string AV10WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> AV13attributes ;
      private IDataStoreProvider pr_default ;
      private long[] P00362_A242WFInsPrcId ;
      private string[] P00362_A632WFInsPrcAttValue ;
      private string[] P00362_A633WFInsPrcAttName ;
      private SdtWFSDTAttributes_WFSDTAttribute AV14attribute ;
      private GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP2_attributes ;
      private short aP3_WFError ;
   }

   /// <summary>
   /// Describes cursor P00362 to the data store provider: which data store it uses, its SQL, how
   /// its parameter is bound and how each row is copied into the buffers.
   /// </summary>
   public class pwfgetprocessinstanceattributes__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // With schema wf the prefix is "wf.", which gives wf.[WFInsPrcAttibutes] in the query;
            // an empty schema leaves the table name unqualified.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            else  return string.Empty ;
         }
      }

      /// <summary>
      /// The provider runs the cursors against the data store named by the GXflowDataStore setting,
      /// or Default.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The single cursor sits at index 0, which matches the number passed to
      /// pr_default.execute(0, ...).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first call and then shared. The schema prefix is fixed into the SQL text at
      /// that moment.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00362;
             // The instance id is bound as a decimal with 10 digits and no fractional part.
             prmP00362 = new Object[] {
             new ParDef("@AV15WFInsPrcId",GXType.Decimal,10,0)
             };
             def= new CursorDef[] {
                 new CursorDef("P00362", "SELECT [WFInsPrcId], [WFInsPrcAttValue], [WFInsPrcAttName] FROM "+GXflowDBSchemaPrefix+"[WFInsPrcAttibutes] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV15WFInsPrcId ORDER BY [WFInsPrcId], [WFInsPrcAttName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00362,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as the id, column 2 as the value up to 254 characters and column
               // 3 as the name up to 30 characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameters are bound by the base helper from the ParDef list declared in
         // cursorDefinitions.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
