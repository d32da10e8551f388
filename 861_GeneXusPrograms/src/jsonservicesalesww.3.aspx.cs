/*
 * Builds the per-row HTML control names for the columns of grid 238 by appending a row index
 * string to a fixed uppercase prefix for each column and storing the result in the matching
 * *_Internalname field of the page class. The two methods assign the same fields from the same
 * prefixes and differ only in where the index comes from: sGXsfl_238_idx for the first,
 * sGXsfl_238_fel_idx for the second. Because both write the same shared fields, whichever runs
 * last decides the names, and the fields hold only one row's names at a time.
 */
namespace GeneXus.Programs {
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data.NTier.Filters.SQL;
   using GeneXus.Db;
   using GeneXus.Utils;
   public partial class jsonservicesalesww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Derives every column's control name for the current row from sGXsfl_238_idx, so that index
      /// must already hold the row being processed before this runs. Each name is prefix plus
      /// index, so if the index were "0003" the display column would become "vDISPLAY_0003".
      /// Nothing is returned; results live only in the fields, which the next call for another row
      /// overwrites, so a row's names must be read before moving on.
      /// </summary>
      protected void SubsflControlProps_2382( )
      {
         // The display column's prefix starts with a lowercase "v" while every other column here
         // uses an all-uppercase prefix; the name is used exactly as built, so the case is part of
         // the name.
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_238_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_238_idx;
         // The field and its prefix do not share a stem here; the value written is "CCSGRUPOID_"
         // followed by the index, and that string is what ends up in the field.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_238_idx;
         edtSSotEmpresaId_Internalname = "SSOTEMPRESAID_"+sGXsfl_238_idx;
         edtSSotSucursalId_Internalname = "SSOTSUCURSALID_"+sGXsfl_238_idx;
         edtSSotRecordId_Internalname = "SSOTRECORDID_"+sGXsfl_238_idx;
         edtSSotNumero_Internalname = "SSOTNUMERO_"+sGXsfl_238_idx;
         edtSSot_Homologado_Internalname = "SSOT_HOMOLOGADO_"+sGXsfl_238_idx;
         // The date columns that follow use the same pattern; only the prefix text distinguishes
         // them, so each prefix must stay unique within this method to keep two columns from
         // sharing a name in the same row.
         edtSSotProcesoFechaEnvio_Internalname = "SSOTPROCESOFECHAENVIO_"+sGXsfl_238_idx;
         edtSSotFechaIngresoTaller_Internalname = "SSOTFECHAINGRESOTALLER_"+sGXsfl_238_idx;
         edtSSotFechaDocumento_Internalname = "SSOTFECHADOCUMENTO_"+sGXsfl_238_idx;
         edtSSotClienteFechaNacimiento_Internalname = "SSOTCLIENTEFECHANACIMIENTO_"+sGXsfl_238_idx;
         edtSSotReversaFechaDocumento_Internalname = "SSOTREVERSAFECHADOCUMENTO_"+sGXsfl_238_idx;
         edtSSotCargaFecha_Internalname = "SSOTCARGAFECHA_"+sGXsfl_238_idx;
         // If sGXsfl_238_idx were null, C# string concatenation treats it as empty, so each name
         // would be just its prefix, such as "SSOTCARGAHORA_", and every row would get identical
         // names.
         edtSSotCargaHora_Internalname = "SSOTCARGAHORA_"+sGXsfl_238_idx;
         edtSSotEmpresa_Internalname = "SSOTEMPRESA_"+sGXsfl_238_idx;
         edtSSotSucursal_Internalname = "SSOTSUCURSAL_"+sGXsfl_238_idx;
         edtSSotSucursalComuna_Internalname = "SSOTSUCURSALCOMUNA_"+sGXsfl_238_idx;
         edtSSotMarca_Internalname = "SSOTMARCA_"+sGXsfl_238_idx;
         edtSSotModelo_Internalname = "SSOTMODELO_"+sGXsfl_238_idx;
         edtSSotVersion_Internalname = "SSOTVERSION_"+sGXsfl_238_idx;
         edtSSotColor_Internalname = "SSOTCOLOR_"+sGXsfl_238_idx;
         edtSSotAG3o_Internalname = "SSOTAG3O_"+sGXsfl_238_idx;
         edtSSotRecepcionista_Internalname = "SSOTRECEPCIONISTA_"+sGXsfl_238_idx;
         edtSSotRecepcionistaPaterno_Internalname = "SSOTRECEPCIONISTAPATERNO_"+sGXsfl_238_idx;
         edtSSotRecepcionistaMaterno_Internalname = "SSOTRECEPCIONISTAMATERNO_"+sGXsfl_238_idx;
         edtSSotRecepcionistaNombres_Internalname = "SSOTRECEPCIONISTANOMBRES_"+sGXsfl_238_idx;
         // Names stay distinct only because each prefix ends in an underscore followed by the
         // index. "SSOTNUMERO_" is itself the start of "SSOTNUMERO_VIN_", so with index "0003" the
         // two become "SSOTNUMERO_0003" and "SSOTNUMERO_VIN_0003"; they would only collide if an
         // index began with "VIN_".
         edtSSotNumero_Vin_Internalname = "SSOTNUMERO_VIN_"+sGXsfl_238_idx;
         edtSSotNumero_Motor_Internalname = "SSOTNUMERO_MOTOR_"+sGXsfl_238_idx;
         edtSSotVehiculoPatente_Internalname = "SSOTVEHICULOPATENTE_"+sGXsfl_238_idx;
         edtSSotVehiculoKilometrajeActual_Internalname = "SSOTVEHICULOKILOMETRAJEACTUAL_"+sGXsfl_238_idx;
         edtSSotTipoCargo_Internalname = "SSOTTIPOCARGO_"+sGXsfl_238_idx;
         // The SSOTMONTO prefixes form a run of similar strings; a change to one must keep the
         // trailing underscore so that the index is still separated from the column stem.
         edtSSotMontoManoObra_Internalname = "SSOTMONTOMANOOBRA_"+sGXsfl_238_idx;
         edtSSotMontoManoObraDyp_Internalname = "SSOTMONTOMANOOBRADYP_"+sGXsfl_238_idx;
         edtSSotMontoRepuestos_Internalname = "SSOTMONTOREPUESTOS_"+sGXsfl_238_idx;
         edtSSotMontoLubricantes_Internalname = "SSOTMONTOLUBRICANTES_"+sGXsfl_238_idx;
         edtSSotMontoTrabajosTerceros_Internalname = "SSOTMONTOTRABAJOSTERCEROS_"+sGXsfl_238_idx;
         edtSSotMontoMateriales_Internalname = "SSOTMONTOMATERIALES_"+sGXsfl_238_idx;
         edtSSotMontoDescuentos_Internalname = "SSOTMONTODESCUENTOS_"+sGXsfl_238_idx;
         edtSSotMontoOtros_Internalname = "SSOTMONTOOTROS_"+sGXsfl_238_idx;
         edtSSotMontoTotal_Internalname = "SSOTMONTOTOTAL_"+sGXsfl_238_idx;
         edtSSotHorasVendidas_Internalname = "SSOTHORASVENDIDAS_"+sGXsfl_238_idx;
         // The client column names follow; SSOTCLIENTERUT_ and SSOTCLIENTERUTDIGVER_ are kept
         // apart by the underscore that ends the shorter prefix.
         edtSSotClienteRut_Internalname = "SSOTCLIENTERUT_"+sGXsfl_238_idx;
         edtSSotClienteRutDigVer_Internalname = "SSOTCLIENTERUTDIGVER_"+sGXsfl_238_idx;
         edtSSotClienteRazonSocial_Internalname = "SSOTCLIENTERAZONSOCIAL_"+sGXsfl_238_idx;
         edtSSotClientePaterno_Internalname = "SSOTCLIENTEPATERNO_"+sGXsfl_238_idx;
         edtSSotClienteMaterno_Internalname = "SSOTCLIENTEMATERNO_"+sGXsfl_238_idx;
         edtSSotClienteNombres_Internalname = "SSOTCLIENTENOMBRES_"+sGXsfl_238_idx;
         edtSSotClienteCodigo_Extranjero_Internalname = "SSOTCLIENTECODIGO_EXTRANJERO_"+sGXsfl_238_idx;
         edtSSotClienteSexo_Internalname = "SSOTCLIENTESEXO_"+sGXsfl_238_idx;
         edtSSotClienteGiro_Internalname = "SSOTCLIENTEGIRO_"+sGXsfl_238_idx;
         edtSSotClienteMail_Internalname = "SSOTCLIENTEMAIL_"+sGXsfl_238_idx;
         edtSSotClienteComunaId_Internalname = "SSOTCLIENTECOMUNAID_"+sGXsfl_238_idx;
         edtSSotClienteComuna_Internalname = "SSOTCLIENTECOMUNA_"+sGXsfl_238_idx;
         edtSSotClienteCiudadId_Internalname = "SSOTCLIENTECIUDADID_"+sGXsfl_238_idx;
         edtSSotClienteCiudad_Internalname = "SSOTCLIENTECIUDAD_"+sGXsfl_238_idx;
         edtSSotClienteDireccion_Internalname = "SSOTCLIENTEDIRECCION_"+sGXsfl_238_idx;
         edtSSotClienteFonoComercial_Internalname = "SSOTCLIENTEFONOCOMERCIAL_"+sGXsfl_238_idx;
         edtSSotClienteFonoParticular_Internalname = "SSOTCLIENTEFONOPARTICULAR_"+sGXsfl_238_idx;
         edtSSotClienteFonoCelular_Internalname = "SSOTCLIENTEFONOCELULAR_"+sGXsfl_238_idx;
         edtSSotContactoPaterno_Internalname = "SSOTCONTACTOPATERNO_"+sGXsfl_238_idx;
         edtSSotContactoMaterno_Internalname = "SSOTCONTACTOMATERNO_"+sGXsfl_238_idx;
         edtSSotContactoNombres_Internalname = "SSOTCONTACTONOMBRES_"+sGXsfl_238_idx;
         edtSSotContactoFono_Internalname = "SSOTCONTACTOFONO_"+sGXsfl_238_idx;
         edtSSotReversaTipoDocumento_Internalname = "SSOTREVERSATIPODOCUMENTO_"+sGXsfl_238_idx;
         edtSSotReversaNumeroDocumento_Internalname = "SSOTREVERSANUMERODOCUMENTO_"+sGXsfl_238_idx;
         edtSSotTipoDocumento_Internalname = "SSOTTIPODOCUMENTO_"+sGXsfl_238_idx;
         edtSSotNumeroDocumento_Internalname = "SSOTNUMERODOCUMENTO_"+sGXsfl_238_idx;
         // These prefixes begin with "SS" instead of "SSOT"; the name is built the same way, so
         // the stem difference carries straight into the control name.
         edtSSSeccionBase_Internalname = "SSSECCIONBASE_"+sGXsfl_238_idx;
         edtSSTipoFacturacion_Internalname = "SSTIPOFACTURACION_"+sGXsfl_238_idx;
         edtSSotMontoDeducible_Internalname = "SSOTMONTODEDUCIBLE_"+sGXsfl_238_idx;
         edtSSotMontoInsumos_Internalname = "SSOTMONTOINSUMOS_"+sGXsfl_238_idx;
         // After this assignment every column field holds a name for the same index value, because
         // each one in the method reads sGXsfl_238_idx and nothing in between changes it.
         edtSSotMontoSeguro_Internalname = "SSOTMONTOSEGURO_"+sGXsfl_238_idx;
      }

