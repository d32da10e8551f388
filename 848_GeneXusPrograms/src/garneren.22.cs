/*
 * Reads one posted row of grid 339 back into this page's fields, copies posted old values from
 * temporary keys into their normal names for six grids, and writes the page's HTML headers.
 * ReadRow0G109 reads a row. It takes the edit flags, the current values (A fields), the null flags
 * (n fields), the old values (Z fields) and three row-state numbers from request keys built from a
 * column name plus the row's four-digit index. ConfirmValues0G0 walks grids 292, 301, 311, 320,
 * 329 and 339 in turn. For each row it moves every value posted under a "ZT_" key to the same key
 * without that prefix. The grids share paired index state, an int counter and its zero-padded
 * string, and that string forms every request key these methods read or write.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.DynamicData;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves to the next row of grid 339 before reading anything, so the caller must leave
		/// nGXsfl_339_idx on the row before the one wanted. For example, an index of 4 reads row 5,
		/// with keys ending in "0005". A value out of range does not stop the read: the method
		/// records an error, stores 0 in that field, and goes on to the remaining columns.
		/// </summary>
		protected void ReadRow0G109( )
		{
			nGXsfl_339_idx = (int)(((nGXsfl_339_idx) + (1)));
			// Rebuilds the key suffix from the new index, left-padded with zeros to four
			// characters; for example, 7 becomes "0007". Every key read below depends on this
			// string matching the int.
			sGXsfl_339_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_339_idx), 4, 0), 4, "0");
			// Runs for the new index before any edt..._Internalname field is read below, so those
			// reads use whatever names it leaves for the current row.
			SubsflControlProps_339109( ) ;
			// Each column's enabled flag comes from a key such as "INT_ALL_LINEA_0005Enabled". It
			// is parsed with CToN and cast to int.
			edtINT_ALL_Linea_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_LINEA_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_CODIGO_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Descripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_DESCRIPCION_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_CANTIDAD_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Precio_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_PRECIO_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Descuento_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_DESCUENTO_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Total_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_TOTAL_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_TipoRepuesto_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_TIPOREPUESTO_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Servicio_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_SERVICIO_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Asesor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_ASESOR_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			edtINT_ALL_Mecanico_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ALL_MECANICO_"+sGXsfl_339_idx+"Enabled"), ",", "."));
			// Linea must lie within 0 to 9999 inclusive. A posted 10000 or -1 takes the error
			// branch; 9999 is accepted and cast to short.
			if ( ( context.localUtil.CToN( cgiGet( edtINT_ALL_Linea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_ALL_Linea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			{
				// The error is attached to the row-qualified control name, for example
				// "INT_ALL_LINEA_0005", so the message points at the right grid cell, while focus
				// goes to the internal name.
				GXCCtl = "INT_ALL_LINEA_" + sGXsfl_339_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				// AnyError and wbErr are only ever set here, never cleared, so one bad column
				// marks the whole read as failed.
				AnyError = 1;
				GX_FocusControl = edtINT_ALL_Linea_Internalname;
				wbErr = true;
				A944INT_ALL_Linea = 0;
			}
			else
			{
				A944INT_ALL_Linea = (short)(context.localUtil.CToN( cgiGet( edtINT_ALL_Linea_Internalname), ",", "."));
			}
			// For text columns the null flag is true when the right-trimmed value is empty. "   "
			// and "" both count as null, while " A" does not. The false assignment on the line
			// before is always overwritten.
			A950INT_ALL_Codigo = cgiGet( edtINT_ALL_Codigo_Internalname);
			n950INT_ALL_Codigo = false;
			n950INT_ALL_Codigo = (String.IsNullOrEmpty(StringUtil.RTrim( A950INT_ALL_Codigo)) ? true : false);
			// Descripcion is the only text column stored in upper case; the other text columns
			// keep the posted text as it is.
			A951INT_ALL_Descripcion = StringUtil.Upper( cgiGet( edtINT_ALL_Descripcion_Internalname));
			n951INT_ALL_Descripcion = false;
			n951INT_ALL_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A951INT_ALL_Descripcion)) ? true : false);
			// Cantidad is accepted within 0 to 9999.99; 9999.991 fails the check and is stored as
			// 0.
			if ( ( context.localUtil.CToN( cgiGet( edtINT_ALL_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_ALL_Cantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999.99M )) )
			{
				GXCCtl = "INT_ALL_CANTIDAD_" + sGXsfl_339_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_ALL_Cantidad_Internalname;
				wbErr = true;
				A952INT_ALL_Cantidad = 0;
				n952INT_ALL_Cantidad = false;
			}
			else
			{
				A952INT_ALL_Cantidad = context.localUtil.CToN( cgiGet( edtINT_ALL_Cantidad_Internalname), ",", ".");
				n952INT_ALL_Cantidad = false;
			}
			// For decimal columns the null flag ends up true exactly when the stored value is
			// zero, and this line overrides both branches. A rejected value (stored as 0) and a
			// posted 0 both end up null, while 12.5 does not.
			n952INT_ALL_Cantidad = ((Convert.ToDecimal(0)==A952INT_ALL_Cantidad) ? true : false);
			// Precio, Descuento and Total share the wider range of 0 to 999999999.99 and the same
			// zero-means-null rule.
			if ( ( context.localUtil.CToN( cgiGet( edtINT_ALL_Precio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_ALL_Precio_Internalname), ",", ".") > 999999999.99M ) )
			{
				GXCCtl = "INT_ALL_PRECIO_" + sGXsfl_339_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_ALL_Precio_Internalname;
				wbErr = true;
				A953INT_ALL_Precio = 0;
				n953INT_ALL_Precio = false;
			}
			else
			{
				A953INT_ALL_Precio = context.localUtil.CToN( cgiGet( edtINT_ALL_Precio_Internalname), ",", ".");
				n953INT_ALL_Precio = false;
			}
			n953INT_ALL_Precio = ((Convert.ToDecimal(0)==A953INT_ALL_Precio) ? true : false);
			if ( ( context.localUtil.CToN( cgiGet( edtINT_ALL_Descuento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_ALL_Descuento_Internalname), ",", ".") > 999999999.99M ) )
			{
				GXCCtl = "INT_ALL_DESCUENTO_" + sGXsfl_339_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_ALL_Descuento_Internalname;
				wbErr = true;
				A954INT_ALL_Descuento = 0;
				n954INT_ALL_Descuento = false;
			}
			else
			{
				A954INT_ALL_Descuento = context.localUtil.CToN( cgiGet( edtINT_ALL_Descuento_Internalname), ",", ".");
				n954INT_ALL_Descuento = false;
			}
			n954INT_ALL_Descuento = ((Convert.ToDecimal(0)==A954INT_ALL_Descuento) ? true : false);
			if ( ( context.localUtil.CToN( cgiGet( edtINT_ALL_Total_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_ALL_Total_Internalname), ",", ".") > 999999999.99M ) )
			{
				GXCCtl = "INT_ALL_TOTAL_" + sGXsfl_339_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_ALL_Total_Internalname;
				wbErr = true;
				A955INT_ALL_Total = 0;
				n955INT_ALL_Total = false;
			}
			else
			{
				A955INT_ALL_Total = context.localUtil.CToN( cgiGet( edtINT_ALL_Total_Internalname), ",", ".");
				n955INT_ALL_Total = false;
			}
			n955INT_ALL_Total = ((Convert.ToDecimal(0)==A955INT_ALL_Total) ? true : false);
			// These four text columns follow the same empty-after-trim null rule as Codigo, with
			// no case change.
			A956INT_ALL_TipoRepuesto = cgiGet( edtINT_ALL_TipoRepuesto_Internalname);
			n956INT_ALL_TipoRepuesto = false;
			n956INT_ALL_TipoRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A956INT_ALL_TipoRepuesto)) ? true : false);
			A957INT_ALL_Servicio = cgiGet( edtINT_ALL_Servicio_Internalname);
			n957INT_ALL_Servicio = false;
			n957INT_ALL_Servicio = (String.IsNullOrEmpty(StringUtil.RTrim( A957INT_ALL_Servicio)) ? true : false);
			A958INT_ALL_Asesor = cgiGet( edtINT_ALL_Asesor_Internalname);
			n958INT_ALL_Asesor = false;
			n958INT_ALL_Asesor = (String.IsNullOrEmpty(StringUtil.RTrim( A958INT_ALL_Asesor)) ? true : false);
			A959INT_ALL_Mecanico = cgiGet( edtINT_ALL_Mecanico_Internalname);
			n959INT_ALL_Mecanico = false;
			n959INT_ALL_Mecanico = (String.IsNullOrEmpty(StringUtil.RTrim( A959INT_ALL_Mecanico)) ? true : false);
			// The old values are read from keys such as "Z944INT_ALL_Linea_0005" with no range
			// check. A posted Linea above the short range is not rejected here.
			GXCCtl = "Z944INT_ALL_Linea_" + sGXsfl_339_idx;
			Z944INT_ALL_Linea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z950INT_ALL_Codigo_" + sGXsfl_339_idx;
			Z950INT_ALL_Codigo = cgiGet( GXCCtl);
			// The null flags are recomputed from the current A values, not from the Z values just
			// read, so they come out the same as earlier in this method.
			n950INT_ALL_Codigo = (String.IsNullOrEmpty(StringUtil.RTrim( A950INT_ALL_Codigo)) ? true : false);
			GXCCtl = "Z951INT_ALL_Descripcion_" + sGXsfl_339_idx;
			Z951INT_ALL_Descripcion = cgiGet( GXCCtl);
			n951INT_ALL_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A951INT_ALL_Descripcion)) ? true : false);
			GXCCtl = "Z952INT_ALL_Cantidad_" + sGXsfl_339_idx;
			Z952INT_ALL_Cantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n952INT_ALL_Cantidad = ((Convert.ToDecimal(0)==A952INT_ALL_Cantidad) ? true : false);
			GXCCtl = "Z953INT_ALL_Precio_" + sGXsfl_339_idx;
			Z953INT_ALL_Precio = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n953INT_ALL_Precio = ((Convert.ToDecimal(0)==A953INT_ALL_Precio) ? true : false);
			GXCCtl = "Z954INT_ALL_Descuento_" + sGXsfl_339_idx;
			Z954INT_ALL_Descuento = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n954INT_ALL_Descuento = ((Convert.ToDecimal(0)==A954INT_ALL_Descuento) ? true : false);
			GXCCtl = "Z955INT_ALL_Total_" + sGXsfl_339_idx;
			Z955INT_ALL_Total = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n955INT_ALL_Total = ((Convert.ToDecimal(0)==A955INT_ALL_Total) ? true : false);
			GXCCtl = "Z956INT_ALL_TipoRepuesto_" + sGXsfl_339_idx;
			Z956INT_ALL_TipoRepuesto = cgiGet( GXCCtl);
			n956INT_ALL_TipoRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A956INT_ALL_TipoRepuesto)) ? true : false);
			GXCCtl = "Z957INT_ALL_Servicio_" + sGXsfl_339_idx;
			Z957INT_ALL_Servicio = cgiGet( GXCCtl);
			n957INT_ALL_Servicio = (String.IsNullOrEmpty(StringUtil.RTrim( A957INT_ALL_Servicio)) ? true : false);
			GXCCtl = "Z958INT_ALL_Asesor_" + sGXsfl_339_idx;
			Z958INT_ALL_Asesor = cgiGet( GXCCtl);
			n958INT_ALL_Asesor = (String.IsNullOrEmpty(StringUtil.RTrim( A958INT_ALL_Asesor)) ? true : false);
			GXCCtl = "Z959INT_ALL_Mecanico_" + sGXsfl_339_idx;
			Z959INT_ALL_Mecanico = cgiGet( GXCCtl);
			n959INT_ALL_Mecanico = (String.IsNullOrEmpty(StringUtil.RTrim( A959INT_ALL_Mecanico)) ? true : false);
			// These three row-state numbers come from hidden keys suffixed with the same row
			// index, for example "nRcdDeleted_109_0005". They are parsed and cast to short, and an
			// absent key yields whatever CToN returns for it.
			GXCCtl = "nRcdDeleted_109_" + sGXsfl_339_idx;
			nRcdDeleted_109 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_109_" + sGXsfl_339_idx;
			nRcdExists_109 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_109_" + sGXsfl_339_idx;
			nIsMod_109 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Copies the current enabled settings of eight columns, across the grids, into the
		/// matching def fields. Whatever value those edt fields hold at call time becomes the saved
		/// value.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtINT_ALL_Linea_Enabled = edtINT_ALL_Linea_Enabled;
			defedtINT_Mes_Codigo_Enabled = edtINT_Mes_Codigo_Enabled;
			defedtINT_Mes_Tipo_Enabled = edtINT_Mes_Tipo_Enabled;
			defedtINT_Adi_Codigo_Enabled = edtINT_Adi_Codigo_Enabled;
			defedtINT_Lub_Codigo_Enabled = edtINT_Lub_Codigo_Enabled;
			defedtINT_Rep_Codigo_Enabled = edtINT_Rep_Codigo_Enabled;
			defedtINT_Rep_Tipo_Enabled = edtINT_Rep_Tipo_Enabled;
			defedtINT_MO_Codigo_Enabled = edtINT_MO_Codigo_Enabled;
		}

		/// <summary>
		/// Runs the same pattern over six grids in a fixed order. The index is reset to 0, and the
		/// loop adds one before processing, so rows 1 through nRC are handled. With nRC_GXsfl_292 =
		/// 2, rows "0001" and "0002" are processed and the index ends at 2. With a count of 0 the
		/// body never runs, and the index is left at 0 with suffix "0000".
		/// </summary>
		protected void ConfirmValues0G0( )
		{
			nGXsfl_292_idx = 0;
			sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx), 4, 0), 4, "0");
			// Runs once for index 0 before the loop, then again for each row inside it.
			SubsflControlProps_292104( ) ;
			while ( nGXsfl_292_idx < nRC_GXsfl_292 )
			{
				nGXsfl_292_idx = (int)(((nGXsfl_292_idx) + (1)));
				sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx), 4, 0), 4, "0");
				SubsflControlProps_292104( ) ;
				// The "ZT_" value is read before its key is deleted; deleting first would copy an
				// empty value into the Z key.
				ChangePostValue( "Z438INT_MO_Codigo_"+sGXsfl_292_idx, cgiGet( "ZT_Z438INT_MO_Codigo_"+sGXsfl_292_idx)) ;
				DeletePostValue( "ZT_Z438INT_MO_Codigo_"+sGXsfl_292_idx);
				ChangePostValue( "Z549INT_MO_Unidad_"+sGXsfl_292_idx, cgiGet( "ZT_Z549INT_MO_Unidad_"+sGXsfl_292_idx)) ;
				DeletePostValue( "ZT_Z549INT_MO_Unidad_"+sGXsfl_292_idx);
				ChangePostValue( "Z550INT_MO_Valor_"+sGXsfl_292_idx, cgiGet( "ZT_Z550INT_MO_Valor_"+sGXsfl_292_idx)) ;
				DeletePostValue( "ZT_Z550INT_MO_Valor_"+sGXsfl_292_idx);
			}
			// Grid 301 carries four columns (Tipo, Codigo, Cantidad, Valor), and its own count
			// nRC_GXsfl_301 bounds the loop.
			nGXsfl_301_idx = 0;
			sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx), 4, 0), 4, "0");
			SubsflControlProps_301105( ) ;
			while ( nGXsfl_301_idx < nRC_GXsfl_301 )
			{
				nGXsfl_301_idx = (int)(((nGXsfl_301_idx) + (1)));
				sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx), 4, 0), 4, "0");
				SubsflControlProps_301105( ) ;
				ChangePostValue( "Z439INT_Rep_Tipo_"+sGXsfl_301_idx, cgiGet( "ZT_Z439INT_Rep_Tipo_"+sGXsfl_301_idx)) ;
				DeletePostValue( "ZT_Z439INT_Rep_Tipo_"+sGXsfl_301_idx);
				ChangePostValue( "Z551INT_Rep_Codigo_"+sGXsfl_301_idx, cgiGet( "ZT_Z551INT_Rep_Codigo_"+sGXsfl_301_idx)) ;
				DeletePostValue( "ZT_Z551INT_Rep_Codigo_"+sGXsfl_301_idx);
				ChangePostValue( "Z552INT_Rep_Cantidad_"+sGXsfl_301_idx, cgiGet( "ZT_Z552INT_Rep_Cantidad_"+sGXsfl_301_idx)) ;
				DeletePostValue( "ZT_Z552INT_Rep_Cantidad_"+sGXsfl_301_idx);
				ChangePostValue( "Z553INT_Rep_Valor_"+sGXsfl_301_idx, cgiGet( "ZT_Z553INT_Rep_Valor_"+sGXsfl_301_idx)) ;
				DeletePostValue( "ZT_Z553INT_Rep_Valor_"+sGXsfl_301_idx);
			}
			// Grid 311 moves three columns per row: Codigo, Cantidad and Valor.
			nGXsfl_311_idx = 0;
			sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx), 4, 0), 4, "0");
			SubsflControlProps_311106( ) ;
			while ( nGXsfl_311_idx < nRC_GXsfl_311 )
			{
				nGXsfl_311_idx = (int)(((nGXsfl_311_idx) + (1)));
				sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx), 4, 0), 4, "0");
				SubsflControlProps_311106( ) ;
				ChangePostValue( "Z440INT_Lub_Codigo_"+sGXsfl_311_idx, cgiGet( "ZT_Z440INT_Lub_Codigo_"+sGXsfl_311_idx)) ;
				DeletePostValue( "ZT_Z440INT_Lub_Codigo_"+sGXsfl_311_idx);
				ChangePostValue( "Z554INT_Lub_Cantidad_"+sGXsfl_311_idx, cgiGet( "ZT_Z554INT_Lub_Cantidad_"+sGXsfl_311_idx)) ;
				DeletePostValue( "ZT_Z554INT_Lub_Cantidad_"+sGXsfl_311_idx);
				ChangePostValue( "Z555INT_Lub_Valor_"+sGXsfl_311_idx, cgiGet( "ZT_Z555INT_Lub_Valor_"+sGXsfl_311_idx)) ;
				DeletePostValue( "ZT_Z555INT_Lub_Valor_"+sGXsfl_311_idx);
			}
			// Grid 320 moves the same three kinds of columns as grid 311, under its own key names
			// and count.
			nGXsfl_320_idx = 0;
			sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx), 4, 0), 4, "0");
			SubsflControlProps_320107( ) ;
			while ( nGXsfl_320_idx < nRC_GXsfl_320 )
			{
				nGXsfl_320_idx = (int)(((nGXsfl_320_idx) + (1)));
				sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx), 4, 0), 4, "0");
				SubsflControlProps_320107( ) ;
				ChangePostValue( "Z441INT_Adi_Codigo_"+sGXsfl_320_idx, cgiGet( "ZT_Z441INT_Adi_Codigo_"+sGXsfl_320_idx)) ;
				DeletePostValue( "ZT_Z441INT_Adi_Codigo_"+sGXsfl_320_idx);
				ChangePostValue( "Z556INT_Adi_Cantidad_"+sGXsfl_320_idx, cgiGet( "ZT_Z556INT_Adi_Cantidad_"+sGXsfl_320_idx)) ;
				DeletePostValue( "ZT_Z556INT_Adi_Cantidad_"+sGXsfl_320_idx);
				ChangePostValue( "Z557INT_Adi_Valor_"+sGXsfl_320_idx, cgiGet( "ZT_Z557INT_Adi_Valor_"+sGXsfl_320_idx)) ;
				DeletePostValue( "ZT_Z557INT_Adi_Valor_"+sGXsfl_320_idx);
			}
			// Grid 329 moves four columns per row, Tipo first.
			nGXsfl_329_idx = 0;
			sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx), 4, 0), 4, "0");
			SubsflControlProps_329108( ) ;
			while ( nGXsfl_329_idx < nRC_GXsfl_329 )
			{
				nGXsfl_329_idx = (int)(((nGXsfl_329_idx) + (1)));
				sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx), 4, 0), 4, "0");
				SubsflControlProps_329108( ) ;
				ChangePostValue( "Z558INT_Mes_Tipo_"+sGXsfl_329_idx, cgiGet( "ZT_Z558INT_Mes_Tipo_"+sGXsfl_329_idx)) ;
				DeletePostValue( "ZT_Z558INT_Mes_Tipo_"+sGXsfl_329_idx);
				ChangePostValue( "Z559INT_Mes_Codigo_"+sGXsfl_329_idx, cgiGet( "ZT_Z559INT_Mes_Codigo_"+sGXsfl_329_idx)) ;
				DeletePostValue( "ZT_Z559INT_Mes_Codigo_"+sGXsfl_329_idx);
				ChangePostValue( "Z560INT_Mes_Cantidad_"+sGXsfl_329_idx, cgiGet( "ZT_Z560INT_Mes_Cantidad_"+sGXsfl_329_idx)) ;
				DeletePostValue( "ZT_Z560INT_Mes_Cantidad_"+sGXsfl_329_idx);
				ChangePostValue( "Z561INT_Mes_Valor_"+sGXsfl_329_idx, cgiGet( "ZT_Z561INT_Mes_Valor_"+sGXsfl_329_idx)) ;
				DeletePostValue( "ZT_Z561INT_Mes_Valor_"+sGXsfl_329_idx);
			}
			// Grid 339 moves all ten columns whose old values ReadRow0G109 later reads from the Z
			// keys. This loop leaves nGXsfl_339_idx at nRC_GXsfl_339, not at the value
			// ReadRow0G109 expects before its first row.
			nGXsfl_339_idx = 0;
			sGXsfl_339_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_339_idx), 4, 0), 4, "0");
			SubsflControlProps_339109( ) ;
			while ( nGXsfl_339_idx < nRC_GXsfl_339 )
			{
				nGXsfl_339_idx = (int)(((nGXsfl_339_idx) + (1)));
				sGXsfl_339_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_339_idx), 4, 0), 4, "0");
				SubsflControlProps_339109( ) ;
				ChangePostValue( "Z944INT_ALL_Linea_"+sGXsfl_339_idx, cgiGet( "ZT_Z944INT_ALL_Linea_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z944INT_ALL_Linea_"+sGXsfl_339_idx);
				ChangePostValue( "Z950INT_ALL_Codigo_"+sGXsfl_339_idx, cgiGet( "ZT_Z950INT_ALL_Codigo_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z950INT_ALL_Codigo_"+sGXsfl_339_idx);
				ChangePostValue( "Z951INT_ALL_Descripcion_"+sGXsfl_339_idx, cgiGet( "ZT_Z951INT_ALL_Descripcion_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z951INT_ALL_Descripcion_"+sGXsfl_339_idx);
				ChangePostValue( "Z952INT_ALL_Cantidad_"+sGXsfl_339_idx, cgiGet( "ZT_Z952INT_ALL_Cantidad_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z952INT_ALL_Cantidad_"+sGXsfl_339_idx);
				ChangePostValue( "Z953INT_ALL_Precio_"+sGXsfl_339_idx, cgiGet( "ZT_Z953INT_ALL_Precio_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z953INT_ALL_Precio_"+sGXsfl_339_idx);
				ChangePostValue( "Z954INT_ALL_Descuento_"+sGXsfl_339_idx, cgiGet( "ZT_Z954INT_ALL_Descuento_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z954INT_ALL_Descuento_"+sGXsfl_339_idx);
				ChangePostValue( "Z955INT_ALL_Total_"+sGXsfl_339_idx, cgiGet( "ZT_Z955INT_ALL_Total_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z955INT_ALL_Total_"+sGXsfl_339_idx);
				ChangePostValue( "Z956INT_ALL_TipoRepuesto_"+sGXsfl_339_idx, cgiGet( "ZT_Z956INT_ALL_TipoRepuesto_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z956INT_ALL_TipoRepuesto_"+sGXsfl_339_idx);
				ChangePostValue( "Z957INT_ALL_Servicio_"+sGXsfl_339_idx, cgiGet( "ZT_Z957INT_ALL_Servicio_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z957INT_ALL_Servicio_"+sGXsfl_339_idx);
				ChangePostValue( "Z958INT_ALL_Asesor_"+sGXsfl_339_idx, cgiGet( "ZT_Z958INT_ALL_Asesor_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z958INT_ALL_Asesor_"+sGXsfl_339_idx);
				ChangePostValue( "Z959INT_ALL_Mecanico_"+sGXsfl_339_idx, cgiGet( "ZT_Z959INT_ALL_Mecanico_"+sGXsfl_339_idx)) ;
				DeletePostValue( "ZT_Z959INT_ALL_Mecanico_"+sGXsfl_339_idx);
			}
		}

		/// <summary>
		/// Writes the page headers, passing this page's Form meta collections to gx_html_headers.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true );
		}

		/// <summary>
		/// Z fields hold the posted old values of a row, A fields its current values, and n fields
		/// whether the current value counts as null.
		/// </summary>
		private short Z944INT_ALL_Linea ;
		private short nRcdDeleted_109 ;
		private short nRcdExists_109 ;
		private short nIsMod_109 ;
		/// <summary>
		/// Set to 1 by any range failure in ReadRow0G109. It is not reset anywhere in this code.
		/// </summary>
		private short AnyError ;
		private short A944INT_ALL_Linea ;
		/// <summary>
		/// Row counts per grid; each bounds its loop in ConfirmValues0G0.
		/// </summary>
		private int nRC_GXsfl_292 ;
		private int nRC_GXsfl_301 ;
		private int nRC_GXsfl_311 ;
		private int nRC_GXsfl_320 ;
		private int nRC_GXsfl_329 ;
		private int nRC_GXsfl_339 ;
		private int edtINT_MO_Codigo_Enabled ;
		private int edtINT_Rep_Tipo_Enabled ;
		private int edtINT_Rep_Codigo_Enabled ;
		private int edtINT_Lub_Codigo_Enabled ;
		private int edtINT_Adi_Codigo_Enabled ;
		private int edtINT_Mes_Tipo_Enabled ;
		private int edtINT_Mes_Codigo_Enabled ;
		private int edtINT_ALL_Linea_Enabled ;
		private int edtINT_ALL_Codigo_Enabled ;
		private int edtINT_ALL_Descripcion_Enabled ;
		private int edtINT_ALL_Cantidad_Enabled ;
		private int edtINT_ALL_Precio_Enabled ;
		private int edtINT_ALL_Descuento_Enabled ;
		private int edtINT_ALL_Total_Enabled ;
		private int edtINT_ALL_TipoRepuesto_Enabled ;
		private int edtINT_ALL_Servicio_Enabled ;
		private int edtINT_ALL_Asesor_Enabled ;
		private int edtINT_ALL_Mecanico_Enabled ;
		/// <summary>
		/// Saved copies of enabled settings, written only by assign_properties_default in this
		/// code.
		/// </summary>
		private int defedtINT_ALL_Linea_Enabled ;
		private int defedtINT_Mes_Codigo_Enabled ;
		private int defedtINT_Mes_Tipo_Enabled ;
		private int defedtINT_Adi_Codigo_Enabled ;
		private int defedtINT_Lub_Codigo_Enabled ;
		private int defedtINT_Rep_Codigo_Enabled ;
		private int defedtINT_Rep_Tipo_Enabled ;
		private int defedtINT_MO_Codigo_Enabled ;
		private decimal Z952INT_ALL_Cantidad ;
		private decimal Z953INT_ALL_Precio ;
		private decimal Z954INT_ALL_Descuento ;
		private decimal Z955INT_ALL_Total ;
		private decimal A952INT_ALL_Cantidad ;
		private decimal A953INT_ALL_Precio ;
		private decimal A954INT_ALL_Descuento ;
		private decimal A955INT_ALL_Total ;
		private string Z950INT_ALL_Codigo ;
		/// <summary>
		/// Internal name of the last column that failed validation in ReadRow0G109.
		/// </summary>
		private string GX_FocusControl ;
		private string A950INT_ALL_Codigo ;
		private string edtINT_ALL_Linea_Internalname ;
		private string edtINT_ALL_Codigo_Internalname ;
		private string edtINT_ALL_Descripcion_Internalname ;
		private string edtINT_ALL_Cantidad_Internalname ;
		private string edtINT_ALL_Precio_Internalname ;
		private string edtINT_ALL_Descuento_Internalname ;
		private string edtINT_ALL_Total_Internalname ;
		private string edtINT_ALL_TipoRepuesto_Internalname ;
		private string edtINT_ALL_Servicio_Internalname ;
		private string edtINT_ALL_Asesor_Internalname ;
		private string edtINT_ALL_Mecanico_Internalname ;
		/// <summary>
		/// Scratch key name, reused for each hidden-field read and as the control name attached to
		/// an error message.
		/// </summary>
		private string GXCCtl ;
		/// <summary>
		/// Set to true alongside AnyError whenever a column is rejected.
		/// </summary>
		private bool wbErr ;
		private bool n950INT_ALL_Codigo ;
		private bool n951INT_ALL_Descripcion ;
		private bool n952INT_ALL_Cantidad ;
		private bool n953INT_ALL_Precio ;
		private bool n954INT_ALL_Descuento ;
		private bool n955INT_ALL_Total ;
		private bool n956INT_ALL_TipoRepuesto ;
		private bool n957INT_ALL_Servicio ;
		private bool n958INT_ALL_Asesor ;
		private bool n959INT_ALL_Mecanico ;
		private string Z951INT_ALL_Descripcion ;
		private string Z956INT_ALL_TipoRepuesto ;
		private string Z957INT_ALL_Servicio ;
		private string Z958INT_ALL_Asesor ;
		private string Z959INT_ALL_Mecanico ;
		private string A951INT_ALL_Descripcion ;
		private string A956INT_ALL_TipoRepuesto ;
		private string A957INT_ALL_Servicio ;
		private string A958INT_ALL_Asesor ;
		private string A959INT_ALL_Mecanico ;
		private GXWebForm Form ;
		/// <summary>
		/// Each grid's index starts at 1, paired with the string "0001". Every change to an int
		/// here is followed by rebuilding its string, and code that changes one must keep the two
		/// in step.
		/// </summary>
		private int nGXsfl_292_idx=1 ;
		private int nGXsfl_301_idx=1 ;
		private int nGXsfl_311_idx=1 ;
		private int nGXsfl_320_idx=1 ;
		private int nGXsfl_329_idx=1 ;
		private int nGXsfl_339_idx=1 ;
		private string sGXsfl_292_idx="0001" ;
		private string sGXsfl_301_idx="0001" ;
		private string sGXsfl_311_idx="0001" ;
		private string sGXsfl_320_idx="0001" ;
		private string sGXsfl_329_idx="0001" ;
		private string sGXsfl_339_idx="0001" ;
	}

}
