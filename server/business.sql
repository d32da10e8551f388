-- The business application's tables (issue 20), for the database its programs' settings name
-- (programs/appoicarga/App.config, programs/atareainventario/App.config: "business"); server/start
-- creates that database and runs this.
-- No part holds the application's reorganization program, so these are the plainest tables its
-- cursors need, their columns typed as the cursors read and write them.

-- RTCROSS: the workshop order lines that appoicarga reads (its "Azure" data store), one row a line.
CREATE TABLE IF NOT EXISTS "RTCROSS" (
  "Cross_id" integer PRIMARY KEY,
  "Cross_dealer_number" char(30) NOT NULL,
  "Cross_order_number" char(10) NOT NULL,
  "Cross_order_mode" char(1),
  "Cross_suborder" char(30),
  "Cross_client_number" char(30),
  "Cross_customer_tax_number_rut" char(30),
  "Cross_customer_first_name" char(30),
  "Cross_customer_surname" char(30),
  "Cross_company_name" varchar(100),
  "Cross_customer_email" char(30),
  "Cross_vin" varchar(40),
  "Cross_customer_phone" char(30),
  "Cross_customer_address" char(30),
  "Cross_customer_salutation" char(30),
  "Cross_customer_city" char(30),
  "Cross_license_plate" char(30),
  "Cross_mileage" char(30),
  "Cross_brand" char(30),
  "Cross_model_code" char(30),
  "Cross_model_designation" char(30),
  "Cross_service_advisor_name" char(30),
  "Cross_worker_name" char(30),
  "Cross_order_type_mode" char(30),
  "Cross_position_type" char(30),
  "Cross_part_type" char(30),
  "Cross_position_code" char(30),
  "Cross_recipt_number" char(30),
  "Cross_recipt_date" varchar(30),
  "Cross_income" char(30),
  "Cross_discount" char(30),
  "Cross_order_date" char(30),
  "Cross_reception_date" char(30),
  "Cross_first_registration_date" char(30)
);

