/*
 * Pairs each unpaired internal invoice with matching work orders. Cursor 0 reads every
 * CRO_FacturaInterna row whose FI_Pareo is 0. For each row, cursor 1 finds TORVALIX rows with the
 * same VELRANEX and order number and an empty CRO_FolioInterno. Cursor 2 writes the invoice number
 * into each of those rows, and cursor 3 then writes FI_Pareo back to the invoice. The procedure
 * class drives the loops, and pcro_pareofi__default supplies the SQL, the parameters and the
 * column mapping. All changes are committed together in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Reads rows into single-element field buffers and issues updates through pr_default, whose
   /// cursor indexes 0 to 3 follow the order of the definitions in pcro_pareofi__default.
   /// </summary>
   public class pcro_pareofi : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup also
      /// closes the connections.
      /// </summary>
      public pcro_pareofi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia") ;
         dsAzure = context.GetDataStore("Azure") ;
         dsActa = context.GetDataStore("Acta") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Reuses a caller's context, so IsMain is false and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcro_pareofi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia") ;
         dsAzure = context.GetDataStore("Azure") ;
         dsActa = context.GetDataStore("Acta") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the result
      /// buffers. The executePrivate code never changes AV12modo, so aP0_modo comes back as it was
      /// passed.
      /// </summary>
      public void execute( ref string aP0_modo )
      {
         this.AV12modo = aP0_modo;
         initialize();
         executePrivate();
         aP0_modo=this.AV12modo;
      }

      /// <summary>
      /// Runs execute with the aP0_modo field and returns AV12modo.
      /// </summary>
      public string executeUdp( )
      {
         execute( ref aP0_modo);
         return AV12modo ;
      }

      /// <summary>
      /// Runs the work on a separate, freshly initialized instance that shares the caller's submit
      /// configuration.
      /// </summary>
      public void executeSubmit( ref string aP0_modo )
      {
         pcro_pareofi objpcro_pareofi;
         objpcro_pareofi = new pcro_pareofi();
         objpcro_pareofi.AV12modo = aP0_modo;
         objpcro_pareofi.context.SetSubmitInitialConfig(context);
         objpcro_pareofi.initialize();
         Submit( executePrivateCatch,objpcro_pareofi);
         aP0_modo=this.AV12modo;
      }

      /// <summary>
      /// Casts stateInfo to the instance that Submit was given.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcro_pareofi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception, then rethrows it unchanged.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00962 */
         pr_default.execute(0);
         // The loop runs while cursor 0 does not report status 101, and readNext at the end of
         // each pass moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A996FI_NOrden = P00962_A996FI_NOrden[0] ;
            A995FI_VELRANEX = P00962_A995FI_VELRANEX[0] ;
            A997FI_NFactura = P00962_A997FI_NFactura[0] ;
            A1001FI_Pareo = P00962_A1001FI_Pareo[0] ;
            n1001FI_Pareo = P00962_n1001FI_Pareo[0] ;
            // Starts at 0 for each invoice and becomes 1 once any order row matches.
            AV11existe = 0;
            /* Using cursor P00963 */
            pr_default.execute(1, new Object[] {A995FI_VELRANEX, A996FI_NOrden});
            // Cursor 1 is keyed by this invoice's VELRANEX and order number. It only sees order
            // rows whose folio is still empty, so rows that were already paired are skipped.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A582CRO_VELRANEX = P00963_A582CRO_VELRANEX[0] ;
               A583CRO_NumOT = P00963_A583CRO_NumOT[0] ;
               A963CRO_FolioInterno = P00963_A963CRO_FolioInterno[0] ;
               n963CRO_FolioInterno = P00963_n963CRO_FolioInterno[0] ;
               A584CRO_TipoOT = P00963_A584CRO_TipoOT[0] ;
               // Clearing the null flag makes cursor 2 write the invoice number as a real value,
               // not NULL. For example, invoice F1 on VELRANEX A and order 10 sets folio F1 on
               // every matching A/10 row that has an empty folio.
               A963CRO_FolioInterno = A997FI_NFactura;
               n963CRO_FolioInterno = false;
               AV11existe = 1;
               /* Using cursor P00964 */
               pr_default.execute(2, new Object[] {n963CRO_FolioInterno, A963CRO_FolioInterno, A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
               // Cursor 2 is closed right after its UPDATE, so it can run again for the next
               // matching row.
               pr_default.close(2);
               // Marks TORVALIX as updated in the default data store's smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("TORVALIX");
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // With no match, A1001FI_Pareo keeps the 0 it was read with, so the update below
            // writes 0 back.
            if ( AV11existe == 1 )
            {
               A1001FI_Pareo = 1;
               n1001FI_Pareo = false;
            }
            /* Using cursor P00965 */
            pr_default.execute(3, new Object[] {n1001FI_Pareo, A1001FI_Pareo, A995FI_VELRANEX, A996FI_NOrden, A997FI_NFactura});
            // Cursor 3 has just updated the invoice by its three key columns and is closed before
            // the next row is read.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("CRO_FacturaInterna");
            pr_default.readNext(0);
         }
         // Cleanup runs only after every unpaired invoice has been processed.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all updates from both tables in one step.
         context.CommitDataStores( "pcro_pareofi",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Ends the procedure once the commit and any connection closing are done.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the single-element arrays into which getResults copies each fetched row. They
      /// are then grouped for pr_default, and the update cursors have empty buffer groups because
      /// they return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00962_A996FI_NOrden = new string[] {""} ;
         P00962_A995FI_VELRANEX = new string[] {""} ;
         P00962_A997FI_NFactura = new string[] {""} ;
         P00962_A1001FI_Pareo = new short[1] ;
         P00962_n1001FI_Pareo = new bool[] {false} ;
         A996FI_NOrden = "";
         A995FI_VELRANEX = "";
         A997FI_NFactura = "";
         P00963_A582CRO_VELRANEX = new string[] {""} ;
         P00963_A583CRO_NumOT = new string[] {""} ;
         P00963_A963CRO_FolioInterno = new string[] {""} ;
         P00963_n963CRO_FolioInterno = new bool[] {false} ;
         P00963_A584CRO_TipoOT = new string[] {""} ;
         A582CRO_VELRANEX = "";
         A583CRO_NumOT = "";
         A963CRO_FolioInterno = "";
         A584CRO_TipoOT = "";
         pr_default = new DataStoreProvider(context, new pcro_pareofi__default(),
            new Object[][] {
                new Object[] {
               P00962_A996FI_NOrden, P00962_A995FI_VELRANEX, P00962_A997FI_NFactura, P00962_A1001FI_Pareo, P00962_n1001FI_Pareo
               }
               , new Object[] {
               P00963_A582CRO_VELRANEX, P00963_A583CRO_NumOT, P00963_A963CRO_FolioInterno, P00963_n963CRO_FolioInterno, P00963_A584CRO_TipoOT
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Resets the error code before execution.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Each n-prefixed flag pairs with the field of the same number and, when true, marks it as
      /// NULL.
      /// </summary>
      private short A1001FI_Pareo ;
      private short AV11existe ;
      private string AV12modo ;
      private string scmdbuf ;
      private bool n1001FI_Pareo ;
      private bool n963CRO_FolioInterno ;
      private string A996FI_NOrden ;
      private string A995FI_VELRANEX ;
      private string A997FI_NFactura ;
      private string A582CRO_VELRANEX ;
      private string A583CRO_NumOT ;
      private string A963CRO_FolioInterno ;
      private string A584CRO_TipoOT ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_modo ;
      private IDataStoreProvider pr_default ;
      private string[] P00962_A996FI_NOrden ;
      private string[] P00962_A995FI_VELRANEX ;
      private string[] P00962_A997FI_NFactura ;
      private short[] P00962_A1001FI_Pareo ;
      private bool[] P00962_n1001FI_Pareo ;
      private string[] P00963_A582CRO_VELRANEX ;
      private string[] P00963_A583CRO_NumOT ;
      private string[] P00963_A963CRO_FolioInterno ;
      private bool[] P00963_n963CRO_FolioInterno ;
      private string[] P00963_A584CRO_TipoOT ;
   }

   /// <summary>
   /// Defines the four statements and maps their result columns into the buffers supplied by
   /// pcro_pareofi.
   /// </summary>
   public class pcro_pareofi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the indexes that executePrivate uses: 0 and 1 are read loops, 2 and
      /// 3 are updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and shared by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00962;
            prmP00962 = new Object[] {
            } ;
            Object[] prmP00963;
            // Parameters bind by position to the Object[] given to execute(1): VELRANEX first,
            // then the order number.
            prmP00963 = new Object[] {
            new ParDef("@FI_VELRANEX",GXType.NVarChar,100,0) ,
            new ParDef("@FI_NOrden",GXType.NVarChar,100,0)
            } ;
            Object[] prmP00964;
            // The folio parameter is nullable, so the null flag is passed just before its value.
            prmP00964 = new Object[] {
            new ParDef("@CRO_FolioInterno",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@CRO_VELRANEX",GXType.NVarChar,20,0) ,
            new ParDef("@CRO_NumOT",GXType.NVarChar,20,0) ,
            new ParDef("@CRO_TipoOT",GXType.NVarChar,40,0)
            } ;
            Object[] prmP00965;
            // FI_Pareo is nullable and takes its null flag first. The three keys that follow pick
            // the single invoice row.
            prmP00965 = new Object[] {
            new ParDef("@FI_Pareo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@FI_VELRANEX",GXType.NVarChar,100,0) ,
            new ParDef("@FI_NOrden",GXType.NVarChar,100,0) ,
            new ParDef("@FI_NFactura",GXType.NVarChar,100,0)
            } ;
            // WITH (UPDLOCK) makes SQL Server hold update locks on the rows the two SELECTs read
            // until the transaction commits.
            def= new CursorDef[] {
                new CursorDef("P00962", "SELECT [FI_NOrden], [FI_VELRANEX], [FI_NFactura], [FI_Pareo] FROM [CRO_FacturaInterna] WITH (UPDLOCK) WHERE [FI_Pareo] = 0 ORDER BY [FI_Pareo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00962,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00963", "SELECT [CRO_VELRANEX], [CRO_NumOT], [CRO_FolioInterno], [CRO_TipoOT] FROM [TORVALIX] WITH (UPDLOCK) WHERE ([CRO_VELRANEX] = @FI_VELRANEX and [CRO_NumOT] = @FI_NOrden) AND (([CRO_FolioInterno] = '')) ORDER BY [CRO_VELRANEX], [CRO_NumOT] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00963,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00964", "UPDATE [TORVALIX] SET [CRO_FolioInterno]=@CRO_FolioInterno  WHERE [CRO_VELRANEX] = @CRO_VELRANEX AND [CRO_NumOT] = @CRO_NumOT AND [CRO_TipoOT] = @CRO_TipoOT", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00964)
               ,new CursorDef("P00965", "UPDATE [CRO_FacturaInterna] SET [FI_Pareo]=@FI_Pareo  WHERE [FI_VELRANEX] = @FI_VELRANEX AND [FI_NOrden] = @FI_NOrden AND [FI_NFactura] = @FI_NFactura", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00965)
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf[i][0] by column position, with the order matching the
      /// buffer groups built in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 4 is FI_Pareo. wasNull is read right after getShort to record whether the
               // value was NULL.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
               // The null flag for column 3, CRO_FolioInterno, sits in buf[3], so CRO_TipoOT moves
               // to buf[4].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  break;
      }
      }

		/// <summary>
		/// Binding is left to the base helper, which uses the ParDef lists above.
		/// </summary>
		void IDataStoreHelper.setParameters(int stmtOffset, IFieldSetter setter, Object[] buf) {
			base.setParameters(stmtOffset, setter, buf);
		}

   }

}
