/*
 * Checks whether the caller may run the "jsonservicesalesww_Execute" functionality. If so, it
 * creates and opens a CSV text file under a randomly numbered name and runs a fixed chain of
 * subroutines. The subroutines share state only through instance fields: the text file, the grid
 * state, the per-slot filter values and the returnInSub flag. Any subroutine can stop the chain by
 * setting returnInSub, which sends control straight to cleanup. S131 turns up to three dynamic
 * filters from the saved grid state into separate selector, operator and value fields for each
 * position.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using System;
using System.IO;
using System.Data.Common;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class jsonservicesaleswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Casts the object argument back to this class and runs executePrivate on it, so the work
		/// can be started through a single-object-parameter callback. Any exception is written to
		/// the event log under "Design" before it leaves the method.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((jsonservicesaleswwexportcsv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// A bare throw rethrows the same exception with its original stack trace, so the
				// caller still sees the failure after it has been logged.
				throw ;
			}
		}

		void executePrivate( )
		{
			// Seeding the temporary from AV8IsAuthorized does not affect the result, because the
			// out parameter overwrites GXt_boolean1. The value copied back on the next lines is
			// what decides whether the export runs.
			GXt_boolean1 = AV8IsAuthorized;
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "jsonservicesalesww_Execute", out  GXt_boolean1) ;
			AV8IsAuthorized = GXt_boolean1;
			// When the check fails, no file is created and no subroutine runs. The redirect check
			// and cleanup below still run.
			if ( AV8IsAuthorized )
			{
				// The context is loaded before any subroutine runs, so every step in the chain can
				// read AV9WWPContext.
				new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute(out  AV9WWPContext) ;
				S111 ();
				// After each subroutine, a true returnInSub ends the request at once: cleanup
				// runs, and the redirect block below is skipped. The subroutines therefore run
				// strictly in the order S111, S201, S141, S161, S191.
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				S141 ();
				if (returnInSub) { cleanup(); return; }
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S191 ();
				if (returnInSub) { cleanup(); return; }
			}
			// The redirect is applied only after the work is done. Clearing wjLoc afterwards keeps
			// the same location from being used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// This is the normal exit path. Early exits call cleanup themselves, so cleanup runs
			// exactly once on every path through this method.
			cleanup();
		}

		/// <summary>
		/// Builds the export file name, creates the file and opens it for writing. S121 runs after
		/// each of the two file operations, and either call can end the request through
		/// returnInSub.
		/// </summary>
		protected void S111( )
		{
			// Resetting the flag first keeps a true value left by an earlier step from aborting
			// this one.
			returnInSub = false;
			// The random fraction is scaled and then truncated by the int cast. For example,
			// 0.4217 gives 4217.
			AV14Random = (int)(NumberUtil.Random( )*10000);
			// Str formats the number eight wide with no decimals, and Trim removes the padding. So
			// 4217 gives "JsonServiceSalesWWExportCSV-4217.csv".
			AV12Filename = "JsonServiceSalesWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
			// Source must be set before Create, so that the file is created under the generated
			// name.
			AV11TextFile.Source = AV12Filename;
			AV11TextFile.Create();
			S121 ();
			if (returnInSub) return;
			// The file is opened for writing only after Create and the first S121 call have
			// succeeded without setting returnInSub.
			AV11TextFile.OpenWrite("");
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Copies the saved dynamic filters into per-slot fields. Slot n reads Item(n), so the
		/// collection is indexed from 1 here. Each slot has its own selector, operator and value
		/// fields, plus "_To" fields for date ranges.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			// With no dynamic filters, nothing is assigned and every slot field keeps whatever
			// value it already held.
			if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(1));
				AV31DynamicFiltersSelector1 = AV42GridStateDynamicFilter.gxTpr_Selected;
				// Selectors are matched by exact string comparison. A selector that matches none
				// of the names leaves that slot's operator and value fields unchanged.
				if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV211tbCountry1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV190VELRANEXGrupoID1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTEMPRESAID") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					// ID values are parsed with "." as the decimal separator and then cast to
					// long, which drops any fraction. For example, "125" gives 125 and "12.7"
					// gives 12.
					AV232SSotEmpresaId1 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTSUCURSALID") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV191SSotSucursalId1 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTRECORDID") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV192SSotRecordId1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTNUMERO") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV33SSotNumero1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOT_HOMOLOGADO") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					// This flag value is parsed the same way but narrowed to short.
					AV193SSot_Homologado1 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTPROCESOFECHAENVIO") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					// Date filters are ranges. Value supplies the start and Valueto supplies the
					// end, and both are converted with CToD using format code 2, like the other
					// date filters.
					AV212SSotProcesoFechaEnvio1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
					AV213SSotProcesoFechaEnvio_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTFECHAINGRESOTALLER") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV214SSotFechaIngresoTaller1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
					AV215SSotFechaIngresoTaller_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTFECHADOCUMENTO") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV216SSotFechaDocumento1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
					AV217SSotFechaDocumento_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTCARGAFECHA") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV194SSotCargaFecha1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
					AV195SSotCargaFecha_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSOTCARGAHORA") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					// The time filter keeps the raw string, with no conversion.
					AV196SSotCargaHora1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				// The second slot is read only when at least two filters exist. Its Enabled flag
				// is set to true here but never to false, so with fewer filters it keeps its
				// earlier value.
				if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV34DynamicFiltersEnabled2 = true;
					// The same AV42GridStateDynamicFilter variable is reused, so from here on it
					// holds the second filter and no longer the first.
					AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(2));
					AV35DynamicFiltersSelector2 = AV42GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV218tbCountry2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV197VELRANEXGrupoID2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTEMPRESAID") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						// Slot 2 uses the same parsing rules as slot 1 and writes into its own
						// fields with the suffix 2.
						AV233SSotEmpresaId2 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTSUCURSALID") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV198SSotSucursalId2 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTRECORDID") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV199SSotRecordId2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTNUMERO") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV37SSotNumero2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOT_HOMOLOGADO") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV200SSot_Homologado2 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTPROCESOFECHAENVIO") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						// As in slot 1, the start of the range comes from Value and the end from
						// Valueto.
						AV219SSotProcesoFechaEnvio2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
						AV220SSotProcesoFechaEnvio_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTFECHAINGRESOTALLER") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV221SSotFechaIngresoTaller2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
						AV222SSotFechaIngresoTaller_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTFECHADOCUMENTO") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV223SSotFechaDocumento2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
						AV224SSotFechaDocumento_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTCARGAFECHA") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV201SSotCargaFecha2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
						AV202SSotCargaFecha_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SSOTCARGAHORA") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV203SSotCargaHora2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					// The third slot is nested inside the second, so it is reached only when at
					// least three filters exist. Any filters beyond the third are ignored.
					if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						// As with slot 2, the flag is only ever raised here and is never cleared.
						AV38DynamicFiltersEnabled3 = true;
						AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(3));
						AV39DynamicFiltersSelector3 = AV42GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV225tbCountry3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV204VELRANEXGrupoID3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTEMPRESAID") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							// Slot 3 repeats the same conversions: IDs are truncated to long, the
							// flag is narrowed to short, and dates are converted with CToD format
							// code 2.
							AV234SSotEmpresaId3 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTSUCURSALID") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV205SSotSucursalId3 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTRECORDID") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV206SSotRecordId3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTNUMERO") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV41SSotNumero3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOT_HOMOLOGADO") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV207SSot_Homologado3 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTPROCESOFECHAENVIO") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							// Both ends of each date range are converted independently, so an
							// empty or unparsable Valueto affects only the end field of the range.
							AV226SSotProcesoFechaEnvio3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
							AV227SSotProcesoFechaEnvio_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTFECHAINGRESOTALLER") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV228SSotFechaIngresoTaller3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
							AV229SSotFechaIngresoTaller_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTFECHADOCUMENTO") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV230SSotFechaDocumento3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
							AV231SSotFechaDocumento_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTCARGAFECHA") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV208SSotCargaFecha3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
							AV209SSotCargaFecha_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SSOTCARGAHORA") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							// This is the last selector checked. After it, the three slots hold
							// everything that later steps can read from the grid state filters.
							AV210SSotCargaHora3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}
	}

}