-- POICross: one row an order (dealer, order, suborder), its amounts summed over the order's lines
-- (appoicarga's "Default" data store).
CREATE TABLE IF NOT EXISTS "POICross" (
  "POI_dealer_number" char(30) NOT NULL,
  "POI_order_number" char(10) NOT NULL,
  "POI_suborder" char(1) NOT NULL,
  "POI_order_date" date,
  "POI_order_mode" char(10),
  "POI_client_number" char(30),
  "POI_customer_tax_number_rut" char(30),
  "POI_customer_first_name" char(30),
  "POI_customer_surname" char(30),
  "POI_company_name" char(30),
  "POI_customer_email" char(30),
  "POI_reception_date" date,
  "POI_recipt_date" timestamp,
  "POI_UploadFecha" date,
  "POI_UploadHora" char(5),
  "POI_vin" char(30),
  "POI_customer_phone" char(30),
  "POI_customer_address" char(30),
  "POI_customer_salutation" char(30),
  "POI_customer_city" char(30),
  "POI_license_plate" char(30),
  "POI_mileage" char(30),
  "POI_brand" char(30),
  "POI_first_registration_date" date,
  "POI_model_code" char(10),
  "POI_model_designation" char(30),
  "POI_service_advisor_name" char(30),
  "POI_worker_name" char(10),
  "POI_Labor" numeric(12,2),
  "POI_Spare_part" numeric(12,2),
  "POI_Spare_part_Lub" numeric(12,2),
  "POI_Other" numeric(12,2),
  "POI_Panol" numeric(12,2),
  "POI_discount" numeric(12,2),
  "POI_Neto" numeric(12,2),
  "POI_Bruto" numeric(12,2),
  "POI_recipt_number" char(30),
  "POI_Homologado" smallint,
  "POI_order_type_mode" char(10),
  PRIMARY KEY ("POI_dealer_number", "POI_order_number", "POI_suborder")
);

-- The stock load (programs/atareainventario, 663 atareainventario): the three source tables of
-- spare-parts stock, each row marked Homologado = 1 once copied, and INT_INVENTARIO, which the rows
-- are copied into, typed as its helper's cursors read and write them.
CREATE TABLE IF NOT EXISTS "RENRETIA_INVENTARIO_PIEZAS" (
  "tbCountry" char(2),
  "IP_Homologado" smallint,
  "IP_CodigoDealer" char(20),
  "IP_CargaFecha" timestamp,
  "IP_CodigoArticulo" char(50),
  "IP_NombreVELRANEX" char(50),
  "IP_NombreArticulo" char(150),
  "IP_Cantidad" numeric(18,2),
  "IP_Clasificacion" char(150),
  "IP_PrecioVenta" numeric(18,2),
  "IP_FechaUltimaCompra" date,
  "IP_FechaUltimaVenta" date,
  "VELRANEXGrupoID" char(20),
  "IP_NombreMarca" char(20),
  PRIMARY KEY ("tbCountry", "VELRANEXGrupoID", "IP_CodigoDealer", "IP_CodigoArticulo")
);

CREATE TABLE IF NOT EXISTS "INT_INVENTARIO" (
  "tbCountry" char(2),
  "INV_VELRANEXGrupoID" char(20),
  "INV_VELRANEXCodigo" integer,
  "INV_Record" char(20),
  "INV_Repuesto" char(50),
  "INV_FechaEnvio" date,
  "INV_Empresa" char(50),
  "INV_Comuna" char(50),
  "INV_RepuestoNombre" char(150),
  "INV_Cantidad" integer,
  "INV_Grupo" char(150),
  "INV_Marca" char(20),
  "INV_CostoUnitario" numeric(18,0),
  "INV_FechaUltimaCompra" date,
  "INV_FechaUltimaVenta" date
);

CREATE TABLE IF NOT EXISTS "CRO_Inventario" (
  "tbCountry" char(2),
  "CROINV_Homologado" smallint,
  "CROINV_VELRANEX" integer,
  "CROINV_NListaConteo" integer,
  "CROINV_NRep" char(50),
  "CROINV_CargaFecha" date,
  "CROINV_Empresa" char(50),
  "CROINV_Descripcion" char(150),
  "CROINV_UltimoPC" char(50),
  "CROINV_TipoREP" char(150),
  "CROINV_PV" char(50),
  "CROINV_FechaRecepSocio" date,
  "CROINV_UltimoVV" date,
  "CROINV_CodigoMarca" char(20),
  "CROINV_Mandante" integer,
  "CROINV_Modulo" integer,
  "CROINV_NINV" integer,
  "CROINV_NC" integer,
  PRIMARY KEY ("tbCountry", "CROINV_VELRANEX", "CROINV_Mandante", "CROINV_Modulo", "CROINV_NINV", "CROINV_NC")
);

CREATE TABLE IF NOT EXISTS "JsonStockSpareParts" (
  "tbCountry" char(2),
  "SSP_Homologado" smallint,
  "SSPSucursalId" bigint,
  "SSPRecordId" char(15),
  "SSPCodigo_Repuesto" char(50),
  "SSPvtaProcesoFechaEnvio" date,
  "SSPNombre_Empresa" char(50),
  "SSPDescripcion_Repuesto" char(150),
  "SSPCantidad_Repuesto" bigint,
  "SSPGrupo_Repuesto" char(150),
  "SSPSucursalComuna" char(50),
  "SSPPrecio_Venta" bigint,
  "SSPFecha_Ultima_Compra" date,
  "SSPFecha_Ultima_Venta" date,
  "VELRANEXGrupoID" char(20),
  "SSPMarca_Repuesto" char(20),
  PRIMARY KEY ("tbCountry", "VELRANEXGrupoID", "SSPSucursalId", "SSPRecordId")
);

-- MarcaHomologa: each brand name the stock load meets (MarcaReal, upper case) and the brand it is
-- mapped to (MarcaHomo, empty until someone maps it); the other columns are those the tree's
-- MarcaHomologa cursors name (880), their types made for this build.
CREATE TABLE IF NOT EXISTS "MarcaHomologa" (
  "MarcaReal" char(20) PRIMARY KEY,
  "MarcaHomo" char(20),
  "MarcaHomoFecha" date,
  "MarcaHomoHora" char(8),
  "MarcaHomoUsuario" varchar(40)
);

-- GARNEREN: the workshop orders (the "InT-PostVenta" records) that asalesforceenvioerrorlog_gallaren
-- (058) reads for its error list; its columns are those of the tree's own insert into it (848,
-- garneren__default), with the Salesforce sync columns that the program reads (INT_SFID, INT_SFLOG).
CREATE TABLE IF NOT EXISTS "GARNEREN" (
  "INT_Agente" integer,
  "INT_TipoDocto" char(3),
  "INT_Numero" char(10),
  "INT_Rut" char(10),
  "INT_VELRANEXNombre" varchar(40),
  "INT_VELRANEXEmpresa" varchar(100),
  "INT_Nombres" varchar(40),
  "INT_ClienteNORA" char(20),
  "INT_Apellidos" varchar(40),
  "INT_NombreEmpresa" varchar(60),
  "INT_Giro" char(100),
  "INT_Correo" varchar(100),
  "INT_TelefonoFijo" char(20),
  "INT_TelefonoCelular" char(20),
  "INT_DireccionCompleta" varchar(1024),
  "INT_Tratamiento" char(1),
  "INT_Comuna" char(30),
  "INT_Ciudad" varchar(20),
  "INT_VIN" varchar(17),
  "INT_TGT_Marca" varchar(2),
  "INT_TGT_Modelo" varchar(8),
  "INT_TGT_AaK" date,
  "INT_TGT_Version" varchar(60),
  "INT_TGT_Color" varchar(60),
  "INT_TGT_Motor" varchar(60),
  "INT_TGT_VFABFAB" char(2),
  "INT_TGT_Comision" char(10),
  "INT_TGT_ModeloDesc" varchar(100),
  "INT_TGT_Grupo" char(20),
  "INT_TGT_ColorExt" char(20),
  "INT_Patente" varchar(15),
  "INT_Kilometraje" integer,
  "INT_CodigoMarca" varchar(2),
  "INT_AnoAaK" smallint,
  "INT_CodigoModelo" varchar(8),
  "INT_Version" varchar(60),
  "INT_FechaCreacion" date,
  "INT_TotalInsumosPanol" numeric(12,2),
  "INT_SIICodigo" smallint,
  "INT_SIIFolio" numeric(12,0),
  "INT_SIIFecha" date,
  "INT_OT_Tipo" varchar(100),
  "INT_OT_TipoHomologado" varchar(50),
  "INT_OT_NombreAsesor" varchar(40),
  "INT_OT_NombreTecnico" varchar(40),
  "INT_OT_FechaCierre" date,
  "INT_TotalMO" numeric(12,2),
  "INT_TotalRepuesto" numeric(12,2),
  "INT_TotalLubricante" numeric(12,2),
  "INT_TotalAdicional" numeric(12,2),
  "INT_TotalDescuento" numeric(12,2),
  "INT_TotalNeto" numeric(12,2),
  "INT_TotalBruto" numeric(12,2),
  "INT_POSTCarAdvisor" smallint,
  "INT_UploadFecha" date,
  "INT_UploadHora" char(8),
  "INT_SeccionBase" varchar(20),
  "INT_TipoFacturacion" varchar(20),
  "tbCountry" char(3),
  "VELRANEXGrupoID" char(20),
  "VELRANEXCodigo" integer,
  "OTDestinosID" smallint,
  "INT_SFID" char(40),
  "INT_SFLOG" text,
  PRIMARY KEY ("tbCountry", "VELRANEXGrupoID", "VELRANEXCodigo", "INT_Agente", "INT_TipoDocto", "INT_Numero", "INT_Rut")
);

