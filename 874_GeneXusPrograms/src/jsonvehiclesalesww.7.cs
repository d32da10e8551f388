/*
 * Handles a grid page's refresh event and runs at most once per request, because the
 * gx_refresh_fired guard stops any repeat. It loads the context and runs the S182 subroutine. It
 * then advances a small manage-filters step counter and rebuilds the operator combos of up to
 * three dynamic filters, based on the field each one selects. Next it restores the column selector
 * from the session or from S202, sets the visibility of nineteen grid columns, and refreshes the
 * paging and applied-filter attributes. Last, it copies every filter value into the numbered
 * AV296–AV416 variables and pushes the combos and structured variables to the Ajax response.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Security.Authentication;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data;
using Jayrock.Json;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every subroutine call in this method is followed by a returnInSub check, so a subroutine
		/// that sets that flag ends the refresh at once. Any work placed after such a call is then
		/// skipped too.
		/// </summary>
		protected void E48652( )
		{
			// A second call in the same request returns here without doing anything, so the
			// combos, column visibility and response attributes are built only once per refresh.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			// The flag is set before any other work, so a nested or repeated trigger during the
			// steps below also takes the early return above.
			gx_refresh_fired = true;
			// The flag is cleared here so that a value left by an earlier handler cannot cut this
			// refresh short. After this point, only subroutines called below can set it.
			returnInSub = false;
			// AV6WWPContext is filled before S182 runs, so that subroutine and the later steps see
			// the current context values.
			new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
			// If S182 sets returnInSub, the refresh stops here: the manage-filters step does not
			// change and the operator combos are not rebuilt.
			S182( ) ;
			if (returnInSub) return;
			// The step counter works as a two-refresh sequence. A value of 1 moves to 2 on this
			// refresh. A value of 2 moves to 0 and runs S112. Any other value, including 0, is
			// left alone. For example, a counter set to 1 before two refreshes reaches 0 on the
			// second one, and S112 runs only then.
			if ( AV39ManageFiltersExecutionStep == 1 )
			{
				// Each change to the counter is sent with AssignAttri, so the client keeps the
				// same step value for the next request. Str with width 1 is enough for the values
				// 0 to 2.
				AV39ManageFiltersExecutionStep = 2;
				AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
			}
			else if ( AV39ManageFiltersExecutionStep == 2 )
			{
				// The counter is reset before S112 runs. If S112 stops the refresh through
				// returnInSub, the step has still been cleared and S112 will not run again on the
				// next refresh.
				AV39ManageFiltersExecutionStep = 0;
				AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
				// This is the only place in the method where S112 is called, and it runs only on
				// the refresh that finds the counter at 2.
				S112( ) ;
				if (returnInSub) return;
			}
			// The combo is cleared first so items from an earlier refresh do not pile up. If the
			// selector matches none of the strings below, the combo is left empty.
			cmbavDynamicfiltersoperator1.removeAllItems();
			// The items in operator combo 1 depend on which field filter 1 selects. Text-like
			// fields get two operators, identifier and number fields get three comparison
			// operators, and date fields get four period choices.
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
			{
				// The item keys are the integers 0 and 1 turned into strings. These keys are what
				// the combo's CurrentValue is compared against at the end of the method.
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTASUCURSALID") == 0 )
			{
				// Comparison fields use the keys 0, 1 and 2 for "<", "=" and ">". A stored
				// operator of 2 on this field therefore selects ">".
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "<", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "=", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTASUCURSAL") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSRECORDID") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "<", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "=", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAVENDEDORID") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "<", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "=", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAMARCAID") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAVIN") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTERUT") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "<", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "=", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTERAZONSOCIAL") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAHOMOLOGADO") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "<", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "=", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHAENTREGA") == 0 )
			{
				// Date fields offer four choices with keys 0 to 3. The key 3 ("Período") is the
				// only one of the four whose field also has a matching _To variable among the
				// values copied below.
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Pasado", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Hoy", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), "En el futuro", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(3)).ToString(), "Período", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHADOCUMENTO") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Pasado", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Hoy", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), "En el futuro", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(3)).ToString(), "Período", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Pasado", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Hoy", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), "En el futuro", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(3)).ToString(), "Período", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAPROCESOFECHAENVIO") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Pasado", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Hoy", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), "En el futuro", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(3)).ToString(), "Período", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Pasado", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Hoy", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), "En el futuro", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(3)).ToString(), "Período", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAFECHA") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Pasado", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Hoy", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(2)).ToString(), "En el futuro", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(3)).ToString(), "Período", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAHORA") == 0 )
			{
				// VSVTACARGAHORA gets the same two text operators as the string fields, not the
				// date choices that VSVTACARGAFECHA gets.
				cmbavDynamicfiltersoperator1.addItem(((int)(0)).ToString(), "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem(((int)(1)).ToString(), "Contiene", 0);
			}
			// Operator combo 2 is rebuilt only while filter 2 is enabled. While it is disabled,
			// combo 2 keeps whatever items it had before.
			if ( AV20DynamicFiltersEnabled2 )
			{
				// This block repeats the same selector-to-operator table as filter 1, but driven
				// by AV21DynamicFiltersSelector2. A new selectable field has to be added to all
				// three tables to behave the same in every row.
				cmbavDynamicfiltersoperator2.removeAllItems();
				if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTASUCURSALID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "<", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "=", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTASUCURSAL") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSRECORDID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "<", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "=", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAVENDEDORID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "<", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "=", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAMARCAID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAVIN") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTERUT") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "<", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "=", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTERAZONSOCIAL") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAHOMOLOGADO") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "<", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "=", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHAENTREGA") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Pasado", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Hoy", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), "En el futuro", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(3)).ToString(), "Período", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHADOCUMENTO") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Pasado", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Hoy", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), "En el futuro", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(3)).ToString(), "Período", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Pasado", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Hoy", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), "En el futuro", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(3)).ToString(), "Período", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAPROCESOFECHAENVIO") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Pasado", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Hoy", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), "En el futuro", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(3)).ToString(), "Período", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Pasado", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Hoy", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), "En el futuro", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(3)).ToString(), "Período", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAFECHA") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Pasado", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Hoy", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(2)).ToString(), "En el futuro", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(3)).ToString(), "Período", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAHORA") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem(((int)(0)).ToString(), "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem(((int)(1)).ToString(), "Contiene", 0);
				}
				// Filter 3 is checked only inside the filter-2 block. If filter 2 is disabled,
				// combo 3 is not rebuilt even when AV24DynamicFiltersEnabled3 is true.
				if ( AV24DynamicFiltersEnabled3 )
				{
					// The same table as filters 1 and 2, this time driven by
					// AV25DynamicFiltersSelector3. Items that do not match a known selector are
					// cleared and not replaced.
					cmbavDynamicfiltersoperator3.removeAllItems();
					if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTASUCURSALID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "<", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "=", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTASUCURSAL") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSRECORDID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "<", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "=", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAVENDEDORID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "<", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "=", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAMARCAID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAVIN") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTERUT") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "<", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "=", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTERAZONSOCIAL") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAHOMOLOGADO") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "<", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "=", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAFECHAENTREGA") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Pasado", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Hoy", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), "En el futuro", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(3)).ToString(), "Período", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAFECHADOCUMENTO") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Pasado", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Hoy", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), "En el futuro", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(3)).ToString(), "Período", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Pasado", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Hoy", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), "En el futuro", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(3)).ToString(), "Período", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAPROCESOFECHAENVIO") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Pasado", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Hoy", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), "En el futuro", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(3)).ToString(), "Período", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Pasado", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Hoy", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), "En el futuro", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(3)).ToString(), "Período", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACARGAFECHA") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Pasado", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Hoy", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(2)).ToString(), "En el futuro", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(3)).ToString(), "Período", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACARGAHORA") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem(((int)(0)).ToString(), "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem(((int)(1)).ToString(), "Contiene", 0);
					}
				}
			}
			// S192 runs after all three operator combos are rebuilt and before the column selector
			// is loaded. A stop requested here skips the column visibility and response updates
			// that follow.
			S192( ) ;
			if (returnInSub) return;
			// When the session holds a non-empty value under this key, the column selector is
			// restored from that stored XML. Otherwise it is built by S202.
			if ( StringUtil.StrCmp(AV36Session.Get("JsonVehicleSalesWWColumnsSelector"), "") != 0 )
			{
				AV32ColumnsSelectorXML = AV36Session.Get("JsonVehicleSalesWWColumnsSelector");
				// The XML is read into AV34ColumnsSelector in place. Items 1 to 19 of its Columns
				// collection are read right after this, so the stored XML must hold at least that
				// many columns in the expected order.
				AV34ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "", "");
			}
			else
			{
				// This path is taken only when the session entry is empty. If S202 stops the
				// refresh, no column visibility is changed.
				S202( ) ;
				if (returnInSub) return;
			}
			// Each grid column takes its visibility from a fixed position in the selector: item 1
			// controls tbCountry, item 2 the group ID, and so on. Isvisible true becomes 1 and
			// false becomes 0.
			edttbCountry_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(1))).gxTpr_Isvisible ? 1 : 0);
			// The visibility is sent as a trimmed number ("1" or "0") under the control's internal
			// name. The last argument is the negation of bGXsfl_321_Refreshing.
			AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVELRANEXGrupoID_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(2))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaSucursalId_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(3))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaSucursalId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursalId_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaSucursal_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(4))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaSucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursal_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSRecordId_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(5))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSRecordId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSRecordId_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaEmpresaId_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(6))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaEmpresaId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaEmpresaId_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaVendedorId_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(7))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaVendedorId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaVendedorId_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaMarcaId_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(8))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaMarcaId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaMarcaId_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaVin_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(9))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaVin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaVin_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaClienteRut_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(10))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaClienteRut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteRut_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaClienteRazonSocial_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(11))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaClienteRazonSocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteRazonSocial_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaHomologado_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(12))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaHomologado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaHomologado_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaFechaEntrega_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(13))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaFechaEntrega_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaFechaEntrega_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaFechaDocumento_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(14))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaFechaDocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaFechaDocumento_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaClienteFechaNacimiento_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(15))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaClienteFechaNacimiento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteFechaNacimiento_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaProcesoFechaEnvio_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(16))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaProcesoFechaEnvio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaProcesoFechaEnvio_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaReversaFechaDocumento_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(17))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaReversaFechaDocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaReversaFechaDocumento_Visible), 5, 0), !bGXsfl_321_Refreshing);
			edtVSvtaCargaFecha_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(18))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaCargaFecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaCargaFecha_Visible), 5, 0), !bGXsfl_321_Refreshing);
			// Item 19 is the last column read. Reordering or inserting columns in the selector
			// shifts every mapping above, because they rely on position and not on name.
			edtVSvtaCargaHora_Visible = (((wwpbaseobjects.SdtWWPColumnsSelector_Column)(AV34ColumnsSelector.gxTpr_Columns.Item(19))).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtVSvtaCargaHora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVSvtaCargaHora_Visible), 5, 0), !bGXsfl_321_Refreshing);
			// The page number is cast to long and sent in a 10-digit field. Page count is handled
			// the same way on the following lines, so the client can show its paging state.
			AV181GridCurrentPage = (long)(subGrid_fnc_Currentpage( ));
			AssignAttri("", false, "AV181GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV181GridCurrentPage), 10, 0));
			// The page count is read after the column updates but before the filter values are
			// copied below.
			AV182GridPageCount = (long)(subGrid_fnc_Pagecount( ));
			AssignAttri("", false, "AV182GridPageCount", StringUtil.LTrimStr( (decimal)(AV182GridPageCount), 10, 0));
			// The description is fetched through the GXt_char2 temporary and then stored in
			// AV183GridAppliedFilters, which is sent to the client.
			GXt_char2 = AV183GridAppliedFilters;
			// The description comes from the wwp_getappliedfiltersdescription procedure, called
			// with AV295Pgmname.
			new wwpbaseobjects.wwp_getappliedfiltersdescription(context ).execute( AV295Pgmname, out  GXt_char2) ;
			AV183GridAppliedFilters = GXt_char2;
			AssignAttri("", false, "AV183GridAppliedFilters", AV183GridAppliedFilters);
			// From here on, every current filter value is copied into the numbered AV296–AV416
			// variables. This happens after the selectors and operators above have their final
			// values for this refresh.
			AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV298Jsonvehiclesaleswwds_3_tbcountry1 = AV227tbCountry1;
			AV299Jsonvehiclesaleswwds_4_ccsgrupoid1 = AV201VELRANEXGrupoID1;
			AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1 = AV202VSvtaSucursalId1;
			AV301Jsonvehiclesaleswwds_6_vsvtasucursal1 = AV228VSvtaSucursal1;
			AV302Jsonvehiclesaleswwds_7_vsrecordid1 = AV203VSRecordId1;
			AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1 = AV19VSvtaEmpresaId1;
			AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1 = AV229VSvtaVendedorId1;
			AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1 = AV230VSvtaMarcaId1;
			AV306Jsonvehiclesaleswwds_11_vsvtavin1 = AV231VSvtaVin1;
			AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1 = AV232VSvtaClienteRut1;
			AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 = AV233VSvtaClienteRazonSocial1;
			AV309Jsonvehiclesaleswwds_14_vsvtahomologado1 = AV207VSvtaHomologado1;
			AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1 = AV234VSvtaFechaEntrega1;
			AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 = AV235VSvtaFechaEntrega_To1;
			AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1 = AV236VSvtaFechaDocumento1;
			AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 = AV237VSvtaFechaDocumento_To1;
			AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 = AV238VSvtaClienteFechaNacimiento1;
			AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 = AV239VSvtaClienteFechaNacimiento_To1;
			AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 = AV240VSvtaProcesoFechaEnvio1;
			AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 = AV241VSvtaProcesoFechaEnvio_To1;
			AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 = AV242VSvtaReversaFechaDocumento1;
			AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 = AV243VSvtaReversaFechaDocumento_To1;
			AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1 = AV204VSvtaCargaFecha1;
			AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 = AV205VSvtaCargaFecha_To1;
			AV322Jsonvehiclesaleswwds_27_vsvtacargahora1 = AV206VSvtaCargaHora1;
			// The suffixes 28 to 55 hold the second dynamic filter, starting with its enabled
			// flag. They are copied even when that flag is false, so disabled filters still carry
			// their last values.
			AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV326Jsonvehiclesaleswwds_31_tbcountry2 = AV244tbCountry2;
			AV327Jsonvehiclesaleswwds_32_ccsgrupoid2 = AV208VELRANEXGrupoID2;
			AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2 = AV209VSvtaSucursalId2;
			AV329Jsonvehiclesaleswwds_34_vsvtasucursal2 = AV245VSvtaSucursal2;
			AV330Jsonvehiclesaleswwds_35_vsrecordid2 = AV210VSRecordId2;
			AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2 = AV23VSvtaEmpresaId2;
			AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2 = AV246VSvtaVendedorId2;
			AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2 = AV247VSvtaMarcaId2;
			AV334Jsonvehiclesaleswwds_39_vsvtavin2 = AV248VSvtaVin2;
			AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2 = AV249VSvtaClienteRut2;
			AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 = AV250VSvtaClienteRazonSocial2;
			AV337Jsonvehiclesaleswwds_42_vsvtahomologado2 = AV214VSvtaHomologado2;
			AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2 = AV251VSvtaFechaEntrega2;
			AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 = AV252VSvtaFechaEntrega_To2;
			AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2 = AV253VSvtaFechaDocumento2;
			AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 = AV254VSvtaFechaDocumento_To2;
			AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 = AV255VSvtaClienteFechaNacimiento2;
			AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 = AV256VSvtaClienteFechaNacimiento_To2;
			AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 = AV257VSvtaProcesoFechaEnvio2;
			AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 = AV258VSvtaProcesoFechaEnvio_To2;
			AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 = AV259VSvtaReversaFechaDocumento2;
			AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 = AV260VSvtaReversaFechaDocumento_To2;
			AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2 = AV211VSvtaCargaFecha2;
			AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 = AV212VSvtaCargaFecha_To2;
			AV350Jsonvehiclesaleswwds_55_vsvtacargahora2 = AV213VSvtaCargaHora2;
			// The suffixes 56 to 83 hold the third dynamic filter in the same layout, starting
			// with its own enabled flag.
			AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV354Jsonvehiclesaleswwds_59_tbcountry3 = AV261tbCountry3;
			AV355Jsonvehiclesaleswwds_60_ccsgrupoid3 = AV215VELRANEXGrupoID3;
			AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3 = AV216VSvtaSucursalId3;
			AV357Jsonvehiclesaleswwds_62_vsvtasucursal3 = AV262VSvtaSucursal3;
			AV358Jsonvehiclesaleswwds_63_vsrecordid3 = AV217VSRecordId3;
			AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3 = AV27VSvtaEmpresaId3;
			AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3 = AV263VSvtaVendedorId3;
			AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3 = AV264VSvtaMarcaId3;
			AV362Jsonvehiclesaleswwds_67_vsvtavin3 = AV265VSvtaVin3;
			AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3 = AV266VSvtaClienteRut3;
			AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 = AV267VSvtaClienteRazonSocial3;
			AV365Jsonvehiclesaleswwds_70_vsvtahomologado3 = AV221VSvtaHomologado3;
			AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3 = AV268VSvtaFechaEntrega3;
			AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 = AV269VSvtaFechaEntrega_To3;
			AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3 = AV270VSvtaFechaDocumento3;
			AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 = AV271VSvtaFechaDocumento_To3;
			AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 = AV272VSvtaClienteFechaNacimiento3;
			AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 = AV273VSvtaClienteFechaNacimiento_To3;
			AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 = AV274VSvtaProcesoFechaEnvio3;
			AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 = AV275VSvtaProcesoFechaEnvio_To3;
			AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 = AV276VSvtaReversaFechaDocumento3;
			AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 = AV277VSvtaReversaFechaDocumento_To3;
			AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3 = AV218VSvtaCargaFecha3;
			AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 = AV219VSvtaCargaFecha_To3;
			AV378Jsonvehiclesaleswwds_83_vsvtacargahora3 = AV220VSvtaCargaHora3;
			// The suffixes 84 to 121 hold the per-column filters. Text columns come in value and
			// _sel pairs; numeric and date columns come in lower-bound and _To pairs.
			AV379Jsonvehiclesaleswwds_84_tftbcountry = AV40TFtbCountry;
			AV380Jsonvehiclesaleswwds_85_tftbcountry_sel = AV41TFtbCountry_Sel;
			AV381Jsonvehiclesaleswwds_86_tfccsgrupoid = AV42TFCCSGrupoID;
			AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
			// For example, a branch-ID range of 5 to 10 arrives as AV44TFVSvtaSucursalId = 5 and
			// AV45TFVSvtaSucursalId_To = 10, and is copied as the 88 and 89 pair.
			AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid = AV44TFVSvtaSucursalId;
			AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to = AV45TFVSvtaSucursalId_To;
			AV385Jsonvehiclesaleswwds_90_tfvsvtasucursal = AV52TFVSvtaSucursal;
			AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel = AV53TFVSvtaSucursal_Sel;
			AV387Jsonvehiclesaleswwds_92_tfvsrecordid = AV46TFVSRecordId;
			AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel = AV47TFVSRecordId_Sel;
			AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid = AV48TFVSvtaEmpresaId;
			AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to = AV49TFVSvtaEmpresaId_To;
			AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid = AV56TFVSvtaVendedorId;
			AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to = AV57TFVSvtaVendedorId_To;
			AV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid = AV70TFVSvtaMarcaId;
			AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel = AV71TFVSvtaMarcaId_Sel;
			AV395Jsonvehiclesaleswwds_100_tfvsvtavin = AV68TFVSvtaVin;
			AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel = AV69TFVSvtaVin_Sel;
			AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut = AV112TFVSvtaClienteRut;
			AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to = AV113TFVSvtaClienteRut_To;
			AV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial = AV118TFVSvtaClienteRazonSocial;
			AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel = AV119TFVSvtaClienteRazonSocial_Sel;
			AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado = AV199TFVSvtaHomologado;
			AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to = AV200TFVSvtaHomologado_To;
			// Each date column contributes a start value and a _To value, with the start first, as
			// with the delivery date pair here.
			AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega = AV86TFVSvtaFechaEntrega;
			AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to = AV87TFVSvtaFechaEntrega_To;
			AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento = AV91TFVSvtaFechaDocumento;
			AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to = AV92TFVSvtaFechaDocumento_To;
			AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento = AV132TFVSvtaClienteFechaNacimiento;
			AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to = AV133TFVSvtaClienteFechaNacimiento_To;
			AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio = AV163TFVSvtaProcesoFechaEnvio;
			AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to = AV164TFVSvtaProcesoFechaEnvio_To;
			AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento = AV172TFVSvtaReversaFechaDocumento;
			AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to = AV173TFVSvtaReversaFechaDocumento_To;
			AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha = AV192TFVSvtaCargaFecha;
			AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to = AV193TFVSvtaCargaFecha_To;
			// Load time is handled as a text column, with a value and a _sel entry and no _To
			// bound. This matches its text operators in the combos above.
			AV415Jsonvehiclesaleswwds_120_tfvsvtacargahora = AV197TFVSvtaCargaHora;
			AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel = AV198TFVSvtaCargaHora_Sel;
			// The operator number is formatted and trimmed so it matches the item keys. For
			// example, 2 becomes "   2" with width 4, then "2", which matches the key built from
			// ((int)2).ToString().
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The whole item list and the selected value are sent with ToJavascriptSource, so the
			// client receives the rebuilt items and the selection together.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// Combos 2 and 3 get their current value and are sent even when their filters are
			// disabled and their items were not rebuilt this time.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The column selector, AV37ManageFiltersData and AV11GridState are sent as whole
			// structured values. This comes last, so the client receives the column selector as it
			// stands after the updates above.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
