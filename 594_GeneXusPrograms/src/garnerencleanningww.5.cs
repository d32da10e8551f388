/*
 * Copies up to three saved dynamic filters from the grid state in AV11GridState back into the
 * page's selector, operator and value variables, and pushes each new value to the page through
 * AssignAttri and AssignProp. Each filter's selector string picks which one of ten value variables
 * receives its value. Two selectors are parsed as integers and the rest are copied as text. After
 * each filter, the next subroutine in the chain (S122, S132, S142) runs, and its returnInSub flag
 * can end the whole restore early. From the second filter on, the code builds a jQuery ready
 * script in lblJsdynamicfilters_Caption that shows the extra filter rows, and it swaps the add and
 * remove icons of the row before. AV55DynamicFiltersRemoving, checked last, can blank that script
 * again.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.SoapHttpClient;
using GeneXus.SoapHttpClient.Model;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Http.ws;
using GeneXus.Diagnostics;
using System.Runtime.Caching;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxEncryptionLib = GeneXus.Cryptography.Encryption;
namespace GeneXus.Programs {
   public partial class garnerencleanningww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Restores the dynamic filter rows from the grid state. It relies on AV11GridState being
      /// loaded and on returnInSub as the shared early-exit flag. It only reads the grid state and
      /// never changes it.
      /// </summary>
      protected void S222( )
      {
         // Clears the flag first, so an early exit left over from an earlier subroutine call
         // cannot stop this one before it starts.
         returnInSub = false;
         // Starts from the layout for one row: each row shows its add icon and hides its remove
         // icon. Visibility is sent as text, so 1 becomes "1" and 0 becomes "0" through LTrimStr
         // with length 5 and no decimals. The branches below override this only for rows that are
         // followed by another filter.
         imgAdddynamicfilters1_Visible = 1;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 0;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         imgAdddynamicfilters2_Visible = 1;
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         imgRemovedynamicfilters2_Visible = 0;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // With no saved filters, nothing below this check runs except the removing check at the
         // end, and every filter variable keeps its current value.
         if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            // The collection is indexed from 1 here, as the Count >= 1 guard before Item(1) shows.
            // AV13GridStateDynamicFilter is reused as the cursor for the second and third filters.
            AV13GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(1));
            // The selector is always assigned, even when it matches none of the ten known names.
            // In that case the operator and value variables of row 1 keep their old values.
            AV17DynamicFiltersSelector1 = AV13GridStateDynamicFilter.gxTpr_Selected;
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            // StrCmp is an exact string comparison, so a selector that differs only in case or
            // spacing falls through every branch.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // Each branch copies the operator before the value, so row 1 only gets a new
               // operator when its selector is recognised.
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV19VELRANEXGrupoID1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV19VELRANEXGrupoID1", AV19VELRANEXGrupoID1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               // The stored value is text. NumberUtil.Val reads it with "." as the decimal
               // separator, and the cast to int drops any fraction, so "1234.9" gives 1234. The
               // page receives it formatted with up to six digits and no decimals, as "1234".
               AV20VELRANEXCodigo1 = (int)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
               AssignAttri("", false, "AV20VELRANEXCodigo1", StringUtil.LTrimStr( (decimal)(AV20VELRANEXCodigo1), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_AGENTE") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               // Parsed in the same way as the code filter: for example "57" becomes 57 and is
               // sent back as "57".
               AV21INT_Agente1 = (int)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
               AssignAttri("", false, "AV21INT_Agente1", StringUtil.LTrimStr( (decimal)(AV21INT_Agente1), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_TIPODOCTO") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               // This and the following text selectors are copied unchanged. Any trimming or
               // matching rule belongs to the code that later reads these variables.
               AV22INT_TipoDocto1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV22INT_TipoDocto1", AV22INT_TipoDocto1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NUMERO") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV23INT_Numero1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV23INT_Numero1", AV23INT_Numero1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_RUT") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV24INT_Rut1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV24INT_Rut1", AV24INT_Rut1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSNOMBRE") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV25INT_VELRANEXNombre1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV25INT_VELRANEXNombre1", AV25INT_VELRANEXNombre1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBRES") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV26INT_Nombres1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV26INT_Nombres1", AV26INT_Nombres1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_EVENTOCAMPO") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV27INT_EventoCampo1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV27INT_EventoCampo1", AV27INT_EventoCampo1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_EVENTOOK") == 0 )
            {
               AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
               AV28INT_EventoOK1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV28INT_EventoOK1", AV28INT_EventoOK1);
            }
            // Runs after row 1 is fully restored, so S122 sees the new selector, operator and
            // value for that row.
            S122 ();
            // If S122 asked to stop, this method returns before row 2 is read. The flag stays
            // true, so the exit also reaches this method's caller.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // A second saved filter makes row 2 active. With only one filter, this method leaves
            // the caption of lblJsdynamicfilters untouched.
            if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // Opens a script that runs when the document is ready. The closing text is appended
               // only after the optional third row, so everything between here and the closing
               // text lands in one function body.
               lblJsdynamicfilters_Caption = "<script type=\"text/javascript\">$(document).ready(function() {";
               AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
               // StringUtil.Format puts the internal name of the filter table in place of %1. For
               // a table named T, this appends WWPDynFilterShow_AL('T', 2, 0); which asks the
               // client to show row 2.
               lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption+StringUtil.Format( "WWPDynFilterShow_AL('%1', 2, 0);", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
               AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
               // Once row 2 exists, row 1 offers remove instead of add, so the user cannot add a
               // row that is already showing.
               imgAdddynamicfilters1_Visible = 0;
               AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
               imgRemovedynamicfilters1_Visible = 1;
               AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
               // Marks row 2 as enabled, and the page is told about it, before its selector is
               // read.
               AV29DynamicFiltersEnabled2 = true;
               AssignAttri("", false, "AV29DynamicFiltersEnabled2", AV29DynamicFiltersEnabled2);
               // Moves the shared cursor to the second saved filter; the row 1 values were copied
               // out before this point.
               AV13GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(2));
               AV30DynamicFiltersSelector2 = AV13GridStateDynamicFilter.gxTpr_Selected;
               AssignAttri("", false, "AV30DynamicFiltersSelector2", AV30DynamicFiltersSelector2);
               // Same dispatch as row 1, but it writes the row 2 variables: AV31 for the operator
               // and AV32 to AV41 for the values.
               if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV32VELRANEXGrupoID2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV32VELRANEXGrupoID2", AV32VELRANEXGrupoID2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "CCSCODIGO") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  // Parsed the same way as in row 1: the text goes through NumberUtil.Val with "."
                  // and is cast to int.
                  AV33VELRANEXCodigo2 = (int)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
                  AssignAttri("", false, "AV33VELRANEXCodigo2", StringUtil.LTrimStr( (decimal)(AV33VELRANEXCodigo2), 6, 0));
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_AGENTE") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  // Same integer parsing as in row 1, stored in the row 2 variable.
                  AV34INT_Agente2 = (int)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
                  AssignAttri("", false, "AV34INT_Agente2", StringUtil.LTrimStr( (decimal)(AV34INT_Agente2), 6, 0));
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_TIPODOCTO") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV35INT_TipoDocto2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV35INT_TipoDocto2", AV35INT_TipoDocto2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_NUMERO") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV36INT_Numero2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV36INT_Numero2", AV36INT_Numero2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_RUT") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV37INT_Rut2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV37INT_Rut2", AV37INT_Rut2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_CCSNOMBRE") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV38INT_VELRANEXNombre2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV38INT_VELRANEXNombre2", AV38INT_VELRANEXNombre2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_NOMBRES") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV39INT_Nombres2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV39INT_Nombres2", AV39INT_Nombres2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_EVENTOCAMPO") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV40INT_EventoCampo2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV40INT_EventoCampo2", AV40INT_EventoCampo2);
               }
               else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_EVENTOOK") == 0 )
               {
                  AV31DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
                  AV41INT_EventoOK2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV41INT_EventoOK2", AV41INT_EventoOK2);
               }
               // Runs only after row 2 is complete. An early exit here leaves the script without
               // its closing text, because the append of the closing text is skipped.
               S132 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // A third saved filter turns on row 3. Saved filters past the third are never read
               // by this method.
               if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  // Appends a second show call to the same ready function, for example
                  // WWPDynFilterShow_AL('T', 3, 0); for a table named T.
                  lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption+StringUtil.Format( "WWPDynFilterShow_AL('%1', 3, 0);", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
                  AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
                  // Row 2 now gets the remove icon instead of the add icon, the same swap as row
                  // 1. Row 3 has no icons of its own in this method.
                  imgAdddynamicfilters2_Visible = 0;
                  AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
                  imgRemovedynamicfilters2_Visible = 1;
                  AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
                  // Row 3 is marked enabled before its fields are filled, in the same order as row
                  // 2.
                  AV42DynamicFiltersEnabled3 = true;
                  AssignAttri("", false, "AV42DynamicFiltersEnabled3", AV42DynamicFiltersEnabled3);
                  // Item(3) is reached only after the Count >= 3 guard, so the index is always in
                  // range here.
                  AV13GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(3));
                  AV43DynamicFiltersSelector3 = AV13GridStateDynamicFilter.gxTpr_Selected;
                  AssignAttri("", false, "AV43DynamicFiltersSelector3", AV43DynamicFiltersSelector3);
                  // Third copy of the dispatch, writing the row 3 variables: AV44 for the operator
                  // and AV45 to AV54 for the values.
                  if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV45VELRANEXGrupoID3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV45VELRANEXGrupoID3", AV45VELRANEXGrupoID3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "CCSCODIGO") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     // Same integer parsing as rows 1 and 2, sent back with up to six digits.
                     AV46VELRANEXCodigo3 = (int)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
                     AssignAttri("", false, "AV46VELRANEXCodigo3", StringUtil.LTrimStr( (decimal)(AV46VELRANEXCodigo3), 6, 0));
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_AGENTE") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV47INT_Agente3 = (int)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
                     AssignAttri("", false, "AV47INT_Agente3", StringUtil.LTrimStr( (decimal)(AV47INT_Agente3), 6, 0));
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV48INT_TipoDocto3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV48INT_TipoDocto3", AV48INT_TipoDocto3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_NUMERO") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV49INT_Numero3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV49INT_Numero3", AV49INT_Numero3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_RUT") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV50INT_Rut3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV50INT_Rut3", AV50INT_Rut3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV51INT_VELRANEXNombre3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV51INT_VELRANEXNombre3", AV51INT_VELRANEXNombre3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV52INT_Nombres3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV52INT_Nombres3", AV52INT_Nombres3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_EVENTOCAMPO") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV53INT_EventoCampo3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV53INT_EventoCampo3", AV53INT_EventoCampo3);
                  }
                  else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_EVENTOOK") == 0 )
                  {
                     AV44DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
                     AV54INT_EventoOK3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV54INT_EventoOK3", AV54INT_EventoOK3);
                  }
                  // Last subroutine in the chain; it runs only when all three rows are restored.
                  S142 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               // Closes the ready function and the script tag. This runs both after a third row
               // and when there are exactly two filters, so the caption is well formed in both
               // cases.
               lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption+"});</script>";
               AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
            }
         }
         // Checked after the whole restore, even when there are no filters. While filters are
         // being removed, the script built above is dropped.
         if ( AV55DynamicFiltersRemoving )
         {
            // An empty caption means no show calls reach the page. The visibility and variable
            // changes made above still stand.
            lblJsdynamicfilters_Caption = "";
            AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         }
      }

   }
}
