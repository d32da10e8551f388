using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.SOAP;
using GeneXus.SOAP.Operations;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.Services.Protocols;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies one Meson item into the working fields: the mode, the current values, the _Z
		/// values into the Z fields, the _N shorts into the n flags and the item's Modified value
		/// into nIsMod_108.
		/// </summary>
		public void RowToVars108( SdtGARNEREN_Meson obj108 ,
								  int forceLoad )
		{
			Gx_mode = obj108.gxTpr_Mode;
			A560INT_Mes_Cantidad = obj108.gxTpr_Int_mes_cantidad ;
			n560INT_Mes_Cantidad = false ;
			A561INT_Mes_Valor = obj108.gxTpr_Int_mes_valor ;
			n561INT_Mes_Valor = false ;
			A558INT_Mes_Tipo = obj108.gxTpr_Int_mes_tipo ;
			A559INT_Mes_Codigo = obj108.gxTpr_Int_mes_codigo ;
			Z558INT_Mes_Tipo = obj108.gxTpr_Int_mes_tipo_Z ;
			Z559INT_Mes_Codigo = obj108.gxTpr_Int_mes_codigo_Z ;
			Z560INT_Mes_Cantidad = obj108.gxTpr_Int_mes_cantidad_Z ;
			Z561INT_Mes_Valor = obj108.gxTpr_Int_mes_valor_Z ;
			// These lines decide the final n flags, whatever was set a few lines up: an _N of 1
			// (or any nonzero short) gives true, 0 gives false.
			n560INT_Mes_Cantidad = System.Convert.ToBoolean( obj108.gxTpr_Int_mes_cantidad_N) ;
			n561INT_Mes_Valor = System.Convert.ToBoolean( obj108.gxTpr_Int_mes_valor_N) ;
			nIsMod_108 = obj108.gxTpr_Modified ;
		}

		public void VarsToRow109( SdtGARNEREN_Todos obj109 )
		{
			obj109.gxTpr_Mode = Gx_mode ;
			obj109.gxTpr_Int_all_codigo = A950INT_ALL_Codigo ;
			obj109.gxTpr_Int_all_descripcion = A951INT_ALL_Descripcion ;
			obj109.gxTpr_Int_all_cantidad = A952INT_ALL_Cantidad ;
			obj109.gxTpr_Int_all_precio = A953INT_ALL_Precio ;
			obj109.gxTpr_Int_all_descuento = A954INT_ALL_Descuento ;
			obj109.gxTpr_Int_all_total = A955INT_ALL_Total ;
			obj109.gxTpr_Int_all_tiporepuesto = A956INT_ALL_TipoRepuesto ;
			obj109.gxTpr_Int_all_servicio = A957INT_ALL_Servicio ;
			obj109.gxTpr_Int_all_asesor = A958INT_ALL_Asesor ;
			obj109.gxTpr_Int_all_mecanico = A959INT_ALL_Mecanico ;
			obj109.gxTpr_Int_all_linea = A944INT_ALL_Linea ;
			obj109.gxTpr_Int_all_linea_Z = Z944INT_ALL_Linea ;
			obj109.gxTpr_Int_all_codigo_Z = Z950INT_ALL_Codigo ;
			obj109.gxTpr_Int_all_descripcion_Z = Z951INT_ALL_Descripcion ;
			obj109.gxTpr_Int_all_cantidad_Z = Z952INT_ALL_Cantidad ;
			obj109.gxTpr_Int_all_precio_Z = Z953INT_ALL_Precio ;
			obj109.gxTpr_Int_all_descuento_Z = Z954INT_ALL_Descuento ;
			obj109.gxTpr_Int_all_total_Z = Z955INT_ALL_Total ;
			obj109.gxTpr_Int_all_tiporepuesto_Z = Z956INT_ALL_TipoRepuesto ;
			obj109.gxTpr_Int_all_servicio_Z = Z957INT_ALL_Servicio ;
			obj109.gxTpr_Int_all_asesor_Z = Z958INT_ALL_Asesor ;
			obj109.gxTpr_Int_all_mecanico_Z = Z959INT_ALL_Mecanico ;
			// The bool n flags go back as shorts through Convert.ToInt16, so true becomes 1 and
			// false becomes 0, the encoding that RowToVars109 reads back with Convert.ToBoolean.
			obj109.gxTpr_Int_all_codigo_N = (short)(Convert.ToInt16(n950INT_ALL_Codigo));
			obj109.gxTpr_Int_all_descripcion_N = (short)(Convert.ToInt16(n951INT_ALL_Descripcion));
			obj109.gxTpr_Int_all_cantidad_N = (short)(Convert.ToInt16(n952INT_ALL_Cantidad));
			obj109.gxTpr_Int_all_precio_N = (short)(Convert.ToInt16(n953INT_ALL_Precio));
			obj109.gxTpr_Int_all_descuento_N = (short)(Convert.ToInt16(n954INT_ALL_Descuento));
			obj109.gxTpr_Int_all_total_N = (short)(Convert.ToInt16(n955INT_ALL_Total));
			obj109.gxTpr_Int_all_tiporepuesto_N = (short)(Convert.ToInt16(n956INT_ALL_TipoRepuesto));
			obj109.gxTpr_Int_all_servicio_N = (short)(Convert.ToInt16(n957INT_ALL_Servicio));
			obj109.gxTpr_Int_all_asesor_N = (short)(Convert.ToInt16(n958INT_ALL_Asesor));
			obj109.gxTpr_Int_all_mecanico_N = (short)(Convert.ToInt16(n959INT_ALL_Mecanico));
			obj109.gxTpr_Modified = nIsMod_109 ;
		}

		/// <summary>
		/// Writes only the line key A944INT_ALL_Linea into the item and leaves every other property
		/// as it was.
		/// </summary>
		public void KeyVarsToRow109( SdtGARNEREN_Todos obj109 )
		{
			obj109.gxTpr_Int_all_linea = A944INT_ALL_Linea ;
		}

		public void RowToVars109( SdtGARNEREN_Todos obj109 ,
								  int forceLoad )
		{
			Gx_mode = obj109.gxTpr_Mode;
			A950INT_ALL_Codigo = obj109.gxTpr_Int_all_codigo ;
			n950INT_ALL_Codigo = false ;
			A951INT_ALL_Descripcion = obj109.gxTpr_Int_all_descripcion ;
			n951INT_ALL_Descripcion = false ;
			A952INT_ALL_Cantidad = obj109.gxTpr_Int_all_cantidad ;
			n952INT_ALL_Cantidad = false ;
			A953INT_ALL_Precio = obj109.gxTpr_Int_all_precio ;
			n953INT_ALL_Precio = false ;
			A954INT_ALL_Descuento = obj109.gxTpr_Int_all_descuento ;
			n954INT_ALL_Descuento = false ;
			A955INT_ALL_Total = obj109.gxTpr_Int_all_total ;
			n955INT_ALL_Total = false ;
			A956INT_ALL_TipoRepuesto = obj109.gxTpr_Int_all_tiporepuesto ;
			n956INT_ALL_TipoRepuesto = false ;
			A957INT_ALL_Servicio = obj109.gxTpr_Int_all_servicio ;
			n957INT_ALL_Servicio = false ;
			A958INT_ALL_Asesor = obj109.gxTpr_Int_all_asesor ;
			n958INT_ALL_Asesor = false ;
			A959INT_ALL_Mecanico = obj109.gxTpr_Int_all_mecanico ;
			n959INT_ALL_Mecanico = false ;
			A944INT_ALL_Linea = obj109.gxTpr_Int_all_linea ;
			Z944INT_ALL_Linea = obj109.gxTpr_Int_all_linea_Z ;
			Z950INT_ALL_Codigo = obj109.gxTpr_Int_all_codigo_Z ;
			Z951INT_ALL_Descripcion = obj109.gxTpr_Int_all_descripcion_Z ;
			Z952INT_ALL_Cantidad = obj109.gxTpr_Int_all_cantidad_Z ;
			Z953INT_ALL_Precio = obj109.gxTpr_Int_all_precio_Z ;
			Z954INT_ALL_Descuento = obj109.gxTpr_Int_all_descuento_Z ;
			Z955INT_ALL_Total = obj109.gxTpr_Int_all_total_Z ;
			Z956INT_ALL_TipoRepuesto = obj109.gxTpr_Int_all_tiporepuesto_Z ;
			Z957INT_ALL_Servicio = obj109.gxTpr_Int_all_servicio_Z ;
			Z958INT_ALL_Asesor = obj109.gxTpr_Int_all_asesor_Z ;
			Z959INT_ALL_Mecanico = obj109.gxTpr_Int_all_mecanico_Z ;
			// The final n flags come from the item's _N shorts: any nonzero value gives true and
			// replaces the false that was set next to each value above.
			n950INT_ALL_Codigo = System.Convert.ToBoolean( obj109.gxTpr_Int_all_codigo_N) ;
			n951INT_ALL_Descripcion = System.Convert.ToBoolean( obj109.gxTpr_Int_all_descripcion_N) ;
			n952INT_ALL_Cantidad = System.Convert.ToBoolean( obj109.gxTpr_Int_all_cantidad_N) ;
			n953INT_ALL_Precio = System.Convert.ToBoolean( obj109.gxTpr_Int_all_precio_N) ;
			n954INT_ALL_Descuento = System.Convert.ToBoolean( obj109.gxTpr_Int_all_descuento_N) ;
			n955INT_ALL_Total = System.Convert.ToBoolean( obj109.gxTpr_Int_all_total_N) ;
			n956INT_ALL_TipoRepuesto = System.Convert.ToBoolean( obj109.gxTpr_Int_all_tiporepuesto_N) ;
			n957INT_ALL_Servicio = System.Convert.ToBoolean( obj109.gxTpr_Int_all_servicio_N) ;
			n958INT_ALL_Asesor = System.Convert.ToBoolean( obj109.gxTpr_Int_all_asesor_N) ;
			n959INT_ALL_Mecanico = System.Convert.ToBoolean( obj109.gxTpr_Int_all_mecanico_N) ;
			nIsMod_109 = obj109.gxTpr_Modified ;
		}

		/// <summary>
		/// Loads a header and all its child rows using an explicit key array instead of the key
		/// fields of bcGARNEREN.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// The caller's message list is set aside so that this load reports into LclMsgLst. It
			// is put back at the end of the method.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The casts expect seven key parts in this order and with these types: string, string,
			// int, int, string, string, string. A value of another type at any slot makes its cast
			// throw.
			A1tbCountry = (string)getParm(obj,0);
			A2VELRANEXGrupoID = (string)getParm(obj,1);
			A3VELRANEXCodigo = (int)getParm(obj,2);
			A968INT_Agente = (int)getParm(obj,3);
			A544INT_TipoDocto = (string)getParm(obj,4);
			A416INT_Numero = (string)getParm(obj,5);
			A545INT_Rut = (string)getParm(obj,6);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0G103( ) ;
			// ScanKeyStart0G103 leaves in RcdFound103 whether the header was found. The mode
			// branch, every child loop and the final check all test that flag.
			ScanKeyStart0G103( ) ;
			if ( RcdFound103 == 0 )
			{
				Gx_mode = "INS";
				// For a header that was not found, cursor 58 checks the parent row using only the
				// first three key parts. A status of 101 adds the ForeignKeyNotFound message
				// against CCSCODIGO.
				pr_default.execute(58, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
				if ( ( pr_default.getStatus(58) == 101 ) )
				{
					GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
					AnyError = 1;
				}
				pr_default.close(58);
			}
			else
			{
				Gx_mode = "UPD";
				// For a header that was found, the Z keys take the loaded key. SaveImpl then sees
				// an unchanged key and chooses update or delete.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
			}
			ZM0G103( -10) ;
			OnLoadActions0G103( ) ;
			AddRow0G103( ) ;
			// Each child collection is emptied even when the header is missing, so rows from an
			// earlier load never remain after a failed one.
			bcGARNEREN.gxTpr_Mo.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G104( ) ;
				// Rows are numbered from 1 in the order the scan returns them. With three Mo rows
				// the index ends at 4.
				nGXsfl_104_idx = 1;
				while ( RcdFound104 != 0 )
				{
					// Before each row is added, the Z keys are refreshed from the A fields, so
					// both the header key and the row's own key count as unchanged.
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z438INT_MO_Codigo = A438INT_MO_Codigo;
					ZM0G104( -13) ;
					OnLoadActions0G104( ) ;
					// Each row read from the database is flagged as existing and unmodified before
					// AddRow0G104 adds it to the collection.
					nRcdExists_104 = 1;
					nIsMod_104 = 0;
					AddRow0G104( ) ;
					nGXsfl_104_idx = (short)(nGXsfl_104_idx+1);
					ScanKeyNext0G104( ) ;
				}
				ScanKeyEnd0G104( ) ;
			}
			// Repuesto rows follow the same pattern, but their row key has two parts, Rep_Tipo and
			// Rep_Codigo, and both are copied into Z.
			bcGARNEREN.gxTpr_Repuesto.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G105( ) ;
				nGXsfl_105_idx = 1;
				while ( RcdFound105 != 0 )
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
					ZM0G105( -14) ;
					OnLoadActions0G105( ) ;
					nRcdExists_105 = 1;
					nIsMod_105 = 0;
					AddRow0G105( ) ;
					nGXsfl_105_idx = (short)(nGXsfl_105_idx+1);
					ScanKeyNext0G105( ) ;
				}
				ScanKeyEnd0G105( ) ;
			}
			// Lubricante repeats the clear-then-scan sequence with the one-part key
			// INT_Lub_Codigo.
			bcGARNEREN.gxTpr_Lubricante.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G106( ) ;
				nGXsfl_106_idx = 1;
				while ( RcdFound106 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z440INT_Lub_Codigo = A440INT_Lub_Codigo;
					ZM0G106( -15) ;
					OnLoadActions0G106( ) ;
					nRcdExists_106 = 1;
					nIsMod_106 = 0;
					AddRow0G106( ) ;
					nGXsfl_106_idx = (short)(nGXsfl_106_idx+1);
					ScanKeyNext0G106( ) ;
				}
				ScanKeyEnd0G106( ) ;
			}
			// Adicional repeats the sequence with the one-part key INT_Adi_Codigo.
			bcGARNEREN.gxTpr_Adicional.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G107( ) ;
				nGXsfl_107_idx = 1;
				while ( RcdFound107 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z441INT_Adi_Codigo = A441INT_Adi_Codigo;
					ZM0G107( -16) ;
					OnLoadActions0G107( ) ;
					nRcdExists_107 = 1;
					nIsMod_107 = 0;
					AddRow0G107( ) ;
					nGXsfl_107_idx = (short)(nGXsfl_107_idx+1);
					ScanKeyNext0G107( ) ;
				}
				ScanKeyEnd0G107( ) ;
			}
			// Meson repeats the sequence with a two-part row key, Mes_Tipo and Mes_Codigo.
			bcGARNEREN.gxTpr_Meson.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G108( ) ;
				nGXsfl_108_idx = 1;
				while ( RcdFound108 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z558INT_Mes_Tipo = A558INT_Mes_Tipo;
					Z559INT_Mes_Codigo = A559INT_Mes_Codigo;
					ZM0G108( -17) ;
					OnLoadActions0G108( ) ;
					nRcdExists_108 = 1;
					nIsMod_108 = 0;
					AddRow0G108( ) ;
					nGXsfl_108_idx = (short)(nGXsfl_108_idx+1);
					ScanKeyNext0G108( ) ;
				}
				ScanKeyEnd0G108( ) ;
			}
			bcGARNEREN.gxTpr_Todos.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G109( ) ;
				nGXsfl_109_idx = 1;
				while ( RcdFound109 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z944INT_ALL_Linea = A944INT_ALL_Linea;
					ZM0G109( -18) ;
					OnLoadActions0G109( ) ;
					nRcdExists_109 = 1;
					nIsMod_109 = 0;
					AddRow0G109( ) ;
					nGXsfl_109_idx = (short)(nGXsfl_109_idx+1);
					ScanKeyNext0G109( ) ;
				}
				ScanKeyEnd0G109( ) ;
			}
			// The header scan is closed only after all six child scans have finished.
			ScanKeyEnd0G103( ) ;
			// A key with no header is reported here as well, so it always ends with AnyError = 1.
			// The ForeignKeyNotFound message is also present if the parent check failed.
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Does the same load as LoadKey, except that the key comes from bcGARNEREN through
		/// RowToVars103 rather than from an array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// RowToVars103 with forceLoad 0 fills the key fields that the header scan below uses.
			RowToVars103( bcGARNEREN, 0) ;
			ScanKeyStart0G103( ) ;
			if ( RcdFound103 == 0 )
			{
				Gx_mode = "INS";
				// This is the same parent check as in LoadKey: status 101 on cursor 58 adds the
				// ForeignKeyNotFound message and sets AnyError.
				pr_default.execute(58, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
				if ( ( pr_default.getStatus(58) == 101 ) )
				{
					GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
					AnyError = 1;
				}
				pr_default.close(58);
			}
			else
			{
				Gx_mode = "UPD";
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
			}
			ZM0G103( -10) ;
			OnLoadActions0G103( ) ;
			AddRow0G103( ) ;
			bcGARNEREN.gxTpr_Mo.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G104( ) ;
				nGXsfl_104_idx = 1;
				while ( RcdFound104 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z438INT_MO_Codigo = A438INT_MO_Codigo;
					ZM0G104( -13) ;
					OnLoadActions0G104( ) ;
					nRcdExists_104 = 1;
					nIsMod_104 = 0;
					AddRow0G104( ) ;
					nGXsfl_104_idx = (short)(nGXsfl_104_idx+1);
					ScanKeyNext0G104( ) ;
				}
				ScanKeyEnd0G104( ) ;
			}
			bcGARNEREN.gxTpr_Repuesto.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G105( ) ;
				nGXsfl_105_idx = 1;
				while ( RcdFound105 != 0 )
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
					ZM0G105( -14) ;
					OnLoadActions0G105( ) ;
					nRcdExists_105 = 1;
					nIsMod_105 = 0;
					AddRow0G105( ) ;
					nGXsfl_105_idx = (short)(nGXsfl_105_idx+1);
					ScanKeyNext0G105( ) ;
				}
				ScanKeyEnd0G105( ) ;
			}
			bcGARNEREN.gxTpr_Lubricante.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G106( ) ;
				nGXsfl_106_idx = 1;
				while ( RcdFound106 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z440INT_Lub_Codigo = A440INT_Lub_Codigo;
					ZM0G106( -15) ;
					OnLoadActions0G106( ) ;
					nRcdExists_106 = 1;
					nIsMod_106 = 0;
					AddRow0G106( ) ;
					nGXsfl_106_idx = (short)(nGXsfl_106_idx+1);
					ScanKeyNext0G106( ) ;
				}
				ScanKeyEnd0G106( ) ;
			}
			bcGARNEREN.gxTpr_Adicional.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G107( ) ;
				nGXsfl_107_idx = 1;
				while ( RcdFound107 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z441INT_Adi_Codigo = A441INT_Adi_Codigo;
					ZM0G107( -16) ;
					OnLoadActions0G107( ) ;
					nRcdExists_107 = 1;
					nIsMod_107 = 0;
					AddRow0G107( ) ;
					nGXsfl_107_idx = (short)(nGXsfl_107_idx+1);
					ScanKeyNext0G107( ) ;
				}
				ScanKeyEnd0G107( ) ;
			}
			bcGARNEREN.gxTpr_Meson.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G108( ) ;
				nGXsfl_108_idx = 1;
				while ( RcdFound108 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z558INT_Mes_Tipo = A558INT_Mes_Tipo;
					Z559INT_Mes_Codigo = A559INT_Mes_Codigo;
					ZM0G108( -17) ;
					OnLoadActions0G108( ) ;
					nRcdExists_108 = 1;
					nIsMod_108 = 0;
					AddRow0G108( ) ;
					nGXsfl_108_idx = (short)(nGXsfl_108_idx+1);
					ScanKeyNext0G108( ) ;
				}
				ScanKeyEnd0G108( ) ;
			}
			bcGARNEREN.gxTpr_Todos.ClearCollection();
			if ( RcdFound103 == 1 )
			{
				ScanKeyStart0G109( ) ;
				nGXsfl_109_idx = 1;
				while ( RcdFound109 != 0 )
				{
					Z1tbCountry = A1tbCountry;
					Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
					Z3VELRANEXCodigo = A3VELRANEXCodigo;
					Z968INT_Agente = A968INT_Agente;
					Z544INT_TipoDocto = A544INT_TipoDocto;
					Z416INT_Numero = A416INT_Numero;
					Z545INT_Rut = A545INT_Rut;
					Z944INT_ALL_Linea = A944INT_ALL_Linea;
					ZM0G109( -18) ;
					OnLoadActions0G109( ) ;
					nRcdExists_109 = 1;
					nIsMod_109 = 0;
					AddRow0G109( ) ;
					nGXsfl_109_idx = (short)(nGXsfl_109_idx+1);
					ScanKeyNext0G109( ) ;
				}
				ScanKeyEnd0G109( ) ;
			}
			ScanKeyEnd0G103( ) ;
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses insert, update, delete or an error from three things: the mode, whether the
		/// header was found, and whether any of the seven A keys differ from their Z values.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			// GetKey0G103 sets RcdFound103, and every branch below depends on it.
			GetKey0G103( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				Insert0G103( ) ;
			}
			else
			{
				// The header exists. The key must still match the one last read, or the save is
				// refused.
				if ( RcdFound103 == 1 )
				{
					// A changed key on an existing record is refused: the A keys are rolled back
					// to the Z keys, GXM_getbeforeupd is reported, and no insert, update or delete
					// is called.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						A3VELRANEXCodigo = Z3VELRANEXCodigo;
						A968INT_Agente = Z968INT_Agente;
						A544INT_TipoDocto = Z544INT_TipoDocto;
						A416INT_Numero = Z416INT_Numero;
						A545INT_Rut = Z545INT_Rut;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							// Mode is set to UPD explicitly because at this point it is neither
							// INS nor DLT.
							Gx_mode = "UPD";
							/* Update record */
							Update0G103( ) ;
						}
					}
				}
				else
				{
					// Deleting a record that the key lookup did not find is an error.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// The header was not found and the key differs from the Z key. In UPD mode
						// this is refused as DuplicatePrimaryKey; any other mode switches to INS
						// and inserts.
						if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0G103( ) ;
							}
						}
						else
						{
							// Example: the mode is UPD, the key is unchanged, but GetKey0G103
							// found no row. This gives GXM_recdeleted and AnyError = 1, while any
							// other mode inserts.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0G103( ) ;
							}
						}
					}
				}
			}
			// AfterTrn runs at the end of every path, including the error paths.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Writes bcGARNEREN: reads it into the fields with forceLoad 1, runs SaveImpl, then copies
		/// the fields back with VarsToRow103. The caller's message list is restored last.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars103( bcGARNEREN, 1) ;
			SaveImpl( ) ;
			VarsToRow103( bcGARNEREN) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reads bcGARNEREN, forces INS mode and calls Insert0G103 directly, skipping SaveImpl's
		/// key comparisons. Returns true only when AnyError is still 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars103( bcGARNEREN, 1) ;
			Gx_mode = "INS";
			Insert0G103( ) ;
			AfterTrn( ) ;
			VarsToRow103( bcGARNEREN) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

	}
}