      /// <summary>
      /// Same assignments as the method above, with the index taken from sGXsfl_238_fel_idx. The
      /// prefix list must match the first method line for line; if one prefix changes in only one
      /// method, the same column gets different names depending on which method ran last.
      /// </summary>
      protected void SubsflControlProps_fel_2382( )
      {
         // Overwrites the value any earlier call to the first method left in this field, so after
         // this call the display column name reflects the fel index, for example "vDISPLAY_0007"
         // for index "0007".
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_238_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_238_fel_idx;
         // The prefix is the same "CCSGRUPOID_" string the first method uses, so for equal index
         // values both methods give this field the same name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_238_fel_idx;
         edtSSotEmpresaId_Internalname = "SSOTEMPRESAID_"+sGXsfl_238_fel_idx;
         edtSSotSucursalId_Internalname = "SSOTSUCURSALID_"+sGXsfl_238_fel_idx;
         edtSSotRecordId_Internalname = "SSOTRECORDID_"+sGXsfl_238_fel_idx;
         edtSSotNumero_Internalname = "SSOTNUMERO_"+sGXsfl_238_fel_idx;
         edtSSot_Homologado_Internalname = "SSOT_HOMOLOGADO_"+sGXsfl_238_fel_idx;
         // As in the first method, a null fel index leaves each name equal to its bare prefix, for
         // example "SSOTPROCESOFECHAENVIO_".
         edtSSotProcesoFechaEnvio_Internalname = "SSOTPROCESOFECHAENVIO_"+sGXsfl_238_fel_idx;
         edtSSotFechaIngresoTaller_Internalname = "SSOTFECHAINGRESOTALLER_"+sGXsfl_238_fel_idx;
         edtSSotFechaDocumento_Internalname = "SSOTFECHADOCUMENTO_"+sGXsfl_238_fel_idx;
         edtSSotClienteFechaNacimiento_Internalname = "SSOTCLIENTEFECHANACIMIENTO_"+sGXsfl_238_fel_idx;
         edtSSotReversaFechaDocumento_Internalname = "SSOTREVERSAFECHADOCUMENTO_"+sGXsfl_238_fel_idx;
         edtSSotCargaFecha_Internalname = "SSOTCARGAFECHA_"+sGXsfl_238_fel_idx;
         edtSSotCargaHora_Internalname = "SSOTCARGAHORA_"+sGXsfl_238_fel_idx;
         edtSSotEmpresa_Internalname = "SSOTEMPRESA_"+sGXsfl_238_fel_idx;
         edtSSotSucursal_Internalname = "SSOTSUCURSAL_"+sGXsfl_238_fel_idx;
         edtSSotSucursalComuna_Internalname = "SSOTSUCURSALCOMUNA_"+sGXsfl_238_fel_idx;
         edtSSotMarca_Internalname = "SSOTMARCA_"+sGXsfl_238_fel_idx;
         edtSSotModelo_Internalname = "SSOTMODELO_"+sGXsfl_238_fel_idx;
         edtSSotVersion_Internalname = "SSOTVERSION_"+sGXsfl_238_fel_idx;
         edtSSotColor_Internalname = "SSOTCOLOR_"+sGXsfl_238_fel_idx;
         edtSSotAG3o_Internalname = "SSOTAG3O_"+sGXsfl_238_fel_idx;
         edtSSotRecepcionista_Internalname = "SSOTRECEPCIONISTA_"+sGXsfl_238_fel_idx;
         edtSSotRecepcionistaPaterno_Internalname = "SSOTRECEPCIONISTAPATERNO_"+sGXsfl_238_fel_idx;
         edtSSotRecepcionistaMaterno_Internalname = "SSOTRECEPCIONISTAMATERNO_"+sGXsfl_238_fel_idx;
         edtSSotRecepcionistaNombres_Internalname = "SSOTRECEPCIONISTANOMBRES_"+sGXsfl_238_fel_idx;
         // The same prefix overlap as in the first method applies here: "SSOTNUMERO_" plus the
         // index and "SSOTNUMERO_VIN_" plus the index differ only while the index does not begin
         // with "VIN_".
         edtSSotNumero_Vin_Internalname = "SSOTNUMERO_VIN_"+sGXsfl_238_fel_idx;
         edtSSotNumero_Motor_Internalname = "SSOTNUMERO_MOTOR_"+sGXsfl_238_fel_idx;
         edtSSotVehiculoPatente_Internalname = "SSOTVEHICULOPATENTE_"+sGXsfl_238_fel_idx;
         edtSSotVehiculoKilometrajeActual_Internalname = "SSOTVEHICULOKILOMETRAJEACTUAL_"+sGXsfl_238_fel_idx;
         edtSSotTipoCargo_Internalname = "SSOTTIPOCARGO_"+sGXsfl_238_fel_idx;
         edtSSotMontoManoObra_Internalname = "SSOTMONTOMANOOBRA_"+sGXsfl_238_fel_idx;
         edtSSotMontoManoObraDyp_Internalname = "SSOTMONTOMANOOBRADYP_"+sGXsfl_238_fel_idx;
         edtSSotMontoRepuestos_Internalname = "SSOTMONTOREPUESTOS_"+sGXsfl_238_fel_idx;
         edtSSotMontoLubricantes_Internalname = "SSOTMONTOLUBRICANTES_"+sGXsfl_238_fel_idx;
         edtSSotMontoTrabajosTerceros_Internalname = "SSOTMONTOTRABAJOSTERCEROS_"+sGXsfl_238_fel_idx;
         edtSSotMontoMateriales_Internalname = "SSOTMONTOMATERIALES_"+sGXsfl_238_fel_idx;
         edtSSotMontoDescuentos_Internalname = "SSOTMONTODESCUENTOS_"+sGXsfl_238_fel_idx;
         edtSSotMontoOtros_Internalname = "SSOTMONTOOTROS_"+sGXsfl_238_fel_idx;
         edtSSotMontoTotal_Internalname = "SSOTMONTOTOTAL_"+sGXsfl_238_fel_idx;
         edtSSotHorasVendidas_Internalname = "SSOTHORASVENDIDAS_"+sGXsfl_238_fel_idx;
         // The client identity columns repeat the first method's prefixes exactly; keep their
         // order and spelling aligned so both methods give a column the same name for equal index
         // values.
         edtSSotClienteRut_Internalname = "SSOTCLIENTERUT_"+sGXsfl_238_fel_idx;
         edtSSotClienteRutDigVer_Internalname = "SSOTCLIENTERUTDIGVER_"+sGXsfl_238_fel_idx;
         edtSSotClienteRazonSocial_Internalname = "SSOTCLIENTERAZONSOCIAL_"+sGXsfl_238_fel_idx;
         edtSSotClientePaterno_Internalname = "SSOTCLIENTEPATERNO_"+sGXsfl_238_fel_idx;
         edtSSotClienteMaterno_Internalname = "SSOTCLIENTEMATERNO_"+sGXsfl_238_fel_idx;
         edtSSotClienteNombres_Internalname = "SSOTCLIENTENOMBRES_"+sGXsfl_238_fel_idx;
         edtSSotClienteCodigo_Extranjero_Internalname = "SSOTCLIENTECODIGO_EXTRANJERO_"+sGXsfl_238_fel_idx;
         edtSSotClienteSexo_Internalname = "SSOTCLIENTESEXO_"+sGXsfl_238_fel_idx;
         edtSSotClienteGiro_Internalname = "SSOTCLIENTEGIRO_"+sGXsfl_238_fel_idx;
         edtSSotClienteMail_Internalname = "SSOTCLIENTEMAIL_"+sGXsfl_238_fel_idx;
         edtSSotClienteComunaId_Internalname = "SSOTCLIENTECOMUNAID_"+sGXsfl_238_fel_idx;
         edtSSotClienteComuna_Internalname = "SSOTCLIENTECOMUNA_"+sGXsfl_238_fel_idx;
         edtSSotClienteCiudadId_Internalname = "SSOTCLIENTECIUDADID_"+sGXsfl_238_fel_idx;
         edtSSotClienteCiudad_Internalname = "SSOTCLIENTECIUDAD_"+sGXsfl_238_fel_idx;
         edtSSotClienteDireccion_Internalname = "SSOTCLIENTEDIRECCION_"+sGXsfl_238_fel_idx;
         edtSSotClienteFonoComercial_Internalname = "SSOTCLIENTEFONOCOMERCIAL_"+sGXsfl_238_fel_idx;
         edtSSotClienteFonoParticular_Internalname = "SSOTCLIENTEFONOPARTICULAR_"+sGXsfl_238_fel_idx;
         edtSSotClienteFonoCelular_Internalname = "SSOTCLIENTEFONOCELULAR_"+sGXsfl_238_fel_idx;
         edtSSotContactoPaterno_Internalname = "SSOTCONTACTOPATERNO_"+sGXsfl_238_fel_idx;
         edtSSotContactoMaterno_Internalname = "SSOTCONTACTOMATERNO_"+sGXsfl_238_fel_idx;
         edtSSotContactoNombres_Internalname = "SSOTCONTACTONOMBRES_"+sGXsfl_238_fel_idx;
         edtSSotContactoFono_Internalname = "SSOTCONTACTOFONO_"+sGXsfl_238_fel_idx;
         edtSSotReversaTipoDocumento_Internalname = "SSOTREVERSATIPODOCUMENTO_"+sGXsfl_238_fel_idx;
         edtSSotReversaNumeroDocumento_Internalname = "SSOTREVERSANUMERODOCUMENTO_"+sGXsfl_238_fel_idx;
         edtSSotTipoDocumento_Internalname = "SSOTTIPODOCUMENTO_"+sGXsfl_238_fel_idx;
         edtSSotNumeroDocumento_Internalname = "SSOTNUMERODOCUMENTO_"+sGXsfl_238_fel_idx;
         // The "SS"-prefixed columns are built from the fel index the same way as the rest of this
         // method.
         edtSSSeccionBase_Internalname = "SSSECCIONBASE_"+sGXsfl_238_fel_idx;
         edtSSTipoFacturacion_Internalname = "SSTIPOFACTURACION_"+sGXsfl_238_fel_idx;
         edtSSotMontoDeducible_Internalname = "SSOTMONTODEDUCIBLE_"+sGXsfl_238_fel_idx;
         edtSSotMontoInsumos_Internalname = "SSOTMONTOINSUMOS_"+sGXsfl_238_fel_idx;
         // Ends the assignment run; every field written here now carries the suffix taken from
         // sGXsfl_238_fel_idx, replacing any names the first method left behind.
         edtSSotMontoSeguro_Internalname = "SSOTMONTOSEGURO_"+sGXsfl_238_fel_idx;
      }

   }
}
