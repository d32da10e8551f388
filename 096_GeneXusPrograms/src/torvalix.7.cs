/*
 * Carries out the update, delete and row-scan steps of a transaction page over TORVALIX, whose
 * rows are keyed by A582CRO_VELRANEX, A583CRO_NumOT and A584CRO_TipoOT. Update and delete first
 * check authorization and run the validation and optimistic-concurrency steps. They then execute a
 * numbered cursor on pr_default with the current attribute values and mark TORVALIX as changed in
 * the smart cache. Every stage is gated by the shared AnyError flag, so the first failure skips
 * the later writes. EndLevel0N101 then commits or rolls back. Scanning walks cursor 9 one row at a
 * time and must be called as ScanStart0N101, ScanNext0N101 repeatedly, then ScanEnd0N101.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class torvalix : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each step below runs only while AnyError is still 0, so the first step that sets it
		/// stops every later write.
		/// </summary>
		protected void Update0N101()
		{
			// An unauthorized caller only gets a message and AnyError = 1; no validation, cursor
			// or cleanup runs.
			if ( ! IsAuthorized("torvalix_Update") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0N101( ) ;
				if ( ( AnyError == 0 ) )
				{
					// The extended-table checks run only if BeforeValidate0N101 raised no error.
					CheckExtendedTable0N101( ) ;
				}
				if ( ( AnyError == 0 ) )
				{
					// The concurrency check comes before any write, so a row changed by someone
					// else is caught before cursor 7 runs.
					CheckOptimisticConcurrency0N101( ) ;
					if ( ( AnyError == 0 ) )
					{
						AfterConfirm0N101( ) ;
						if ( ( AnyError == 0 ) )
						{
							BeforeUpdate0N101( ) ;
							if ( ( AnyError == 0 ) )
							{
								// Cursor 7 takes each nullable attribute as a pair of its
								// n-prefixed null flag followed by its value. The three key
								// attributes come last without flags; they are the same three
								// values that cursor 8 receives on delete.
								pr_default.execute(7, new Object[] {n585CRO_Cliente, A585CRO_Cliente, n586CRO_Patente, A586CRO_Patente, n587CRO_MarcaComp, A587CRO_MarcaComp, n819CRO_ModeloCod, A819CRO_ModeloCod, n589CRO_TotalREB, A589CRO_TotalREB, n590CRO_TotalREN, A590CRO_TotalREN, n591CRO_AAIC, A591CRO_AAIC, n592CRO_Agente, A592CRO_Agente, n593CRO_Agregado, A593CRO_Agregado, n820CRO_ASRec, A820CRO_ASRec, n821CRO_ASDev, A821CRO_ASDev, n822CRO_ASInt, A822CRO_ASInt, n597CRO_Cant, A597CRO_Cant, n823CRO_CantEntrega, A823CRO_CantEntrega, n824CRO_CarpNum, A824CRO_CarpNum, n825CRO_CasoPres, A825CRO_CasoPres, n826CRO_CatOrden, A826CRO_CatOrden, n827CRO_CHRACLI, A827CRO_CHRACLI, n924CRO_CHRAINT, A924CRO_CHRAINT, n828CRO_CLTrab, A828CRO_CLTrab, n829CRO_TasaComp, A829CRO_TasaComp, n605CRO_Departamento, A605CRO_Departamento, n606CRO_Descripcion, A606CRO_Descripcion, n830CRO_SistemaAnt, A830CRO_SistemaAnt, n831CRO_DsctoEncabCL, A831CRO_DsctoEncabCL, n832CRO_DsctoEncabGar, A832CRO_DsctoEncabGar, n833CRO_DsctoEncabInt, A833CRO_DsctoEncabInt, n834CRO_DsctoEncabTotal, A834CRO_DsctoEncabTotal, n835CRO_DsctoPosCL, A835CRO_DsctoPosCL, n836CRO_DsctoPosGarl, A836CRO_DsctoPosGarl, n837CRO_DsctoPosInt, A837CRO_DsctoPosInt, n838CRO_DsctoPosTotal, A838CRO_DsctoPosTotal, n839CRO_DsctoSubTotal, A839CRO_DsctoSubTotal, n840CRO_DsctoSubCL, A840CRO_DsctoSubCL, n841CRO_DsctoSubGar, A841CRO_DsctoSubGar, n842CRO_DsctoSubInt, A842CRO_DsctoSubInt, n843CRO_EmpLeasing, A843CRO_EmpLeasing, n844CRO_EncabCostoVenta, A844CRO_EncabCostoVenta, n845CRO_EncabSumaFacInt, A845CRO_EncabSumaFacInt, n846CRO_EncabSumaRepCLBruta, A846CRO_EncabSumaRepCLBruta, n847CRO_EncabSumaRepCLNeta, A847CRO_EncabSumaRepCLNeta, n848CRO_EncabSumaRepGar, A848CRO_EncabSumaRepGar, n849CRO_EnvioGrpCliente, A849CRO_EnvioGrpCliente, n850CRO_EstadoGDD, A850CRO_EstadoGDD, n851CRO_EstadoFact, A851CRO_EstadoFact, n926CRO_EstadoImprGar, A926CRO_EstadoImprGar, n853CRO_EstadoRep, A853CRO_EstadoRep, n854CRO_EstadoSub, A854CRO_EstadoSub, n855CRO_EstadoOrden, A855CRO_EstadoOrden, n856CRO_FacColecSN, A856CRO_FacColecSN, n857CRO_FechadeFact, A857CRO_FechadeFact, n858CRO_FechaDev, A858CRO_FechaDev, n859CRO_FechaFact, A859CRO_FechaFact, n860CRO_FechaFactGar, A860CRO_FechaFactGar, n861CRO_FechaGdd, A861CRO_FechaGdd, n862CRO_FechaOrden, A862CRO_FechaOrden, n863CRO_FormaPago, A863CRO_FormaPago, n864CRO_GarTrab, A864CRO_GarTrab, n642CRO_GM, A642CRO_GM, n865CRO_GrpCLFact, A865CRO_GrpCLFact, n866CRO_GrpCliente, A866CRO_GrpCliente, n867CRO_GrpDscto, A867CRO_GrpDscto, n868CRO_GrpCLEfectivo, A868CRO_GrpCLEfectivo, n647CRO_ID, A647CRO_ID, n869CRO_IDIVA, A869CRO_IDIVA, n870CRO_InformeCF, A870CRO_InformeCF, n871CRO_InformeNora, A871CRO_InformeNora, n872CRO_IVACL, A872CRO_IVACL, n652CRO_Leas, A652CRO_Leas, n873CRO_LeasGrpCliente, A873CRO_LeasGrpCliente, n874CRO_LecturaKM, A874CRO_LecturaKM, n875CRO_LimitePedido, A875CRO_LimitePedido, n925CRO_LimiteInt, A925CRO_LimiteInt, n876CRO_ListoHasta, A876CRO_ListoHasta, n877CRO_MandanteVNVU, A877CRO_MandanteVNVU, n878CRO_ManejoImp, A878CRO_ManejoImp, n879CRO_MarcaDesc, A879CRO_MarcaDesc, n880CRO_MarcaCod, A880CRO_MarcaCod, n881CRO_MatCL, A881CRO_MatCL, n882CRO_MatGar, A882CRO_MatGar, n883CRO_MatInt, A883CRO_MatInt, n884CRO_MatPintura, A884CRO_MatPintura, n666CRO_Mecanico, A666CRO_Mecanico, n667CRO_MKB, A667CRO_MKB, n885CRO_ModeloDesc, A885CRO_ModeloDesc, n886CRO_ModoOrden, A886CRO_ModoOrden, n887CRO_ModoTipoOrden, A887CRO_ModoTipoOrden, n888CRO_ModuloVNVU, A888CRO_ModuloVNVU, n889CRO_NumAS, A889CRO_NumAS, n890CRO_NumCF, A890CRO_NumCF, n891CRO_NumComisVN, A891CRO_NumComisVN, n892CRO_NumChasis, A892CRO_NumChasis, n893CRO_NumFactCL, A893CRO_NumFactCL, n894CRO_NumFactGar, A894CRO_NumFactGar, n895CRO_NumGDD, A895CRO_NumGDD, n896CRO_NumOrdenVU, A896CRO_NumOrdenVU, n897CRO_NumPedido, A897CRO_NumPedido, n898CRO_NumPTExterno, A898CRO_NumPTExterno, n899CRO_NumRepExterno, A899CRO_NumRepExterno, n900CRO_NumSolicGar, A900CRO_NumSolicGar, n901CRO_NoNumeros, A901CRO_NoNumeros, n902CRO_NombreAs, A902CRO_NombreAs, n903CRO_NumFactInt, A903CRO_NumFactInt, n904CRO_OrigenOrden, A904CRO_OrigenOrden, n905CRO_PaqAhorro, A905CRO_PaqAhorro, n689CRO_PC, A689CRO_PC, n690CRO_Pos, A690CRO_Pos, n906CRO_PosBruta, A906CRO_PosBruta, n907CRO_PosNeta, A907CRO_PosNeta, n908CRO_PosSumaFacInt, A908CRO_PosSumaFacInt, n909CRO_PosCostoVenta, A909CRO_PosCostoVenta, n910CRO_PosTablaPT, A910CRO_PosTablaPT, n911CRO_PosSumREPCLBruta, A911CRO_PosSumREPCLBruta, n912CRO_PosSumREPCLNeta, A912CRO_PosSumREPCLNeta, n913CRO_PosSumREPGar, A913CRO_PosSumREPGar, n914CRO_PrecioPrestPTIG, A914CRO_PrecioPrestPTIG, n700CRO_Proveedor, A700CRO_Proveedor, n701CRO_PV, A701CRO_PV, n927CRO_PVOrigen, A927CRO_PVOrigen, n915CRO_RazonTransfHist, A915CRO_RazonTransfHist, n704CRO_Recepcion, A704CRO_Recepcion, n916CRO_ReceptorFact, A916CRO_ReceptorFact, n706CRO_Reclamo, A706CRO_Reclamo, n707CRO_Registro, A707CRO_Registro, n708CRO_SE, A708CRO_SE, n709CRO_Seguro, A709CRO_Seguro, n710CRO_SUB, A710CRO_SUB, n928CRO_SubCostoVenta, A928CRO_SubCostoVenta, n929CRO_SubSumaFacInt, A929CRO_SubSumaFacInt, n930CRO_SubSumaRepCLBruta, A930CRO_SubSumaRepCLBruta, n931CRO_SubSumaRepCLNeta, A931CRO_SubSumaRepCLNeta, n932CRO_SubSumaRepGAR, A932CRO_SubSumaRepGAR, n933CRO_SumaMat, A933CRO_SumaMat, n934CRO_SumaTrab, A934CRO_SumaTrab, n935CRO_SumaTotalRepSubBruta, A935CRO_SumaTotalRepSubBruta, n936CRO_SumaTotalRepSubNeta, A936CRO_SumaTotalRepSubNeta, n720CRO_Texto, A720CRO_Texto, n922CRO_TiempoObj, A922CRO_TiempoObj, n937CRO_TipoAcc, A937CRO_TipoAcc, n938CRO_TipoRecep, A938CRO_TipoRecep, n939CRO_TipoDev, A939CRO_TipoDev, n940CRO_TipoMov, A940CRO_TipoMov, n941CRO_TipoProd, A941CRO_TipoProd, n942CRO_TrabINT, A942CRO_TrabINT, n728CRO_Usuario, A728CRO_Usuario, n923CRO_ValoracionREPPVS, A923CRO_ValoracionREPPVS, n963CRO_FolioInterno, A963CRO_FolioInterno, n979CRO_Homologado, A979CRO_Homologado, n1002CRO_CargaUsuario, A1002CRO_CargaUsuario, n1003CRO_CargaFecha, A1003CRO_CargaFecha, n1004CRO_CargaHora, A1004CRO_CargaHora, A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
								pr_default.close(7);
								// The smart cache is marked before and regardless of the status
								// check, so a locked row still flags the table as updated.
								dsDefault.SmartCacheProvider.SetUpdated("TORVALIX");
								// Status 103 from cursor 7 means the row is locked; setting
								// AnyError makes EndLevel0N101 roll back.
								if ( (pr_default.getStatus(7) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TORVALIX"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// DeferredUpdate0N101 has an empty body, so AnyError here is
								// whatever the lock check left.
								DeferredUpdate0N101( ) ;
								if ( ( AnyError == 0 ) )
								{
									if ( ( AnyError == 0 ) )
									{
										// nUserReturn is set to 1 only in update or delete mode
										// with no error.
										if ( ( IsUpd() || IsDlt() ) )
										{
											if ( ( AnyError == 0 ) )
											{
												context.nUserReturn = 1;
											}
										}
									}
								}
								else
								{
									// After a lock, AnyError is already 1, so the user sees both
									// the lock message and this unexpected-error message.
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					// Reached only when BeforeValidate0N101 and CheckExtendedTable0N101 left
					// AnyError at 0; otherwise no commit or rollback happens here.
					EndLevel0N101( ) ;
				}
				// Runs for every authorized call, even when validation failed, so the
				// extended-table cursors are always closed.
				CloseExtendedTableCursors0N101( ) ;
			}
		}

		protected void DeferredUpdate0N101( )
		{
		}

		/// <summary>
		/// Follows the same gated sequence as Update0N101, but skips the extended-table checks. It
		/// runs EndLevel0N101 after every authorized attempt, so a failed delete is always rolled
		/// back.
		/// </summary>
		protected void delete( )
		{
			if ( ! IsAuthorized("torvalix_Delete") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0N101( ) ;
				if ( ( AnyError == 0 ) )
				{
					CheckOptimisticConcurrency0N101( ) ;
				}
				if ( ( AnyError == 0 ) )
				{
					// OnDeleteControls0N101 and AfterConfirm0N101 run back to back with no
					// AnyError check between them.
					OnDeleteControls0N101( ) ;
					AfterConfirm0N101( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeDelete0N101( ) ;
						if ( ( AnyError == 0 ) )
						{
							/* No cascading delete specified. */
							pr_default.execute(8, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
							pr_default.close(8);
							// The cache is marked right after cursor 8; no cursor status is
							// checked on delete.
							dsDefault.SmartCacheProvider.SetUpdated("TORVALIX");
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									if ( ( IsUpd() || IsDlt() ) )
									{
										if ( ( AnyError == 0 ) )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// Gx_mode is forced to "DLT" only for EndLevel0N101, so IsIns() is false and
				// cursor 0 gets closed. The previous mode is then restored and pushed back to the
				// client.
				sMode101 = Gx_mode;
				Gx_mode = "DLT";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel0N101( ) ;
				Gx_mode = sMode101;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Delete controls consist only of the standaloneModal() call.
		/// </summary>
		protected void OnDeleteControls0N101( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Closes cursor 0 except in insert mode, then commits when AnyError is 0 and rolls back
		/// otherwise; cursor 1 is closed on both paths before the data-store call.
		/// </summary>
		protected void EndLevel0N101( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( ( AnyError == 0 ) )
			{
				BeforeComplete0N101( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				pr_default.close(1);
				// After a successful commit, ConfirmValues0N0 keeps the values for previous() and
				// trnEnded is set to 1.
				context.CommitDataStores( "torvalix", pr_default);
				if ( ( AnyError == 0 ) )
				{
					/* Save values for previous() function. */
					ConfirmValues0N0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				// Any error raised by this point, including one from BeforeComplete0N101, undoes
				// the pending writes.
				context.RollbackDataStores( "torvalix", pr_default);
			}
			// IsModified is reset whether the transaction committed or rolled back.
			IsModified = 0;
			if ( ( AnyError != 0 ) )
			{
				// On failure, the location and the user-return flag are cleared, so a failed
				// transaction leaves neither pending.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9; status 101 means no row, which leaves RcdFound101 at 0. Otherwise the
		/// three key columns of the first row are copied into the attributes and sent to the client
		/// through AssignAttri.
		/// </summary>
		public void ScanStart0N101( )
		{
			/* Using cursor T000N11 */
			pr_default.execute(9);
			RcdFound101 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound101 = 1;
				A582CRO_VELRANEX = T000N11_A582CRO_VELRANEX[0];
				AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
				A583CRO_NumOT = T000N11_A583CRO_NumOT[0];
				AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
				A584CRO_TipoOT = T000N11_A584CRO_TipoOT[0];
				AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
			}
		}

		/// <summary>
		/// Advances cursor 9 and refreshes the same three key attributes. Callers loop while
		/// RcdFound101 is 1, and the first 101 status ends the scan.
		/// </summary>
		protected void ScanNext0N101( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound101 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound101 = 1;
				A582CRO_VELRANEX = T000N11_A582CRO_VELRANEX[0];
				AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
				A583CRO_NumOT = T000N11_A583CRO_NumOT[0];
				AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
				A584CRO_TipoOT = T000N11_A584CRO_TipoOT[0];
				AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
			}
		}

		/// <summary>
		/// Closes cursor 9 and must follow the scan loop, whether the loop found rows or not.
		/// </summary>
		protected void ScanEnd0N101( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// This rule hook and the ones below are called at fixed points by update and delete, but
		/// their bodies are empty, so they never change AnyError.
		/// </summary>
		protected void AfterConfirm0N101( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0N101( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0N101( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0N101( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0N101( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0N101( )
		{
			/* Before Validate Rules */
		}

	}

}
