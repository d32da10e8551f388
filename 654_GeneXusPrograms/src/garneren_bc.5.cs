/*
 * Reads and writes rows at three levels of a business component through numbered `pr_default`
 * cursors: one row read by `ScanKeyLoad0G103`, child rows keyed additionally by `INT_MO_Codigo`
 * (the `0G104` routines), and child rows keyed additionally by `INT_Rep_Tipo` and `INT_Rep_Codigo`
 * (the `0G105` routines). Fetched values move from `BC000Gnn` buffers into `A` fields, and
 * nullable columns have matching `n` null flags. The `ZM` routines copy `A` values into `Z`
 * snapshots, which the optimistic-concurrency check later compares with a fresh read. `Insert`,
 * `Update` and `Delete` run a chain of hooks and checks, each step skipped once `AnyError` is
 * nonzero. Writes mark the `GARNERENMO` smart cache as updated, and scans follow the order
 * `ScanKeyStart`, `ScanKeyNext`, `ScanKeyEnd`.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mock;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies the current row of cursor 21 into the level-103 `A` fields and their `n` null
		/// flags. `Gx_mode` is switched to display for the copy and restored afterwards, so the
		/// caller's mode is unchanged. `RcdFound103` is only ever raised to 1 here, never cleared.
		/// </summary>
		protected void ScanKeyLoad0G103( )
		{
			sMode103 = Gx_mode;
			Gx_mode = "DSP";
			// Status 101 on a cursor is treated throughout as "no row", so at the end of the scan
			// every field keeps its previous value.
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound103 = 1;
				A968INT_Agente = BC000G23_A968INT_Agente[0];
				A544INT_TipoDocto = BC000G23_A544INT_TipoDocto[0];
				A416INT_Numero = BC000G23_A416INT_Numero[0];
				A545INT_Rut = BC000G23_A545INT_Rut[0];
				A960INT_VELRANEXNombre = BC000G23_A960INT_VELRANEXNombre[0];
				n960INT_VELRANEXNombre = BC000G23_n960INT_VELRANEXNombre[0];
				A962INT_VELRANEXEmpresa = BC000G23_A962INT_VELRANEXEmpresa[0];
				n962INT_VELRANEXEmpresa = BC000G23_n962INT_VELRANEXEmpresa[0];
				A417INT_Nombres = BC000G23_A417INT_Nombres[0];
				n417INT_Nombres = BC000G23_n417INT_Nombres[0];
				A546INT_ClienteNORA = BC000G23_A546INT_ClienteNORA[0];
				n546INT_ClienteNORA = BC000G23_n546INT_ClienteNORA[0];
				A418INT_Apellidos = BC000G23_A418INT_Apellidos[0];
				n418INT_Apellidos = BC000G23_n418INT_Apellidos[0];
				A419INT_NombreEmpresa = BC000G23_A419INT_NombreEmpresa[0];
				n419INT_NombreEmpresa = BC000G23_n419INT_NombreEmpresa[0];
				A577INT_Giro = BC000G23_A577INT_Giro[0];
				n577INT_Giro = BC000G23_n577INT_Giro[0];
				A420INT_Correo = BC000G23_A420INT_Correo[0];
				n420INT_Correo = BC000G23_n420INT_Correo[0];
				A421INT_TelefonoFijo = BC000G23_A421INT_TelefonoFijo[0];
				n421INT_TelefonoFijo = BC000G23_n421INT_TelefonoFijo[0];
				A422INT_TelefonoCelular = BC000G23_A422INT_TelefonoCelular[0];
				n422INT_TelefonoCelular = BC000G23_n422INT_TelefonoCelular[0];
				A423INT_DireccionCompleta = BC000G23_A423INT_DireccionCompleta[0];
				n423INT_DireccionCompleta = BC000G23_n423INT_DireccionCompleta[0];
				A817INT_Tratamiento = BC000G23_A817INT_Tratamiento[0];
				n817INT_Tratamiento = BC000G23_n817INT_Tratamiento[0];
				A424INT_Comuna = BC000G23_A424INT_Comuna[0];
				n424INT_Comuna = BC000G23_n424INT_Comuna[0];
				A425INT_Ciudad = BC000G23_A425INT_Ciudad[0];
				n425INT_Ciudad = BC000G23_n425INT_Ciudad[0];
				A426INT_VIN = BC000G23_A426INT_VIN[0];
				n426INT_VIN = BC000G23_n426INT_VIN[0];
				A1201INT_TGT_Marca = BC000G23_A1201INT_TGT_Marca[0];
				n1201INT_TGT_Marca = BC000G23_n1201INT_TGT_Marca[0];
				A1202INT_TGT_Modelo = BC000G23_A1202INT_TGT_Modelo[0];
				n1202INT_TGT_Modelo = BC000G23_n1202INT_TGT_Modelo[0];
				A1203INT_TGT_AaK = BC000G23_A1203INT_TGT_AaK[0];
				n1203INT_TGT_AaK = BC000G23_n1203INT_TGT_AaK[0];
				A1204INT_TGT_Version = BC000G23_A1204INT_TGT_Version[0];
				n1204INT_TGT_Version = BC000G23_n1204INT_TGT_Version[0];
				A1205INT_TGT_Color = BC000G23_A1205INT_TGT_Color[0];
				n1205INT_TGT_Color = BC000G23_n1205INT_TGT_Color[0];
				A1206INT_TGT_Motor = BC000G23_A1206INT_TGT_Motor[0];
				n1206INT_TGT_Motor = BC000G23_n1206INT_TGT_Motor[0];
				A1207INT_TGT_VFABFAB = BC000G23_A1207INT_TGT_VFABFAB[0];
				n1207INT_TGT_VFABFAB = BC000G23_n1207INT_TGT_VFABFAB[0];
				A1208INT_TGT_Comision = BC000G23_A1208INT_TGT_Comision[0];
				n1208INT_TGT_Comision = BC000G23_n1208INT_TGT_Comision[0];
				A1209INT_TGT_ModeloDesc = BC000G23_A1209INT_TGT_ModeloDesc[0];
				n1209INT_TGT_ModeloDesc = BC000G23_n1209INT_TGT_ModeloDesc[0];
				A1210INT_TGT_Grupo = BC000G23_A1210INT_TGT_Grupo[0];
				n1210INT_TGT_Grupo = BC000G23_n1210INT_TGT_Grupo[0];
				A1211INT_TGT_ColorExt = BC000G23_A1211INT_TGT_ColorExt[0];
				n1211INT_TGT_ColorExt = BC000G23_n1211INT_TGT_ColorExt[0];
				A427INT_Patente = BC000G23_A427INT_Patente[0];
				n427INT_Patente = BC000G23_n427INT_Patente[0];
				A428INT_Kilometraje = BC000G23_A428INT_Kilometraje[0];
				n428INT_Kilometraje = BC000G23_n428INT_Kilometraje[0];
				A429INT_CodigoMarca = BC000G23_A429INT_CodigoMarca[0];
				n429INT_CodigoMarca = BC000G23_n429INT_CodigoMarca[0];
				A430INT_AnoAaK = BC000G23_A430INT_AnoAaK[0];
				n430INT_AnoAaK = BC000G23_n430INT_AnoAaK[0];
				A431INT_CodigoModelo = BC000G23_A431INT_CodigoModelo[0];
				n431INT_CodigoModelo = BC000G23_n431INT_CodigoModelo[0];
				A432INT_Version = BC000G23_A432INT_Version[0];
				n432INT_Version = BC000G23_n432INT_Version[0];
				A433INT_FechaCreacion = BC000G23_A433INT_FechaCreacion[0];
				n433INT_FechaCreacion = BC000G23_n433INT_FechaCreacion[0];
				A442INT_TotalInsumosPanol = BC000G23_A442INT_TotalInsumosPanol[0];
				n442INT_TotalInsumosPanol = BC000G23_n442INT_TotalInsumosPanol[0];
				A547INT_SIICodigo = BC000G23_A547INT_SIICodigo[0];
				n547INT_SIICodigo = BC000G23_n547INT_SIICodigo[0];
				A548INT_SIIFolio = BC000G23_A548INT_SIIFolio[0];
				n548INT_SIIFolio = BC000G23_n548INT_SIIFolio[0];
				A961INT_SIIFecha = BC000G23_A961INT_SIIFecha[0];
				n961INT_SIIFecha = BC000G23_n961INT_SIIFecha[0];
				A444INT_OT_Tipo = BC000G23_A444INT_OT_Tipo[0];
				n444INT_OT_Tipo = BC000G23_n444INT_OT_Tipo[0];
				A581INT_OT_TipoHomologado = BC000G23_A581INT_OT_TipoHomologado[0];
				n581INT_OT_TipoHomologado = BC000G23_n581INT_OT_TipoHomologado[0];
				A435INT_OT_NombreAsesor = BC000G23_A435INT_OT_NombreAsesor[0];
				n435INT_OT_NombreAsesor = BC000G23_n435INT_OT_NombreAsesor[0];
				A436INT_OT_NombreTecnico = BC000G23_A436INT_OT_NombreTecnico[0];
				n436INT_OT_NombreTecnico = BC000G23_n436INT_OT_NombreTecnico[0];
				A437INT_OT_FechaCierre = BC000G23_A437INT_OT_FechaCierre[0];
				n437INT_OT_FechaCierre = BC000G23_n437INT_OT_FechaCierre[0];
				A945INT_TotalMO = BC000G23_A945INT_TotalMO[0];
				n945INT_TotalMO = BC000G23_n945INT_TotalMO[0];
				A946INT_TotalRepuesto = BC000G23_A946INT_TotalRepuesto[0];
				n946INT_TotalRepuesto = BC000G23_n946INT_TotalRepuesto[0];
				A947INT_TotalLubricante = BC000G23_A947INT_TotalLubricante[0];
				n947INT_TotalLubricante = BC000G23_n947INT_TotalLubricante[0];
				A948INT_TotalAdicional = BC000G23_A948INT_TotalAdicional[0];
				n948INT_TotalAdicional = BC000G23_n948INT_TotalAdicional[0];
				A949INT_TotalDescuento = BC000G23_A949INT_TotalDescuento[0];
				n949INT_TotalDescuento = BC000G23_n949INT_TotalDescuento[0];
				A964INT_TotalNeto = BC000G23_A964INT_TotalNeto[0];
				n964INT_TotalNeto = BC000G23_n964INT_TotalNeto[0];
				A965INT_TotalBruto = BC000G23_A965INT_TotalBruto[0];
				n965INT_TotalBruto = BC000G23_n965INT_TotalBruto[0];
				A967INT_POSTCarAdvisor = BC000G23_A967INT_POSTCarAdvisor[0];
				n967INT_POSTCarAdvisor = BC000G23_n967INT_POSTCarAdvisor[0];
				A993INT_UploadFecha = BC000G23_A993INT_UploadFecha[0];
				n993INT_UploadFecha = BC000G23_n993INT_UploadFecha[0];
				A994INT_UploadHora = BC000G23_A994INT_UploadHora[0];
				n994INT_UploadHora = BC000G23_n994INT_UploadHora[0];
				A1197INT_SeccionBase = BC000G23_A1197INT_SeccionBase[0];
				n1197INT_SeccionBase = BC000G23_n1197INT_SeccionBase[0];
				A1198INT_TipoFacturacion = BC000G23_A1198INT_TipoFacturacion[0];
				n1198INT_TipoFacturacion = BC000G23_n1198INT_TipoFacturacion[0];
				// These seven key columns are copied without null flags, unlike the columns above.
				A1tbCountry = BC000G23_A1tbCountry[0];
				A2VELRANEXGrupoID = BC000G23_A2VELRANEXGrupoID[0];
				A3VELRANEXCodigo = BC000G23_A3VELRANEXCodigo[0];
				A989OTDestinosID = BC000G23_A989OTDestinosID[0];
				n989OTDestinosID = BC000G23_n989OTDestinosID[0];
			}
			Gx_mode = sMode103;
		}

		/// <summary>
		/// Releases cursor 21 once the level-103 scan is finished.
		/// </summary>
		protected void ScanKeyEnd0G103( )
		{
			pr_default.close(21);
		}

		/// <summary>
		/// Empty extension points for level 103, each doing nothing.
		/// </summary>
		protected void AfterConfirm0G103( )
		{
		}

		protected void BeforeInsert0G103( )
		{
		}

		protected void BeforeUpdate0G103( )
		{
		}

		protected void BeforeDelete0G103( )
		{
		}

		protected void BeforeComplete0G103( )
		{
		}

		protected void BeforeValidate0G103( )
		{
		}

		protected void DisableAttributes0G103( )
		{
		}

		/// <summary>
		/// Copies `A` values into the `Z` old-value snapshot. With 13 or 0 only the two non-key
		/// columns are copied. With -13 all ten fields are copied, the eight key parts plus
		/// `Unidad` and `Valor`.
		/// </summary>
		protected void ZM0G104( short GX_JID )
		{
			// `Insert0G104` passes 0, so `Z` holds the values being inserted.
			// `getByPrimaryKey0G104` passes 13 before it overwrites `A` with the fetched row.
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
				Z549INT_MO_Unidad = A549INT_MO_Unidad;
				Z550INT_MO_Valor = A550INT_MO_Valor;
			}
			// `Load0G104` passes -13 right after filling `A` from the database, so the snapshot
			// then matches the stored row.
			if ( GX_JID == -13 )
			{
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z438INT_MO_Codigo = A438INT_MO_Codigo;
				Z549INT_MO_Unidad = A549INT_MO_Unidad;
				Z550INT_MO_Valor = A550INT_MO_Valor;
			}
		}

		protected void standaloneNotModal0G104( )
		{
		}

		protected void standaloneModal0G104( )
		{
		}

		/// <summary>
		/// Reads the row whose eight key fields equal the current `A` key through cursor 22, and
		/// refreshes the two nullable value columns.
		/// </summary>
		protected void Load0G104( )
		{
			/* Using cursor BC000G24 */
			pr_default.execute(22, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
			// When no row matches, `RcdFound104` is left as it was, and `A549`/`A550` and the `Z`
			// snapshot keep their earlier contents.
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound104 = 1;
				A549INT_MO_Unidad = BC000G24_A549INT_MO_Unidad[0];
				n549INT_MO_Unidad = BC000G24_n549INT_MO_Unidad[0];
				A550INT_MO_Valor = BC000G24_A550INT_MO_Valor[0];
				n550INT_MO_Valor = BC000G24_n550INT_MO_Valor[0];
				// Takes the snapshot only after the fetched values are in `A`, so a later
				// concurrency check compares against what was read here.
				ZM0G104( -13) ;
			}
			// The cursor is closed on both paths, and `OnLoadActions0G104` runs whether or not a
			// row was found.
			pr_default.close(22);
			OnLoadActions0G104( ) ;
		}

		protected void OnLoadActions0G104( )
		{
		}

		/// <summary>
		/// Clears the dirty counter and raises `Gx_BScreen` only for the duration of the modal
		/// standalone rules, putting it back to 0 afterwards.
		/// </summary>
		protected void CheckExtendedTable0G104( )
		{
			nIsDirty_104 = 0;
			Gx_BScreen = 1;
			standaloneModal0G104( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0G104( )
		{
		}

		protected void enableDisable0G104( )
		{
		}

		/// <summary>
		/// An existence test on the full eight-part key through cursor 23: it sets `RcdFound104` to
		/// 1 or 0 and loads no column values.
		/// </summary>
		protected void GetKey0G104( )
		{
			pr_default.execute(23, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound104 = 1;
			}
			else
			{
				RcdFound104 = 0;
			}
			pr_default.close(23);
		}

		/// <summary>
		/// Looks up the row for the current key through cursor 11, sets `RcdFound104` to 1 or 0,
		/// and leaves the `A` fields holding either the stored row or non-key defaults from
		/// `InitializeNonKey0G104`.
		/// </summary>
		protected void getByPrimaryKey0G104( )
		{
			/* Using cursor BC000G13 */
			pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
			if ( (pr_default.getStatus(11) != 101) )
			{
				// Snapshots the caller's two non-key values before they are overwritten by the
				// fetched row.
				ZM0G104( 13) ;
				RcdFound104 = 1;
				// Resets non-key fields first, so a column the cursor does not fill keeps no stale
				// value.
				InitializeNonKey0G104( ) ;
				A438INT_MO_Codigo = BC000G13_A438INT_MO_Codigo[0];
				A549INT_MO_Unidad = BC000G13_A549INT_MO_Unidad[0];
				n549INT_MO_Unidad = BC000G13_n549INT_MO_Unidad[0];
				A550INT_MO_Valor = BC000G13_A550INT_MO_Valor[0];
				n550INT_MO_Valor = BC000G13_n550INT_MO_Valor[0];
				// Re-records the key in `Z` so the snapshot matches the row just found, whatever
				// `ZM0G104(13)` copied.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z438INT_MO_Codigo = A438INT_MO_Codigo;
				// Runs the modal rules and `Load0G104` in display mode, then restores the caller's
				// mode. `Load0G104` re-reads the columns through cursor 22 and refreshes `Z` with
				// -13.
				sMode104 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0G104( ) ;
				Load0G104( ) ;
				Gx_mode = sMode104;
			}
			else
			{
				// Not found: fields are reset to defaults so nothing from an earlier row remains
				// visible.
				RcdFound104 = 0;
				InitializeNonKey0G104( ) ;
				sMode104 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0G104( ) ;
				Gx_mode = sMode104;
			}
			// In display or delete mode the attributes are disabled. For this level that hook is
			// empty.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0G104( ) ;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Before a non-insert write, re-reads the stored row through cursor 10 and rejects the
		/// operation if the row is locked, gone, or differs from the `Z` snapshot. Cursor 10 is
		/// left open here and is closed later by `EndLevel0G104`.
		/// </summary>
		protected void CheckOptimisticConcurrency0G104( )
		{
			// Inserts have no stored row to compare with, so the check is skipped and `AnyError`
			// is not touched.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000G12 */
				pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
				// Status 103 means the row is held by a lock. The operation stops with a
				// `RecordIsLocked` message.
				if ( (pr_default.getStatus(10) == 103) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"GARNERENMO"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return;
				}
				// The row counts as changed if it vanished (101) or either non-key column differs.
				// For example, `Z549` read as 2 while the database now holds 3 gives
				// `RecordWasChanged`. Only `Unidad` and `Valor` are compared.
				if ( (pr_default.getStatus(10) == 101) || ( Z549INT_MO_Unidad != BC000G12_A549INT_MO_Unidad[0] ) || ( Z550INT_MO_Valor != BC000G12_A550INT_MO_Valor[0] ) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_waschg", new   Object[]  {"GARNERENMO"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return;
				}
			}
		}

		/// <summary>
		/// Adds one level-104 row. Validation hooks, extended checks, snapshot, concurrency check
		/// and confirmation run in that order, and each step runs only while `AnyError` is still 0.
		/// </summary>
		protected void Insert0G104( )
		{
			BeforeValidate0G104( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G104( ) ;
				if ( AnyError == 0 )
				{
					// Copies the values being inserted into `Z` before the (insert-skipped)
					// concurrency check.
					ZM0G104( 0) ;
					CheckOptimisticConcurrency0G104( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G104( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0G104( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor BC000G25 */
								pr_default.execute(24, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo, n549INT_MO_Unidad, A549INT_MO_Unidad, n550INT_MO_Valor, A550INT_MO_Valor});
								// In the parameters of cursor 24, each nullable value follows its
								// null flag: the key first, then flag/value pairs for `Unidad` and
								// `Valor`.
								pr_default.close(24);
								// Marks the `GARNERENMO` table as changed for the smart cache as
								// soon as the statement has run, before its status is examined.
								dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
								// Status 1 from the insert is reported as a duplicate primary key.
								if ( (pr_default.getStatus(24) == 1) )
								{
									GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								else
								{
									if ( AnyError == 0 )
									{
									}
								}
							}
							else
							{
								// Reached when `BeforeInsert0G104` left `AnyError` set. It adds a
								// generic unexpected-error message.
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						// After a failed concurrency check the stored row is reloaded into `A`.
						// With the insert-mode skip this branch is not reached from an insert.
						Load0G104( ) ;
					}
					// `EndLevel0G104` and `CloseExtendedTableCursors0G104` run even when earlier
					// steps failed, so cursors and navigation state are cleaned up on every path.
					EndLevel0G104( ) ;
				}
			}
			CloseExtendedTableCursors0G104( ) ;
		}

		/// <summary>
		/// Rewrites the two non-key columns of an existing level-104 row. The concurrency check
		/// must pass first, and on success the row is re-read.
		/// </summary>
		protected void Update0G104( )
		{
			BeforeValidate0G104( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G104( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0G104( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G104( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0G104( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor BC000G26 */
								pr_default.execute(25, new Object[] {n549INT_MO_Unidad, A549INT_MO_Unidad, n550INT_MO_Valor, A550INT_MO_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
								// The parameters of cursor 25 put the `SET` values (flag/value
								// pairs) before the eight key fields that pick the row.
								pr_default.close(25);
								dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
								// A lock reported by the update sets `AnyError`, and the re-read
								// below is then skipped.
								if ( (pr_default.getStatus(25) == 103) )
								{
									GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"GARNERENMO"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// Empty here, so any error at this point comes from the lock check
								// above.
								DeferredUpdate0G104( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Re-reading by key refreshes `A` and `Z` from the
										// database, so a following update compares against the
										// newly stored values.
										getByPrimaryKey0G104( ) ;
									}
								}
								else
								{
									// Adds a generic unexpected-error message to the list whenever
									// an error was recorded.
									GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0G104( ) ;
				}
			}
			CloseExtendedTableCursors0G104( ) ;
		}

		protected void DeferredUpdate0G104( )
		{
		}

		/// <summary>
		/// Removes the level-104 row for the current key after a concurrency check. The `Delete`
		/// statement on cursor 26 runs only if no error was raised by then.
		/// </summary>
		protected void Delete0G104( )
		{
			// Forces delete mode first, so `IsIns()` is false and
			// `CheckOptimisticConcurrency0G104` does compare against the stored row.
			Gx_mode = "DLT";
			 ;
			BeforeValidate0G104( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G104( ) ;
			}
			if ( AnyError == 0 )
			{
				// `OnDeleteControls0G104` runs the modal rules and `AfterConfirm0G104` runs the
				// confirm hook. Both run whenever the concurrency check passed.
				OnDeleteControls0G104( ) ;
				AfterConfirm0G104( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0G104( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000G27 */
						pr_default.execute(26, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
						pr_default.close(26);
						// The cache is marked as changed right after the `Delete` statement is
						// executed and cursor 26 closed.
						dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Runs `EndLevel0G104` in delete mode so it closes cursor 10, then restores the saved
			// mode.
			sMode104 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0G104( ) ;
			Gx_mode = sMode104;
		}

		protected void OnDeleteControls0G104( )
		{
			standaloneModal0G104( ) ;
		}

		/// <summary>
		/// Closes cursor 10 whenever the mode is not insert, since only non-insert paths open it in
		/// the concurrency check. On any error it also clears `context.wjLoc` and
		/// `context.nUserReturn`.
		/// </summary>
		protected void EndLevel0G104( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(10);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 27 on the seven parent key fields without `INT_MO_Codigo`, so it walks
		/// every level-104 row under one parent. The first row is loaded here.
		/// </summary>
		public void ScanKeyStart0G104( )
		{
			/* Using cursor BC000G29 */
			pr_default.execute(27, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			// `RcdFound104` is cleared before the status test, so an empty result leaves it at 0
			// and the caller's loop ends immediately.
			RcdFound104 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound104 = 1;
				A438INT_MO_Codigo = BC000G29_A438INT_MO_Codigo[0];
				A549INT_MO_Unidad = BC000G29_A549INT_MO_Unidad[0];
				n549INT_MO_Unidad = BC000G29_n549INT_MO_Unidad[0];
				A550INT_MO_Valor = BC000G29_A550INT_MO_Valor[0];
				n550INT_MO_Valor = BC000G29_n550INT_MO_Valor[0];
			}
		}

		/// <summary>
		/// Advances cursor 27 and loads the next row. `RcdFound104` is cleared first because
		/// `ScanKeyLoad0G104` only sets it when a row exists.
		/// </summary>
		protected void ScanKeyNext0G104( )
		{
			/* Scan next routine */
			pr_default.readNext(27);
			RcdFound104 = 0;
			ScanKeyLoad0G104( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 27 into `A` and the null flags in display mode,
		/// restoring the caller's mode afterwards.
		/// </summary>
		protected void ScanKeyLoad0G104( )
		{
			sMode104 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound104 = 1;
				A438INT_MO_Codigo = BC000G29_A438INT_MO_Codigo[0];
				A549INT_MO_Unidad = BC000G29_A549INT_MO_Unidad[0];
				n549INT_MO_Unidad = BC000G29_n549INT_MO_Unidad[0];
				A550INT_MO_Valor = BC000G29_A550INT_MO_Valor[0];
				n550INT_MO_Valor = BC000G29_n550INT_MO_Valor[0];
			}
			Gx_mode = sMode104;
		}

		/// <summary>
		/// Closes cursor 27. It must follow `ScanKeyStart0G104`, or the cursor stays open.
		/// </summary>
		protected void ScanKeyEnd0G104( )
		{
			pr_default.close(27);
		}

		/// <summary>
		/// Empty extension points for level 104. `Insert`, `Update` and `Delete` call them at fixed
		/// points, and any of them could stop the chain by setting `AnyError`.
		/// </summary>
		protected void AfterConfirm0G104( )
		{
		}

		protected void BeforeInsert0G104( )
		{
		}

		protected void BeforeUpdate0G104( )
		{
		}

		protected void BeforeDelete0G104( )
		{
		}

		protected void BeforeComplete0G104( )
		{
		}

		protected void BeforeValidate0G104( )
		{
		}

		protected void DisableAttributes0G104( )
		{
		}

		/// <summary>
		/// Empty for this level, so it sends nothing.
		/// </summary>
		protected void send_integrity_lvl_hashes0G104( )
		{
		}

		/// <summary>
		/// The level-105 counterpart of `ZM0G104`. With 14 or 0 it copies `Cantidad` and `Valor`.
		/// With -14 it copies all eleven fields: seven parent keys, `INT_Rep_Tipo`,
		/// `INT_Rep_Codigo` and the two values.
		/// </summary>
		protected void ZM0G105( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z552INT_Rep_Cantidad = A552INT_Rep_Cantidad;
				Z553INT_Rep_Valor = A553INT_Rep_Valor;
			}
			if ( GX_JID == -14 )
			{
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z439INT_Rep_Tipo = A439INT_Rep_Tipo;
				Z551INT_Rep_Codigo = A551INT_Rep_Codigo;
				Z552INT_Rep_Cantidad = A552INT_Rep_Cantidad;
				Z553INT_Rep_Valor = A553INT_Rep_Valor;
			}
		}

		protected void standaloneNotModal0G105( )
		{
		}

		protected void standaloneModal0G105( )
		{
		}

		/// <summary>
		/// Reads the level-105 row matching all nine key parts through cursor 28. It fills the two
		/// nullable columns, then snapshots them with -14.
		/// </summary>
		protected void Load0G105( )
		{
			/* Using cursor BC000G30 */
			pr_default.execute(28, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound105 = 1;
				A552INT_Rep_Cantidad = BC000G30_A552INT_Rep_Cantidad[0];
				n552INT_Rep_Cantidad = BC000G30_n552INT_Rep_Cantidad[0];
				A553INT_Rep_Valor = BC000G30_A553INT_Rep_Valor[0];
				n553INT_Rep_Valor = BC000G30_n553INT_Rep_Valor[0];
				// Runs only when a row was found, so `Z` never records defaults from a miss.
				ZM0G105( -14) ;
			}
			pr_default.close(28);
			OnLoadActions0G105( ) ;
		}

		protected void OnLoadActions0G105( )
		{
		}

		/// <summary>
		/// The same dirty reset and `Gx_BScreen` bracketing as `CheckExtendedTable0G104`, applied
		/// to the level-105 rules.
		/// </summary>
		protected void CheckExtendedTable0G105( )
		{
			nIsDirty_105 = 0;
			Gx_BScreen = 1;
			standaloneModal0G105( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0G105( )
		{
		}

		protected void enableDisable0G105( )
		{
		}

		/// <summary>
		/// An existence test on the nine-part key through cursor 29. It sets `RcdFound105` to 1 or
		/// 0 and leaves all other fields unchanged.
		/// </summary>
		protected void GetKey0G105( )
		{
			pr_default.execute(29, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound105 = 1;
			}
			else
			{
				RcdFound105 = 0;
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Looks up the level-105 row for the current key through cursor 9. It follows the same
		/// steps as `getByPrimaryKey0G104`: snapshot, reset, copy, re-record `Z` for the key, and
		/// reload in display mode.
		/// </summary>
		protected void getByPrimaryKey0G105( )
		{
			/* Using cursor BC000G11 */
			pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Snapshots the caller's `Cantidad` and `Valor` before the fetched row replaces
				// them.
				ZM0G105( 14) ;
				RcdFound105 = 1;
				InitializeNonKey0G105( ) ;
				A439INT_Rep_Tipo = BC000G11_A439INT_Rep_Tipo[0];
				A551INT_Rep_Codigo = BC000G11_A551INT_Rep_Codigo[0];
				A552INT_Rep_Cantidad = BC000G11_A552INT_Rep_Cantidad[0];
				n552INT_Rep_Cantidad = BC000G11_n552INT_Rep_Cantidad[0];
				A553INT_Rep_Valor = BC000G11_A553INT_Rep_Valor[0];
				n553INT_Rep_Valor = BC000G11_n553INT_Rep_Valor[0];
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z439INT_Rep_Tipo = A439INT_Rep_Tipo;
				Z551INT_Rep_Codigo = A551INT_Rep_Codigo;
				sMode105 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0G105( ) ;
				Load0G105( ) ;
				Gx_mode = sMode105;
			}
			else
			{
				// On a miss the non-key fields return to defaults and the modal rules still run in
				// display mode.
				RcdFound105 = 0;
				InitializeNonKey0G105( ) ;
				sMode105 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0G105( ) ;
				Gx_mode = sMode105;
			}
			// Disabling applies in display and delete modes. Cursor 9 is closed afterwards on both
			// the found and not-found paths.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0G105( ) ;
			}
			pr_default.close(9);
		}
	}

}
