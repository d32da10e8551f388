/*
 * Rebuilds the list of dynamic filters in the grid state from up to three filter rows, and starts
 * the export and CSV download flows of the cyrelorww page. S212 clears
 * AV11GridState.gxTpr_Dynamicfilters, then fills a fresh filter object for each active row
 * according to that row's selector string and stores it only when it carries a value or a removal
 * is under way. S152 writes a transaction context into the session under "TrnContext". S322 and
 * S332 both run S162 first and stop if it sets returnInSub. All routines work on the page's AV
 * fields, so those fields must already hold the current filter inputs when a routine runs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using System.Data.SqlTypes;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class cyrelorww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the row-1 block unless AV29DynamicFiltersIgnoreFirst is set, and runs the row-2 and
      /// row-3 blocks when their Enabled flags are set; each block has the same branch layout.
      /// Example: with IgnoreFirst false, selector 1 "MI_RUT" with a blank AV19Mi_Rut1, Enabled2
      /// true with selector "MI_VIN" and AV58Mi_Vin2 "ABC", Enabled3 false and Removing false, the
      /// collection ends with only the row-2 entry. This routine only fills the collection and does
      /// not itself save the grid state.
      /// </summary>
      protected void S212( )
      {
         /* 'GETFILTERDATA' Routine */
         returnInSub = false;
         // The collection is emptied first so that filters from a previous call never remain next
         // to the rebuilt ones.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Row 1 depends only on this flag. It has no Enabled flag of its own, unlike rows 2 and
         // 3.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // Each row starts from a new object, so no Dsc, Value or Valueto set for an earlier
            // row carries into this one.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            // Selected is set before the branch test. A selector that matches none of the names
            // below, or a matching field that is blank, leaves an entry with only Selected set.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Selectors are compared as exact strings, so only these literal names are recognised.
            // Each branch copies the label into Dsc, the row's value into Value and the row-1
            // operator into Operator.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // RTrim runs before the emptiness test, so a value made only of trailing blanks
               // such as "   " counts as empty and is not recorded.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106tbCountry1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais Código";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV106tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_TYPE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Mi_Type1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV61Mi_Type1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55Mi_Number1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Numero";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV55Mi_Number1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_SIIFOLIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Mi_SIIFolio1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SII Folio";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV48Mi_SIIFolio1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_HDL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Mi_HDL1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV62Mi_HDL1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Mi_Rut1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19Mi_Rut1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Mi_Nombres1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV63Mi_Nombres1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_APELLIDOS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Mi_Apellidos1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV64Mi_Apellidos1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_CORREO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Mi_Correo1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Correo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV65Mi_Correo1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Mi_Vin1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV56Mi_Vin1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_AAK") == 0 )
            {
               // For the short-typed fields, 0 means that no filter was entered, so a real value
               // of 0 can't be used as a filter here.
               if ( ! (0==AV66Mi_Aak1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Aak";
                  // The short is converted to decimal and formatted as a four-character field with
                  // no decimals. For example, 2019 becomes "2019".
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV66Mi_Aak1), 4, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_HOMOLOGADO") == 0 )
            {
               // The same zero test applies. The value is formatted one character wide with no
               // decimals, so 1 becomes "1".
               if ( ! (0==AV67Mi_Homologado1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV67Mi_Homologado1), 1, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_SIIFECHA") == 0 )
            {
               // Date ranges use DateTime.MinValue as "not entered". One bound set is enough for
               // the range to be recorded, and the other bound is still converted.
               if ( ! (DateTime.MinValue==AV130Mi_SIIFecha1) || ! (DateTime.MinValue==AV131Mi_SIIFecha_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SII Fecha";
                  // The start date goes into Value and the end date into Valueto. Both use the
                  // same DToC arguments, so the two bounds share one text format.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV130Mi_SIIFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV131Mi_SIIFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_FECHACARGA") == 0 )
            {
               // This range works like the SII date range above: either bound being non-MinValue
               // is enough, and both bounds are written.
               if ( ! (DateTime.MinValue==AV107Mi_FechaCarga1) || ! (DateTime.MinValue==AV108Mi_FechaCarga_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV107Mi_FechaCarga1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV108Mi_FechaCarga_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_HORACARGA") == 0 )
            {
               // This field is a string, so it uses the blank-string test and not the date test,
               // and it fills only Value with no Valueto.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV109Mi_HoraCarga1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV109Mi_HoraCarga1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The entry is stored when AV28DynamicFiltersRemoving is set, even if it is blank.
            // Otherwise it needs a non-blank Value or Valueto after trimming, so rows with unknown
            // selectors or empty inputs are dropped.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is processed only when its Enabled flag is set, whatever
         // AV29DynamicFiltersIgnoreFirst holds.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // This is a fresh object again. AV13GridStateDynamicFilter is reused as the working
            // variable for every row.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // The branches mirror row 1 but read the row-2 fields and the operator
            // AV22DynamicFiltersOperator2.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais Código";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV110tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_TYPE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Mi_Type2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV68Mi_Type2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57Mi_Number2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Numero";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV57Mi_Number2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_SIIFOLIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49Mi_SIIFolio2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SII Folio";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV49Mi_SIIFolio2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_HDL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69Mi_HDL2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV69Mi_HDL2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Mi_Rut2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV23Mi_Rut2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70Mi_Nombres2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV70Mi_Nombres2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_APELLIDOS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Mi_Apellidos2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV71Mi_Apellidos2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_CORREO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Mi_Correo2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Correo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV72Mi_Correo2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Mi_Vin2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV58Mi_Vin2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_AAK") == 0 )
            {
               // Zero again means "no filter" for this short. A nonzero value is formatted four
               // wide with no decimals.
               if ( ! (0==AV73Mi_Aak2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Aak";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV73Mi_Aak2), 4, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_HOMOLOGADO") == 0 )
            {
               if ( ! (0==AV74Mi_Homologado2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV74Mi_Homologado2), 1, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_SIIFECHA") == 0 )
            {
               // Either bound of the row-2 SII date range is enough for the range to be recorded.
               if ( ! (DateTime.MinValue==AV132Mi_SIIFecha2) || ! (DateTime.MinValue==AV133Mi_SIIFecha_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SII Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV132Mi_SIIFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV133Mi_SIIFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_FECHACARGA") == 0 )
            {
               if ( ! (DateTime.MinValue==AV111Mi_FechaCarga2) || ! (DateTime.MinValue==AV112Mi_FechaCarga_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV111Mi_FechaCarga2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV112Mi_FechaCarga_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_HORACARGA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Mi_HoraCarga2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV113Mi_HoraCarga2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // The same keep rule as row 1 applies: the removal flag, or a non-blank Value or
            // Valueto, decides whether the row-2 entry is stored.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is gated only by its own Enabled flag and uses the same selector names as rows 1
         // and 2.
         if ( AV24DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // These branches read the row-3 fields and the operator AV26DynamicFiltersOperator3.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais Código";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV114tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_TYPE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75Mi_Type3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV75Mi_Type3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59Mi_Number3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Numero";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV59Mi_Number3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_SIIFOLIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50Mi_SIIFolio3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SII Folio";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV50Mi_SIIFolio3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_HDL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Mi_HDL3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV76Mi_HDL3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Mi_Rut3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27Mi_Rut3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77Mi_Nombres3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV77Mi_Nombres3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_APELLIDOS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78Mi_Apellidos3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV78Mi_Apellidos3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_CORREO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79Mi_Correo3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Correo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV79Mi_Correo3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Mi_Vin3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV60Mi_Vin3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_AAK") == 0 )
            {
               // A nonzero row-3 value is formatted four wide with no decimals, so 0 can't be used
               // as a filter here.
               if ( ! (0==AV80Mi_Aak3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Aak";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV80Mi_Aak3), 4, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_HOMOLOGADO") == 0 )
            {
               if ( ! (0==AV81Mi_Homologado3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV81Mi_Homologado3), 1, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_SIIFECHA") == 0 )
            {
               if ( ! (DateTime.MinValue==AV134Mi_SIIFecha3) || ! (DateTime.MinValue==AV135Mi_SIIFecha_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SII Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV134Mi_SIIFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV135Mi_SIIFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_FECHACARGA") == 0 )
            {
               // Either bound of the row-3 load-date range is enough for the range to be recorded.
               if ( ! (DateTime.MinValue==AV115Mi_FechaCarga3) || ! (DateTime.MinValue==AV116Mi_FechaCarga_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV115Mi_FechaCarga3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV116Mi_FechaCarga_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_HORACARGA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Mi_HoraCarga3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV117Mi_HoraCarga3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // When this entry is stored it follows any row-1 and row-2 entries, which were added
            // earlier in this routine.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Stores the edit context in the session so the CyreLor transaction knows its caller and
      /// where to return. This replaces any context already saved under the "TrnContext" key.
      /// </summary>
      protected void S152( )
      {
         /* 'SETTRANSACTIONCONTEXTVALUES' Routine */
         returnInSub = false;
         // A new context object is built on every call, so no field from an earlier context
         // survives into the stored XML.
         AV9TrnContext = new SdtWWPTransactionContext(context);
         // AV146Pgmname is the caller name recorded in the context.
         AV9TrnContext.gxTpr_Callerobject = AV146Pgmname;
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The URL is the script name plus "?" plus the query string. For example, script
         // "/app/cyrelorww.aspx" with query "a=1" gives "/app/cyrelorww.aspx?a=1", and an empty
         // query gives "/app/cyrelorww.aspx?".
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         AV9TrnContext.gxTpr_Transactionname = "CyreLor";
         // The context is serialised to XML before it is stored, so readers of the "TrnContext"
         // session key receive a string and not the object.
         AV36Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Runs S162 first, then the cyrelorwwexport procedure, which returns a file name and an
      /// error message through out parameters.
      /// </summary>
      protected void S322( )
      {
         /* 'PRINT' Routine */
         returnInSub = false;
         S162 ();
         // If S162 sets returnInSub, the export procedure is not run.
         if (returnInSub) return;
         new cyrelorwwexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
         // A non-empty file name means the export produced a file. That name is turned into a link
         // and handed to CallWebObject.
         if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
         {
            CallWebObject(formatLink(AV30ExcelFilename));
            // This flag is set to 0 after the file link, while the CSV routine sets it to 2.
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // When no file name comes back, the message returned by the export procedure is added
            // to the page's message list.
            GX_msglist.addItem(AV31ErrorMessage);
         }
      }

      /// <summary>
      /// Unlike S322, no file is produced here. After S162 the routine only points CallWebObject at
      /// the cyrelorwwexportcsv.aspx page.
      /// </summary>
      protected void S332( )
      {
         /* 'CSV' Routine */
         returnInSub = false;
         S162 ();
         // If S162 sets returnInSub, the CSV link is not issued.
         if (returnInSub) return;
         CallWebObject(formatLink("cyrelorwwexportcsv.aspx"));
         context.wjLocDisableFrm = 2;
      }

      /// <summary>
      /// The three operator fields are copied into Operator for the matching row's text, Aak and
      /// date filters.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      /// <summary>
      /// These short filters treat 0 as "not entered" in S212.
      /// </summary>
      private short AV66Mi_Aak1 ;
      private short AV67Mi_Homologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV73Mi_Aak2 ;
      private short AV74Mi_Homologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV80Mi_Aak3 ;
      private short AV81Mi_Homologado3 ;
      /// <summary>
      /// These strings are tested with RTrim plus IsNullOrEmpty, so blank or all-space values count
      /// as unset.
      /// </summary>
      private string AV106tbCountry1 ;
      private string AV56Mi_Vin1 ;
      private string AV109Mi_HoraCarga1 ;
      private string AV110tbCountry2 ;
      private string AV58Mi_Vin2 ;
      private string AV113Mi_HoraCarga2 ;
      private string AV114tbCountry3 ;
      private string AV60Mi_Vin3 ;
      private string AV117Mi_HoraCarga3 ;
      /// <summary>
      /// Recorded as the caller object in the transaction context that S152 builds.
      /// </summary>
      private string AV146Pgmname ;
      /// <summary>
      /// The start dates of the date ranges hold DateTime.MinValue when no bound was entered.
      /// </summary>
      private DateTime AV130Mi_SIIFecha1 ;
      private DateTime AV107Mi_FechaCarga1 ;
      private DateTime AV132Mi_SIIFecha2 ;
      private DateTime AV111Mi_FechaCarga2 ;
      private DateTime AV134Mi_SIIFecha3 ;
      private DateTime AV115Mi_FechaCarga3 ;
      /// <summary>
      /// The end dates of the date ranges are written to Valueto when either bound of their range
      /// is set.
      /// </summary>
      private DateTime AV131Mi_SIIFecha_To1 ;
      private DateTime AV108Mi_FechaCarga_To1 ;
      private DateTime AV133Mi_SIIFecha_To2 ;
      private DateTime AV112Mi_FechaCarga_To2 ;
      private DateTime AV135Mi_SIIFecha_To3 ;
      private DateTime AV116Mi_FechaCarga_To3 ;
      /// <summary>
      /// These flags gate rows 2 and 3 in S212. Row 1 is gated by AV29DynamicFiltersIgnoreFirst.
      /// </summary>
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      private bool AV29DynamicFiltersIgnoreFirst ;
      /// <summary>
      /// When set, S212 keeps filter entries even if they have no Value or Valueto.
      /// </summary>
      private bool AV28DynamicFiltersRemoving ;
      /// <summary>
      /// Each routine clears this at entry. S322 and S332 read it right after S162 to decide
      /// whether to continue.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The selectors are compared with exact string equality against the names tested in S212.
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV61Mi_Type1 ;
      private string AV55Mi_Number1 ;
      private string AV48Mi_SIIFolio1 ;
      private string AV62Mi_HDL1 ;
      private string AV19Mi_Rut1 ;
      private string AV63Mi_Nombres1 ;
      private string AV64Mi_Apellidos1 ;
      private string AV65Mi_Correo1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV68Mi_Type2 ;
      private string AV57Mi_Number2 ;
      private string AV49Mi_SIIFolio2 ;
      private string AV69Mi_HDL2 ;
      private string AV23Mi_Rut2 ;
      private string AV70Mi_Nombres2 ;
      private string AV71Mi_Apellidos2 ;
      private string AV72Mi_Correo2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV75Mi_Type3 ;
      private string AV59Mi_Number3 ;
      private string AV50Mi_SIIFolio3 ;
      private string AV76Mi_HDL3 ;
      private string AV27Mi_Rut3 ;
      private string AV77Mi_Nombres3 ;
      private string AV78Mi_Apellidos3 ;
      private string AV79Mi_Correo3 ;
      /// <summary>
      /// Filled by the export procedure. An empty name makes S322 show AV31ErrorMessage instead of
      /// a file link.
      /// </summary>
      private string AV30ExcelFilename ;
      private string AV31ErrorMessage ;
      /// <summary>
      /// The session where S152 stores the serialised transaction context under "TrnContext".
      /// </summary>
      private IGxSession AV36Session ;
      /// <summary>
      /// Its ScriptName and QueryString form the caller URL in S152.
      /// </summary>
      private GxHttpRequest AV8HTTPRequest ;
      private SdtWWPTransactionContext AV9TrnContext ;
      /// <summary>
      /// Its Dynamicfilters collection is rebuilt by S212 on every call.
      /// </summary>
      private SdtWWPGridState AV11GridState ;
      /// <summary>
      /// The scratch filter object that S212 replaces with a new instance for each processed row.
      /// </summary>
      private SdtWWPGridState_DynamicFilter AV13GridStateDynamicFilter ;
   }

}
