/*
 * Prepares a CSV export. One routine names the output text file, creates it and opens it. The
 * other copies the first three dynamic filters of a grid state into separate per-slot variables.
 * S111 builds a random-suffixed name and points AV11TextFile at it. It then creates the file and
 * opens it for writing, calling S121 after each step and stopping early whenever returnInSub comes
 * back set. S131 reads AV45GridState, so that grid state must be filled before it runs. Both
 * routines start by resetting returnInSub, the flag through which S121's outcome is checked.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculowwexportcsv : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// When this returns, AV12Filename holds the chosen name and AV11TextFile points at it. An
      /// early return can leave the file created but not yet opened for writing.
      /// </summary>
      protected void S111( )
      {
         // Clearing the flag first means a value left over from an earlier subroutine cannot cut
         // this one short. Only the S121 calls below can make the checks that follow true.
         returnInSub = false;
         // Scaling the random fraction by 10000 and casting to int truncates toward zero, so a
         // draw of 0.42718 becomes 4271. Any fraction below 1 yields 0 to 9999, a suffix of one to
         // four digits.
         AV14Random = (int)(NumberUtil.Random( )*10000);
         // Str pads the number to 8 characters with leading spaces, and Trim removes them. A draw
         // of 4271 gives "RENRETIA_COTIZACION_VEHICULOWWExportCSV-4271.csv".
         AV12Filename = "RENRETIA_COTIZACION_VEHICULOWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
         // Create and OpenWrite both act on the name assigned here, so Source has to be set before
         // either of them.
         AV11TextFile.Source = AV12Filename;
         // Creation and opening are separate steps. If the S121 call that follows sets
         // returnInSub, the routine returns with the file created but OpenWrite never reached.
         AV11TextFile.Create();
         S121( ) ;
         if (returnInSub) return;
         // OpenWrite is reached only when the first S121 call left returnInSub false.
         AV11TextFile.OpenWrite("");
         // This second check follows the open, so a stop here returns with the file already open
         // for writing. The caller sees the same returnInSub value S121 left.
         S121( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies up to three dynamic filters from AV45GridState into per-slot variables whose names
      /// end in 1, 2 or 3, using one nested block per slot. Slot 2 is read only when the list has
      /// at least two items, slot 3 only when it has three, and entries past the third are ignored.
      /// Only the variables named by each selector are assigned. Every other slot variable keeps
      /// whatever value it already had, because nothing here clears them.
      /// </summary>
      protected void S131( )
      {
         // Nothing in this routine sets the flag again, so it always leaves returnInSub false.
         returnInSub = false;
         // With an empty filter list no branch runs. The selector, operator and value variables of
         // all three slots are left untouched.
         if ( AV45GridState.gxTpr_Dynamicfilters.Count > 0 )
         {
            // The collection is indexed from 1, so Item(1) is the first filter. The single
            // reference AV43GridStateDynamicFilter is reused and overwritten for slots 2 and 3.
            AV43GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(1));
            // The selector decides which variable receives the value; StrCmp returning 0 means it
            // matches the listed name. A selector matching none of the seventeen cases stores only
            // itself, and neither the operator nor any value variable changes.
            AV32DynamicFiltersSelector1 = AV43GridStateDynamicFilter.gxTpr_Selected;
            if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // Every branch copies the operator together with the value, so
               // AV33DynamicFiltersOperator1 is updated only when the selector is recognised.
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // Most selectors store the value string unchanged. Only OV_CODIGOCOTIZACION,
               // OV_HOMOLOGADO, OV_FECHAVENTA and OV_CARGAFECHA convert it.
               AV140tbCountry1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV119VELRANEXGrupoID1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CODIGODEALER") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV120OV_CodigoDealer1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CODIGOCOTIZACION") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // NumberUtil.Val parses the text with "." as the decimal separator, and the cast to
               // long drops any fraction, so "12.9" gives 12.
               AV121OV_CodigoCotizacion1 = (long)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CODIGOMARCA") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV141OV_CodigoMarca1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CODIGOMODELO") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV146OV_CodigoModelo1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CODIGOCOLOR") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV147OV_CodigoColor1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_VERSION") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV148OV_Version1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_NOMBREEMPRESA") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV34OV_NombreEmpresa1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_NOMBRECCS") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV149OV_NombreVELRANEX1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_VIN") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV150OV_VIN1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_RUTCLIENTE") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV151OV_RutCliente1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_AUTORIZACIONTDP") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV152OV_AutorizacionTDP1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_HOMOLOGADO") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // Same parse as the OV_CODIGOCOTIZACION case, narrowed to short; a value of "1"
               // gives 1.
               AV125OV_Homologado1 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_FECHAVENTA") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // Date filters are ranges: Value fills the start date and Valueto the end date.
               // Both are converted by CToD with the same argument 2 used for every date in this
               // routine.
               AV153OV_FechaVenta1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
               AV154OV_FechaVenta_To1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CARGAFECHA") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV122OV_CargaFecha1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
               AV123OV_CargaFecha_To1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OV_CARGAHORA") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // OV_CARGAHORA stays text, unlike OV_CARGAFECHA, which is converted to dates.
               AV124OV_CargaHora1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            // Slot 2 is nested inside slot 1, so it is read only after slot 1 was. A count of 2
            // fills slots 1 and 2 and leaves AV39DynamicFiltersEnabled3 as it was.
            if ( AV45GridState.gxTpr_Dynamicfilters.Count > 1 )
            {
               // This routine only ever sets the enabled flags to true. When fewer filters exist
               // they are not cleared here, so any prior value stands.
               AV35DynamicFiltersEnabled2 = true;
               // Item(2) replaces the reference held for slot 1. Slot 1's operator and value were
               // already copied out, so nothing from it is lost.
               AV43GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(2));
               AV36DynamicFiltersSelector2 = AV43GridStateDynamicFilter.gxTpr_Selected;
               // Slot 2 repeats slot 1's seventeen selector cases with the same conversions,
               // writing into the variables ending in 2 and into AV37DynamicFiltersOperator2.
               if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV142tbCountry2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV126VELRANEXGrupoID2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CODIGODEALER") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV127OV_CodigoDealer2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CODIGOCOTIZACION") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  // As in slot 1, the long cast truncates, so "305.6" gives 305.
                  AV128OV_CodigoCotizacion2 = (long)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CODIGOMARCA") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV143OV_CodigoMarca2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CODIGOMODELO") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV155OV_CodigoModelo2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CODIGOCOLOR") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV156OV_CodigoColor2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_VERSION") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV157OV_Version2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_NOMBREEMPRESA") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV38OV_NombreEmpresa2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_NOMBRECCS") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV158OV_NombreVELRANEX2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_VIN") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV159OV_VIN2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_RUTCLIENTE") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV160OV_RutCliente2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_AUTORIZACIONTDP") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV161OV_AutorizacionTDP2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_HOMOLOGADO") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV132OV_Homologado2 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_FECHAVENTA") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  // Slot 2's OV_FECHAVENTA range fills its own start and end variables,
                  // independent of the slot 1 range.
                  AV162OV_FechaVenta2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                  AV163OV_FechaVenta_To2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CARGAFECHA") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV129OV_CargaFecha2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                  AV130OV_CargaFecha_To2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OV_CARGAHORA") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV131OV_CargaHora2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               // This is the third and last level: a list with four or more filters still reads
               // only Item(3).
               if ( AV45GridState.gxTpr_Dynamicfilters.Count > 2 )
               {
                  // As with slot 2, the flag is set before the selector is inspected. The slot
                  // therefore counts as enabled even when its selector matches none of the cases
                  // below.
                  AV39DynamicFiltersEnabled3 = true;
                  // Item(3) overwrites the shared filter reference a second time.
                  AV43GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(3));
                  AV40DynamicFiltersSelector3 = AV43GridStateDynamicFilter.gxTpr_Selected;
                  // The same seventeen cases again, targeting the variables ending in 3 and
                  // AV41DynamicFiltersOperator3. A new filter type needs a matching branch in each
                  // of the three slots to be read from every position.
                  if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV144tbCountry3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV133VELRANEXGrupoID3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CODIGODEALER") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV134OV_CodigoDealer3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CODIGOCOTIZACION") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     // As in the other slots, "7.5" parses to 7 once the cast to long truncates.
                     AV135OV_CodigoCotizacion3 = (long)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CODIGOMARCA") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV145OV_CodigoMarca3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CODIGOMODELO") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV164OV_CodigoModelo3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CODIGOCOLOR") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV165OV_CodigoColor3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_VERSION") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV166OV_Version3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_NOMBREEMPRESA") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV42OV_NombreEmpresa3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_NOMBRECCS") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV167OV_NombreVELRANEX3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_VIN") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV168OV_VIN3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_RUTCLIENTE") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV169OV_RutCliente3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_AUTORIZACIONTDP") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV170OV_AutorizacionTDP3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_HOMOLOGADO") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV139OV_Homologado3 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_FECHAVENTA") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     // Only OV_FECHAVENTA and OV_CARGAFECHA carry a range. The other fifteen
                     // selectors use Value alone and ignore Valueto.
                     AV171OV_FechaVenta3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                     AV172OV_FechaVenta_To3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CARGAFECHA") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV136OV_CargaFecha3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                     AV137OV_CargaFecha_To3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OV_CARGAHORA") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV138OV_CargaHora3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
               }
            }
         }
      }
   }

}