-- GARNERENCleaning: the review entries of the data-cleaning events of a workshop order (int_creaevento,
-- 047): one a line of the order, the field, its original and corrected values, the verdict (INT_EventoOK)
-- and who gave it when; its columns are those its helper's cursors read and write.
CREATE TABLE IF NOT EXISTS "GARNERENCleaning" (
  "tbCountry" char(3),
  "VELRANEXGrupoID" char(20),
  "VELRANEXCodigo" integer,
  "INT_Agente" integer,
  "INT_TipoDocto" char(3),
  "INT_Numero" char(10),
  "INT_Rut" char(10),
  "INT_EventoLinea" smallint,
  "INT_EventoCampo" varchar(40),
  "INT_EventoOriginal" varchar(1024),
  "INT_EventoCorregido" varchar(1024),
  "INT_EventoOK" char(1),
  "INT_EventoUsuario" varchar(40),
  "INT_EventoFecha" date,
  "INT_EventoHora" char(8),
  PRIMARY KEY ("tbCountry", "VELRANEXGrupoID", "VELRANEXCodigo", "INT_Agente", "INT_TipoDocto", "INT_Numero", "INT_Rut", "INT_EventoLinea")
);

-- Correos: the mail configurations that penviocorreos (058) sends with, one row a code (sender,
-- SMTP server, port, security, authentication, subject, body and footer), and CorreosLinea, the
-- recipients of each (CorreosLineaPara: TO, CC or BCC).
CREATE TABLE IF NOT EXISTS "Correos" (
  "CorreosCodigo" smallint PRIMARY KEY,
  "CorreosEstado" smallint,
  "CorreosDeMail" varchar(100),
  "CorreosDeName" varchar(100),
  "CorreosSecurity" smallint,
  "CorreosAutentificacion" smallint,
  "CorreosUser" varchar(100),
  "CorreosPassword" varchar(100),
  "CorreosServidor" varchar(100),
  "CorreosPort" integer,
  "CorreosPie" text,
  "CorreosBody" text,
  "CorreosAsunto" varchar(200)
);

