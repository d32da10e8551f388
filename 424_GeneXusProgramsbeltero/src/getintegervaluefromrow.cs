/*
 * Reads one cell from a data pool row and returns it as a long. The column name is looked up among
 * the pool's headers, and the position found there is used to read the row's Cells, so the row's
 * cells must be in header order. An unknown column leaves the result at 0 and sets a status
 * message listing the valid headers.
 */
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs.beltero {
   public class getintegervaluefromrow : GXProcedure
   {
      public getintegervaluefromrow( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public getintegervaluefromrow( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtDataPool aP0_DataPool ,
                           SdtDataPoolRow aP1_DataPoolRow ,
                           string aP2_Column ,
                           out long aP3_Value )
      {
         this.AV9DataPool = aP0_DataPool;
         this.AV10DataPoolRow = aP1_DataPoolRow;
         this.AV8Column = aP2_Column;
         this.AV12Value = 0 ;
         initialize();
         ExecutePrivate();
         aP3_Value=this.AV12Value;
      }

      public long executeUdp( SdtDataPool aP0_DataPool ,
                              SdtDataPoolRow aP1_DataPoolRow ,
                              string aP2_Column )
      {
         // Passes the aP3_Value field as the out target, then returns AV12Value, which holds the
         // same number.
         execute(aP0_DataPool, aP1_DataPoolRow, aP2_Column, out aP3_Value);
         return AV12Value ;
      }

      public void executeSubmit( SdtDataPool aP0_DataPool ,
                                 SdtDataPoolRow aP1_DataPoolRow ,
                                 string aP2_Column ,
                                 out long aP3_Value )
      {
         this.AV9DataPool = aP0_DataPool;
         this.AV10DataPoolRow = aP1_DataPoolRow;
         this.AV8Column = aP2_Column;
         this.AV12Value = 0 ;
         SubmitImpl();
         aP3_Value=this.AV12Value;
      }

      protected override void ExecutePrivate( )
      {
         // A position above zero means the header was found, and the same position is then used as
         // the cell index. If the pool has no headers, the getter creates an empty list and the
         // lookup fails.
         AV11index = (short)(AV9DataPool.gxTpr_Headers.IndexOf(AV8Column));
         if ( AV11index > 0 )
         {
            // The cell text is parsed with "." as the decimal separator, rounded to 18 places and
            // converted to long, which drops any fraction toward zero: "12.7" gives 12 and "-3.9"
            // gives -3.
            AV12Value = (long)(Math.Round(NumberUtil.Val( AV10DataPoolRow.gxTpr_Cells.Item(AV11index), "."), 18, MidpointRounding.ToEven));
         }
         else
         {
            context.StatusMessage( StringUtil.Format( "error: invalid column name '%1', valid ones are: %2", AV8Column, AV9DataPool.gxTpr_Headers.ToJSonString(false), "", "", "", "", "", "", ""));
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
      }

      private short AV11index ;
      private long AV12Value ;
      private string AV8Column ;
      private long aP3_Value ;
      private SdtDataPool AV9DataPool ;
      private SdtDataPoolRow AV10DataPoolRow ;
   }

}
