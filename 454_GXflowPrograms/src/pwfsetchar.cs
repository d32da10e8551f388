/*
 * Sets the value of a named attribute for one workflow process instance. The procedure class holds
 * the arguments, the result buffers and a DataStoreProvider built in initialize. Its paired helper
 * class defines eight SQL Server cursors. Three read: the instance and its process and root ids,
 * the attribute definition and its length, and the current row in the short-value table. Two
 * update or insert that short value. The remaining three read, update or insert the same kind of
 * row in a second table whose value column holds long text. The cursor indices in the helper line
 * up with the buffer groups passed to the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
   [XmlSerializerFormat]
   public class pwfsetchar : GXProcedure
   {
      /// <summary>
      /// Cached in a static field on first read; falls back to "Default" when the key is not
      /// configured.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// "wf" becomes "wf." before every table name; an empty schema gives unqualified names.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
                  return GXflowDBSchema + ".";
             else
                  return string.Empty;
         }
      }

      /// <summary>
      /// Creates and owns its own context, loads data stores, and gets both the "GAM" store and the
      /// configured GXflow store before marking itself main.
      /// </summary>
      public pwfsetchar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context; IsMain stays false, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwfsetchar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Arguments go into fields first, because initialize and ExecutePrivate read them from
      /// there, and the error code is copied out only after ExecutePrivate finishes.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           string aP2_WFAttVal ,
                           out short aP3_WFError )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV8WFAttId = aP1_WFAttId;
         this.AV9WFAttVal = aP2_WFAttVal;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Runs execute and returns the error code directly; the out value goes into a field that is
      /// not read later.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_WFAttId ,
                               string aP2_WFAttVal )
      {
         execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_WFAttVal, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Hands the stored arguments to SubmitImpl; the out value is AV10WFError as it stands when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 string aP2_WFAttVal ,
                                 out short aP3_WFError )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV8WFAttId = aP1_WFAttId;
         this.AV9WFAttVal = aP2_WFAttVal;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Cursors are closed first, and the connections only when this instance owns its context.
      /// </summary>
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
         AV19Pgmname = "";
         // Each cursor column gets a one-element array that the provider fills for the current
         // row; the arrays are created here, before pr_default is built around them.
         P000T2_A242WFInsPrcId = new long[1] ;
         P000T2_A243WFPrcId = new int[1] ;
         P000T2_A301WFInsPrcRootId = new long[1] ;
         P000T3_A287WFAttId = new string[] {""} ;
         P000T3_A243WFPrcId = new int[1] ;
         P000T3_A288WFAttLen = new int[1] ;
         A287WFAttId = "";
         P000T4_A300WFAttSId = new string[] {""} ;
         P000T4_A242WFInsPrcId = new long[1] ;
         P000T4_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "";
         A299WFAttSVal = "";
         AV17oldValue = "";
         AV16newValue = "";
         Gx_emsg = "";
         P000T7_A433WFAttBId = new string[] {""} ;
         P000T7_A242WFInsPrcId = new long[1] ;
         P000T7_A434WFAttBVal = new string[] {""} ;
         A433WFAttBId = "";
         A434WFAttBVal = "";
         // Each inner array lists the buffers for cursor 0 through 7 in the order of def. The
         // update and insert cursors (3, 4, 6, 7) return no rows, so their arrays are empty. The
         // order inside each array must match the buf indices used in getResults.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsetchar__default(),
            new Object[][] {
                new Object[] {
               P000T2_A242WFInsPrcId, P000T2_A243WFPrcId, P000T2_A301WFInsPrcRootId
               }
               , new Object[] {
               P000T3_A287WFAttId, P000T3_A243WFPrcId, P000T3_A288WFAttLen
               }
               , new Object[] {
               P000T4_A300WFAttSId, P000T4_A242WFInsPrcId, P000T4_A299WFAttSVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000T7_A433WFAttBId, P000T7_A242WFInsPrcId, P000T7_A434WFAttBVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Set before any logging so that log text carries the program name.
         AV19Pgmname = "PWFSetChar";
         /* GeneXus formulas. */
         AV19Pgmname = "PWFSetChar";
      }

      private short AV10WFError ;
      private short AV20GXLvl7 ;
      private short AV21GXLvl22 ;
      private short GXt_int1 ;
      private short AV22GXLvl48 ;
      private short AV23GXLvl72 ;
      private int A243WFPrcId ;
      private int AV12WFPrcId ;
      private int A288WFAttLen ;
      private int AV15WFAttLen ;
      private int GX_INS68 ;
      private int GX_INS65 ;
      private long AV11WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A301WFInsPrcRootId ;
      private long AV18WFInsPrcRootId ;
      private string AV8WFAttId ;
      private string AV19Pgmname ;
      private string A287WFAttId ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private string AV17oldValue ;
      private string AV16newValue ;
      private string Gx_emsg ;
      private string A433WFAttBId ;
      private string AV9WFAttVal ;
      private string A434WFAttBVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P000T2_A242WFInsPrcId ;
      private int[] P000T2_A243WFPrcId ;
      private long[] P000T2_A301WFInsPrcRootId ;
      private string[] P000T3_A287WFAttId ;
      private int[] P000T3_A243WFPrcId ;
      private int[] P000T3_A288WFAttLen ;
      private string[] P000T4_A300WFAttSId ;
      private long[] P000T4_A242WFInsPrcId ;
      private string[] P000T4_A299WFAttSVal ;
      private string[] P000T7_A433WFAttBId ;
      private long[] P000T7_A242WFInsPrcId ;
      private string[] P000T7_A434WFAttBVal ;
      private short aP3_WFError ;

      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
   }

   public class pwfsetchar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by all instances of the helper.
      /// </summary>
      private static CursorDef[] def ;

      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
                  return GXflowDBSchema + ".";
             else
                  return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Indices 3, 4, 6 and 7 are UpdateCursors because they run UPDATE or INSERT statements and
      /// return no row set; the others iterate results.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{
          new ForEachCursor(def[0]),
          new ForEachCursor(def[1]),
          new ForEachCursor(def[2]),
          new UpdateCursor(def[3]),
          new UpdateCursor(def[4]),
          new ForEachCursor(def[5]),
          new UpdateCursor(def[6]),
          new UpdateCursor(def[7])
         };
      }

      private void cursorDefinitions( )
      {
         // The configured schema prefix is joined into the SQL text only at this point, so later
         // setting changes do not reach an array that is already built.
         if ( def == null )
         {
            Object[] prmP000T2;
            prmP000T2 = new Object[] {
            new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0)
            };
            Object[] prmP000T3;
            prmP000T3 = new Object[] {
            new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV8WFAttId",GXType.NVarChar,50,0)
            };
            Object[] prmP000T4;
            prmP000T4 = new Object[] {
            new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV8WFAttId",GXType.NVarChar,50,0)
            };
            Object[] prmP000T5;
            // Parameters are listed in the order their placeholders appear in the UPDATE: new
            // value, instance id, attribute id.
            prmP000T5 = new Object[] {
            new ParDef("@WFAttSVal",GXType.NVarChar,50,0) ,
            new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@WFAttSId",GXType.NVarChar,50,0)
            };
            Object[] prmP000T6;
            // For the INSERT the order follows its VALUES list: instance id, attribute id, value.
            prmP000T6 = new Object[] {
            new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@WFAttSId",GXType.NVarChar,50,0) ,
            new ParDef("@WFAttSVal",GXType.NVarChar,50,0)
            };
            Object[] prmP000T7;
            prmP000T7 = new Object[] {
            new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV8WFAttId",GXType.NVarChar,50,0)
            };
            Object[] prmP000T8;
            // The value column of the second table is bound as NClob, so it is not limited to the
            // 50 characters used in the short-value table.
            prmP000T8 = new Object[] {
            new ParDef("@WFAttBVal",GXType.NClob,1073741823,1000) ,
            new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@WFAttBId",GXType.NVarChar,50,0)
            };
            Object[] prmP000T9;
            prmP000T9 = new Object[] {
            new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@WFAttBId",GXType.NVarChar,50,0) ,
            new ParDef("@WFAttBVal",GXType.NClob,1073741823,1000)
            };
            // The instance and attribute-definition reads use NOLOCK, while the two value reads
            // use UPDLOCK so the selected row stays locked against other writers until the
            // transaction ends. WFInsPrcId with the attribute id forms the key that the UPDATE and
            // INSERT statements for each table share.
            def= new CursorDef[] {
                new CursorDef("P000T2", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000T2, 1,GxCacheFrequency.OFF,false,true )
                ,new CursorDef("P000T3", "SELECT [WFAttId], [WFPrcId], [WFAttLen] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFAttId] = @AV8WFAttId ORDER BY [WFPrcId], [WFAttId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000T3, 1,GxCacheFrequency.HARDLY_EVER,false,true )
                ,new CursorDef("P000T4", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000T4, 1,GxCacheFrequency.OFF,true,true )
                ,new CursorDef("P000T5", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttSValues] SET [WFAttSVal]=@WFAttSVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttSId] = @WFAttSId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000T5)
                ,new CursorDef("P000T6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAttSValues]([WFInsPrcId], [WFAttSId], [WFAttSVal]) VALUES(@WFInsPrcId, @WFAttSId, @WFAttSVal)", GxErrorMask.GX_NOMASK, prmP000T6)
                ,new CursorDef("P000T7", "SELECT [WFAttBId], [WFInsPrcId], [WFAttBVal] FROM " + GXflowDBSchemaPrefix + "[WFAttBValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttBId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttBId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000T7, 1,GxCacheFrequency.OFF,true,true )
                ,new CursorDef("P000T8", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttBValues] SET [WFAttBVal]=@WFAttBVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttBId] = @WFAttBId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000T8)
                ,new CursorDef("P000T9", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAttBValues]([WFInsPrcId], [WFAttBId], [WFAttBVal]) VALUES(@WFInsPrcId, @WFAttBId, @WFAttBVal)", GxErrorMask.GX_NOMASK, prmP000T9)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the row-returning cursors 0, 1, 2 and 5 have a case; any other index leaves the
         // buffers unchanged.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  return;
         }
      }

      public pwfsetchar__default()
     {
     }

      /// <summary>
      /// Binding is passed unchanged to the base implementation, which applies the ParDef list of
      /// the selected cursor.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);

      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
   }

}
