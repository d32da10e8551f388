/*
 * Converts a date to a text string or a text string to a date, using one of several fixed layouts.
 * The caller passes a date, a string, a layout name and an operation code; "O" formats the date
 * into the string, and any other code parses the string into the date. The execute overloads copy
 * the ref arguments into AV fields, run executePrivate, and copy the fields back. executePrivate
 * always ends by calling cleanup, which closes connections only when the instance created its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public class pconvertirfecha : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads data stores, and IsMain = true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public pconvertirfecha( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain = false leaves that context's
      /// connections open after cleanup.
      /// </summary>
      public pconvertirfecha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All four values are in/out. On output, any value executePrivate did not assign comes back
      /// unchanged.
      /// </summary>
      public void execute( ref DateTime aP0_fecha ,
                           ref string aP1_StrFecha ,
                           ref string aP2_Tipo ,
                           ref string aP3_Op )
      {
         this.AV8fecha = aP0_fecha;
         this.AV9StrFecha = aP1_StrFecha;
         this.AV10Tipo = aP2_Tipo;
         this.AV11Op = aP3_Op;
         initialize();
         executePrivate();
         aP0_fecha=this.AV8fecha;
         aP1_StrFecha=this.AV9StrFecha;
         aP2_Tipo=this.AV10Tipo;
         aP3_Op=this.AV11Op;
      }

      /// <summary>
      /// Passes the instance's aP3_Op field as the operation code and returns AV11Op after the run,
      /// so callers receive only the operation code while the date and string still flow through
      /// the ref arguments.
      /// </summary>
      public string executeUdp( ref DateTime aP0_fecha ,
                                ref string aP1_StrFecha ,
                                ref string aP2_Tipo )
      {
         execute(ref aP0_fecha, ref aP1_StrFecha, ref aP2_Tipo, ref aP3_Op);
         return AV11Op ;
      }

      /// <summary>
      /// Copies the inputs into a fresh instance with its own context and hands it to Submit, which
      /// runs executePrivateCatch with that instance as stateInfo.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_fecha ,
                                 ref string aP1_StrFecha ,
                                 ref string aP2_Tipo ,
                                 ref string aP3_Op )
      {
         pconvertirfecha objpconvertirfecha;
         objpconvertirfecha = new pconvertirfecha();
         objpconvertirfecha.AV8fecha = aP0_fecha;
         objpconvertirfecha.AV9StrFecha = aP1_StrFecha;
         objpconvertirfecha.AV10Tipo = aP2_Tipo;
         objpconvertirfecha.AV11Op = aP3_Op;
         objpconvertirfecha.context.SetSubmitInitialConfig(context);
         objpconvertirfecha.initialize();
         Submit( executePrivateCatch,objpconvertirfecha);
         aP0_fecha=this.AV8fecha;
         aP1_StrFecha=this.AV9StrFecha;
         aP2_Tipo=this.AV10Tipo;
         aP3_Op=this.AV11Op;
      }

      /// <summary>
      /// Logs any failure under "Design" and rethrows, so the exception is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pconvertirfecha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV11Op, "O") == 0 )
         {
            // DateTime.MinValue is treated as "no date" and formats to an empty string rather than
            // a year-1 value.
            if ( DateTime.MinValue == AV8fecha )
            {
               AV9StrFecha = "";
            }
            else
            {
               if ( StringUtil.StrCmp(AV10Tipo, "YYYY-MM-DD") == 0 )
               {
                  // Str(n,10,0) right-aligns the number in ten characters and Trim strips the
                  // spaces. Month and day are then left-padded to two digits, so month 7 becomes
                  // "07". The year is only trimmed, never padded.
                  AV9StrFecha = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0");
               }
               else if ( StringUtil.StrCmp(AV10Tipo, "DD-MM-YYYY") == 0 )
               {
                  AV9StrFecha = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0));
               }
               else if ( StringUtil.StrCmp(AV10Tipo, "YYYY/MM/DD") == 0 )
               {
                  AV9StrFecha = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0)) + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0");
               }
               else if ( StringUtil.StrCmp(AV10Tipo, "DD/MM/YYYY") == 0 )
               {
                  AV9StrFecha = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0));
               }
            }
         }
         else
         {
            // Parsing uses fixed 1-based character positions. For "YYYY-MM-DD", characters 1–4
            // give the year, 6–7 the month and 9–10 the day. A string in any other shape yields
            // whatever Val makes of those slices.
            if ( StringUtil.StrCmp(AV10Tipo, "YYYY-MM-DD") == 0 )
            {
               AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 9, 2), ".")));
            }
            else if ( StringUtil.StrCmp(AV10Tipo, "DD-MM-YYYY") == 0 )
            {
               AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 2), ".")));
            }
            else if ( StringUtil.StrCmp(AV10Tipo, "YYYY/MM/DD") == 0 )
            {
               AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 9, 2), ".")));
            }
            else if ( StringUtil.StrCmp(AV10Tipo, "DD/MM/YYYY") == 0 )
            {
               AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 2), ".")));
            }
            else if ( StringUtil.StrCmp(AV10Tipo, "YYYYMMDD") == 0 )
            {
               // The compact layout has no separators, so month and day start at positions 5 and
               // 7.
               AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 5, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 2), ".")));
            }
            else if ( StringUtil.StrCmp(AV10Tipo, "DD-MM-YY") == 0 )
            {
               // The two-digit year slice is passed to YMDToD as-is, with no century added here.
               AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 2), ".")));
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate call.
      /// </summary>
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
         context.Gx_err = 0;
      }

      string AV9StrFecha ;
      string AV10Tipo ;
      string AV11Op ;
      DateTime AV8fecha ;
      DateTime aP0_fecha ;
      string aP1_StrFecha ;
      string aP2_Tipo ;
      string aP3_Op ;
   }

}
