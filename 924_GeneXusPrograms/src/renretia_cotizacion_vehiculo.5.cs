/*
 * Updates and deletes one RENRETIA_COTIZACION_VEHICULO row for a GeneXus web transaction form,
 * walks that table's keys through a cursor, makes the form's editors read-only, and writes the
 * page head, body and form tags along with an integrity hash. Update0E58 and delete share one
 * gate: an authorization check, then a chain of rule hooks and checks in which each step after the
 * first runs only while AnyError is still 0. Both identify the row by the four key values
 * tbCountry, VELRANEXGrupoID, OV_CodigoDealer and OV_CodigoCotizacion held in the A-prefixed
 * fields. An authorized delete always reaches EndLevel0E58, which commits or rolls back the data
 * stores, while Update0E58 reaches it only when its validation and extended-table checks pass.
 * ScanStart0E58, ScanNext0E58 and ScanEnd0E58 work as a sequence over cursor 11 and load each
 * row's keys into those same shared fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using System;
using GeneXus.Reorg;
using GeneXus.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void Update0E58( )
		{
			// An unauthorized caller gets the message, AnyError becomes 1 and the method returns
			// before any validation, so neither EndLevel0E58 nor CloseExtendedTableCursors0E58
			// runs.
			if ( ! ( IsAuthorized("renretia_cotizacion_vehiculo_Update") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0E58( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0E58( ) ;
			}
			if ( AnyError == 0 )
			{
				// The concurrency check runs only after the extended-table checks pass, and if it
				// sets AnyError, statement 9 is never executed.
				CheckOptimisticConcurrency0E58( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0E58( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0E58( ) ;
						if ( AnyError == 0 )
						{
							// The arguments come in null-flag/value pairs, one pair per data
							// column. They end with the four key fields tbCountry, VELRANEXGrupoID,
							// OV_CodigoDealer and OV_CodigoCotizacion, which pick the row and
							// carry no null flags.
							pr_default.execute(9, new Object[] {n473OV_NombreEmpresa, A473OV_NombreEmpresa, n474OV_NombreVELRANEX, A474OV_NombreVELRANEX, n475OV_Condicion, A475OV_Condicion, n476OV_Patente, A476OV_Patente, n477OV_VIN, A477OV_VIN, n478OV_CodigoMarca, A478OV_CodigoMarca, n479OV_NombreMarca, A479OV_NombreMarca, n480OV_CodigoModelo, A480OV_CodigoModelo, n481OV_NombreModelo, A481OV_NombreModelo, n482OV_Version, A482OV_Version, n409OV_CodigoColor, A409OV_CodigoColor, n483OV_NombreColor, A483OV_NombreColor, n484OV_ValorVenta, A484OV_ValorVenta, n485OV_FechaVenta, A485OV_FechaVenta, n487OV_NombreCliente, A487OV_NombreCliente, n488OV_PrimerApellido, A488OV_PrimerApellido, n489OV_SegundoApellido, A489OV_SegundoApellido, n413OV_NombreCompleto, A413OV_NombreCompleto, n490OV_DireccionCompleta, A490OV_DireccionCompleta, n491OV_CodigoPostal, A491OV_CodigoPostal, n492OV_Comuna, A492OV_Comuna, n493OV_Localidad, A493OV_Localidad, n494OV_Provincia, A494OV_Provincia, n495OV_Pais, A495OV_Pais, n496OV_TelefonoFijoCliente, A496OV_TelefonoFijoCliente, n497OV_TelefonoMovilCliente, A497OV_TelefonoMovilCliente, n498OV_EmailCliente, A498OV_EmailCliente, n499OV_RutCliente, A499OV_RutCliente, n500OV_AutorizacionTDP, A500OV_AutorizacionTDP, n1194OV_CargaFecha, A1194OV_CargaFecha, n1195OV_CargaHora, A1195OV_CargaHora, n1196OV_Homologado, A1196OV_Homologado, A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
							pr_default.close(9);
							// The cache entry for RENRETIA_COTIZACION_VEHICULO is marked updated before
							// the lock status is checked, so it is marked even when the update
							// hits a locked row.
							dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_COTIZACION_VEHICULO");
							// Status 103 raises the lock message and sets AnyError, which also
							// sends control to the else branch below, so a locked row produces
							// both the lock message and the unexpected-error message.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_COTIZACION_VEHICULO"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0E58( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( Update) rules */
								if ( AnyError == 0 )
								{
									// The after-update rules set nUserReturn to 1 only in update
									// or delete mode; EndLevel0E58 puts it back to 0 if AnyError
									// becomes nonzero later.
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
								/* End of After( Update) rules */
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// Reached only when BeforeValidate0E58 and CheckExtendedTable0E58 left AnyError at
				// 0; if they failed, no commit or rollback happens, only the cursor close below.
				EndLevel0E58( ) ;
			}
			// Runs on every authorized path, whether the update succeeded or not.
			CloseExtendedTableCursors0E58( ) ;
		}

		/// <summary>
		/// Empty hook called between the update statement and the after-update rules; anything
		/// added here runs before AnyError is tested for those rules.
		/// </summary>
		protected void DeferredUpdate0E58( )
		{
		}

		/// <summary>
		/// Deletes the row addressed by the four key fields, with the same authorization and
		/// AnyError gating as Update0E58 but without the extended-table check.
		/// </summary>
		protected void delete( )
		{
			if ( ! ( IsAuthorized("renretia_cotizacion_vehiculo_Delete") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0E58( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0E58( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0E58 and AfterConfirm0E58 run back to back with no AnyError test
				// between them.
				OnDeleteControls0E58( ) ;
				AfterConfirm0E58( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0E58( ) ;
					if ( AnyError == 0 )
					{
						// Statement 10 takes only the four key values; unlike the update, no
						// status is read after it here.
						pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_COTIZACION_VEHICULO");
						if ( AnyError == 0 )
						{
							/* Start of After( Delete) rules */
							if ( AnyError == 0 )
							{
								if ( IsUpd() || IsDlt() )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
							/* End of After( Delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0E58 is made to see mode DLT whatever mode the form was in, including in its
			// IsIns() test; the previous mode saved in sMode58 is restored afterwards, and both
			// changes are sent to the client through AssignAttri.
			sMode58 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Runs on every authorized delete path, so a failure in any earlier step ends in a
			// rollback.
			EndLevel0E58( ) ;
			Gx_mode = sMode58;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Delegates to standaloneModal; in delete it runs just before AfterConfirm0E58.
		/// </summary>
		protected void OnDeleteControls0E58( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Closes cursor 0 unless in insert mode, then commits the data stores when AnyError is
		/// still 0 after BeforeComplete0E58, or rolls them back otherwise. Cursor 1 is closed on
		/// both branches before the commit or rollback.
		/// </summary>
		protected void EndLevel0E58( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0E58( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				context.CommitDataStores("renretia_cotizacion_vehiculo", pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0E0( ) ;
				}
				// trnEnded is set whenever the commit branch runs, even if AnyError turned nonzero
				// during CommitDataStores and ConfirmValues0E0 was skipped.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores("renretia_cotizacion_vehiculo", pr_default);
			}
			// IsModified is cleared on success and on failure alike.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On any error wjLoc is cleared and nUserReturn reset to 0, undoing the value the
				// after rules may have set.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 11 and loads the first row's keys. A status of 101 leaves RcdFound58 at 0
		/// and the key fields untouched; any other status counts as a found row, copies the four
		/// keys from the T000E13 buffers into the A fields and pushes each to the client.
		/// ScanNext0E58 continues from here and ScanEnd0E58 closes the cursor.
		/// </summary>
		public void ScanStart0E58( )
		{
			pr_default.execute(11);
			RcdFound58 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound58 = 1;
				A1tbCountry = T000E13_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000E13_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A471OV_CodigoDealer = T000E13_A471OV_CodigoDealer[0];
				AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
				A486OV_CodigoCotizacion = T000E13_A486OV_CodigoCotizacion[0];
				// The quotation code is numeric, so it is sent as text through LTrimStr with
				// length 10 and no decimals; for example 42 becomes "42".
				AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
			}
		}

		/// <summary>
		/// Advances cursor 11 with readNext and reloads the same four key fields from index 0 of
		/// the buffers, as ScanStart0E58 does.
		/// </summary>
		protected void ScanNext0E58( )
		{
			/* Scan next routine */
			pr_default.readNext(11);
			// RcdFound58 is reset before the status test, so on a 101 status it drops to 0 while
			// the A fields keep the previous row's keys.
			RcdFound58 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound58 = 1;
				A1tbCountry = T000E13_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000E13_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A471OV_CodigoDealer = T000E13_A471OV_CodigoDealer[0];
				AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
				A486OV_CodigoCotizacion = T000E13_A486OV_CodigoCotizacion[0];
				AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
			}
		}

		/// <summary>
		/// Releases cursor 11 after a scan; ScanStart0E58 opens it again with execute.
		/// </summary>
		protected void ScanEnd0E58( )
		{
			pr_default.close(11);
		}

		protected void AfterConfirm0E58( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0E58( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0E58( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0E58( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0E58( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0E58( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets the Enabled flag of every key and data field editor to 0 and sends each change to
		/// the client as the text "0" (LTrimStr of 0 with length 5), so the whole form is shown
		/// read-only.
		/// </summary>
		protected void DisableAttributes0E58( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtVELRANEXGrupoID_Enabled = 0;
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			edtOV_CodigoDealer_Enabled = 0;
			AssignProp("", false, edtOV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoDealer_Enabled), 5, 0), true);
			edtOV_CodigoCotizacion_Enabled = 0;
			AssignProp("", false, edtOV_CodigoCotizacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoCotizacion_Enabled), 5, 0), true);
			edtOV_NombreEmpresa_Enabled = 0;
			AssignProp("", false, edtOV_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreEmpresa_Enabled), 5, 0), true);
			edtOV_NombreVELRANEX_Enabled = 0;
			AssignProp("", false, edtOV_NombreVELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreVELRANEX_Enabled), 5, 0), true);
			edtOV_Condicion_Enabled = 0;
			AssignProp("", false, edtOV_Condicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Condicion_Enabled), 5, 0), true);
			edtOV_Patente_Enabled = 0;
			AssignProp("", false, edtOV_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Patente_Enabled), 5, 0), true);
			edtOV_VIN_Enabled = 0;
			AssignProp("", false, edtOV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_VIN_Enabled), 5, 0), true);
			edtOV_CodigoMarca_Enabled = 0;
			AssignProp("", false, edtOV_CodigoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoMarca_Enabled), 5, 0), true);
			edtOV_NombreMarca_Enabled = 0;
			AssignProp("", false, edtOV_NombreMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreMarca_Enabled), 5, 0), true);
			edtOV_CodigoModelo_Enabled = 0;
			AssignProp("", false, edtOV_CodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoModelo_Enabled), 5, 0), true);
			edtOV_NombreModelo_Enabled = 0;
			AssignProp("", false, edtOV_NombreModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreModelo_Enabled), 5, 0), true);
			edtOV_Version_Enabled = 0;
			AssignProp("", false, edtOV_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Version_Enabled), 5, 0), true);
			edtOV_CodigoColor_Enabled = 0;
			AssignProp("", false, edtOV_CodigoColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoColor_Enabled), 5, 0), true);
			edtOV_NombreColor_Enabled = 0;
			AssignProp("", false, edtOV_NombreColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreColor_Enabled), 5, 0), true);
			edtOV_ValorVenta_Enabled = 0;
			AssignProp("", false, edtOV_ValorVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_ValorVenta_Enabled), 5, 0), true);
			edtOV_FechaVenta_Enabled = 0;
			AssignProp("", false, edtOV_FechaVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_FechaVenta_Enabled), 5, 0), true);
			edtOV_NombreCliente_Enabled = 0;
			AssignProp("", false, edtOV_NombreCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreCliente_Enabled), 5, 0), true);
			edtOV_PrimerApellido_Enabled = 0;
			AssignProp("", false, edtOV_PrimerApellido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_PrimerApellido_Enabled), 5, 0), true);
			edtOV_SegundoApellido_Enabled = 0;
			AssignProp("", false, edtOV_SegundoApellido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_SegundoApellido_Enabled), 5, 0), true);
			edtOV_NombreCompleto_Enabled = 0;
			AssignProp("", false, edtOV_NombreCompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_NombreCompleto_Enabled), 5, 0), true);
			edtOV_DireccionCompleta_Enabled = 0;
			AssignProp("", false, edtOV_DireccionCompleta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_DireccionCompleta_Enabled), 5, 0), true);
			edtOV_CodigoPostal_Enabled = 0;
			AssignProp("", false, edtOV_CodigoPostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoPostal_Enabled), 5, 0), true);
			edtOV_Comuna_Enabled = 0;
			AssignProp("", false, edtOV_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Comuna_Enabled), 5, 0), true);
			edtOV_Localidad_Enabled = 0;
			AssignProp("", false, edtOV_Localidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Localidad_Enabled), 5, 0), true);
			edtOV_Provincia_Enabled = 0;
			AssignProp("", false, edtOV_Provincia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Provincia_Enabled), 5, 0), true);
			edtOV_Pais_Enabled = 0;
			AssignProp("", false, edtOV_Pais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Pais_Enabled), 5, 0), true);
			edtOV_TelefonoFijoCliente_Enabled = 0;
			AssignProp("", false, edtOV_TelefonoFijoCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_TelefonoFijoCliente_Enabled), 5, 0), true);
			edtOV_TelefonoMovilCliente_Enabled = 0;
			AssignProp("", false, edtOV_TelefonoMovilCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_TelefonoMovilCliente_Enabled), 5, 0), true);
			edtOV_EmailCliente_Enabled = 0;
			AssignProp("", false, edtOV_EmailCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_EmailCliente_Enabled), 5, 0), true);
			edtOV_RutCliente_Enabled = 0;
			AssignProp("", false, edtOV_RutCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_RutCliente_Enabled), 5, 0), true);
			edtOV_AutorizacionTDP_Enabled = 0;
			AssignProp("", false, edtOV_AutorizacionTDP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_AutorizacionTDP_Enabled), 5, 0), true);
			edtOV_CargaFecha_Enabled = 0;
			AssignProp("", false, edtOV_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CargaFecha_Enabled), 5, 0), true);
			edtOV_CargaHora_Enabled = 0;
			AssignProp("", false, edtOV_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CargaHora_Enabled), 5, 0), true);
			edtOV_Homologado_Enabled = 0;
			AssignProp("", false, edtOV_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_Homologado_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes0E58( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0E0( )
		{
		}

		/// <summary>
		/// Writes the standard head tags using the form's meta and meta-equiv entries.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			// For SPA requests, output is switched on only for the title, then off for the base
			// tag, styles and core scripts, then on again for the calendar scripts, raw header
			// HTML and header close, and off again before the body.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A base tag is written only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type is 1 or 5 and the reported version
			// string equals "7.0" exactly.
			if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
				}
			}
			// Most scripts carry the build number as a query string; gxcfg.js uses the cache
			// invalidation token instead, and the last three scripts get an empty query.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body starts with opacity 0; a background image is appended only when
			// Form.Background is not blank after trimming.
			bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to its own page with the mode and the four AV key values in the
			// query, comma-separated and each URL-encoded after trimming; for example, mode UPD
			// with keys CL, G1, D7 and 42 gives renretia_cotizacion_vehiculo.aspx?UPD,CL,G1,D7,42.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" "+" tabindex=-1"+" "+"class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\""+" novalidate"+" action=\""+formatLink("renretia_cotizacion_vehiculo.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.RTrim(AV9OV_CodigoDealer)) + "," + UrlEncode(StringUtil.LTrimStr(AV10OV_CodigoCotizacion,10,0))+"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// The current JS-output state is saved in toggleJsOutput before SPA requests turn JS
			// output off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Writes the hidden field "hsh": the key is the GX_SESSION_ID cookie decrypted with the
		/// server key, and the hashed text is the forbiddenHiddens content, a fixed salt entry plus
		/// the current Gx_mode. The same content is written to the log as JSON.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new PrireNor();
			forbiddenHiddens.Add("hshsalt", "hshRENRETIA_COTIZACION_VEHICULO");
			// Gx_mode is formatted with the "@!" picture and right-trimmed before it joins the
			// hashed text, so trailing spaces do not change the hash.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("renretia_cotizacion_vehiculo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}
}
