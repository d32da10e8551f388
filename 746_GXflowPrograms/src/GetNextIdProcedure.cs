/*
 * Hands out the next sequence number for a key pair (a table name and a first-level id) stored in
 * the DFNum table. execute records the inputs in fields, initialize builds the data store
 * providers, and ExecutePrivate runs the cursors that pwfdfgetnextid__default defines. It reads
 * the matching row under an update lock, increments its DFNumLastId and writes it back, or inserts
 * a new row starting at 1 when none exists, then commits. GetNextIdGamHelper is a cursorless
 * helper bound to the "GAM" store. The result travels back through AV9NumeradorUltimoId into the
 * out parameter or the executeUdp return value.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class GetNextIdProcedure : GXProcedure {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public GetNextIdProcedure( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public GetNextIdProcedure( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // Keeps the result of UtlClone on the caller's context rather than the caller's object
         // itself. IsMain false leaves the connections open in cleanup.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( String aP0_DFNumTbl ,
                           int aP1_NumeradorIdNivel1 ,
                           out int aP2_NumeradorUltimoId )
      {
         this.A60DFNumTbl = aP0_DFNumTbl;
         this.AV8NumeradorIdNivel1 = aP1_NumeradorIdNivel1;
         this.AV9NumeradorUltimoId = 0 ;
         // initialize must run before ExecutePrivate, because it creates pr_default and the P00022
         // buffers that the cursor reads fill.
         initialize();
         ExecutePrivate();
         aP2_NumeradorUltimoId=this.AV9NumeradorUltimoId;
      }

      public int executeUdp( String aP0_DFNumTbl ,
                             int aP1_NumeradorIdNivel1 )
      {
         // The out argument lands in the aP2_NumeradorUltimoId field only to satisfy the
         // signature. The value returned is read from AV9NumeradorUltimoId.
         execute(aP0_DFNumTbl, aP1_NumeradorIdNivel1, out aP2_NumeradorUltimoId);
         return AV9NumeradorUltimoId ;
      }

      public void executeSubmit( String aP0_DFNumTbl ,
                                 int aP1_NumeradorIdNivel1 ,
                                 out int aP2_NumeradorUltimoId )
      {
         this.A60DFNumTbl = aP0_DFNumTbl;
         this.AV8NumeradorIdNivel1 = aP1_NumeradorIdNivel1;
         this.AV9NumeradorUltimoId = 0 ;
         // Does not call initialize itself. The result is read from AV9NumeradorUltimoId once
         // SubmitImpl returns.
         SubmitImpl();
         aP2_NumeradorUltimoId=this.AV9NumeradorUltimoId;
      }

      protected override void ExecutePrivate( )
      {
         // AV10GXLvl1 is a found flag: it stays 0 unless the select returns a row. That flag
         // chooses between the update path and the insert path below.
         AV10GXLvl1 = 0;
         /* Optimized UPDATE. */
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {A60DFNumTbl, AV8NumeradorIdNivel1});
         // The body ends with break, so at most one row is handled. Cursor 0 is the locking SELECT
         // keyed on both columns, and cursor 1 is the UPDATE.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A58DFNumIdLvl1 = P00022_A58DFNumIdLvl1[0];
            A59DFNumLastId = P00022_A59DFNumLastId[0];
            AV10GXLvl1 = 1;
            // Example: a stored DFNumLastId of 7 becomes 8, is written back through cursor 1, and
            // 8 is returned as the next id.
            A59DFNumLastId = (int)(A59DFNumLastId+1);
            AV9NumeradorUltimoId = A59DFNumLastId;
            /* Using cursor P00023 */
            pr_default.execute(1, new Object[] {A59DFNumLastId, A60DFNumTbl, A58DFNumIdLvl1});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("DFNum");
            /* End optimized UPDATE. */
            break;
         }
         pr_default.close(0);
         // No row exists for this key pair yet, so the sequence starts at 1. The row is inserted
         // through cursor 3 (P00025) and the caller receives 1.
         if ( AV10GXLvl1 == 0 )
         {
            AV9NumeradorUltimoId = 1;
            A58DFNumIdLvl1 = AV8NumeradorIdNivel1;
            A59DFNumLastId = AV9NumeradorUltimoId;
            /*
               INSERT RECORD ON TABLE DFNum

            */
            /* Using cursor P00025 */
            pr_default.execute(3, new Object[] {A60DFNumTbl, A58DFNumIdLvl1, A59DFNumLastId});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("DFNum");
            // Status 1 from the insert is reported as an error: Gx_err becomes 1 and Gx_emsg takes
            // the GXM_noupdate message. Any other status clears both. AV9NumeradorUltimoId is 1
            // either way.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // The commit makes the increment or insert durable. It also ends the transaction in which
         // the SELECT took UPDLOCK, so other sessions asking for the same lock on that row wait
         // until this point.
         context.CommitDataStores("pwfdfgetnextid",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits pending work on pr_default before closing cursors. Connections are closed only
         // when this procedure created its own context.
         context.CommitDataStores("pwfdfgetnextid",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element buffers that getResults fills for cursor 0 with the three selected columns,
         // in select order.
         P00022_A60DFNumTbl = new String[] {""} ;
         P00022_A58DFNumIdLvl1 = new int[1] ;
         P00022_A59DFNumLastId = new int[1] ;
         Gx_emsg = "";
         pr_gam = new DataStoreProvider(context, new GetNextIdGamHelper(),
            new Object[][] {
            }
         );
         // The four parameter arrays line up with cursors 0 to 3 of pwfdfgetnextid__default. Only
         // cursor 0 returns rows, so only it gets buffers.
         pr_default = new DataStoreProvider(context, new pwfdfgetnextid__default(),
            new Object[][] {
                new Object[] {
               P00022_A60DFNumTbl, P00022_A58DFNumIdLvl1, P00022_A59DFNumLastId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
      private short AV10GXLvl1 ;
      private int AV8NumeradorIdNivel1 ;
      private int AV9NumeradorUltimoId ;
      private int A58DFNumIdLvl1 ;
      private int A59DFNumLastId ;
      private int GX_INS11 ;
      /// <summary>
      /// Table-name half of the DFNum key, passed as a parameter to every cursor used here and
      /// defined as VarChar 40 in the parameter lists.
      /// </summary>
      private String A60DFNumTbl ;
      private String Gx_emsg ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00022_A60DFNumTbl ;
      private int[] P00022_A58DFNumIdLvl1 ;
      private int[] P00022_A59DFNumLastId ;
      private int aP2_NumeradorUltimoId ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Cursorless helper for the GAM store: getCursors returns an empty array and getResults copies
   /// nothing.
   /// </summary>
   public class GetNextIdGamHelper : DataStoreHelperBase, IDataStoreHelper {
      private static CursorDef[] def;
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
       }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Holds the SQL and parameter layout for DFNum. Each cursor's index in getCursors must match
   /// the index passed to pr_default.execute and the buffer order in initialize.
   /// </summary>
   public class pwfdfgetnextid__default : DataStoreHelperBase, IDataStoreHelper {
      private static CursorDef[] def;
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 0 is a ForEachCursor that iterates rows. The others are UpdateCursor entries for
         // the UPDATE and INSERT statements.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00022;
            // Parameter definitions bind by position to the Object[] passed to execute. For P00022
            // that array is {A60DFNumTbl, AV8NumeradorIdNivel1}.
            prmP00022 = new Object[] {
            new ParDef("@DFNumTbl",GXType.VarChar,40,0) ,
            new ParDef("@AV8NumeradorIdNivel1",GXType.Int32,6,0)
            };
            Object[] prmP00023;
            prmP00023 = new Object[] {
            new ParDef("@DFNumLastId",GXType.Int32,6,0) ,
            new ParDef("@DFNumTbl",GXType.VarChar,40,0) ,
            new ParDef("@DFNumIdLvl1",GXType.Int32,6,0)
            };
            Object[] prmP00024;
            prmP00024 = new Object[] {
            new ParDef("@DFNumLastId",GXType.Int32,6,0) ,
            new ParDef("@DFNumTbl",GXType.VarChar,40,0) ,
            new ParDef("@DFNumIdLvl1",GXType.Int32,6,0)
            };
            Object[] prmP00025;
            prmP00025 = new Object[] {
            new ParDef("@DFNumTbl",GXType.VarChar,40,0) ,
            new ParDef("@DFNumIdLvl1",GXType.Int32,6,0) ,
            new ParDef("@DFNumLastId",GXType.Int32,6,0)
            };
            // The SELECT takes TOP 1 WITH (UPDLOCK), so the row it reads keeps an update lock
            // until the transaction ends, holding off other readers that ask for the same lock
            // before the new value is written. Because def is static and built once, the schema
            // prefix is fixed at the first build.
            def= new CursorDef[] {
                new CursorDef("P00022", "SELECT TOP 1 [DFNumTbl], [DFNumIdLvl1], [DFNumLastId] FROM " + GXflowDBSchemaPrefix + "[DFNum] WITH (UPDLOCK) WHERE [DFNumTbl] = @DFNumTbl and [DFNumIdLvl1] = @AV8NumeradorIdNivel1 ORDER BY [DFNumTbl], [DFNumIdLvl1] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00022,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00023", "UPDATE " + GXflowDBSchemaPrefix + "[DFNum] SET [DFNumLastId]=@DFNumLastId  WHERE [DFNumTbl] = @DFNumTbl AND [DFNumIdLvl1] = @DFNumIdLvl1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00023)
               ,new CursorDef("P00024", "UPDATE " + GXflowDBSchemaPrefix + "[DFNum] SET [DFNumLastId]=@DFNumLastId  WHERE [DFNumTbl] = @DFNumTbl AND [DFNumIdLvl1] = @DFNumIdLvl1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00024)
               ,new CursorDef("P00025", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFNum]([DFNumTbl], [DFNumIdLvl1], [DFNumLastId]) VALUES(@DFNumTbl, @DFNumIdLvl1, @DFNumLastId)", GxErrorMask.GX_NOMASK, prmP00025)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 yields rows. Column 1 is read as a string of up to 40 characters and
         // columns 2 and 3 as ints, into the buffers in that order.
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
