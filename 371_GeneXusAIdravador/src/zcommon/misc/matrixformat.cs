/*
 * Renders a decimal matrix as a fixed-width text table with a title cell, uppercase column
 * headers, a dashed separator and one line per row label. ExecutePrivate makes two passes. The
 * first formats every cell and records the widest text per column in AV22xLen, with slot 0 for the
 * title and row labels and slot j for column j. The second builds the lines using those widths.
 * Rows follow xLabels and columns follow yLabels, so the matrix is indexed [row-1][column-1].
 * Scratch arrays of size 1024 are rebuilt in initialize on each execute.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.misc
{
   public class matrixformat : GXProcedure
   {
      public matrixformat( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public matrixformat( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal[][] aP0_matrix ,
                           GxSimpleCollection<string> aP1_xLabels ,
                           GxSimpleCollection<string> aP2_yLabels ,
                           string aP3_title ,
                           out string aP4_String )
      {
         this.AV14matrix = aP0_matrix;
         this.AV20xLabels = aP1_xLabels;
         this.AV21yLabels = aP2_yLabels;
         this.AV18title = aP3_title;
         this.AV17String = "" ;
         initialize();
         ExecutePrivate();
         aP4_String=this.AV17String;
      }

      public string executeUdp( decimal[][] aP0_matrix ,
                                GxSimpleCollection<string> aP1_xLabels ,
                                GxSimpleCollection<string> aP2_yLabels ,
                                string aP3_title )
      {
         execute(aP0_matrix, aP1_xLabels, aP2_yLabels, aP3_title, out aP4_String);
         return AV17String ;
      }

      public void executeSubmit( decimal[][] aP0_matrix ,
                                 GxSimpleCollection<string> aP1_xLabels ,
                                 GxSimpleCollection<string> aP2_yLabels ,
                                 string aP3_title ,
                                 out string aP4_String )
      {
         this.AV14matrix = aP0_matrix;
         this.AV20xLabels = aP1_xLabels;
         this.AV21yLabels = aP2_yLabels;
         this.AV18title = aP3_title;
         this.AV17String = "" ;
         SubmitImpl();
         aP4_String=this.AV17String;
      }

      protected override void ExecutePrivate( )
      {
         // The label-column width starts at the title length and grows with each row label below.
         AV22xLen[0] = (short)(StringUtil.Len( AV18title));
         AV10i = 1;
         while ( AV10i <= AV20xLabels.Count )
         {
            AV12len = (short)(StringUtil.Len( AV20xLabels.Item(AV10i)));
            AV22xLen[0] = (short)(AV22xLen[0]<AV12len ? AV12len : AV22xLen[0]);
            AV11j = 1;
            while ( AV11j <= AV21yLabels.Count )
            {
               AV12len = (short)(StringUtil.Len( AV21yLabels.Item(AV11j)));
               // Slot j holds column j's width, widened here to fit its header; AV11j+1-1 is just
               // j.
               AV22xLen[AV11j+1-1] = (short)(AV22xLen[AV11j+1-1]<AV12len ? AV12len : AV22xLen[AV11j+1-1]);
               // Str uses length 8 with 5 decimals, then the regex strips trailing zeros and a
               // bare point. For example, 0.5 gives "0.50000" and then "0.5", and 2 gives
               // "2.00000" and then "2". Trimming first keeps leading blanks out of the measured
               // width.
               AV8cell = StringUtil.Str( AV14matrix[AV10i-1][AV11j-1], 8, 5);
               AV8cell = GxRegex.Replace(StringUtil.Trim( AV8cell), "\\.?0+$", "");
               AV13mat[AV10i-1][AV11j-1] = AV8cell;
               AV12len = (short)(StringUtil.Len( AV8cell));
               AV22xLen[AV11j+1-1] = (short)(AV22xLen[AV11j+1-1]<AV12len ? AV12len : AV22xLen[AV11j+1-1]);
               AV11j = (short)(AV11j+1);
            }
            AV10i = (short)(AV10i+1);
         }
         AV17String = "";
         // The title is padded on the right to the label-column width, so the first separator of
         // every line sits in the same place.
         AV17String += StringUtil.PadR( AV18title, (int)(AV22xLen[0]), " ");
         AV11j = 1;
         while ( AV11j <= AV21yLabels.Count )
         {
            // Headers are right-aligned like the values beneath them, and each column is preceded
            // by " | ".
            AV8cell = " | " + StringUtil.PadL( StringUtil.Upper( AV21yLabels.Item(AV11j)), (int)(AV22xLen[AV11j+1-1]), " ");
            AV17String += AV8cell;
            AV11j = (short)(AV11j+1);
         }
         AV17String += StringUtil.NewLine( );
         // The separator mirrors the header: dashes for the label column, "-+-" where each " | "
         // sits, then one trailing dash. Example: title "t", row "a", column "bb" and value 1.5
         // give widths 1 and 3 and the lines "t |  BB", "--+----" and "A | 1.5".
         AV17String += StringUtil.PadR( "", (int)(AV22xLen[0]), "-");
         AV11j = 1;
         while ( AV11j <= AV21yLabels.Count )
         {
            AV8cell = "-+-" + StringUtil.PadL( "", (int)(AV22xLen[AV11j+1-1]), "-");
            AV17String += AV8cell;
            AV11j = (short)(AV11j+1);
         }
         AV17String += "-";
         AV17String += StringUtil.NewLine( );
         AV10i = 1;
         while ( AV10i <= AV20xLabels.Count )
         {
            // Row labels are left-aligned and values right-aligned, and each line ends with
            // NewLine.
            AV17String += StringUtil.PadR( StringUtil.Upper( AV20xLabels.Item(AV10i)), (int)(AV22xLen[0]), " ");
            AV11j = 1;
            while ( AV11j <= AV21yLabels.Count )
            {
               AV17String = AV17String + " | " + StringUtil.PadL( AV13mat[AV10i-1][AV11j-1], (int)(AV22xLen[AV11j+1-1]), " ");
               AV11j = (short)(AV11j+1);
            }
            AV17String += StringUtil.NewLine( );
            AV10i = (short)(AV10i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* Local Variables */
         AV17String = "";
         // AV22xLen holds 1024 widths, slot 0 plus one per column, so at most 1023 columns fit.
         AV22xLen = new short [1024] ;
         AV8cell = "";
         // Formatted cells are cached here so the second pass does not format them again; 1024
         // rows by 1024 columns are allocated and filled with empty strings on every initialize.
         AV13mat = new string[1024][];
         GX_I = 0;
         while ( GX_I <= 1024 - 1 )
         {
            AV13mat[GX_I] = new string[1024] ;
            GX_I = (short)(GX_I+1);
         }
         GX_I = 1;
         GX_I = 1;
         while ( GX_I <= 1024 )
         {
            for ( GX_J = 1; GX_J <= 1024; GX_J++ )
            {
               AV13mat[GX_I-1][GX_J-1] = "";
            }
            GX_I = (short)(GX_I+1);
         }
      }

      private short[] AV22xLen ;
      private short AV10i ;
      private short AV12len ;
      private short AV11j ;
      private short GX_I ;
      private int GX_J ;
      private decimal[][] AV14matrix ;
      private string AV18title ;
      private string AV17String ;
      private string AV8cell ;
      private string[][] AV13mat ;
      private GxSimpleCollection<string> AV20xLabels ;
      private GxSimpleCollection<string> AV21yLabels ;
      private string aP4_String ;
   }

}
