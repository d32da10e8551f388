/*
 * Turns one recordset value into a subtotal cell according to the aggregation name. A null value
 * gives zero items. Count uses the numeric text as the item count, and every other aggregation
 * stores the number with an item count of one. The text is parsed with "." as the decimal
 * separator.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System;
using QueryViewer.Services.data.recordset;
namespace QueryViewer.Services.data.recordset {
   public class gxpl_valuetosubtotal : GXProcedure
   {
      public gxpl_valuetosubtotal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      public gxpl_valuetosubtotal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Value aP0_Value ,
                           string aP1_Aggregation ,
                           out Sdtgxpl_Subtotal aP2_Subtotal )
      {
         this.AV9Value = aP0_Value;
         this.AV10Aggregation = aP1_Aggregation;
         this.AV8Subtotal = new Sdtgxpl_Subtotal(context) ;
         initialize();
         executePrivate();
         aP2_Subtotal=this.AV8Subtotal;
      }

      /// <summary>
      /// Function form: returns the same subtotal that execute writes to its out argument.
      /// </summary>
      public Sdtgxpl_Subtotal executeUdp( Sdtgxpl_Value aP0_Value ,
                                          string aP1_Aggregation )
      {
         execute(aP0_Value, aP1_Aggregation, out aP2_Subtotal);
         return AV8Subtotal ;
      }

      public void executeSubmit( Sdtgxpl_Value aP0_Value ,
                                 string aP1_Aggregation ,
                                 out Sdtgxpl_Subtotal aP2_Subtotal )
      {
         gxpl_valuetosubtotal objgxpl_valuetosubtotal;
         objgxpl_valuetosubtotal = new gxpl_valuetosubtotal();
         objgxpl_valuetosubtotal.AV9Value = aP0_Value;
         objgxpl_valuetosubtotal.AV10Aggregation = aP1_Aggregation;
         objgxpl_valuetosubtotal.AV8Subtotal = new Sdtgxpl_Subtotal(context) ;
         objgxpl_valuetosubtotal.context.SetSubmitInitialConfig(context);
         objgxpl_valuetosubtotal.initialize();
         Submit( executePrivateCatch,objgxpl_valuetosubtotal);
         aP2_Subtotal=this.AV8Subtotal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_valuetosubtotal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
        // A null value only sets TotItems to 0, and Value keeps whatever the new subtotal starts
        // with.
        if (AV9Value.gxTpr_Isnull)
        {
           AV8Subtotal.gxTpr_Totitems = 0;
        }
        else
        {
           // The aggregation match is exact, so a name spelled with other letter cases takes the
           // else branch.
           if ( StringUtil.StrCmp(AV10Aggregation, "Count") == 0 )
           {
              // For Count, the text already holds a count: "4" gives TotItems 4, and "4.6" is cut
              // to 4 after rounding to 18 places and conversion to int. Value is set to 0.
              AV8Subtotal.gxTpr_Totitems = (int)(Math.Round(NumberUtil.Val( AV9Value.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
              AV8Subtotal.gxTpr_Value = 0;
           }
           else
           {
              // For example, "12.5" with any aggregation other than Count gives Value 12.5 and
              // TotItems 1.
              AV8Subtotal.gxTpr_Totitems = 1;
              AV8Subtotal.gxTpr_Value = NumberUtil.Val( AV9Value.gxTpr_Value, ".");
           }
        }
        cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Replaces the subtotal created by execute or executeSubmit, so every run starts from a
         // new subtotal object.
         AV8Subtotal = new Sdtgxpl_Subtotal(context);
      }

      private String AV10Aggregation;
      private Sdtgxpl_Subtotal aP2_Subtotal ;
      private Sdtgxpl_Subtotal AV8Subtotal ;
      private Sdtgxpl_Value AV9Value ;
   }

}