CREATE TABLE IF NOT EXISTS "CorreosLinea" (
  "CorreosCodigo" smallint NOT NULL,
  "CorreosLineaUser" varchar(100) NOT NULL,
  "CorreosLineaPara" char(3),
  PRIMARY KEY ("CorreosCodigo", "CorreosLineaUser")
);

-- JsonServiceSales: the workshop service orders of the feeds' loads (067's pintegration_service_sales_*:
-- the AP, SG, NetCar, ObvaDor and SIGA feeds), one row a record of a branch, as the loads insert them.
CREATE TABLE IF NOT EXISTS "JsonServiceSales" (
  "tbCountry" char(3) NOT NULL,
  "VELRANEXGrupoID" char(20) NOT NULL,
  "SSotSucursalId" bigint NOT NULL,
  "SSotRecordId" char(30) NOT NULL,
  "SSotNumero" char(10),
  "SSotEmpresaId" bigint,
  "SSotEmpresa" varchar(100),
  "SSotSucursal" varchar(100),
  "SSotSucursalComuna" varchar(100),
  "SSotMarca" varchar(100),
  "SSotModelo" varchar(100),
  "SSotVersion" varchar(100),
  "SSotColor" varchar(100),
  "SSotAG3o" bigint,
  "SSotFechaIngresoTaller" date,
  "SSotRecepcionista" bigint,
  "SSotRecepcionistaPaterno" varchar(100),
  "SSotRecepcionistaMaterno" varchar(100),
  "SSotRecepcionistaNombres" varchar(100),
  "SSotNumero_Vin" varchar(100),
  "SSotNumero_Motor" varchar(100),
  "SSotVehiculoPatente" varchar(40),
  "SSotVehiculoKilometrajeActual" bigint,
  "SSotTipoCargo" varchar(100),
  "SSotMontoManoObra" bigint,
  "SSotMontoManoObraDyp" bigint,
  "SSotMontoRepuestos" bigint,
  "SSotMontoLubricantes" bigint,
  "SSotMontoTrabajosTerceros" bigint,
  "SSotMontoMateriales" bigint,
  "SSotMontoDescuentos" bigint,
  "SSotMontoOtros" bigint,
  "SSotMontoTotal" bigint,
  "SSotHorasVendidas" bigint,
  "SSotClienteRut" bigint,
  "SSotClienteRutDigVer" varchar(100),
  "SSotClienteRazonSocial" varchar(100),
  "SSotClientePaterno" varchar(100),
  "SSotClienteMaterno" varchar(100),
  "SSotClienteNombres" varchar(100),
  "SSotClienteCodigo_Extranjero" varchar(100),
  "SSotClienteSexo" varchar(100),
  "SSotClienteGiro" varchar(100),
  "SSotClienteMail" varchar(100),
  "SSotClienteFechaNacimiento" date,
  "SSotClienteComunaId" bigint,
  "SSotClienteComuna" varchar(100),
  "SSotClienteCiudadId" bigint,
  "SSotClienteCiudad" varchar(100),
  "SSotClienteDireccion" varchar(100),
  "SSotClienteFonoComercial" varchar(100),
  "SSotClienteFonoParticular" varchar(100),
  "SSotClienteFonoCelular" varchar(100),
  "SSotContactoPaterno" varchar(100),
  "SSotContactoMaterno" varchar(100),
  "SSotContactoNombres" varchar(100),
  "SSotContactoFono" varchar(100),
  "SSotReversaTipoDocumento" varchar(100),
  "SSotReversaNumeroDocumento" bigint,
  "SSotTipoDocumento" varchar(100),
  "SSotReversaFechaDocumento" date,
  "SSotNumeroDocumento" bigint,
  "SSotFechaDocumento" date,
  "SSSeccionBase" varchar(20),
  "SSTipoFacturacion" varchar(20),
  "SSotMontoDeducible" bigint,
  "SSotMontoInsumos" bigint,
  "SSotMontoSeguro" bigint,
  "SSot_Homologado" smallint,
  "SSotCargaFecha" date,
  "SSotCargaHora" char(8),
  "SSotProcesoFechaEnvio" timestamp,
  PRIMARY KEY ("tbCountry", "VELRANEXGrupoID", "SSotSucursalId", "SSotRecordId")
);

