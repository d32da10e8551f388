/*
 * Sets the type of one restriction in WFRestrictions, identified by its code. Type 1 maps to "I"
 * and any other number maps to "S". The procedure reports error 107 when no row matched the code.
 * A companion helper class defines the single UPDATE cursor. The procedure class binds the mapped
 * type and the code to it, checks the cursor status, marks the table as changed in the smart
 * cache, and then runs cleanup on both the success and the failure path.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pwfdtrstdefsettype : GXProcedure
   {
      public pwfdtrstdefsettype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfdtrstdefsettype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFRstCod ,
                           short aP1_type ,
                           out short aP2_WFError )
      {
         // The code is stored in the attribute field A442WFRstCod, which is later bound to the
         // WHERE clause of the update.
         this.A442WFRstCod = aP0_WFRstCod;
         this.AV18type = aP1_type;
         // Error 0 is the success value; only a failed update changes it.
         this.AV19WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV19WFError;
      }

      public short executeUdp( string aP0_WFRstCod ,
                               short aP1_type )
      {
         // The private field aP2_WFError only receives the out value; the caller gets AV19WFError.
         execute(aP0_WFRstCod, aP1_type, out aP2_WFError);
         return AV19WFError ;
      }

      public void executeSubmit( string aP0_WFRstCod ,
                                 short aP1_type ,
                                 out short aP2_WFError )
      {
         this.A442WFRstCod = aP0_WFRstCod;
         this.AV18type = aP1_type;
         this.AV19WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV19WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         if ( AV18type == 1 )
         {
            // A type of 1 is stored as "I".
            AV17WFRstType = "I";
         }
         else
         {
            // Every value other than 1, including 0 and negative numbers, is stored as "S".
            AV17WFRstType = "S";
         }
         // This flag records whether the update touched a row. It is reset before each run, so it
         // never carries over from an earlier call.
         AV20GXLvl7 = 0;
         /* Using cursor P006P2 */
         pr_default.execute(0, new Object[] {AV17WFRstType, A442WFRstCod});
         // Status 101 after the UPDATE means no row was affected. Any other status sets the flag.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV20GXLvl7 = 1;
         }
         pr_default.close(0);
         // The cache is marked as updated even when no row changed.
         pr_default.SmartCacheProvider.SetUpdated("WFRestrictions") ;
         if ( AV20GXLvl7 == 0 )
         {
            /* No update was made. */
            AV19WFError = 107;
            // When no row has the given code, the error is 107. cleanup runs before the early
            // return so cursors and owned connections are still released.
            cleanup();
            return  ;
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
         AV17WFRstType = "";
	 A449WFRstType = "";
         // Cursor 0 is an update, so its output buffer list is empty.
         pr_default = new DataStoreProvider(context, new pwfdtrstdefsettype__default(),
            new Object[][]
            {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV18type ;
      private short AV19WFError ;
      private short AV20GXLvl7 ;
      private string AV17WFRstType ;
      private string A449WFRstType ;
      private string A442WFRstCod ;
      private short aP2_WFError ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

   }

   /// <summary>
   /// Holds the one UPDATE statement for pwfdtrstdefsettype. The parameters bind in the order type,
   /// then code.
   /// </summary>
   public class pwfdtrstdefsettype__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Only cursor 0 is handled. It is bound by the base implementation using the ParDef list.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  setParameters( cursor , stmt , parms );
                  break;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Built on first use and shared statically, so the schema prefix is taken from configuration
      /// once per process.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             // WFRstType is bound as NChar of length 1 to hold "I" or "S". WFRstCod is bound as
             // NVarChar of length 50.
             def = new CursorDef[] {
          new CursorDef("P006P2", "UPDATE " + GXflowDBSchemaPrefix + "[WFRestrictions] SET [WFRstType]=@WFRstType  WHERE [WFRstCod] = @WFRstCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("@WFRstType",GXType.NChar,1,0) ,new ParDef("@WFRstCod",GXType.NVarChar,50,0)})
             };
          }
       }

      /// <summary>
      /// The UPDATE yields no result set, so no fields are read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
