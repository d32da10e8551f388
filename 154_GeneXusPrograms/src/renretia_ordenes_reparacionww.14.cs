/*
 * Builds the internal names of one row's controls by appending a row index string to a fixed
 * uppercase prefix for each column. Two parallel methods share one set of instance fields.
 * SubsflControlProps_2942 takes the suffix from sGXsfl_294_idx, and SubsflControlProps_fel_2942
 * takes it from sGXsfl_294_fel_idx. Each call overwrites the same fields, so the method that ran
 * last decides which row's names the rest of the class sees. The caller must set the matching
 * index field first, because the methods only concatenate what is already there.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets each column's internal name for the row whose index is currently in sGXsfl_294_idx.
      /// It reads no other state and returns nothing, so its only effect is on the 61 name fields
      /// assigned below.
      /// </summary>
      protected void SubsflControlProps_2942( )
      {
         // Example: if sGXsfl_294_idx holds "0007", this yields "vDISPLAY_0007". If the index were
         // null, C# string concatenation would give just "vDISPLAY_", and every row would get the
         // same identifier.
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_294_idx ;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_294_idx ;
         // The prefix is CCSGRUPOID_, not one built from this field's name. Anything that matches
         // on the generated name must use this prefix rather than the field name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_294_idx ;
         edtOR_CodigoDealer_Internalname = "OR_CODIGODEALER_"+sGXsfl_294_idx ;
         edtOR_CodigoTaller_Internalname = "OR_CODIGOTALLER_"+sGXsfl_294_idx ;
         edtOR_CodigoMarca_Internalname = "OR_CODIGOMARCA_"+sGXsfl_294_idx ;
         edtOR_CodigoModelo_Internalname = "OR_CODIGOMODELO_"+sGXsfl_294_idx ;
         edtOR_CodigoVersion_Internalname = "OR_CODIGOVERSION_"+sGXsfl_294_idx ;
         edtOR_CodigoPos_Internalname = "OR_CODIGOPOS_"+sGXsfl_294_idx ;
         edtOR_NOrden_Internalname = "OR_NORDEN_"+sGXsfl_294_idx ;
         edtOR_NDocumentoVenta_Internalname = "OR_NDOCUMENTOVENTA_"+sGXsfl_294_idx ;
         edtOR_VIN_Internalname = "OR_VIN_"+sGXsfl_294_idx ;
         edtOR_TipoOT_Internalname = "OR_TIPOOT_"+sGXsfl_294_idx ;
         edtOR_TipoDocumento_Internalname = "OR_TIPODOCUMENTO_"+sGXsfl_294_idx ;
         edtOR_RutCliente_Internalname = "OR_RUTCLIENTE_"+sGXsfl_294_idx ;
         edtOR_AutorizacionTDP_Internalname = "OR_AUTORIZACIONTDP_"+sGXsfl_294_idx ;
         edtOR_Homologado_Internalname = "OR_HOMOLOGADO_"+sGXsfl_294_idx ;
         // Each prefix ends in an underscore and the index is appended directly after it. The
         // underscore is the only thing separating the column part of the name from the row part.
         edtOR_FechaIngreso_Internalname = "OR_FECHAINGRESO_"+sGXsfl_294_idx ;
         edtOR_FechaDocumentoVenta_Internalname = "OR_FECHADOCUMENTOVENTA_"+sGXsfl_294_idx ;
         edtOR_CargaFecha_Internalname = "OR_CARGAFECHA_"+sGXsfl_294_idx ;
         edtOR_CargaHora_Internalname = "OR_CARGAHORA_"+sGXsfl_294_idx ;
         edtOR_RepuestosUtilizados_Internalname = "OR_REPUESTOSUTILIZADOS_"+sGXsfl_294_idx ;
         edtOR_CantidadRepuestosUtilizados_Internalname = "OR_CANTIDADREPUESTOSUTILIZADOS_"+sGXsfl_294_idx ;
         edtOR_ValorUnitarioRepuestos_Internalname = "OR_VALORUNITARIOREPUESTOS_"+sGXsfl_294_idx ;
         edtOR_TotalInsumosPanol_Internalname = "OR_TOTALINSUMOSPANOL_"+sGXsfl_294_idx ;
         edtOR_NombreAsesor_Internalname = "OR_NOMBREASESOR_"+sGXsfl_294_idx ;
         edtOR_NombreTecnico_Internalname = "OR_NOMBRETECNICO_"+sGXsfl_294_idx ;
         edtOR_NombreCliente_Internalname = "OR_NOMBRECLIENTE_"+sGXsfl_294_idx ;
         edtOR_PrimerApellido_Internalname = "OR_PRIMERAPELLIDO_"+sGXsfl_294_idx ;
         edtOR_SegundoApellido_Internalname = "OR_SEGUNDOAPELLIDO_"+sGXsfl_294_idx ;
         edtOR_NombreEmpresa_Internalname = "OR_NOMBREEMPRESA_"+sGXsfl_294_idx ;
         edtOR_DireccionCompleta_Internalname = "OR_DIRECCIONCOMPLETA_"+sGXsfl_294_idx ;
         edtOR_CodigoPostal_Internalname = "OR_CODIGOPOSTAL_"+sGXsfl_294_idx ;
         edtOR_Comuna_Internalname = "OR_COMUNA_"+sGXsfl_294_idx ;
         edtOR_Localidad_Internalname = "OR_LOCALIDAD_"+sGXsfl_294_idx ;
         edtOR_Ciudad_Internalname = "OR_CIUDAD_"+sGXsfl_294_idx ;
         edtOR_Provincia_Internalname = "OR_PROVINCIA_"+sGXsfl_294_idx ;
         edtOR_Pais_Internalname = "OR_PAIS_"+sGXsfl_294_idx ;
         edtOR_TelefonoFijoCliente_Internalname = "OR_TELEFONOFIJOCLIENTE_"+sGXsfl_294_idx ;
         edtOR_TelefonoMovilCliente_Internalname = "OR_TELEFONOMOVILCLIENTE_"+sGXsfl_294_idx ;
         edtOR_EmailCliente_Internalname = "OR_EMAILCLIENTE_"+sGXsfl_294_idx ;
         // The order of these assignments has no effect on the result, since each line sets a
         // separate field from the same unchanged index.
         edtOR_Descripcion_Internalname = "OR_DESCRIPCION_"+sGXsfl_294_idx ;
         edtOR_CantidadPos_Internalname = "OR_CANTIDADPOS_"+sGXsfl_294_idx ;
         edtOR_ValorUnitPos_Internalname = "OR_VALORUNITPOS_"+sGXsfl_294_idx ;
         // The amount and quantity columns from here on follow the same pattern. Nothing in this
         // method formats or checks values; only the element names are set.
         edtOR_MontoTotal_MODyP_Internalname = "OR_MONTOTOTAL_MODYP_"+sGXsfl_294_idx ;
         edtOR_MontoRepServ_Internalname = "OR_MONTOREPSERV_"+sGXsfl_294_idx ;
         edtOR_MontoTotal_Lubricante_Internalname = "OR_MONTOTOTAL_LUBRICANTE_"+sGXsfl_294_idx ;
         edtOR_CodigoLubricante_Internalname = "OR_CODIGOLUBRICANTE_"+sGXsfl_294_idx ;
         edtOR_CantidadLubricante_Internalname = "OR_CANTIDADLUBRICANTE_"+sGXsfl_294_idx ;
         edtOR_ValorLubricante_Internalname = "OR_VALORLUBRICANTE_"+sGXsfl_294_idx ;
         edtOR_MontoTotalExternos_Internalname = "OR_MONTOTOTALEXTERNOS_"+sGXsfl_294_idx ;
         edtOR_MontoTotalDescuentos_Internalname = "OR_MONTOTOTALDESCUENTOS_"+sGXsfl_294_idx ;
         edtOR_TotalHorasVendidas_Internalname = "OR_TOTALHORASVENDIDAS_"+sGXsfl_294_idx ;
         edtOR_NombreTaller_Internalname = "OR_NOMBRETALLER_"+sGXsfl_294_idx ;
         edtOR_NombreMarca_Internalname = "OR_NOMBREMARCA_"+sGXsfl_294_idx ;
         edtOR_NombreModelo_Internalname = "OR_NOMBREMODELO_"+sGXsfl_294_idx ;
         edtOR_Version_Internalname = "OR_VERSION_"+sGXsfl_294_idx ;
         edtOR_NombreColor_Internalname = "OR_NOMBRECOLOR_"+sGXsfl_294_idx ;
         edtOR_Patente_Internalname = "OR_PATENTE_"+sGXsfl_294_idx ;
         edtOR_Kilometraje_Internalname = "OR_KILOMETRAJE_"+sGXsfl_294_idx ;
         // This is the last of the 61 assignments. A column added to the row needs a matching line
         // here and in SubsflControlProps_fel_2942, or its name will not follow the row index.
         edtOR_MontoTotal_MOM_Internalname = "OR_MONTOTOTAL_MOM_"+sGXsfl_294_idx ;
      }

      /// <summary>
      /// Makes the same 61 assignments as SubsflControlProps_2942, with the suffix taken from
      /// sGXsfl_294_fel_idx instead. Because both methods write the same fields, calling this after
      /// the other replaces every name with one built from the fel index.
      /// </summary>
      protected void SubsflControlProps_fel_2942( )
      {
         // Example: if sGXsfl_294_fel_idx holds "0012", this gives "vDISPLAY_0012". The prefixes
         // here match the other method's line for line, so the two methods differ only in which
         // index they read.
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_294_fel_idx ;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_294_fel_idx ;
         // This uses the same CCSGRUPOID_ prefix as SubsflControlProps_2942, so this control gets
         // the same name form whichever method built it.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoDealer_Internalname = "OR_CODIGODEALER_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoTaller_Internalname = "OR_CODIGOTALLER_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoMarca_Internalname = "OR_CODIGOMARCA_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoModelo_Internalname = "OR_CODIGOMODELO_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoVersion_Internalname = "OR_CODIGOVERSION_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoPos_Internalname = "OR_CODIGOPOS_"+sGXsfl_294_fel_idx ;
         edtOR_NOrden_Internalname = "OR_NORDEN_"+sGXsfl_294_fel_idx ;
         edtOR_NDocumentoVenta_Internalname = "OR_NDOCUMENTOVENTA_"+sGXsfl_294_fel_idx ;
         edtOR_VIN_Internalname = "OR_VIN_"+sGXsfl_294_fel_idx ;
         edtOR_TipoOT_Internalname = "OR_TIPOOT_"+sGXsfl_294_fel_idx ;
         edtOR_TipoDocumento_Internalname = "OR_TIPODOCUMENTO_"+sGXsfl_294_fel_idx ;
         edtOR_RutCliente_Internalname = "OR_RUTCLIENTE_"+sGXsfl_294_fel_idx ;
         edtOR_AutorizacionTDP_Internalname = "OR_AUTORIZACIONTDP_"+sGXsfl_294_fel_idx ;
         edtOR_Homologado_Internalname = "OR_HOMOLOGADO_"+sGXsfl_294_fel_idx ;
         edtOR_FechaIngreso_Internalname = "OR_FECHAINGRESO_"+sGXsfl_294_fel_idx ;
         edtOR_FechaDocumentoVenta_Internalname = "OR_FECHADOCUMENTOVENTA_"+sGXsfl_294_fel_idx ;
         edtOR_CargaFecha_Internalname = "OR_CARGAFECHA_"+sGXsfl_294_fel_idx ;
         edtOR_CargaHora_Internalname = "OR_CARGAHORA_"+sGXsfl_294_fel_idx ;
         edtOR_RepuestosUtilizados_Internalname = "OR_REPUESTOSUTILIZADOS_"+sGXsfl_294_fel_idx ;
         edtOR_CantidadRepuestosUtilizados_Internalname = "OR_CANTIDADREPUESTOSUTILIZADOS_"+sGXsfl_294_fel_idx ;
         edtOR_ValorUnitarioRepuestos_Internalname = "OR_VALORUNITARIOREPUESTOS_"+sGXsfl_294_fel_idx ;
         edtOR_TotalInsumosPanol_Internalname = "OR_TOTALINSUMOSPANOL_"+sGXsfl_294_fel_idx ;
         edtOR_NombreAsesor_Internalname = "OR_NOMBREASESOR_"+sGXsfl_294_fel_idx ;
         edtOR_NombreTecnico_Internalname = "OR_NOMBRETECNICO_"+sGXsfl_294_fel_idx ;
         edtOR_NombreCliente_Internalname = "OR_NOMBRECLIENTE_"+sGXsfl_294_fel_idx ;
         edtOR_PrimerApellido_Internalname = "OR_PRIMERAPELLIDO_"+sGXsfl_294_fel_idx ;
         edtOR_SegundoApellido_Internalname = "OR_SEGUNDOAPELLIDO_"+sGXsfl_294_fel_idx ;
         edtOR_NombreEmpresa_Internalname = "OR_NOMBREEMPRESA_"+sGXsfl_294_fel_idx ;
         edtOR_DireccionCompleta_Internalname = "OR_DIRECCIONCOMPLETA_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoPostal_Internalname = "OR_CODIGOPOSTAL_"+sGXsfl_294_fel_idx ;
         edtOR_Comuna_Internalname = "OR_COMUNA_"+sGXsfl_294_fel_idx ;
         edtOR_Localidad_Internalname = "OR_LOCALIDAD_"+sGXsfl_294_fel_idx ;
         edtOR_Ciudad_Internalname = "OR_CIUDAD_"+sGXsfl_294_fel_idx ;
         edtOR_Provincia_Internalname = "OR_PROVINCIA_"+sGXsfl_294_fel_idx ;
         edtOR_Pais_Internalname = "OR_PAIS_"+sGXsfl_294_fel_idx ;
         edtOR_TelefonoFijoCliente_Internalname = "OR_TELEFONOFIJOCLIENTE_"+sGXsfl_294_fel_idx ;
         edtOR_TelefonoMovilCliente_Internalname = "OR_TELEFONOMOVILCLIENTE_"+sGXsfl_294_fel_idx ;
         edtOR_EmailCliente_Internalname = "OR_EMAILCLIENTE_"+sGXsfl_294_fel_idx ;
         edtOR_Descripcion_Internalname = "OR_DESCRIPCION_"+sGXsfl_294_fel_idx ;
         edtOR_CantidadPos_Internalname = "OR_CANTIDADPOS_"+sGXsfl_294_fel_idx ;
         edtOR_ValorUnitPos_Internalname = "OR_VALORUNITPOS_"+sGXsfl_294_fel_idx ;
         edtOR_MontoTotal_MODyP_Internalname = "OR_MONTOTOTAL_MODYP_"+sGXsfl_294_fel_idx ;
         edtOR_MontoRepServ_Internalname = "OR_MONTOREPSERV_"+sGXsfl_294_fel_idx ;
         edtOR_MontoTotal_Lubricante_Internalname = "OR_MONTOTOTAL_LUBRICANTE_"+sGXsfl_294_fel_idx ;
         edtOR_CodigoLubricante_Internalname = "OR_CODIGOLUBRICANTE_"+sGXsfl_294_fel_idx ;
         edtOR_CantidadLubricante_Internalname = "OR_CANTIDADLUBRICANTE_"+sGXsfl_294_fel_idx ;
         edtOR_ValorLubricante_Internalname = "OR_VALORLUBRICANTE_"+sGXsfl_294_fel_idx ;
         edtOR_MontoTotalExternos_Internalname = "OR_MONTOTOTALEXTERNOS_"+sGXsfl_294_fel_idx ;
         edtOR_MontoTotalDescuentos_Internalname = "OR_MONTOTOTALDESCUENTOS_"+sGXsfl_294_fel_idx ;
         edtOR_TotalHorasVendidas_Internalname = "OR_TOTALHORASVENDIDAS_"+sGXsfl_294_fel_idx ;
         edtOR_NombreTaller_Internalname = "OR_NOMBRETALLER_"+sGXsfl_294_fel_idx ;
         edtOR_NombreMarca_Internalname = "OR_NOMBREMARCA_"+sGXsfl_294_fel_idx ;
         edtOR_NombreModelo_Internalname = "OR_NOMBREMODELO_"+sGXsfl_294_fel_idx ;
         edtOR_Version_Internalname = "OR_VERSION_"+sGXsfl_294_fel_idx ;
         edtOR_NombreColor_Internalname = "OR_NOMBRECOLOR_"+sGXsfl_294_fel_idx ;
         edtOR_Patente_Internalname = "OR_PATENTE_"+sGXsfl_294_fel_idx ;
         edtOR_Kilometraje_Internalname = "OR_KILOMETRAJE_"+sGXsfl_294_fel_idx ;
         // Any change to a prefix must be made in both methods. Otherwise one column would get two
         // different name forms depending on which index built it.
         edtOR_MontoTotal_MOM_Internalname = "OR_MONTOTOTAL_MOM_"+sGXsfl_294_fel_idx ;
      }

   }
}