-- Marcas: the brands that 883's list and its Excel export (marcaswwexport) read, one row a brand.
CREATE TABLE IF NOT EXISTS "Marcas" (
  "MarcaCodigo" char(2) PRIMARY KEY,
  "MarcaNombre" varchar(40),
  "MarcaNombreCorto" varchar(15),
  "MarcaEstado" smallint
);

-- INT_TipoCargos: the charge-type mapping that 853's list and its Excel export (int_tipocargoswwexport) read.
CREATE TABLE IF NOT EXISTS "INT_TipoCargos" (
  "INT_TipoCargoCodigo" smallint PRIMARY KEY,
  "INT_TipoCargoOrigen" varchar(100),
  "INT_TipoCargoDestino" char(10)
);

-- RegionCiudadComuna: the communes by region and city that 936's page and 937's filter suggestions read.
CREATE TABLE IF NOT EXISTS "RegionCiudadComuna" (
  "RegionId" char(2) NOT NULL,
  "CiudadId" char(3) NOT NULL,
  "ComunaId" char(5) NOT NULL,
  "ComunaDescripcion" varchar,
  PRIMARY KEY ("RegionId", "CiudadId", "ComunaId")
);

-- OTCerradas: the closed work orders, as the feeds' loads insert them (067's
-- pgetotfacturadateltara_zalveno, psjmcerradas), one row an order; the columns typed as those
-- inserts' parameters, the key the four that they never leave empty.
CREATE TABLE IF NOT EXISTS "OTCerradas" (
  "OTC_VELRANEXCodigo" integer NOT NULL,
  "OTC_Agente" integer NOT NULL,
  "OTC_TipoDocto" char(3) NOT NULL,
  "OTC_NumeroBoleta" char(10) NOT NULL,
  "OTC_RutCliente" char(10),
  "OTC_VELRANEXNombre" varchar(40),
  "OTC_VELRANEXEmpresa" varchar(100),
  "OTC_Nombres" varchar(40),
  "OTC_ClienteNORA" char(20),
  "OTC_Apellidos" varchar(40),
  "OTC_NombreEmpresa" varchar(60),
  "OTC_GiroEmpresa" char(100),
  "OTC_CorreoCliente" varchar(100),
  "OTC_TelefonoFijoCliente" char(20),
  "OTC_TelefonoCelularCliente" char(20),
  "OTC_DireccionCompletaCliente" varchar(1024),
  "OTC_TratamientoCliente" char(1),
  "OTC_ComunaCliente" char(30),
  "OTC_CiudadCliente" varchar(20),
  "OTC_VIN" varchar(17),
  "OTC_Patente" varchar(15),
  "OTC_Kilometraje" integer,
  "OTC_CodigoMarca" varchar(20),
  "OTC_AnoAaK" smallint,
  "OTC_CodigoModelo" varchar(8),
  "OTC_Version" varchar(60),
  "OTC_FechaCreacion" date,
  "OTC_TotalInsumosPanol" numeric(12,2),
  "OTC_SIICodigo" smallint,
  "OTC_SIIFolio" numeric(12,0),
  "OTC_SIIFecha" date,
  "OTC_OT_Tipo" varchar(100),
  "OTC_OTDestinosID" smallint,
  "OTC_OT_NombreAsesor" varchar(40),
  "OTC_OT_NombreTecnico" varchar(40),
  "OTC_OT_FechaCierre" date,
  "OTC_TotalManoObra" numeric(12,2),
  "OTC_TotalRepuesto" numeric(12,2),
  "OTC_TotalLubricante" numeric(12,2),
  "OTC_TotalAdicional" numeric(12,2),
  "OTC_TotalDescuento" numeric(12,2),
  "OTC_TotalNeto" numeric(12,2),
  "OTC_TotalBruto" numeric(12,2),
  "OTC_UploadFecha" date,
  "OTC_UploadHora" char(8),
  "OTC_SeccionBase" varchar(20),
  "OTC_TipoFacturacion" varchar(20),
  "OTC_Homologado" smallint,
  "VELRANEXGrupoID" char(20),
  PRIMARY KEY ("OTC_VELRANEXCodigo", "OTC_Agente", "OTC_TipoDocto", "OTC_NumeroBoleta")
);

-- JsonStockSpareParts: the other columns that 067's AP spare-parts stock load
-- (pintegration_stock_spare_parts_ap) writes, typed as its insert's parameters.
ALTER TABLE "JsonStockSpareParts"
  ADD COLUMN IF NOT EXISTS "SSPEmpresaId" numeric(10),
  ADD COLUMN IF NOT EXISTS "SSPSucursal" varchar(100),
  ADD COLUMN IF NOT EXISTS "SSPSucursalComunaId" numeric(10),
  ADD COLUMN IF NOT EXISTS "SSPBodegaId" numeric(10),
  ADD COLUMN IF NOT EXISTS "SSPBodega" varchar(100),
  ADD COLUMN IF NOT EXISTS "SSPUbicacionId" numeric(10),
  ADD COLUMN IF NOT EXISTS "SSPUbicacion" varchar(100),
  ADD COLUMN IF NOT EXISTS "SSPCUP" numeric(10),
  ADD COLUMN IF NOT EXISTS "SSPCargaFecha" date,
  ADD COLUMN IF NOT EXISTS "SSPCargaHora" char(8);
