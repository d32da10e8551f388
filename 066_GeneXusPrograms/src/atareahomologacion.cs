/*
 * Declares the working state of the atareahomologacion procedure, which derives from
 * GeneXus.Procedure.GXProcedure; this part of the class holds only fields. Scalars prefixed A hold
 * one column value each, grouped by source: OR and ORD, INT, CRO, SSot and SSD, Mi, POI and OTC,
 * plus VELRANEX, Agente, Vins, TipoOT, Tratamiento and ParWS lookups. AV scalars hold procedure
 * variables. Each P001A-numbered group of arrays declares the columns of one result buffer,
 * usually with the same type as the A scalar of the same name, and every nullable column has a
 * bool array beside it and an n-prefixed bool scalar. The same business value often has a
 * different C# type in each source, so these declared types decide which values have the same form
 * from one source to the next.
 */
using System;

namespace GeneXus.Programs
{
	public partial class atareahomologacion : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// AV24nro is a signed short, so any value it takes lies between -32,768 and 32,767.
		/// </summary>
		private short AV24nro;
		/// <summary>
		/// Each source has its own nullable short Homologado column: A980 for OR, A979 for CRO,
		/// A982 for SSot, A981 for SSD lines, A1110 for Mi, A1377 for POI and A1452 for OTC.
		/// P001A11, P001A27, P001A34 and P001A43 return it as their first column. P001A2 and
		/// P001A18 return it right after the group and country, and P001A23 returns it last.
		/// </summary>
		private short A980OR_Homologado;
		private short AV25pos;
		private short AV76existeVELRANEX;
		/// <summary>
		/// The INT year is held twice, with different types: A430INT_AnoAaK is a short and
		/// A1203INT_TGT_AaK is a DateTime. Every INT buffer returns the TGT date, but only P001A4,
		/// P001A20 and P001A29 return the short year. Mi_Aak and OTC_AnoAaK are shorts too. The
		/// SSot year, A223SSotAG3o, is a long, and a long value such as 40000 is above the short
		/// maximum of 32,767.
		/// </summary>
		private short A430INT_AnoAaK;
		/// <summary>
		/// The destination id is a nullable short. Every INT buffer returns it, and so does
		/// P001A46, together with A990OTDestinosDesc, A984TipoOTNombreOrigen, A983TipoOTCodigo and
		/// the country. AV35OTDestinosID and A1437OTC_OTDestinosID have the same short type, so the
		/// id has the same form on INT, OTC and the lookup.
		/// </summary>
		private short A989OTDestinosID;
		private short AV35OTDestinosID;
		/// <summary>
		/// The car advisor is a short on the INT row, while A1358POI_Syvevel_CarAdvisor is a
		/// string. Moving a POI value into it means parsing the text, and text that is not a number
		/// in the short range cannot be stored.
		/// </summary>
		private short A967INT_POSTCarAdvisor;
		/// <summary>
		/// INT line numbers (AV13INT_ALL_Linea, A944INT_ALL_Linea) are shorts, like
		/// A566ORD_PosLinea and A571ORD_RepuestoLinea, which P001A7 and P001A9 return without null
		/// flags. A line number above 32,767 cannot be held by any of them.
		/// </summary>
		private short AV13INT_ALL_Linea;
		private short A566ORD_PosLinea;
		private short A944INT_ALL_Linea;
		private short A571ORD_RepuestoLinea;
		private short AV53ParWSSecure;
		/// <summary>
		/// AV54ParWSPort is a signed short, like A977ParWSPort, so ports up to 32,767 fit. For
		/// example, 443 and 8080 fit, but 50000 does not, and no port from 32768 to 65535 has a
		/// short form.
		/// </summary>
		private short AV54ParWSPort;
		private short AV59commit;
		private short GXT1A10;
		private short A979CRO_Homologado;
		/// <summary>
		/// The document type code is short on every source: INT, Mi, POI (Syvevel) and OTC. The
		/// folio, though, is long on INT, POI and OTC and a string on Mi, so only the code moves
		/// between sources without conversion.
		/// </summary>
		private short A547INT_SIICodigo;
		private short A982SSot_Homologado;
		private short GXt_int1;
		private short A981SSDot_Homologado;
		private short GXT1A22;
		private short A1110Mi_Homologado;
		private short A1107Mi_Aak;
		private short A1090Mi_SIICodigo;
		private short GXT1A27;
		private short A1377POI_Homologado;
		private short A1355POI_Syvevel_CodeSII;
		private short AV74SyvevelSI;
		private short GXT1A32;
		private short A1452OTC_Homologado;
		private short A1428OTC_AnoAaK;
		private short A1433OTC_SIICodigo;
		private short A1437OTC_OTDestinosID;
		/// <summary>
		/// AV102OTC_Homologado has the short type of A1452OTC_Homologado. P001A43 returns that
		/// value first, with its own null flag.
		/// </summary>
		private short AV102OTC_Homologado;
		private short GXt_int2;
		/// <summary>
		/// AV34NextCodigo is a short, like A983TipoOTCodigo. P001A46 and P001A47 both return that
		/// code without a null flag, and neither field can hold a code above 32,767.
		/// </summary>
		private short AV34NextCodigo;
		private short A983TipoOTCodigo;
		private short AV128GXLvl1785;
		/// <summary>
		/// The Vins state is a nullable short and the last column of P001A51. A1464VinsFGNR, the
		/// first column of that buffer, is the only Vins column returned without a null flag.
		/// </summary>
		private short A1475VinsEstado;
		/// <summary>
		/// P001A53 returns the web-service settings. Its A fields and the AV variables with
		/// matching names share their types: CancelOnError, Timeout, Secure, Port, TLS and Dias are
		/// shorts rather than bools or ints. A timeout of 60 fits, but 40000 exceeds the short
		/// maximum of 32,767.
		/// </summary>
		private short AV49ParWSCancelOnError;
		private short AV50ParWSTimeout;
		private short AV56ParWSTLS;
		private short AV55ParWSDias;
		private short A972ParWSCancelOnError;
		private short A973ParWSTimeout;
		private short A976ParWSSecure;
		private short A977ParWSPort;
		private short A978ParWSTLS;
		private short A1115ParWSDias;
		/// <summary>
		/// OR orders are keyed by A360OR_NOrden, an int, and A517OR_CodigoDealer, a string; neither
		/// has a null flag. P001A7 and P001A9 start with the country, group, dealer code and order
		/// number, the same four columns P001A2 returns for an order, so every line row carries the
		/// key of its order.
		/// </summary>
		private int A360OR_NOrden;
		/// <summary>
		/// Mileage has a different type in almost every source. It is an int on OR, INT, Mi and
		/// OTC, a long on CRO (A874CRO_LecturaKM) and SSot (A232SSotVehiculoKilometrajeActual), and
		/// a string on POI. An int holds at most 2,147,483,647, so a long reading above that has no
		/// int form. A POI reading such as "45000" is text until it is parsed.
		/// </summary>
		private int A373OR_Kilometraje;
		/// <summary>
		/// The OR sale document number is an int, while the INT folio A548INT_SIIFolio and the SSot
		/// document number A271SSotNumeroDocumento are longs. Every int fits in a long, but a long
		/// folio above 2,147,483,647 has no int form.
		/// </summary>
		private int A390OR_NDocumentoVenta;
		/// <summary>
		/// The OR workshop is an int code, with the name A362OR_NombreTaller beside it. P001A2
		/// returns both, each with its own null flag.
		/// </summary>
		private int A361OR_CodigoTaller;
		/// <summary>
		/// These three ints mirror A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal and A1118VELRANEXSucursal from
		/// P001A49. VELRANEX_Sucursal and VELRANEXSucursal are different columns despite the near-identical
		/// names, and only VELRANEXSucursal is nullable.
		/// </summary>
		private int AV42VELRANEX_Empresa;
		private int AV43VELRANEX_SUcursal;
		private int AV44VELRANEXSucursal;
		private int GX_INS103;
		/// <summary>
		/// The VELRANEX code is nullable on INT rows (n3VELRANEXCodigo). A1405OTC_VELRANEXCodigo on OTC rows has
		/// no null flag, so an OTC code is always a stored value.
		/// </summary>
		private int A3VELRANEXCodigo;
		/// <summary>
		/// AV10VELRANEXCodigo is an int, the type of A3VELRANEXCodigo on INT and
		/// A1405OTC_VELRANEXCodigo on OTC. The CRO dealer column A582CRO_VELRANEX, however, is a
		/// string, so a CRO value such as "1201" is text and equals the int code 1201 only after
		/// parsing.
		/// </summary>
		private int AV10VELRANEXCodigo;
		/// <summary>
		/// The agent is an int on INT (A968INT_Agente), on OTC (A1406OTC_Agente) and in the Agente
		/// lookup (A1212AgenteCodigo from P001A50), so agent codes compare across all three without
		/// conversion. Neither the INT agent nor the OTC agent has a null flag. P001A50 also
		/// returns A1213AgenteLocalId as a string, the type of AV69AgenteLocalId.
		/// </summary>
		private int A968INT_Agente;
		private int A428INT_Kilometraje;
		private int GX_INS109;
		private int AV26suma;
		private int GX_INS104;
		private int A1102Mi_Kilometraje;
		private int AV72Error;
		private int A1426OTC_Kilometraje;
		private int A1405OTC_VELRANEXCodigo;
		private int A1406OTC_Agente;
		private int A1117VELRANEX_Sucursal;
		private int A1116VELRANEX_Empresa;
		private int A1118VELRANEXSucursal;
		private int A1212AgenteCodigo;
		/// <summary>
		/// Every INT buffer returns INT_SIIFolio and INT_SIIFecha, both nullable. INT_SIICodigo
		/// comes only from P001A13, P001A29, P001A37 and P001A40, so rows from P001A4 and P001A20
		/// bring a folio and a date without a document code.
		/// </summary>
		private long A548INT_SIIFolio;
		private long A874CRO_LecturaKM;
		/// <summary>
		/// SSot headers and SSD lines share two columns without null flags: A17SSotSucursalId, a
		/// long, and A16SSotRecordId, a string. P001A18 returns both for the header, and P001A23
		/// returns both for each line along with the country and group, so every line row carries
		/// its header's branch and record id.
		/// </summary>
		private long A17SSotSucursalId;
		private long A232SSotVehiculoKilometrajeActual;
		private long A223SSotAG3o;
		private long A271SSotNumeroDocumento;
		/// <summary>
		/// SSot amounts (A276 through A238) and SSD line values are longs, which hold whole numbers
		/// only, while INT, OR, POI and OTC totals are decimals. Any long converts to a decimal
		/// exactly, so 125000 stays 125000, but a decimal such as 1990.5 has no long form. Each
		/// SSot amount has its own null flag.
		/// </summary>
		private long A276SSotMontoInsumos;
		private long A235SSotMontoManoObraDyp;
		private long A234SSotMontoManoObra;
		private long A236SSotMontoRepuestos;
		private long A237SSotMontoLubricantes;
		private long A240SSotMontoDescuentos;
		private long A241SSotMontoOtros;
		private long A239SSotMontoMateriales;
		private long A238SSotMontoTrabajosTerceros;
		/// <summary>
		/// SSot holds the company twice, as a long A215SSotEmpresaId and a string A216SSotEmpresa,
		/// each with its own null flag. It holds the branch twice as well, as A17SSotSucursalId (a
		/// long without a flag) and A217SSotSucursal (a nullable string).
		/// </summary>
		private long A215SSotEmpresaId;
		/// <summary>
		/// The SSot customer RUT is split into a long number, A244SSotClienteRut, and a separate
		/// string check digit, A245SSotClienteRutDigVer, each nullable. OR, INT, Mi, POI and OTC
		/// hold the RUT as one string, so building that form from SSot needs both fields; the
		/// number alone drops the check digit.
		/// </summary>
		private long A244SSotClienteRut;
		/// <summary>
		/// SSD quantity, unit price, discount and net sale are longs. ORD quantities and values
		/// (A569, A570, A573, A574) and the INT line amounts A952 to A955 are decimals. An ORD
		/// quantity of 1.5 therefore exists only as a decimal, while an SSD quantity such as 3 fits
		/// either type.
		/// </summary>
		private long A291SSDCantidad;
		private long A293SSDPrecio_unitario;
		private long A294SSDDescuento;
		private long A296SSDVenta_Neta;
		/// <summary>
		/// The SSD mechanic arrives as a long id plus three nullable name parts: Nombres, Paterno
		/// and Materno. INT keeps the technician as the single string A436INT_OT_NombreTecnico, and
		/// AV12INT_OT_NombreTecnico has that string type.
		/// </summary>
		private long A297SSDotMecanicoId;
		/// <summary>
		/// The Mi money columns (discount, net and gross) are nullable longs, unlike the decimal
		/// totals on INT, POI and OTC. P001A27 returns no labour, parts or lubricant breakdown for
		/// Mi.
		/// </summary>
		private long A1092Mi_Descuento;
		private long A1093Mi_Neto;
		private long A1095Mi_Bruto;
		/// <summary>
		/// The POI Syvevel folio is a long, the same type as INT_SIIFolio, so it copies across
		/// without conversion. The code, A1355POI_Syvevel_CodeSII, is a short, as on INT.
		/// </summary>
		private long A1356POI_Syvevel_FolioSII;
		private long A1434OTC_SIIFolio;
		/// <summary>
		/// OR amounts (insumos, MODyP labour, RepServ parts, lubricant, externals and discounts)
		/// are nullable decimals, the same type as the INT totals A442 and A945 to A949, so a value
		/// has the same form in both. P001A2 returns no OR net or gross total.
		/// </summary>
		private decimal A398OR_TotalInsumosPanol;
		private decimal A381OR_MontoTotal_MODyP;
		private decimal A382OR_MontoRepServ;
		private decimal A383OR_MontoTotal_Lubricante;
		private decimal A387OR_MontoTotalExternos;
		private decimal A388OR_MontoTotalDescuentos;
		/// <summary>
		/// The INT cost breakdown (InsumosPanol, MO, Repuesto, Lubricante and Adicional) comes only
		/// from P001A4, P001A20, P001A37 and P001A40. P001A13 and P001A29 return only the discount,
		/// net and gross totals.
		/// </summary>
		private decimal A442INT_TotalInsumosPanol;
		private decimal A945INT_TotalMO;
		private decimal A946INT_TotalRepuesto;
		private decimal A947INT_TotalLubricante;
		private decimal A948INT_TotalAdicional;
		private decimal A949INT_TotalDescuento;
		/// <summary>
		/// Every INT buffer returns INT_TotalBruto, but only P001A13, P001A29, P001A37 and P001A40
		/// return INT_TotalNeto. AV46INT_TotalBruto has the decimal type of the gross total; no AV
		/// field holds the net total.
		/// </summary>
		private decimal A965INT_TotalBruto;
		/// <summary>
		/// ORD position lines (P001A7) carry a code, description, quantity and value, all nullable.
		/// ORD spare-part lines (P001A9) carry a code, quantity and value but no description. The
		/// INT line fields A950 to A959 are wider: they hold price, discount and total separately,
		/// plus part type, service, advisor and mechanic.
		/// </summary>
		private decimal A569ORD_PosCantidad;
		private decimal A570ORD_PosValor;
		private decimal A952INT_ALL_Cantidad;
		private decimal A953INT_ALL_Precio;
		private decimal A954INT_ALL_Descuento;
		private decimal A955INT_ALL_Total;
		private decimal A573ORD_RepuestoCantidad;
		private decimal A574ORD_RepuestoValor;
		private decimal A964INT_TotalNeto;
		private decimal AV46INT_TotalBruto;
		/// <summary>
		/// The INT labour fields pair a string code, A438INT_MO_Codigo, which has no null flag,
		/// with a nullable decimal unit count (A549) and value (A550).
		/// </summary>
		private decimal A549INT_MO_Unidad;
		private decimal A550INT_MO_Valor;
		/// <summary>
		/// POI holds two sets of net and gross figures: this labour-based set ending in
		/// A1367POI_Neto and A1368POI_Bruto, and the Syvevel set at A1375 and A1376. They are
		/// separate columns and may differ.
		/// </summary>
		private decimal A1362POI_Labor;
		private decimal A1363POI_Spare_part;
		private decimal A1364POI_Spare_part_Lub;
		private decimal A1365POI_Other;
		private decimal A1352POI_Panol;
		private decimal A1366POI_discount;
		private decimal A1367POI_Neto;
		private decimal A1368POI_Bruto;
		/// <summary>
		/// The Syvevel discount, net and gross come back with the other POI columns in P001A34,
		/// each with its own null flag.
		/// </summary>
		private decimal A1374POI_Syvevel_Descuento;
		private decimal A1375POI_Syvevel_Neto;
		private decimal A1376POI_Syvevel_Bruto;
		/// <summary>
		/// OTC totals are nullable decimals with the same breakdown as INT: insumos, labour
		/// (TotalManoObra where INT uses TotalMO), parts, lubricant, additional, discount, net and
		/// gross. P001A43 returns the whole set in one row, unlike P001A13 and P001A29, which
		/// return only the last three.
		/// </summary>
		private decimal A1432OTC_TotalInsumosPanol;
		private decimal A1441OTC_TotalManoObra;
		private decimal A1442OTC_TotalRepuesto;
		private decimal A1443OTC_TotalLubricante;
		private decimal A1444OTC_TotalAdicional;
		private decimal A1445OTC_TotalDescuento;
		private decimal A1446OTC_TotalNeto;
		private decimal A1447OTC_TotalBruto;
		/// <summary>
		/// The group id is a string. A2VELRANEXGrupoID is nullable on every buffer that returns it, and
		/// when n2VELRANEXGrupoID is true the value reads empty.
		/// </summary>
		private string AV62pVELRANEXGrupoID;
		private string cmdBuffer;
		/// <summary>
		/// The country is a string with no null flag in every buffer that returns it as
		/// A1tbCountry. It is absent from P001A11 (CRO), P001A34 (POI), P001A43 (OTC), P001A48
		/// (Tratamiento) and P001A51 (Vins). P001A27 (Mi) returns the country without a group.
		/// </summary>
		private string AV14Tbcountry;
		private string AV64Usuario;
		private string scmdbuf;
		private string A2VELRANEXGrupoID;
		private string A1tbCountry;
		/// <summary>
		/// OR keeps a fixed and a mobile phone (A536, A537), as do INT (A421, A422), OTC (A1418,
		/// A1419), SSot (FonoParticular, FonoCelular) and Mi (Fono, Celular). POI returns a single
		/// customer_phone, and P001A51 returns only VinsCelular. All of these are strings with
		/// their own null flags.
		/// </summary>
		private string A536OR_TelefonoFijoCliente;
		private string A537OR_TelefonoMovilCliente;
		private string W1tbCountry;
		private string AV15VELRANEXGrupoID;
		/// <summary>
		/// A545INT_Rut, A416INT_Numero and A544INT_TipoDocto are INT key columns without null
		/// flags, and AV9INT_Rut, AV11INT_Numero and AV70INT_TipoDocto have their string type. The
		/// OTC customer RUT, A1409OTC_RutCliente, does have a flag, so an OTC row can lack a RUT
		/// where the INT RUT has no null state.
		/// </summary>
		private string AV9INT_Rut;
		private string AV11INT_Numero;
		/// <summary>
		/// The Vins variables are all strings. P001A51 returns names, surname, giro, treatment,
		/// email, mobile phone, address, comuna, city and state. It returns no fixed phone, company
		/// name or NORA column, so AV96VinsFijo, AV98VinsNombreEmpresa and AV100VinsNora have no
		/// matching column in that buffer.
		/// </summary>
		private string AV98VinsNombreEmpresa;
		private string AV96VinsFijo;
		private string AV95VinsCelular;
		private string AV97VinsDireccion;
		private string AV91VinsComuna;
		private string AV93VinsGiro;
		private string AV94VinsTratamiento;
		private string AV77VinsFGNR;
		/// <summary>
		/// Upload times are text. A994INT_UploadHora, A1449OTC_UploadHora, A1109Mi_HoraCarga,
		/// AV61INT_UploadHora and Gx_time are strings. Only the date side (A993INT_UploadFecha,
		/// A1448OTC_UploadFecha, A1108Mi_FechaCarga, Gx_date) is a DateTime.
		/// </summary>
		private string AV61INT_UploadHora;
		private string W2VELRANEXGrupoID;
		/// <summary>
		/// Every INT buffer (P001A4, A13, A20, A29, A37, A40) opens with the same key columns in
		/// the same order: country, group, VELRANEX code, agent, TipoDocto, Numero and Rut.
		/// </summary>
		private string A544INT_TipoDocto;
		private string A416INT_Numero;
		private string A545INT_Rut;
		/// <summary>
		/// AV67VELRANEXRazonSocial has the string type of A318VELRANEXRazonSocial. P001A49 returns
		/// that name with a null flag, so a VELRANEX row can come back without a name.
		/// </summary>
		private string AV67VELRANEXRazonSocial;
		private string A577INT_Giro;
		private string A421INT_TelefonoFijo;
		private string A422INT_TelefonoCelular;
		private string A817INT_Tratamiento;
		private string A424INT_Comuna;
		/// <summary>
		/// The TGT vehicle columns (Marca, Modelo, AaK, Version, Color, Motor, Comision,
		/// ModeloDesc, Grupo, ColorExt and VFABFAB) come back, each nullable, from every INT
		/// buffer. No other buffer returns them. Only AaK is a DateTime; the other ten are strings.
		/// </summary>
		private string A1208INT_TGT_Comision;
		private string A1210INT_TGT_Grupo;
		private string A1211INT_TGT_ColorExt;
		private string A1207INT_TGT_VFABFAB;
		private string A994INT_UploadHora;
		/// <summary>
		/// INT_SFID is returned by P001A4 alone, right after the key columns. No P001A buffer
		/// declares an INT_SFLOG column, so A1268INT_SFLOG and n1268INT_SFLOG have no buffer array.
		/// </summary>
		private string A1269INT_SFID;
		private string Gx_emsg;
		private string A567ORD_PosCodigo;
		private string A568ORD_PosDescripcion;
		private string A950INT_ALL_Codigo;
		private string A572ORD_RepuestoCodigo;
		/// <summary>
		/// P001A13, P001A29, P001A37 and P001A40 return INT_ClienteNORA; P001A4 and P001A20 do not.
		/// OTC has the same nullable string column as A1413OTC_ClienteNORA, and AV100VinsNora
		/// shares its type.
		/// </summary>
		private string A546INT_ClienteNORA;
		private string Gx_time;
		/// <summary>
		/// The SSot header number A214SSotNumero is nullable, while the SSD line number
		/// A278SSDotNumero has no null flag; both are strings.
		/// </summary>
		private string A214SSotNumero;
		private string A16SSotRecordId;
		private string OV14Tbcountry;
		private string A278SSDotNumero;
		private string A438INT_MO_Codigo;
		/// <summary>
		/// Treatment is a nullable string in every source that has it: INT, Mi, OTC, Vins and POI,
		/// where it is A1344POI_customer_salutation. P001A48 returns pairs of A1025TraReal, which
		/// has no flag, and A1026TraHomologado, which is nullable. AV40TraReal and
		/// AV39TraHomologado share their string type.
		/// </summary>
		private string A1087Mi_Tratamiento;
		private string A1100Mi_Vin;
		private string A1104Mi_Marca;
		private string A1109Mi_HoraCarga;
		/// <summary>
		/// POI holds the document kind twice as text, Syvevel_TipoDocto and Syvevel_TipoSII, beside
		/// the short Syvevel_CodeSII; all three are nullable. The INT counterpart A544INT_TipoDocto
		/// is a string without a flag.
		/// </summary>
		private string A1353POI_Syvevel_TipoDocto;
		private string A1359POI_Syvevel_TipoSII;
		private string AV73errormsg;
		private string AV100VinsNora;
		private string AV70INT_TipoDocto;
		/// <summary>
		/// The OTC key columns (TipoDocto, NumeroBoleta, VELRANEXCodigo, Agente) have no null flags.
		/// P001A43 returns the group with them but no country.
		/// </summary>
		private string A1407OTC_TipoDocto;
		private string A1408OTC_NumeroBoleta;
		private string A1409OTC_RutCliente;
		private string A1413OTC_ClienteNORA;
		private string A1416OTC_GiroEmpresa;
		private string A1418OTC_TelefonoFijoCliente;
		private string A1419OTC_TelefonoCelularCliente;
		private string A1421OTC_TratamientoCliente;
		private string A1422OTC_ComunaCliente;
		private string A1449OTC_UploadHora;
		private string AV101OTC_RutCliente;
		private string GXt_char7;
		private string GXt_char6;
		private string GXt_char5;
		private string GXt_char4;
		private string GXt_char3;
		private string A318VELRANEXRazonSocial;
		private string A1464VinsFGNR;
		private string A1682VinsGiro;
		private string A1683VinsTratamiento;
		private string A1471VinsCelular;
		private string A1468VinsDireccion;
		private string A1470VinsComuna;
		/// <summary>
		/// The OR intake date and sale document date are nullable DateTimes. So are the SSot
		/// workshop intake A224SSotFechaIngresoTaller, the CRO reception A704CRO_Recepcion and the
		/// POI reception A1337POI_reception_date.
		/// </summary>
		private System.DateTime A370OR_FechaIngreso;
		private System.DateTime A392OR_FechaDocumentoVenta;
		private System.DateTime A1203INT_TGT_AaK;
		/// <summary>
		/// AV16INT_FechaCreacion and AV18INT_OT_FechaCierre have the DateTime type of
		/// A433INT_FechaCreacion and A437INT_OT_FechaCierre. Every INT buffer returns both of those
		/// dates with null flags, and OTC keeps the same two dates as A1431 and A1440.
		/// </summary>
		private System.DateTime A433INT_FechaCreacion;
		private System.DateTime A961INT_SIIFecha;
		private System.DateTime A437INT_OT_FechaCierre;
		private System.DateTime A993INT_UploadFecha;
		private System.DateTime Gx_date;
		private System.DateTime A704CRO_Recepcion;
		private System.DateTime AV16INT_FechaCreacion;
		private System.DateTime AV18INT_OT_FechaCierre;
		private System.DateTime A224SSotFechaIngresoTaller;
		private System.DateTime A272SSotFechaDocumento;
		private System.DateTime A1108Mi_FechaCarga;
		private System.DateTime A1091Mi_SIIFecha;
		private System.DateTime A1337POI_reception_date;
		private System.DateTime A1357POI_Syvevel_FechaSII;
		private System.DateTime A1431OTC_FechaCreacion;
		private System.DateTime A1435OTC_SIIFecha;
		private System.DateTime A1440OTC_OT_FechaCierre;
		private System.DateTime A1448OTC_UploadFecha;
		private bool returnInSub;
		/// <summary>
		/// Each n flag pairs with the value field of the same number and suffix, as
		/// n391OR_TipoDocumento does with A391OR_TipoDocumento. A value whose column has no flag,
		/// such as A360OR_NOrden or A545INT_Rut, has no null state here.
		/// </summary>
		private bool n391OR_TipoDocumento;
		private bool n532OR_Comuna;
		private bool n524OR_VIN;
		private bool n525OR_Patente;
		private bool n373OR_Kilometraje;
		private bool n520OR_CodigoModelo;
		private bool n522OR_Version;
		private bool n370OR_FechaIngreso;
		private bool n398OR_TotalInsumosPanol;
		private bool n390OR_NDocumentoVenta;
		private bool n392OR_FechaDocumentoVenta;
		private bool n374OR_TipoOT;
		private bool n563OR_NombreAsesor;
		private bool n381OR_MontoTotal_MODyP;
		private bool n382OR_MontoRepServ;
		private bool n383OR_MontoTotal_Lubricante;
		private bool n387OR_MontoTotalExternos;
		private bool n388OR_MontoTotalDescuentos;
		private bool n2VELRANEXGrupoID;
		private bool n980OR_Homologado;
		private bool n539OR_RutCliente;
		private bool n361OR_CodigoTaller;
		private bool n362OR_NombreTaller;
		private bool n564OR_NombreTecnico;
		private bool n518OR_CodigoMarca;
		private bool n526OR_NombreCliente;
		private bool n528OR_SegundoApellido;
		private bool n527OR_PrimerApellido;
		private bool n529OR_NombreEmpresa;
		private bool n538OR_EmailCliente;
		private bool n536OR_TelefonoFijoCliente;
		private bool n537OR_TelefonoMovilCliente;
		private bool n530OR_DireccionCompleta;
		private bool n394OR_Ciudad;
		private bool n3VELRANEXCodigo;
		private bool n960INT_VELRANEXNombre;
		private bool n962INT_VELRANEXEmpresa;
		private bool n417INT_Nombres;
		private bool n418INT_Apellidos;
		private bool n419INT_NombreEmpresa;
		private bool n577INT_Giro;
		private bool n420INT_Correo;
		private bool n421INT_TelefonoFijo;
		private bool n422INT_TelefonoCelular;
		private bool n423INT_DireccionCompleta;
		private bool n817INT_Tratamiento;
		private bool n424INT_Comuna;
		private bool n425INT_Ciudad;
		private bool n426INT_VIN;
		private bool n1201INT_TGT_Marca;
		private bool n1202INT_TGT_Modelo;
		private bool n1203INT_TGT_AaK;
		private bool n1204INT_TGT_Version;
		private bool n1205INT_TGT_Color;
		private bool n1206INT_TGT_Motor;
		private bool n1208INT_TGT_Comision;
		private bool n1209INT_TGT_ModeloDesc;
		private bool n1210INT_TGT_Grupo;
		private bool n1211INT_TGT_ColorExt;
		private bool n1207INT_TGT_VFABFAB;
		private bool n427INT_Patente;
		private bool n428INT_Kilometraje;
		private bool n429INT_CodigoMarca;
		private bool n430INT_AnoAaK;
		private bool n431INT_CodigoModelo;
		private bool n432INT_Version;
		private bool n433INT_FechaCreacion;
		private bool n442INT_TotalInsumosPanol;
		private bool n548INT_SIIFolio;
		private bool n961INT_SIIFecha;
		private bool n444INT_OT_Tipo;
		private bool n581INT_OT_TipoHomologado;
		private bool n989OTDestinosID;
		private bool n435INT_OT_NombreAsesor;
		private bool n436INT_OT_NombreTecnico;
		private bool n437INT_OT_FechaCierre;
		private bool n945INT_TotalMO;
		private bool n946INT_TotalRepuesto;
		private bool n947INT_TotalLubricante;
		private bool n948INT_TotalAdicional;
		private bool n949INT_TotalDescuento;
		private bool n965INT_TotalBruto;
		private bool n967INT_POSTCarAdvisor;
		private bool n993INT_UploadFecha;
		private bool n994INT_UploadHora;
		private bool n1197INT_SeccionBase;
		private bool n1198INT_TipoFacturacion;
		private bool n1269INT_SFID;
		private bool n1268INT_SFLOG;
		/// <summary>
		/// ORD line flags cover the code, description, quantity and value. The line numbers A566
		/// and A571 and the order key columns have none.
		/// </summary>
		private bool n567ORD_PosCodigo;
		private bool n568ORD_PosDescripcion;
		private bool n569ORD_PosCantidad;
		private bool n570ORD_PosValor;
		private bool n950INT_ALL_Codigo;
		private bool n951INT_ALL_Descripcion;
		private bool n952INT_ALL_Cantidad;
		private bool n953INT_ALL_Precio;
		private bool n954INT_ALL_Descuento;
		private bool n955INT_ALL_Total;
		private bool n956INT_ALL_TipoRepuesto;
		private bool n957INT_ALL_Servicio;
		private bool n958INT_ALL_Asesor;
		private bool n959INT_ALL_Mecanico;
		private bool n572ORD_RepuestoCodigo;
		private bool n573ORD_RepuestoCantidad;
		private bool n574ORD_RepuestoValor;
		/// <summary>
		/// Every column P001A11 returns, apart from the three CRO keys, has a flag here, including
		/// the CRO mileage, the reception date and the text total.
		/// </summary>
		private bool n979CRO_Homologado;
		private bool n585CRO_Cliente;
		private bool n892CRO_NumChasis;
		private bool n586CRO_Patente;
		private bool n874CRO_LecturaKM;
		private bool n819CRO_ModeloCod;
		private bool n885CRO_ModeloDesc;
		private bool n826CRO_CatOrden;
		private bool n902CRO_NombreAs;
		private bool n589CRO_TotalREB;
		private bool n704CRO_Recepcion;
		private bool n587CRO_MarcaComp;
		private bool n546INT_ClienteNORA;
		private bool n547INT_SIICodigo;
		private bool n964INT_TotalNeto;
		private bool n214SSotNumero;
		private bool n269SSotTipoDocumento;
		private bool n217SSotSucursal;
		private bool n216SSotEmpresa;
		private bool n229SSotNumero_Vin;
		private bool n231SSotVehiculoPatente;
		private bool n232SSotVehiculoKilometrajeActual;
		private bool n223SSotAG3o;
		private bool n220SSotModelo;
		private bool n221SSotVersion;
		private bool n224SSotFechaIngresoTaller;
		private bool n271SSotNumeroDocumento;
		private bool n233SSotTipoCargo;
		private bool n228SSotRecepcionistaNombres;
		private bool n272SSotFechaDocumento;
		private bool n276SSotMontoInsumos;
		private bool n235SSotMontoManoObraDyp;
		private bool n234SSotMontoManoObra;
		private bool n236SSotMontoRepuestos;
		private bool n237SSotMontoLubricantes;
		private bool n240SSotMontoDescuentos;
		private bool n241SSotMontoOtros;
		private bool n239SSotMontoMateriales;
		private bool n238SSotMontoTrabajosTerceros;
		private bool n273SSSeccionBase;
		private bool n274SSTipoFacturacion;
		private bool n982SSot_Homologado;
		private bool n215SSotEmpresaId;
		private bool n245SSotClienteRutDigVer;
		private bool n244SSotClienteRut;
		private bool n219SSotMarca;
		private bool n249SSotClienteNombres;
		private bool n248SSotClienteMaterno;
		private bool n247SSotClientePaterno;
		private bool n246SSotClienteRazonSocial;
		private bool n252SSotClienteMail;
		private bool n260SSotClienteFonoParticular;
		private bool n261SSotClienteFonoCelular;
		private bool n258SSotClienteDireccion;
		private bool n255SSotClienteComuna;
		private bool n257SSotClienteCiudad;
		private bool n251SSotClienteGiro;
		private bool n250SSotClienteSexo;
		private bool n289SSDCodigo_Producto;
		private bool n290SSDDescripcion_Producto;
		private bool n291SSDCantidad;
		private bool n293SSDPrecio_unitario;
		private bool n294SSDDescuento;
		private bool n296SSDVenta_Neta;
		private bool n292SSDTipo_de_producto;
		private bool n302SSDTipoServicio;
		private bool n300SSDotMecanicoNombres;
		private bool n299SSDotMecanicoMaterno;
		private bool n298SSDotMecanicoPaterno;
		private bool n297SSDotMecanicoId;
		private bool n981SSDot_Homologado;
		private bool n549INT_MO_Unidad;
		private bool n550INT_MO_Valor;
		private bool n1110Mi_Homologado;
		private bool n1077Mi_Rut;
		private bool n1078Mi_Empresa;
		private bool n1079Mi_HDLNombre;
		private bool n1080Mi_Nombres;
		private bool n1081Mi_Apellidos;
		private bool n1082Mi_Giro;
		private bool n1083Mi_Correo;
		private bool n1084Mi_Fono;
		private bool n1085Mi_Celular;
		private bool n1086Mi_Direccion;
		private bool n1087Mi_Tratamiento;
		private bool n1088Mi_Comuna;
		private bool n1089Mi_Ciudad;
		private bool n1100Mi_Vin;
		private bool n1103Mi_Patente;
		private bool n1102Mi_Kilometraje;
		private bool n1104Mi_Marca;
		private bool n1107Mi_Aak;
		private bool n1105Mi_Modelo;
		private bool n1106Mi_Version;
		private bool n1108Mi_FechaCarga;
		private bool n1090Mi_SIICodigo;
		private bool n1091Mi_SIIFecha;
		private bool n1101Mi_Servicio;
		private bool n1097Mi_Asesor;
		private bool n1092Mi_Descuento;
		private bool n1093Mi_Neto;
		private bool n1095Mi_Bruto;
		private bool n1109Mi_HoraCarga;
		/// <summary>
		/// The POI flags cover every P001A34 column except order_number, dealer_number and
		/// suborder, which are strings with no null state.
		/// </summary>
		private bool n1377POI_Homologado;
		private bool n1344POI_customer_salutation;
		private bool n1372POI_company_name;
		private bool n1369POI_recipt_number;
		private bool n1341POI_vin;
		private bool n1346POI_license_plate;
		private bool n1347POI_mileage;
		private bool n1350POI_model_code;
		private bool n1351POI_model_designation;
		private bool n1379POI_order_type_mode;
		private bool n1360POI_service_advisor_name;
		private bool n1361POI_worker_name;
		private bool n1362POI_Labor;
		private bool n1363POI_Spare_part;
		private bool n1364POI_Spare_part_Lub;
		private bool n1365POI_Other;
		private bool n1352POI_Panol;
		private bool n1366POI_discount;
		private bool n1367POI_Neto;
		private bool n1368POI_Bruto;
		private bool n1337POI_reception_date;
		private bool n1333POI_customer_tax_number_rut;
		private bool n1348POI_brand;
		private bool n1334POI_customer_first_name;
		private bool n1335POI_customer_surname;
		private bool n1336POI_customer_email;
		private bool n1342POI_customer_phone;
		private bool n1343POI_customer_address;
		private bool n1345POI_customer_city;
		private bool n1378POI_order_mode;
		private bool n1353POI_Syvevel_TipoDocto;
		private bool n1359POI_Syvevel_TipoSII;
		private bool n1355POI_Syvevel_CodeSII;
		private bool n1356POI_Syvevel_FolioSII;
		private bool n1357POI_Syvevel_FechaSII;
		private bool n1374POI_Syvevel_Descuento;
		private bool n1375POI_Syvevel_Neto;
		private bool n1376POI_Syvevel_Bruto;
		private bool n1358POI_Syvevel_CarAdvisor;
		private bool n1354POI_Syvevel_Giro;
		private bool n1452OTC_Homologado;
		private bool n1409OTC_RutCliente;
		private bool n1410OTC_VELRANEXNombre;
		private bool n1411OTC_VELRANEXEmpresa;
		private bool n1412OTC_Nombres;
		private bool n1413OTC_ClienteNORA;
		private bool n1414OTC_Apellidos;
		private bool n1415OTC_NombreEmpresa;
		private bool n1416OTC_GiroEmpresa;
		private bool n1417OTC_CorreoCliente;
		private bool n1418OTC_TelefonoFijoCliente;
		private bool n1419OTC_TelefonoCelularCliente;
		private bool n1420OTC_DireccionCompletaCliente;
		private bool n1421OTC_TratamientoCliente;
		private bool n1422OTC_ComunaCliente;
		private bool n1423OTC_CiudadCliente;
		private bool n1424OTC_VIN;
		private bool n1425OTC_Patente;
		private bool n1426OTC_Kilometraje;
		private bool n1427OTC_CodigoMarca;
		private bool n1428OTC_AnoAaK;
		private bool n1429OTC_CodigoModelo;
		private bool n1430OTC_Version;
		private bool n1431OTC_FechaCreacion;
		private bool n1432OTC_TotalInsumosPanol;
		private bool n1433OTC_SIICodigo;
		private bool n1434OTC_SIIFolio;
		private bool n1435OTC_SIIFecha;
		private bool n1436OTC_OT_Tipo;
		private bool n1437OTC_OTDestinosID;
		private bool n1438OTC_OT_NombreAsesor;
		private bool n1439OTC_OT_NombreTecnico;
		private bool n1440OTC_OT_FechaCierre;
		private bool n1441OTC_TotalManoObra;
		private bool n1442OTC_TotalRepuesto;
		private bool n1443OTC_TotalLubricante;
		private bool n1444OTC_TotalAdicional;
		private bool n1445OTC_TotalDescuento;
		private bool n1446OTC_TotalNeto;
		private bool n1447OTC_TotalBruto;
		private bool n1448OTC_UploadFecha;
		private bool n1449OTC_UploadHora;
		private bool n1450OTC_SeccionBase;
		private bool n1451OTC_TipoFacturacion;
		/// <summary>
		/// These flags belong to the lookup buffers. They cover the TipoOT origin name and
		/// destination description (P001A46, P001A47), the homologated treatment (P001A48) and
		/// VELRANEXSucursal and company name (P001A49). They also cover the agent name and
		/// destination address (P001A50), the Vins personal data and state (P001A51) and the ParWS
		/// settings (P001A53).
		/// </summary>
		private bool n984TipoOTNombreOrigen;
		private bool n990OTDestinosDesc;
		private bool n1026TraHomologado;
		private bool n1118VELRANEXSucursal;
		private bool n318VELRANEXRazonSocial;
		private bool n1230AgenteRazonSocial;
		private bool n1240AgenteDirDest;
		private bool n1466VinsNombres;
		private bool n1467VinsApellidos;
		private bool n1682VinsGiro;
		private bool n1683VinsTratamiento;
		private bool n1472VinsCorreo;
		private bool n1471VinsCelular;
		private bool n1468VinsDireccion;
		private bool n1470VinsComuna;
		private bool n1469VinsCiudad;
		private bool n1475VinsEstado;
		private bool n972ParWSCancelOnError;
		private bool n973ParWSTimeout;
		private bool n974ParWSHost;
		private bool n975ParWSBaseUrl;
		private bool n976ParWSSecure;
		private bool n977ParWSPort;
		private bool n978ParWSTLS;
		private bool n1115ParWSDias;
		private string A1268INT_SFLOG;
		private string AV27SQL;
		/// <summary>
		/// AV47ParWSNombre has the string type of A971ParWSnombre. P001A53 returns that name
		/// together with the country, and neither has a null flag.
		/// </summary>
		private string AV47ParWSNombre;
		private string A517OR_CodigoDealer;
		/// <summary>
		/// The OR document type is a nullable string, like INT_TipoDocto, whereas the SII document
		/// codes on INT, Mi, POI and OTC are shorts.
		/// </summary>
		private string A391OR_TipoDocumento;
		private string A532OR_Comuna;
		private string A524OR_VIN;
		private string A525OR_Patente;
		private string A520OR_CodigoModelo;
		private string A522OR_Version;
		private string A374OR_TipoOT;
		private string A563OR_NombreAsesor;
		private string A539OR_RutCliente;
		private string A362OR_NombreTaller;
		private string A564OR_NombreTecnico;
		private string A518OR_CodigoMarca;
		/// <summary>
		/// OR splits the customer into a first name and two surnames (A526, A527, A528) plus a
		/// company name. SSot also uses two surnames, Paterno and Materno. INT, Mi and OTC keep one
		/// Nombres and one Apellidos field, so an OR or SSot customer's two surnames have no
		/// separate INT slot.
		/// </summary>
		private string A526OR_NombreCliente;
		private string A528OR_SegundoApellido;
		private string A527OR_PrimerApellido;
		private string A529OR_NombreEmpresa;
		private string A538OR_EmailCliente;
		private string A530OR_DireccionCompleta;
		private string A394OR_Ciudad;
		/// <summary>
		/// The branch name is a string, while branch numbers are ints in AV43VELRANEX_SUcursal and
		/// AV44VELRANEXSucursal. P001A49 returns only A318VELRANEXRazonSocial as text.
		/// </summary>
		private string AV68VELRANEXSucursalNombre;
		private string AV12INT_OT_NombreTecnico;
		/// <summary>
		/// AV36TipoOTNombreOrigen has the string type of A984TipoOTNombreOrigen, which is nullable.
		/// P001A47 returns only the origin name, code and country, a narrower set of the P001A46
		/// columns without the destination id and description.
		/// </summary>
		private string AV36TipoOTNombreOrigen;
		/// <summary>
		/// Brand is a nullable string in every source: A429INT_CodigoMarca, A518OR_CodigoMarca,
		/// A219SSotMarca, A587CRO_MarcaComp, A1104Mi_Marca, A1348POI_brand and
		/// A1427OTC_CodigoMarca. AV38MarcaReal and AV8INT_CodigoMarca share that type, and
		/// AV37MarcaHomologa is an SdtMarcaHomologa.
		/// </summary>
		private string AV38MarcaReal;
		private string AV8INT_CodigoMarca;
		private string AV88VinsNombres;
		private string AV89VinsApellidos;
		private string AV90VinsCorreo;
		private string AV92VinsCiudad;
		private string A960INT_VELRANEXNombre;
		private string A962INT_VELRANEXEmpresa;
		private string A417INT_Nombres;
		private string A418INT_Apellidos;
		private string A419INT_NombreEmpresa;
		private string A420INT_Correo;
		private string A423INT_DireccionCompleta;
		private string A425INT_Ciudad;
		private string A426INT_VIN;
		private string A1201INT_TGT_Marca;
		private string A1202INT_TGT_Modelo;
		private string A1204INT_TGT_Version;
		private string A1205INT_TGT_Color;
		private string A1206INT_TGT_Motor;
		private string A1209INT_TGT_ModeloDesc;
		private string A427INT_Patente;
		private string A429INT_CodigoMarca;
		private string A431INT_CodigoModelo;
		private string A432INT_Version;
		private string A444INT_OT_Tipo;
		private string A581INT_OT_TipoHomologado;
		private string AV33OTDestinosDesc;
		private string A435INT_OT_NombreAsesor;
		private string A436INT_OT_NombreTecnico;
		private string A1197INT_SeccionBase;
		private string A1198INT_TipoFacturacion;
		private string A951INT_ALL_Descripcion;
		private string A956INT_ALL_TipoRepuesto;
		private string A957INT_ALL_Servicio;
		private string A958INT_ALL_Asesor;
		private string A959INT_ALL_Mecanico;
		/// <summary>
		/// Host and base URL are the only string settings P001A53 returns besides the name, each
		/// with a null flag. AV51ParWSHost and AV52ParWSBaseUrl share their type.
		/// </summary>
		private string AV52ParWSBaseUrl;
		private string AV51ParWSHost;
		/// <summary>
		/// CRO orders are identified by type, number and A582CRO_VELRANEX, none of which has a null
		/// flag. P001A11 returns no country or group.
		/// </summary>
		private string A584CRO_TipoOT;
		private string A583CRO_NumOT;
		private string A585CRO_Cliente;
		private string A892CRO_NumChasis;
		private string A586CRO_Patente;
		private string A819CRO_ModeloCod;
		private string A885CRO_ModeloDesc;
		private string A826CRO_CatOrden;
		private string A902CRO_NombreAs;
		/// <summary>
		/// The CRO total A589CRO_TotalREB is a nullable string, unlike the numeric money columns of
		/// every other source. A value such as "150000" is text until it is parsed.
		/// </summary>
		private string A589CRO_TotalREB;
		private string A582CRO_VELRANEX;
		private string A587CRO_MarcaComp;
		private string A269SSotTipoDocumento;
		private string A217SSotSucursal;
		private string A216SSotEmpresa;
		private string A229SSotNumero_Vin;
		private string A231SSotVehiculoPatente;
		private string A220SSotModelo;
		private string A221SSotVersion;
		private string A233SSotTipoCargo;
		private string A228SSotRecepcionistaNombres;
		/// <summary>
		/// Seccion base and tipo facturacion are nullable strings on SSot (A273, A274), INT (A1197,
		/// A1198) and OTC (A1450, A1451). Every INT buffer returns both.
		/// </summary>
		private string A273SSSeccionBase;
		private string A274SSTipoFacturacion;
		private string A245SSotClienteRutDigVer;
		private string A219SSotMarca;
		private string A249SSotClienteNombres;
		private string A248SSotClienteMaterno;
		private string A247SSotClientePaterno;
		private string A246SSotClienteRazonSocial;
		private string A252SSotClienteMail;
		private string A260SSotClienteFonoParticular;
		private string A261SSotClienteFonoCelular;
		private string A258SSotClienteDireccion;
		private string A255SSotClienteComuna;
		private string A257SSotClienteCiudad;
		private string A251SSotClienteGiro;
		/// <summary>
		/// Only SSot returns a customer sex column, A250SSotClienteSexo, as a nullable string.
		/// </summary>
		private string A250SSotClienteSexo;
		private string AV40TraReal;
		private string AV39TraHomologado;
		private string A289SSDCodigo_Producto;
		private string A290SSDDescripcion_Producto;
		private string A292SSDTipo_de_producto;
		private string A302SSDTipoServicio;
		private string A300SSDotMecanicoNombres;
		private string A299SSDotMecanicoMaterno;
		private string A298SSDotMecanicoPaterno;
		/// <summary>
		/// Mi rows are identified by A1073Mi_Type and A1074Mi_Number, strings without null flags.
		/// P001A27 also returns A1076Mi_HDL and the country without flags. The Mi key has no RUT or
		/// VELRANEX code; the RUT, A1077Mi_Rut, is nullable, and the HDL name A1079Mi_HDLNombre
		/// carries its own flag.
		/// </summary>
		private string A1073Mi_Type;
		private string A1074Mi_Number;
		private string A1077Mi_Rut;
		private string A1078Mi_Empresa;
		private string A1079Mi_HDLNombre;
		private string A1080Mi_Nombres;
		private string A1081Mi_Apellidos;
		private string A1082Mi_Giro;
		private string A1083Mi_Correo;
		private string A1084Mi_Fono;
		private string A1085Mi_Celular;
		private string A1086Mi_Direccion;
		private string A1088Mi_Comuna;
		private string A1089Mi_Ciudad;
		private string A1103Mi_Patente;
		private string A1105Mi_Modelo;
		private string A1106Mi_Version;
		private string A1075Mi_SIIFolio;
		private string A1101Mi_Servicio;
		private string A1097Mi_Asesor;
		private string A1076Mi_HDL;
		private string AV66Mi_Rut;
		private string A1344POI_customer_salutation;
		private string A1372POI_company_name;
		private string A1369POI_recipt_number;
		private string A1341POI_vin;
		private string A1346POI_license_plate;
		private string A1347POI_mileage;
		private string A1350POI_model_code;
		private string A1351POI_model_designation;
		private string A1379POI_order_type_mode;
		private string A1360POI_service_advisor_name;
		private string A1361POI_worker_name;
		/// <summary>
		/// The POI key columns order_number, dealer_number and suborder are strings without flags.
		/// The dealer here is text, while the INT VELRANEX code is an int.
		/// </summary>
		private string A1332POI_order_number;
		private string A1331POI_dealer_number;
		private string A1333POI_customer_tax_number_rut;
		private string A1348POI_brand;
		private string A1334POI_customer_first_name;
		private string A1335POI_customer_surname;
		private string A1336POI_customer_email;
		private string A1342POI_customer_phone;
		private string A1343POI_customer_address;
		private string A1345POI_customer_city;
		private string A1378POI_order_mode;
		private string A1371POI_suborder;
		private string A1358POI_Syvevel_CarAdvisor;
		private string A1354POI_Syvevel_Giro;
		/// <summary>
		/// Each source names the VIN differently: A426INT_VIN, A524OR_VIN, A229SSotNumero_Vin,
		/// A892CRO_NumChasis, A1100Mi_Vin, A1341POI_vin and A1424OTC_VIN. All are nullable strings,
		/// and AV71POI_vin shares their type.
		/// </summary>
		private string AV71POI_vin;
		/// <summary>
		/// Like INT (A960, A962), OTC carries the VELRANEX name and company as nullable strings in
		/// addition to its int VELRANEX code.
		/// </summary>
		private string A1410OTC_VELRANEXNombre;
		private string A1411OTC_VELRANEXEmpresa;
		private string A1412OTC_Nombres;
		private string A1414OTC_Apellidos;
		private string A1415OTC_NombreEmpresa;
		private string A1417OTC_CorreoCliente;
		private string A1420OTC_DireccionCompletaCliente;
		private string A1423OTC_CiudadCliente;
		private string A1424OTC_VIN;
		private string A1425OTC_Patente;
		private string A1427OTC_CodigoMarca;
		private string A1429OTC_CodigoModelo;
		private string A1430OTC_Version;
		private string A1436OTC_OT_Tipo;
		private string A1438OTC_OT_NombreAsesor;
		private string A1439OTC_OT_NombreTecnico;
		private string A1450OTC_SeccionBase;
		private string A1451OTC_TipoFacturacion;
		private string A984TipoOTNombreOrigen;
		private string A990OTDestinosDesc;
		private string A1025TraReal;
		private string A1026TraHomologado;
		private string AV69AgenteLocalId;
		private string A1213AgenteLocalId;
		private string A1230AgenteRazonSocial;
		private string A1240AgenteDirDest;
		private string A1466VinsNombres;
		private string A1467VinsApellidos;
		private string A1472VinsCorreo;
		private string A1469VinsCiudad;
		private string A971ParWSnombre;
		private string A974ParWSHost;
		private string A975ParWSBaseUrl;
		private SdtwsSyveVel AV17wsSyvevel;
		private SdtwsTagestab AV58wsTagestab;
		/// <summary>
		/// Five data stores are declared: SytaVia, Azure, Acta, GAM and Default. Each has a
		/// matching IDataStoreProvider field: pr_sytavia, pr_azure, pr_acta, pr_gam and pr_default.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsSytaVia;
		private GeneXus.Data.IGxDataStore dsAzure;
		private GeneXus.Data.IGxDataStore dsActa;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// aP0_nro has the short type of AV24nro, and aP1_pVELRANEXGrupoID has the string type of
		/// AV62pVELRANEXGrupoID.
		/// </summary>
		private short aP0_nro;
		private string aP1_pVELRANEXGrupoID;
		private GeneXus.Data.ADO.GxCommand RGZ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// Each group of P001A arrays lists the columns of one buffer, and a nullable column's bool
		/// array follows its value array. P001A2 returns the OR header. NOrden and CodigoDealer
		/// come first without flags, and the country follows the group, also without a flag.
		/// </summary>
		private int[] P001A2_A360OR_NOrden;
		private string[] P001A2_A517OR_CodigoDealer;
		private string[] P001A2_A391OR_TipoDocumento;
		private bool[] P001A2_n391OR_TipoDocumento;
		private string[] P001A2_A532OR_Comuna;
		private bool[] P001A2_n532OR_Comuna;
		private string[] P001A2_A524OR_VIN;
		private bool[] P001A2_n524OR_VIN;
		private string[] P001A2_A525OR_Patente;
		private bool[] P001A2_n525OR_Patente;
		private int[] P001A2_A373OR_Kilometraje;
		private bool[] P001A2_n373OR_Kilometraje;
		private string[] P001A2_A520OR_CodigoModelo;
		private bool[] P001A2_n520OR_CodigoModelo;
		private string[] P001A2_A522OR_Version;
		private bool[] P001A2_n522OR_Version;
		private System.DateTime[] P001A2_A370OR_FechaIngreso;
		private bool[] P001A2_n370OR_FechaIngreso;
		private decimal[] P001A2_A398OR_TotalInsumosPanol;
		private bool[] P001A2_n398OR_TotalInsumosPanol;
		private int[] P001A2_A390OR_NDocumentoVenta;
		private bool[] P001A2_n390OR_NDocumentoVenta;
		private System.DateTime[] P001A2_A392OR_FechaDocumentoVenta;
		private bool[] P001A2_n392OR_FechaDocumentoVenta;
		private string[] P001A2_A374OR_TipoOT;
		private bool[] P001A2_n374OR_TipoOT;
		private string[] P001A2_A563OR_NombreAsesor;
		private bool[] P001A2_n563OR_NombreAsesor;
		private decimal[] P001A2_A381OR_MontoTotal_MODyP;
		private bool[] P001A2_n381OR_MontoTotal_MODyP;
		private decimal[] P001A2_A382OR_MontoRepServ;
		private bool[] P001A2_n382OR_MontoRepServ;
		private decimal[] P001A2_A383OR_MontoTotal_Lubricante;
		private bool[] P001A2_n383OR_MontoTotal_Lubricante;
		private decimal[] P001A2_A387OR_MontoTotalExternos;
		private bool[] P001A2_n387OR_MontoTotalExternos;
		private decimal[] P001A2_A388OR_MontoTotalDescuentos;
		private bool[] P001A2_n388OR_MontoTotalDescuentos;
		private string[] P001A2_A2VELRANEXGrupoID;
		private bool[] P001A2_n2VELRANEXGrupoID;
		private string[] P001A2_A1tbCountry;
		private short[] P001A2_A980OR_Homologado;
		private bool[] P001A2_n980OR_Homologado;
		private string[] P001A2_A539OR_RutCliente;
		private bool[] P001A2_n539OR_RutCliente;
		private int[] P001A2_A361OR_CodigoTaller;
		private bool[] P001A2_n361OR_CodigoTaller;
		private string[] P001A2_A362OR_NombreTaller;
		private bool[] P001A2_n362OR_NombreTaller;
		private string[] P001A2_A564OR_NombreTecnico;
		private bool[] P001A2_n564OR_NombreTecnico;
		private string[] P001A2_A518OR_CodigoMarca;
		private bool[] P001A2_n518OR_CodigoMarca;
		private string[] P001A2_A526OR_NombreCliente;
		private bool[] P001A2_n526OR_NombreCliente;
		private string[] P001A2_A528OR_SegundoApellido;
		private bool[] P001A2_n528OR_SegundoApellido;
		private string[] P001A2_A527OR_PrimerApellido;
		private bool[] P001A2_n527OR_PrimerApellido;
		private string[] P001A2_A529OR_NombreEmpresa;
		private bool[] P001A2_n529OR_NombreEmpresa;
		private string[] P001A2_A538OR_EmailCliente;
		private bool[] P001A2_n538OR_EmailCliente;
		private string[] P001A2_A536OR_TelefonoFijoCliente;
		private bool[] P001A2_n536OR_TelefonoFijoCliente;
		private string[] P001A2_A537OR_TelefonoMovilCliente;
		private bool[] P001A2_n537OR_TelefonoMovilCliente;
		private string[] P001A2_A530OR_DireccionCompleta;
		private bool[] P001A2_n530OR_DireccionCompleta;
		private string[] P001A2_A394OR_Ciudad;
		private bool[] P001A2_n394OR_Ciudad;
		/// <summary>
		/// P001A4 is the only INT buffer with A1269INT_SFID. It also returns the full cost
		/// breakdown, AnoAaK and POSTCarAdvisor, but not SIICodigo, TotalNeto or ClienteNORA.
		/// </summary>
		private string[] P001A4_A1tbCountry;
		private string[] P001A4_A2VELRANEXGrupoID;
		private bool[] P001A4_n2VELRANEXGrupoID;
		private int[] P001A4_A3VELRANEXCodigo;
		private bool[] P001A4_n3VELRANEXCodigo;
		private int[] P001A4_A968INT_Agente;
		private string[] P001A4_A544INT_TipoDocto;
		private string[] P001A4_A416INT_Numero;
		private string[] P001A4_A545INT_Rut;
		private string[] P001A4_A1269INT_SFID;
		private bool[] P001A4_n1269INT_SFID;
		private string[] P001A4_A960INT_VELRANEXNombre;
		private bool[] P001A4_n960INT_VELRANEXNombre;
		private string[] P001A4_A962INT_VELRANEXEmpresa;
		private bool[] P001A4_n962INT_VELRANEXEmpresa;
		private string[] P001A4_A417INT_Nombres;
		private bool[] P001A4_n417INT_Nombres;
		private string[] P001A4_A418INT_Apellidos;
		private bool[] P001A4_n418INT_Apellidos;
		private string[] P001A4_A419INT_NombreEmpresa;
		private bool[] P001A4_n419INT_NombreEmpresa;
		private string[] P001A4_A577INT_Giro;
		private bool[] P001A4_n577INT_Giro;
		private string[] P001A4_A420INT_Correo;
		private bool[] P001A4_n420INT_Correo;
		private string[] P001A4_A421INT_TelefonoFijo;
		private bool[] P001A4_n421INT_TelefonoFijo;
		private string[] P001A4_A422INT_TelefonoCelular;
		private bool[] P001A4_n422INT_TelefonoCelular;
		private string[] P001A4_A423INT_DireccionCompleta;
		private bool[] P001A4_n423INT_DireccionCompleta;
		private string[] P001A4_A817INT_Tratamiento;
		private bool[] P001A4_n817INT_Tratamiento;
		private string[] P001A4_A424INT_Comuna;
		private bool[] P001A4_n424INT_Comuna;
		private string[] P001A4_A425INT_Ciudad;
		private bool[] P001A4_n425INT_Ciudad;
		private string[] P001A4_A426INT_VIN;
		private bool[] P001A4_n426INT_VIN;
		private string[] P001A4_A1201INT_TGT_Marca;
		private bool[] P001A4_n1201INT_TGT_Marca;
		private string[] P001A4_A1202INT_TGT_Modelo;
		private bool[] P001A4_n1202INT_TGT_Modelo;
		private System.DateTime[] P001A4_A1203INT_TGT_AaK;
		private bool[] P001A4_n1203INT_TGT_AaK;
		private string[] P001A4_A1204INT_TGT_Version;
		private bool[] P001A4_n1204INT_TGT_Version;
		private string[] P001A4_A1205INT_TGT_Color;
		private bool[] P001A4_n1205INT_TGT_Color;
		private string[] P001A4_A1206INT_TGT_Motor;
		private bool[] P001A4_n1206INT_TGT_Motor;
		private string[] P001A4_A1208INT_TGT_Comision;
		private bool[] P001A4_n1208INT_TGT_Comision;
		private string[] P001A4_A1209INT_TGT_ModeloDesc;
		private bool[] P001A4_n1209INT_TGT_ModeloDesc;
		private string[] P001A4_A1210INT_TGT_Grupo;
		private bool[] P001A4_n1210INT_TGT_Grupo;
		private string[] P001A4_A1211INT_TGT_ColorExt;
		private bool[] P001A4_n1211INT_TGT_ColorExt;
		private string[] P001A4_A1207INT_TGT_VFABFAB;
		private bool[] P001A4_n1207INT_TGT_VFABFAB;
		private string[] P001A4_A427INT_Patente;
		private bool[] P001A4_n427INT_Patente;
		private int[] P001A4_A428INT_Kilometraje;
		private bool[] P001A4_n428INT_Kilometraje;
		private string[] P001A4_A429INT_CodigoMarca;
		private bool[] P001A4_n429INT_CodigoMarca;
		private short[] P001A4_A430INT_AnoAaK;
		private bool[] P001A4_n430INT_AnoAaK;
		private string[] P001A4_A431INT_CodigoModelo;
		private bool[] P001A4_n431INT_CodigoModelo;
		private string[] P001A4_A432INT_Version;
		private bool[] P001A4_n432INT_Version;
		private System.DateTime[] P001A4_A433INT_FechaCreacion;
		private bool[] P001A4_n433INT_FechaCreacion;
		private decimal[] P001A4_A442INT_TotalInsumosPanol;
		private bool[] P001A4_n442INT_TotalInsumosPanol;
		private long[] P001A4_A548INT_SIIFolio;
		private bool[] P001A4_n548INT_SIIFolio;
		private System.DateTime[] P001A4_A961INT_SIIFecha;
		private bool[] P001A4_n961INT_SIIFecha;
		private string[] P001A4_A444INT_OT_Tipo;
		private bool[] P001A4_n444INT_OT_Tipo;
		private string[] P001A4_A581INT_OT_TipoHomologado;
		private bool[] P001A4_n581INT_OT_TipoHomologado;
		private short[] P001A4_A989OTDestinosID;
		private bool[] P001A4_n989OTDestinosID;
		private string[] P001A4_A435INT_OT_NombreAsesor;
		private bool[] P001A4_n435INT_OT_NombreAsesor;
		private string[] P001A4_A436INT_OT_NombreTecnico;
		private bool[] P001A4_n436INT_OT_NombreTecnico;
		private System.DateTime[] P001A4_A437INT_OT_FechaCierre;
		private bool[] P001A4_n437INT_OT_FechaCierre;
		private decimal[] P001A4_A945INT_TotalMO;
		private bool[] P001A4_n945INT_TotalMO;
		private decimal[] P001A4_A946INT_TotalRepuesto;
		private bool[] P001A4_n946INT_TotalRepuesto;
		private decimal[] P001A4_A947INT_TotalLubricante;
		private bool[] P001A4_n947INT_TotalLubricante;
		private decimal[] P001A4_A948INT_TotalAdicional;
		private bool[] P001A4_n948INT_TotalAdicional;
		private decimal[] P001A4_A949INT_TotalDescuento;
		private bool[] P001A4_n949INT_TotalDescuento;
		private decimal[] P001A4_A965INT_TotalBruto;
		private bool[] P001A4_n965INT_TotalBruto;
		private short[] P001A4_A967INT_POSTCarAdvisor;
		private bool[] P001A4_n967INT_POSTCarAdvisor;
		private System.DateTime[] P001A4_A993INT_UploadFecha;
		private bool[] P001A4_n993INT_UploadFecha;
		private string[] P001A4_A994INT_UploadHora;
		private bool[] P001A4_n994INT_UploadHora;
		private string[] P001A4_A1197INT_SeccionBase;
		private bool[] P001A4_n1197INT_SeccionBase;
		private string[] P001A4_A1198INT_TipoFacturacion;
		private bool[] P001A4_n1198INT_TipoFacturacion;
		/// <summary>
		/// P001A7 returns ORD position lines after the four order key columns. The line number
		/// A566ORD_PosLinea is its last column and has no flag.
		/// </summary>
		private string[] P001A7_A1tbCountry;
		private string[] P001A7_A2VELRANEXGrupoID;
		private bool[] P001A7_n2VELRANEXGrupoID;
		private string[] P001A7_A517OR_CodigoDealer;
		private int[] P001A7_A360OR_NOrden;
		private string[] P001A7_A567ORD_PosCodigo;
		private bool[] P001A7_n567ORD_PosCodigo;
		private string[] P001A7_A568ORD_PosDescripcion;
		private bool[] P001A7_n568ORD_PosDescripcion;
		private decimal[] P001A7_A569ORD_PosCantidad;
		private bool[] P001A7_n569ORD_PosCantidad;
		private decimal[] P001A7_A570ORD_PosValor;
		private bool[] P001A7_n570ORD_PosValor;
		private short[] P001A7_A566ORD_PosLinea;
		/// <summary>
		/// P001A9 returns ORD spare-part lines with the same four key columns as P001A7. It has no
		/// description column, and its line number A571ORD_RepuestoLinea is last and unflagged.
		/// </summary>
		private string[] P001A9_A1tbCountry;
		private string[] P001A9_A2VELRANEXGrupoID;
		private bool[] P001A9_n2VELRANEXGrupoID;
		private string[] P001A9_A517OR_CodigoDealer;
		private int[] P001A9_A360OR_NOrden;
		private string[] P001A9_A572ORD_RepuestoCodigo;
		private bool[] P001A9_n572ORD_RepuestoCodigo;
		private decimal[] P001A9_A573ORD_RepuestoCantidad;
		private bool[] P001A9_n573ORD_RepuestoCantidad;
		private decimal[] P001A9_A574ORD_RepuestoValor;
		private bool[] P001A9_n574ORD_RepuestoValor;
		private short[] P001A9_A571ORD_RepuestoLinea;
		/// <summary>
		/// P001A11 returns the CRO mileage as a nullable long and the reception as a nullable
		/// DateTime. A582CRO_VELRANEX is the one flagless column placed among the data columns,
		/// between the reception date and the brand.
		/// </summary>
		private short[] P001A11_A979CRO_Homologado;
		private bool[] P001A11_n979CRO_Homologado;
		private string[] P001A11_A584CRO_TipoOT;
		private string[] P001A11_A583CRO_NumOT;
		private string[] P001A11_A585CRO_Cliente;
		private bool[] P001A11_n585CRO_Cliente;
		private string[] P001A11_A892CRO_NumChasis;
		private bool[] P001A11_n892CRO_NumChasis;
		private string[] P001A11_A586CRO_Patente;
		private bool[] P001A11_n586CRO_Patente;
		private long[] P001A11_A874CRO_LecturaKM;
		private bool[] P001A11_n874CRO_LecturaKM;
		private string[] P001A11_A819CRO_ModeloCod;
		private bool[] P001A11_n819CRO_ModeloCod;
		private string[] P001A11_A885CRO_ModeloDesc;
		private bool[] P001A11_n885CRO_ModeloDesc;
		private string[] P001A11_A826CRO_CatOrden;
		private bool[] P001A11_n826CRO_CatOrden;
		private string[] P001A11_A902CRO_NombreAs;
		private bool[] P001A11_n902CRO_NombreAs;
		private string[] P001A11_A589CRO_TotalREB;
		private bool[] P001A11_n589CRO_TotalREB;
		private System.DateTime[] P001A11_A704CRO_Recepcion;
		private bool[] P001A11_n704CRO_Recepcion;
		private string[] P001A11_A582CRO_VELRANEX;
		private string[] P001A11_A587CRO_MarcaComp;
		private bool[] P001A11_n587CRO_MarcaComp;
		/// <summary>
		/// P001A13 and P001A29 return the same columns, except that P001A29 adds A430INT_AnoAaK and
		/// lists VELRANEXEmpresa before VELRANEXNombre. Both return SIICodigo, ClienteNORA,
		/// TotalNeto and POSTCarAdvisor, but neither returns the cost breakdown.
		/// </summary>
		private string[] P001A13_A1tbCountry;
		private string[] P001A13_A2VELRANEXGrupoID;
		private bool[] P001A13_n2VELRANEXGrupoID;
		private int[] P001A13_A3VELRANEXCodigo;
		private bool[] P001A13_n3VELRANEXCodigo;
		private int[] P001A13_A968INT_Agente;
		private string[] P001A13_A544INT_TipoDocto;
		private string[] P001A13_A416INT_Numero;
		private string[] P001A13_A545INT_Rut;
		private string[] P001A13_A960INT_VELRANEXNombre;
		private bool[] P001A13_n960INT_VELRANEXNombre;
		private string[] P001A13_A962INT_VELRANEXEmpresa;
		private bool[] P001A13_n962INT_VELRANEXEmpresa;
		private string[] P001A13_A417INT_Nombres;
		private bool[] P001A13_n417INT_Nombres;
		private string[] P001A13_A546INT_ClienteNORA;
		private bool[] P001A13_n546INT_ClienteNORA;
		private string[] P001A13_A418INT_Apellidos;
		private bool[] P001A13_n418INT_Apellidos;
		private string[] P001A13_A419INT_NombreEmpresa;
		private bool[] P001A13_n419INT_NombreEmpresa;
		private string[] P001A13_A577INT_Giro;
		private bool[] P001A13_n577INT_Giro;
		private string[] P001A13_A420INT_Correo;
		private bool[] P001A13_n420INT_Correo;
		private string[] P001A13_A421INT_TelefonoFijo;
		private bool[] P001A13_n421INT_TelefonoFijo;
		private string[] P001A13_A422INT_TelefonoCelular;
		private bool[] P001A13_n422INT_TelefonoCelular;
		private string[] P001A13_A423INT_DireccionCompleta;
		private bool[] P001A13_n423INT_DireccionCompleta;
		private string[] P001A13_A817INT_Tratamiento;
		private bool[] P001A13_n817INT_Tratamiento;
		private string[] P001A13_A424INT_Comuna;
		private bool[] P001A13_n424INT_Comuna;
		private string[] P001A13_A425INT_Ciudad;
		private bool[] P001A13_n425INT_Ciudad;
		private string[] P001A13_A426INT_VIN;
		private bool[] P001A13_n426INT_VIN;
		private string[] P001A13_A1201INT_TGT_Marca;
		private bool[] P001A13_n1201INT_TGT_Marca;
		private string[] P001A13_A1202INT_TGT_Modelo;
		private bool[] P001A13_n1202INT_TGT_Modelo;
		private System.DateTime[] P001A13_A1203INT_TGT_AaK;
		private bool[] P001A13_n1203INT_TGT_AaK;
		private string[] P001A13_A1204INT_TGT_Version;
		private bool[] P001A13_n1204INT_TGT_Version;
		private string[] P001A13_A1205INT_TGT_Color;
		private bool[] P001A13_n1205INT_TGT_Color;
		private string[] P001A13_A1206INT_TGT_Motor;
		private bool[] P001A13_n1206INT_TGT_Motor;
		private string[] P001A13_A1208INT_TGT_Comision;
		private bool[] P001A13_n1208INT_TGT_Comision;
		private string[] P001A13_A1209INT_TGT_ModeloDesc;
		private bool[] P001A13_n1209INT_TGT_ModeloDesc;
		private string[] P001A13_A1210INT_TGT_Grupo;
		private bool[] P001A13_n1210INT_TGT_Grupo;
		private string[] P001A13_A1211INT_TGT_ColorExt;
		private bool[] P001A13_n1211INT_TGT_ColorExt;
		private string[] P001A13_A1207INT_TGT_VFABFAB;
		private bool[] P001A13_n1207INT_TGT_VFABFAB;
		private string[] P001A13_A427INT_Patente;
		private bool[] P001A13_n427INT_Patente;
		private int[] P001A13_A428INT_Kilometraje;
		private bool[] P001A13_n428INT_Kilometraje;
		private string[] P001A13_A429INT_CodigoMarca;
		private bool[] P001A13_n429INT_CodigoMarca;
		private string[] P001A13_A431INT_CodigoModelo;
		private bool[] P001A13_n431INT_CodigoModelo;
		private string[] P001A13_A432INT_Version;
		private bool[] P001A13_n432INT_Version;
		private System.DateTime[] P001A13_A433INT_FechaCreacion;
		private bool[] P001A13_n433INT_FechaCreacion;
		private short[] P001A13_A547INT_SIICodigo;
		private bool[] P001A13_n547INT_SIICodigo;
		private long[] P001A13_A548INT_SIIFolio;
		private bool[] P001A13_n548INT_SIIFolio;
		private System.DateTime[] P001A13_A961INT_SIIFecha;
		private bool[] P001A13_n961INT_SIIFecha;
		private string[] P001A13_A444INT_OT_Tipo;
		private bool[] P001A13_n444INT_OT_Tipo;
		private string[] P001A13_A581INT_OT_TipoHomologado;
		private bool[] P001A13_n581INT_OT_TipoHomologado;
		private short[] P001A13_A989OTDestinosID;
		private bool[] P001A13_n989OTDestinosID;
		private string[] P001A13_A435INT_OT_NombreAsesor;
		private bool[] P001A13_n435INT_OT_NombreAsesor;
		private string[] P001A13_A436INT_OT_NombreTecnico;
		private bool[] P001A13_n436INT_OT_NombreTecnico;
		private System.DateTime[] P001A13_A437INT_OT_FechaCierre;
		private bool[] P001A13_n437INT_OT_FechaCierre;
		private decimal[] P001A13_A949INT_TotalDescuento;
		private bool[] P001A13_n949INT_TotalDescuento;
		private decimal[] P001A13_A964INT_TotalNeto;
		private bool[] P001A13_n964INT_TotalNeto;
		private decimal[] P001A13_A965INT_TotalBruto;
		private bool[] P001A13_n965INT_TotalBruto;
		private short[] P001A13_A967INT_POSTCarAdvisor;
		private bool[] P001A13_n967INT_POSTCarAdvisor;
		private System.DateTime[] P001A13_A993INT_UploadFecha;
		private bool[] P001A13_n993INT_UploadFecha;
		private string[] P001A13_A994INT_UploadHora;
		private bool[] P001A13_n994INT_UploadHora;
		private string[] P001A13_A1197INT_SeccionBase;
		private bool[] P001A13_n1197INT_SeccionBase;
		private string[] P001A13_A1198INT_TipoFacturacion;
		private bool[] P001A13_n1198INT_TipoFacturacion;
		/// <summary>
		/// Besides the country, P001A18 has two flagless columns: A17SSotSucursalId at the start
		/// and A16SSotRecordId after the customer RUT. Every other SSot column has its own bool
		/// array.
		/// </summary>
		private long[] P001A18_A17SSotSucursalId;
		private string[] P001A18_A214SSotNumero;
		private bool[] P001A18_n214SSotNumero;
		private string[] P001A18_A269SSotTipoDocumento;
		private bool[] P001A18_n269SSotTipoDocumento;
		private string[] P001A18_A217SSotSucursal;
		private bool[] P001A18_n217SSotSucursal;
		private string[] P001A18_A216SSotEmpresa;
		private bool[] P001A18_n216SSotEmpresa;
		private string[] P001A18_A229SSotNumero_Vin;
		private bool[] P001A18_n229SSotNumero_Vin;
		private string[] P001A18_A231SSotVehiculoPatente;
		private bool[] P001A18_n231SSotVehiculoPatente;
		private long[] P001A18_A232SSotVehiculoKilometrajeActual;
		private bool[] P001A18_n232SSotVehiculoKilometrajeActual;
		private long[] P001A18_A223SSotAG3o;
		private bool[] P001A18_n223SSotAG3o;
		private string[] P001A18_A220SSotModelo;
		private bool[] P001A18_n220SSotModelo;
		private string[] P001A18_A221SSotVersion;
		private bool[] P001A18_n221SSotVersion;
		private System.DateTime[] P001A18_A224SSotFechaIngresoTaller;
		private bool[] P001A18_n224SSotFechaIngresoTaller;
		private long[] P001A18_A271SSotNumeroDocumento;
		private bool[] P001A18_n271SSotNumeroDocumento;
		private string[] P001A18_A233SSotTipoCargo;
		private bool[] P001A18_n233SSotTipoCargo;
		private string[] P001A18_A228SSotRecepcionistaNombres;
		private bool[] P001A18_n228SSotRecepcionistaNombres;
		private System.DateTime[] P001A18_A272SSotFechaDocumento;
		private bool[] P001A18_n272SSotFechaDocumento;
		private long[] P001A18_A276SSotMontoInsumos;
		private bool[] P001A18_n276SSotMontoInsumos;
		private long[] P001A18_A235SSotMontoManoObraDyp;
		private bool[] P001A18_n235SSotMontoManoObraDyp;
		private long[] P001A18_A234SSotMontoManoObra;
		private bool[] P001A18_n234SSotMontoManoObra;
		private long[] P001A18_A236SSotMontoRepuestos;
		private bool[] P001A18_n236SSotMontoRepuestos;
		private long[] P001A18_A237SSotMontoLubricantes;
		private bool[] P001A18_n237SSotMontoLubricantes;
		private long[] P001A18_A240SSotMontoDescuentos;
		private bool[] P001A18_n240SSotMontoDescuentos;
		private long[] P001A18_A241SSotMontoOtros;
		private bool[] P001A18_n241SSotMontoOtros;
		private long[] P001A18_A239SSotMontoMateriales;
		private bool[] P001A18_n239SSotMontoMateriales;
		private long[] P001A18_A238SSotMontoTrabajosTerceros;
		private bool[] P001A18_n238SSotMontoTrabajosTerceros;
		private string[] P001A18_A273SSSeccionBase;
		private bool[] P001A18_n273SSSeccionBase;
		private string[] P001A18_A274SSTipoFacturacion;
		private bool[] P001A18_n274SSTipoFacturacion;
		private string[] P001A18_A2VELRANEXGrupoID;
		private bool[] P001A18_n2VELRANEXGrupoID;
		private string[] P001A18_A1tbCountry;
		private short[] P001A18_A982SSot_Homologado;
		private bool[] P001A18_n982SSot_Homologado;
		private long[] P001A18_A215SSotEmpresaId;
		private bool[] P001A18_n215SSotEmpresaId;
		private string[] P001A18_A245SSotClienteRutDigVer;
		private bool[] P001A18_n245SSotClienteRutDigVer;
		private long[] P001A18_A244SSotClienteRut;
		private bool[] P001A18_n244SSotClienteRut;
		private string[] P001A18_A16SSotRecordId;
		private string[] P001A18_A219SSotMarca;
		private bool[] P001A18_n219SSotMarca;
		private string[] P001A18_A249SSotClienteNombres;
		private bool[] P001A18_n249SSotClienteNombres;
		private string[] P001A18_A248SSotClienteMaterno;
		private bool[] P001A18_n248SSotClienteMaterno;
		private string[] P001A18_A247SSotClientePaterno;
		private bool[] P001A18_n247SSotClientePaterno;
		private string[] P001A18_A246SSotClienteRazonSocial;
		private bool[] P001A18_n246SSotClienteRazonSocial;
		private string[] P001A18_A252SSotClienteMail;
		private bool[] P001A18_n252SSotClienteMail;
		private string[] P001A18_A260SSotClienteFonoParticular;
		private bool[] P001A18_n260SSotClienteFonoParticular;
		private string[] P001A18_A261SSotClienteFonoCelular;
		private bool[] P001A18_n261SSotClienteFonoCelular;
		private string[] P001A18_A258SSotClienteDireccion;
		private bool[] P001A18_n258SSotClienteDireccion;
		private string[] P001A18_A255SSotClienteComuna;
		private bool[] P001A18_n255SSotClienteComuna;
		private string[] P001A18_A257SSotClienteCiudad;
		private bool[] P001A18_n257SSotClienteCiudad;
		private string[] P001A18_A251SSotClienteGiro;
		private bool[] P001A18_n251SSotClienteGiro;
		private string[] P001A18_A250SSotClienteSexo;
		private bool[] P001A18_n250SSotClienteSexo;
		/// <summary>
		/// P001A20 declares the same columns as P001A4 without A1269INT_SFID, in a different order.
		/// Giro comes before Apellidos, SIIFecha and InsumosPanol come after OT_FechaCierre, and
		/// TotalDescuento comes before TotalAdicional.
		/// </summary>
		private string[] P001A20_A1tbCountry;
		private string[] P001A20_A2VELRANEXGrupoID;
		private bool[] P001A20_n2VELRANEXGrupoID;
		private int[] P001A20_A3VELRANEXCodigo;
		private bool[] P001A20_n3VELRANEXCodigo;
		private int[] P001A20_A968INT_Agente;
		private string[] P001A20_A544INT_TipoDocto;
		private string[] P001A20_A416INT_Numero;
		private string[] P001A20_A545INT_Rut;
		private string[] P001A20_A960INT_VELRANEXNombre;
		private bool[] P001A20_n960INT_VELRANEXNombre;
		private string[] P001A20_A962INT_VELRANEXEmpresa;
		private bool[] P001A20_n962INT_VELRANEXEmpresa;
		private string[] P001A20_A417INT_Nombres;
		private bool[] P001A20_n417INT_Nombres;
		private string[] P001A20_A577INT_Giro;
		private bool[] P001A20_n577INT_Giro;
		private string[] P001A20_A418INT_Apellidos;
		private bool[] P001A20_n418INT_Apellidos;
		private string[] P001A20_A419INT_NombreEmpresa;
		private bool[] P001A20_n419INT_NombreEmpresa;
		private string[] P001A20_A420INT_Correo;
		private bool[] P001A20_n420INT_Correo;
		private string[] P001A20_A421INT_TelefonoFijo;
		private bool[] P001A20_n421INT_TelefonoFijo;
		private string[] P001A20_A422INT_TelefonoCelular;
		private bool[] P001A20_n422INT_TelefonoCelular;
		private string[] P001A20_A423INT_DireccionCompleta;
		private bool[] P001A20_n423INT_DireccionCompleta;
		private string[] P001A20_A817INT_Tratamiento;
		private bool[] P001A20_n817INT_Tratamiento;
		private string[] P001A20_A424INT_Comuna;
		private bool[] P001A20_n424INT_Comuna;
		private string[] P001A20_A425INT_Ciudad;
		private bool[] P001A20_n425INT_Ciudad;
		private string[] P001A20_A426INT_VIN;
		private bool[] P001A20_n426INT_VIN;
		private string[] P001A20_A1201INT_TGT_Marca;
		private bool[] P001A20_n1201INT_TGT_Marca;
		private string[] P001A20_A1202INT_TGT_Modelo;
		private bool[] P001A20_n1202INT_TGT_Modelo;
		private System.DateTime[] P001A20_A1203INT_TGT_AaK;
		private bool[] P001A20_n1203INT_TGT_AaK;
		private string[] P001A20_A1204INT_TGT_Version;
		private bool[] P001A20_n1204INT_TGT_Version;
		private string[] P001A20_A1205INT_TGT_Color;
		private bool[] P001A20_n1205INT_TGT_Color;
		private string[] P001A20_A1206INT_TGT_Motor;
		private bool[] P001A20_n1206INT_TGT_Motor;
		private string[] P001A20_A1208INT_TGT_Comision;
		private bool[] P001A20_n1208INT_TGT_Comision;
		private string[] P001A20_A1209INT_TGT_ModeloDesc;
		private bool[] P001A20_n1209INT_TGT_ModeloDesc;
		private string[] P001A20_A1210INT_TGT_Grupo;
		private bool[] P001A20_n1210INT_TGT_Grupo;
		private string[] P001A20_A1211INT_TGT_ColorExt;
		private bool[] P001A20_n1211INT_TGT_ColorExt;
		private string[] P001A20_A1207INT_TGT_VFABFAB;
		private bool[] P001A20_n1207INT_TGT_VFABFAB;
		private string[] P001A20_A427INT_Patente;
		private bool[] P001A20_n427INT_Patente;
		private int[] P001A20_A428INT_Kilometraje;
		private bool[] P001A20_n428INT_Kilometraje;
		private string[] P001A20_A429INT_CodigoMarca;
		private bool[] P001A20_n429INT_CodigoMarca;
		private short[] P001A20_A430INT_AnoAaK;
		private bool[] P001A20_n430INT_AnoAaK;
		private string[] P001A20_A431INT_CodigoModelo;
		private bool[] P001A20_n431INT_CodigoModelo;
		private string[] P001A20_A432INT_Version;
		private bool[] P001A20_n432INT_Version;
		private System.DateTime[] P001A20_A433INT_FechaCreacion;
		private bool[] P001A20_n433INT_FechaCreacion;
		private long[] P001A20_A548INT_SIIFolio;
		private bool[] P001A20_n548INT_SIIFolio;
		private string[] P001A20_A444INT_OT_Tipo;
		private bool[] P001A20_n444INT_OT_Tipo;
		private string[] P001A20_A581INT_OT_TipoHomologado;
		private bool[] P001A20_n581INT_OT_TipoHomologado;
		private short[] P001A20_A989OTDestinosID;
		private bool[] P001A20_n989OTDestinosID;
		private string[] P001A20_A435INT_OT_NombreAsesor;
		private bool[] P001A20_n435INT_OT_NombreAsesor;
		private string[] P001A20_A436INT_OT_NombreTecnico;
		private bool[] P001A20_n436INT_OT_NombreTecnico;
		private System.DateTime[] P001A20_A437INT_OT_FechaCierre;
		private bool[] P001A20_n437INT_OT_FechaCierre;
		private System.DateTime[] P001A20_A961INT_SIIFecha;
		private bool[] P001A20_n961INT_SIIFecha;
		private decimal[] P001A20_A442INT_TotalInsumosPanol;
		private bool[] P001A20_n442INT_TotalInsumosPanol;
		private decimal[] P001A20_A945INT_TotalMO;
		private bool[] P001A20_n945INT_TotalMO;
		private decimal[] P001A20_A946INT_TotalRepuesto;
		private bool[] P001A20_n946INT_TotalRepuesto;
		private decimal[] P001A20_A947INT_TotalLubricante;
		private bool[] P001A20_n947INT_TotalLubricante;
		private decimal[] P001A20_A949INT_TotalDescuento;
		private bool[] P001A20_n949INT_TotalDescuento;
		private decimal[] P001A20_A948INT_TotalAdicional;
		private bool[] P001A20_n948INT_TotalAdicional;
		private decimal[] P001A20_A965INT_TotalBruto;
		private bool[] P001A20_n965INT_TotalBruto;
		private short[] P001A20_A967INT_POSTCarAdvisor;
		private bool[] P001A20_n967INT_POSTCarAdvisor;
		private System.DateTime[] P001A20_A993INT_UploadFecha;
		private bool[] P001A20_n993INT_UploadFecha;
		private string[] P001A20_A994INT_UploadHora;
		private bool[] P001A20_n994INT_UploadHora;
		private string[] P001A20_A1197INT_SeccionBase;
		private bool[] P001A20_n1197INT_SeccionBase;
		private string[] P001A20_A1198INT_TipoFacturacion;
		private bool[] P001A20_n1198INT_TipoFacturacion;
		/// <summary>
		/// P001A23 returns SSD lines keyed by country, group, SucursalId and SSDotNumero. Unlike
		/// the ORD line buffers, it has no line-number column, and SSDot_Homologado is its last
		/// column.
		/// </summary>
		private string[] P001A23_A1tbCountry;
		private string[] P001A23_A2VELRANEXGrupoID;
		private bool[] P001A23_n2VELRANEXGrupoID;
		private long[] P001A23_A17SSotSucursalId;
		private string[] P001A23_A278SSDotNumero;
		private string[] P001A23_A289SSDCodigo_Producto;
		private bool[] P001A23_n289SSDCodigo_Producto;
		private string[] P001A23_A290SSDDescripcion_Producto;
		private bool[] P001A23_n290SSDDescripcion_Producto;
		private long[] P001A23_A291SSDCantidad;
		private bool[] P001A23_n291SSDCantidad;
		private long[] P001A23_A293SSDPrecio_unitario;
		private bool[] P001A23_n293SSDPrecio_unitario;
		private long[] P001A23_A294SSDDescuento;
		private bool[] P001A23_n294SSDDescuento;
		private long[] P001A23_A296SSDVenta_Neta;
		private bool[] P001A23_n296SSDVenta_Neta;
		private string[] P001A23_A292SSDTipo_de_producto;
		private bool[] P001A23_n292SSDTipo_de_producto;
		private string[] P001A23_A302SSDTipoServicio;
		private bool[] P001A23_n302SSDTipoServicio;
		private string[] P001A23_A300SSDotMecanicoNombres;
		private bool[] P001A23_n300SSDotMecanicoNombres;
		private string[] P001A23_A299SSDotMecanicoMaterno;
		private bool[] P001A23_n299SSDotMecanicoMaterno;
		private string[] P001A23_A298SSDotMecanicoPaterno;
		private bool[] P001A23_n298SSDotMecanicoPaterno;
		private string[] P001A23_A16SSotRecordId;
		private long[] P001A23_A297SSDotMecanicoId;
		private bool[] P001A23_n297SSDotMecanicoId;
		private short[] P001A23_A981SSDot_Homologado;
		private bool[] P001A23_n981SSDot_Homologado;
		/// <summary>
		/// P001A27 returns the Mi country last and returns no group.
		/// </summary>
		private short[] P001A27_A1110Mi_Homologado;
		private bool[] P001A27_n1110Mi_Homologado;
		private string[] P001A27_A1073Mi_Type;
		private string[] P001A27_A1074Mi_Number;
		private string[] P001A27_A1077Mi_Rut;
		private bool[] P001A27_n1077Mi_Rut;
		private string[] P001A27_A1078Mi_Empresa;
		private bool[] P001A27_n1078Mi_Empresa;
		private string[] P001A27_A1079Mi_HDLNombre;
		private bool[] P001A27_n1079Mi_HDLNombre;
		private string[] P001A27_A1080Mi_Nombres;
		private bool[] P001A27_n1080Mi_Nombres;
		private string[] P001A27_A1081Mi_Apellidos;
		private bool[] P001A27_n1081Mi_Apellidos;
		private string[] P001A27_A1082Mi_Giro;
		private bool[] P001A27_n1082Mi_Giro;
		private string[] P001A27_A1083Mi_Correo;
		private bool[] P001A27_n1083Mi_Correo;
		private string[] P001A27_A1084Mi_Fono;
		private bool[] P001A27_n1084Mi_Fono;
		private string[] P001A27_A1085Mi_Celular;
		private bool[] P001A27_n1085Mi_Celular;
		private string[] P001A27_A1086Mi_Direccion;
		private bool[] P001A27_n1086Mi_Direccion;
		private string[] P001A27_A1087Mi_Tratamiento;
		private bool[] P001A27_n1087Mi_Tratamiento;
		private string[] P001A27_A1088Mi_Comuna;
		private bool[] P001A27_n1088Mi_Comuna;
		private string[] P001A27_A1089Mi_Ciudad;
		private bool[] P001A27_n1089Mi_Ciudad;
		private string[] P001A27_A1100Mi_Vin;
		private bool[] P001A27_n1100Mi_Vin;
		private string[] P001A27_A1103Mi_Patente;
		private bool[] P001A27_n1103Mi_Patente;
		private int[] P001A27_A1102Mi_Kilometraje;
		private bool[] P001A27_n1102Mi_Kilometraje;
		private string[] P001A27_A1104Mi_Marca;
		private bool[] P001A27_n1104Mi_Marca;
		private short[] P001A27_A1107Mi_Aak;
		private bool[] P001A27_n1107Mi_Aak;
		private string[] P001A27_A1105Mi_Modelo;
		private bool[] P001A27_n1105Mi_Modelo;
		private string[] P001A27_A1106Mi_Version;
		private bool[] P001A27_n1106Mi_Version;
		private System.DateTime[] P001A27_A1108Mi_FechaCarga;
		private bool[] P001A27_n1108Mi_FechaCarga;
		private short[] P001A27_A1090Mi_SIICodigo;
		private bool[] P001A27_n1090Mi_SIICodigo;
		private string[] P001A27_A1075Mi_SIIFolio;
		private System.DateTime[] P001A27_A1091Mi_SIIFecha;
		private bool[] P001A27_n1091Mi_SIIFecha;
		private string[] P001A27_A1101Mi_Servicio;
		private bool[] P001A27_n1101Mi_Servicio;
		private string[] P001A27_A1097Mi_Asesor;
		private bool[] P001A27_n1097Mi_Asesor;
		private long[] P001A27_A1092Mi_Descuento;
		private bool[] P001A27_n1092Mi_Descuento;
		private long[] P001A27_A1093Mi_Neto;
		private bool[] P001A27_n1093Mi_Neto;
		private long[] P001A27_A1095Mi_Bruto;
		private bool[] P001A27_n1095Mi_Bruto;
		private string[] P001A27_A1109Mi_HoraCarga;
		private bool[] P001A27_n1109Mi_HoraCarga;
		private string[] P001A27_A1076Mi_HDL;
		private string[] P001A27_A1tbCountry;
		private string[] P001A29_A1tbCountry;
		private string[] P001A29_A2VELRANEXGrupoID;
		private bool[] P001A29_n2VELRANEXGrupoID;
		private int[] P001A29_A3VELRANEXCodigo;
		private bool[] P001A29_n3VELRANEXCodigo;
		private int[] P001A29_A968INT_Agente;
		private string[] P001A29_A544INT_TipoDocto;
		private string[] P001A29_A416INT_Numero;
		private string[] P001A29_A545INT_Rut;
		private string[] P001A29_A962INT_VELRANEXEmpresa;
		private bool[] P001A29_n962INT_VELRANEXEmpresa;
		private string[] P001A29_A960INT_VELRANEXNombre;
		private bool[] P001A29_n960INT_VELRANEXNombre;
		private string[] P001A29_A417INT_Nombres;
		private bool[] P001A29_n417INT_Nombres;
		private string[] P001A29_A546INT_ClienteNORA;
		private bool[] P001A29_n546INT_ClienteNORA;
		private string[] P001A29_A418INT_Apellidos;
		private bool[] P001A29_n418INT_Apellidos;
		private string[] P001A29_A419INT_NombreEmpresa;
		private bool[] P001A29_n419INT_NombreEmpresa;
		private string[] P001A29_A577INT_Giro;
		private bool[] P001A29_n577INT_Giro;
		private string[] P001A29_A420INT_Correo;
		private bool[] P001A29_n420INT_Correo;
		private string[] P001A29_A421INT_TelefonoFijo;
		private bool[] P001A29_n421INT_TelefonoFijo;
		private string[] P001A29_A422INT_TelefonoCelular;
		private bool[] P001A29_n422INT_TelefonoCelular;
		private string[] P001A29_A423INT_DireccionCompleta;
		private bool[] P001A29_n423INT_DireccionCompleta;
		private string[] P001A29_A817INT_Tratamiento;
		private bool[] P001A29_n817INT_Tratamiento;
		private string[] P001A29_A424INT_Comuna;
		private bool[] P001A29_n424INT_Comuna;
		private string[] P001A29_A425INT_Ciudad;
		private bool[] P001A29_n425INT_Ciudad;
		private string[] P001A29_A426INT_VIN;
		private bool[] P001A29_n426INT_VIN;
		private string[] P001A29_A1201INT_TGT_Marca;
		private bool[] P001A29_n1201INT_TGT_Marca;
		private string[] P001A29_A1202INT_TGT_Modelo;
		private bool[] P001A29_n1202INT_TGT_Modelo;
		private System.DateTime[] P001A29_A1203INT_TGT_AaK;
		private bool[] P001A29_n1203INT_TGT_AaK;
		private string[] P001A29_A1204INT_TGT_Version;
		private bool[] P001A29_n1204INT_TGT_Version;
		private string[] P001A29_A1205INT_TGT_Color;
		private bool[] P001A29_n1205INT_TGT_Color;
		private string[] P001A29_A1206INT_TGT_Motor;
		private bool[] P001A29_n1206INT_TGT_Motor;
		private string[] P001A29_A1208INT_TGT_Comision;
		private bool[] P001A29_n1208INT_TGT_Comision;
		private string[] P001A29_A1209INT_TGT_ModeloDesc;
		private bool[] P001A29_n1209INT_TGT_ModeloDesc;
		private string[] P001A29_A1210INT_TGT_Grupo;
		private bool[] P001A29_n1210INT_TGT_Grupo;
		private string[] P001A29_A1211INT_TGT_ColorExt;
		private bool[] P001A29_n1211INT_TGT_ColorExt;
		private string[] P001A29_A1207INT_TGT_VFABFAB;
		private bool[] P001A29_n1207INT_TGT_VFABFAB;
		private string[] P001A29_A427INT_Patente;
		private bool[] P001A29_n427INT_Patente;
		private int[] P001A29_A428INT_Kilometraje;
		private bool[] P001A29_n428INT_Kilometraje;
		private string[] P001A29_A429INT_CodigoMarca;
		private bool[] P001A29_n429INT_CodigoMarca;
		private short[] P001A29_A430INT_AnoAaK;
		private bool[] P001A29_n430INT_AnoAaK;
		private string[] P001A29_A431INT_CodigoModelo;
		private bool[] P001A29_n431INT_CodigoModelo;
		private string[] P001A29_A432INT_Version;
		private bool[] P001A29_n432INT_Version;
		private System.DateTime[] P001A29_A433INT_FechaCreacion;
		private bool[] P001A29_n433INT_FechaCreacion;
		private short[] P001A29_A547INT_SIICodigo;
		private bool[] P001A29_n547INT_SIICodigo;
		private long[] P001A29_A548INT_SIIFolio;
		private bool[] P001A29_n548INT_SIIFolio;
		private System.DateTime[] P001A29_A961INT_SIIFecha;
		private bool[] P001A29_n961INT_SIIFecha;
		private string[] P001A29_A444INT_OT_Tipo;
		private bool[] P001A29_n444INT_OT_Tipo;
		private string[] P001A29_A581INT_OT_TipoHomologado;
		private bool[] P001A29_n581INT_OT_TipoHomologado;
		private short[] P001A29_A989OTDestinosID;
		private bool[] P001A29_n989OTDestinosID;
		private string[] P001A29_A435INT_OT_NombreAsesor;
		private bool[] P001A29_n435INT_OT_NombreAsesor;
		private string[] P001A29_A436INT_OT_NombreTecnico;
		private bool[] P001A29_n436INT_OT_NombreTecnico;
		private System.DateTime[] P001A29_A437INT_OT_FechaCierre;
		private bool[] P001A29_n437INT_OT_FechaCierre;
		private decimal[] P001A29_A949INT_TotalDescuento;
		private bool[] P001A29_n949INT_TotalDescuento;
		private decimal[] P001A29_A964INT_TotalNeto;
		private bool[] P001A29_n964INT_TotalNeto;
		private decimal[] P001A29_A965INT_TotalBruto;
		private bool[] P001A29_n965INT_TotalBruto;
		private short[] P001A29_A967INT_POSTCarAdvisor;
		private bool[] P001A29_n967INT_POSTCarAdvisor;
		private System.DateTime[] P001A29_A993INT_UploadFecha;
		private bool[] P001A29_n993INT_UploadFecha;
		private string[] P001A29_A994INT_UploadHora;
		private bool[] P001A29_n994INT_UploadHora;
		private string[] P001A29_A1197INT_SeccionBase;
		private bool[] P001A29_n1197INT_SeccionBase;
		private string[] P001A29_A1198INT_TipoFacturacion;
		private bool[] P001A29_n1198INT_TipoFacturacion;
		/// <summary>
		/// POI rows return no country or group. Mileage is text, and the Syvevel columns are the
		/// last ones returned.
		/// </summary>
		private short[] P001A34_A1377POI_Homologado;
		private bool[] P001A34_n1377POI_Homologado;
		private string[] P001A34_A1344POI_customer_salutation;
		private bool[] P001A34_n1344POI_customer_salutation;
		private string[] P001A34_A1372POI_company_name;
		private bool[] P001A34_n1372POI_company_name;
		private string[] P001A34_A1369POI_recipt_number;
		private bool[] P001A34_n1369POI_recipt_number;
		private string[] P001A34_A1341POI_vin;
		private bool[] P001A34_n1341POI_vin;
		private string[] P001A34_A1346POI_license_plate;
		private bool[] P001A34_n1346POI_license_plate;
		private string[] P001A34_A1347POI_mileage;
		private bool[] P001A34_n1347POI_mileage;
		private string[] P001A34_A1350POI_model_code;
		private bool[] P001A34_n1350POI_model_code;
		private string[] P001A34_A1351POI_model_designation;
		private bool[] P001A34_n1351POI_model_designation;
		private string[] P001A34_A1379POI_order_type_mode;
		private bool[] P001A34_n1379POI_order_type_mode;
		private string[] P001A34_A1360POI_service_advisor_name;
		private bool[] P001A34_n1360POI_service_advisor_name;
		private string[] P001A34_A1361POI_worker_name;
		private bool[] P001A34_n1361POI_worker_name;
		private decimal[] P001A34_A1362POI_Labor;
		private bool[] P001A34_n1362POI_Labor;
		private decimal[] P001A34_A1363POI_Spare_part;
		private bool[] P001A34_n1363POI_Spare_part;
		private decimal[] P001A34_A1364POI_Spare_part_Lub;
		private bool[] P001A34_n1364POI_Spare_part_Lub;
		private decimal[] P001A34_A1365POI_Other;
		private bool[] P001A34_n1365POI_Other;
		private decimal[] P001A34_A1352POI_Panol;
		private bool[] P001A34_n1352POI_Panol;
		private decimal[] P001A34_A1366POI_discount;
		private bool[] P001A34_n1366POI_discount;
		private decimal[] P001A34_A1367POI_Neto;
		private bool[] P001A34_n1367POI_Neto;
		private decimal[] P001A34_A1368POI_Bruto;
		private bool[] P001A34_n1368POI_Bruto;
		private string[] P001A34_A1332POI_order_number;
		private System.DateTime[] P001A34_A1337POI_reception_date;
		private bool[] P001A34_n1337POI_reception_date;
		private string[] P001A34_A1331POI_dealer_number;
		private string[] P001A34_A1333POI_customer_tax_number_rut;
		private bool[] P001A34_n1333POI_customer_tax_number_rut;
		private string[] P001A34_A1348POI_brand;
		private bool[] P001A34_n1348POI_brand;
		private string[] P001A34_A1334POI_customer_first_name;
		private bool[] P001A34_n1334POI_customer_first_name;
		private string[] P001A34_A1335POI_customer_surname;
		private bool[] P001A34_n1335POI_customer_surname;
		private string[] P001A34_A1336POI_customer_email;
		private bool[] P001A34_n1336POI_customer_email;
		private string[] P001A34_A1342POI_customer_phone;
		private bool[] P001A34_n1342POI_customer_phone;
		private string[] P001A34_A1343POI_customer_address;
		private bool[] P001A34_n1343POI_customer_address;
		private string[] P001A34_A1345POI_customer_city;
		private bool[] P001A34_n1345POI_customer_city;
		private string[] P001A34_A1378POI_order_mode;
		private bool[] P001A34_n1378POI_order_mode;
		private string[] P001A34_A1371POI_suborder;
		private string[] P001A34_A1353POI_Syvevel_TipoDocto;
		private bool[] P001A34_n1353POI_Syvevel_TipoDocto;
		private string[] P001A34_A1359POI_Syvevel_TipoSII;
		private bool[] P001A34_n1359POI_Syvevel_TipoSII;
		private short[] P001A34_A1355POI_Syvevel_CodeSII;
		private bool[] P001A34_n1355POI_Syvevel_CodeSII;
		private long[] P001A34_A1356POI_Syvevel_FolioSII;
		private bool[] P001A34_n1356POI_Syvevel_FolioSII;
		private System.DateTime[] P001A34_A1357POI_Syvevel_FechaSII;
		private bool[] P001A34_n1357POI_Syvevel_FechaSII;
		private decimal[] P001A34_A1374POI_Syvevel_Descuento;
		private bool[] P001A34_n1374POI_Syvevel_Descuento;
		private decimal[] P001A34_A1375POI_Syvevel_Neto;
		private bool[] P001A34_n1375POI_Syvevel_Neto;
		private decimal[] P001A34_A1376POI_Syvevel_Bruto;
		private bool[] P001A34_n1376POI_Syvevel_Bruto;
		private string[] P001A34_A1358POI_Syvevel_CarAdvisor;
		private bool[] P001A34_n1358POI_Syvevel_CarAdvisor;
		private string[] P001A34_A1354POI_Syvevel_Giro;
		private bool[] P001A34_n1354POI_Syvevel_Giro;
		/// <summary>
		/// P001A37 and P001A40 declare identical columns in the same order. They return the full
		/// cost breakdown plus SIICodigo, ClienteNORA and TotalNeto, but neither AnoAaK nor
		/// POSTCarAdvisor.
		/// </summary>
		private string[] P001A37_A1tbCountry;
		private string[] P001A37_A2VELRANEXGrupoID;
		private bool[] P001A37_n2VELRANEXGrupoID;
		private int[] P001A37_A3VELRANEXCodigo;
		private bool[] P001A37_n3VELRANEXCodigo;
		private int[] P001A37_A968INT_Agente;
		private string[] P001A37_A544INT_TipoDocto;
		private string[] P001A37_A416INT_Numero;
		private string[] P001A37_A545INT_Rut;
		private string[] P001A37_A960INT_VELRANEXNombre;
		private bool[] P001A37_n960INT_VELRANEXNombre;
		private string[] P001A37_A962INT_VELRANEXEmpresa;
		private bool[] P001A37_n962INT_VELRANEXEmpresa;
		private string[] P001A37_A417INT_Nombres;
		private bool[] P001A37_n417INT_Nombres;
		private string[] P001A37_A546INT_ClienteNORA;
		private bool[] P001A37_n546INT_ClienteNORA;
		private string[] P001A37_A418INT_Apellidos;
		private bool[] P001A37_n418INT_Apellidos;
		private string[] P001A37_A419INT_NombreEmpresa;
		private bool[] P001A37_n419INT_NombreEmpresa;
		private string[] P001A37_A577INT_Giro;
		private bool[] P001A37_n577INT_Giro;
		private string[] P001A37_A420INT_Correo;
		private bool[] P001A37_n420INT_Correo;
		private string[] P001A37_A421INT_TelefonoFijo;
		private bool[] P001A37_n421INT_TelefonoFijo;
		private string[] P001A37_A422INT_TelefonoCelular;
		private bool[] P001A37_n422INT_TelefonoCelular;
		private string[] P001A37_A423INT_DireccionCompleta;
		private bool[] P001A37_n423INT_DireccionCompleta;
		private string[] P001A37_A817INT_Tratamiento;
		private bool[] P001A37_n817INT_Tratamiento;
		private string[] P001A37_A424INT_Comuna;
		private bool[] P001A37_n424INT_Comuna;
		private string[] P001A37_A425INT_Ciudad;
		private bool[] P001A37_n425INT_Ciudad;
		private string[] P001A37_A426INT_VIN;
		private bool[] P001A37_n426INT_VIN;
		private string[] P001A37_A1201INT_TGT_Marca;
		private bool[] P001A37_n1201INT_TGT_Marca;
		private string[] P001A37_A1202INT_TGT_Modelo;
		private bool[] P001A37_n1202INT_TGT_Modelo;
		private System.DateTime[] P001A37_A1203INT_TGT_AaK;
		private bool[] P001A37_n1203INT_TGT_AaK;
		private string[] P001A37_A1204INT_TGT_Version;
		private bool[] P001A37_n1204INT_TGT_Version;
		private string[] P001A37_A1205INT_TGT_Color;
		private bool[] P001A37_n1205INT_TGT_Color;
		private string[] P001A37_A1206INT_TGT_Motor;
		private bool[] P001A37_n1206INT_TGT_Motor;
		private string[] P001A37_A1208INT_TGT_Comision;
		private bool[] P001A37_n1208INT_TGT_Comision;
		private string[] P001A37_A1209INT_TGT_ModeloDesc;
		private bool[] P001A37_n1209INT_TGT_ModeloDesc;
		private string[] P001A37_A1210INT_TGT_Grupo;
		private bool[] P001A37_n1210INT_TGT_Grupo;
		private string[] P001A37_A1211INT_TGT_ColorExt;
		private bool[] P001A37_n1211INT_TGT_ColorExt;
		private string[] P001A37_A1207INT_TGT_VFABFAB;
		private bool[] P001A37_n1207INT_TGT_VFABFAB;
		private string[] P001A37_A427INT_Patente;
		private bool[] P001A37_n427INT_Patente;
		private int[] P001A37_A428INT_Kilometraje;
		private bool[] P001A37_n428INT_Kilometraje;
		private string[] P001A37_A429INT_CodigoMarca;
		private bool[] P001A37_n429INT_CodigoMarca;
		private string[] P001A37_A431INT_CodigoModelo;
		private bool[] P001A37_n431INT_CodigoModelo;
		private string[] P001A37_A432INT_Version;
		private bool[] P001A37_n432INT_Version;
		private System.DateTime[] P001A37_A433INT_FechaCreacion;
		private bool[] P001A37_n433INT_FechaCreacion;
		private short[] P001A37_A547INT_SIICodigo;
		private bool[] P001A37_n547INT_SIICodigo;
		private long[] P001A37_A548INT_SIIFolio;
		private bool[] P001A37_n548INT_SIIFolio;
		private System.DateTime[] P001A37_A961INT_SIIFecha;
		private bool[] P001A37_n961INT_SIIFecha;
		private string[] P001A37_A444INT_OT_Tipo;
		private bool[] P001A37_n444INT_OT_Tipo;
		private string[] P001A37_A581INT_OT_TipoHomologado;
		private bool[] P001A37_n581INT_OT_TipoHomologado;
		private short[] P001A37_A989OTDestinosID;
		private bool[] P001A37_n989OTDestinosID;
		private string[] P001A37_A435INT_OT_NombreAsesor;
		private bool[] P001A37_n435INT_OT_NombreAsesor;
		private string[] P001A37_A436INT_OT_NombreTecnico;
		private bool[] P001A37_n436INT_OT_NombreTecnico;
		private System.DateTime[] P001A37_A437INT_OT_FechaCierre;
		private bool[] P001A37_n437INT_OT_FechaCierre;
		private decimal[] P001A37_A945INT_TotalMO;
		private bool[] P001A37_n945INT_TotalMO;
		private decimal[] P001A37_A946INT_TotalRepuesto;
		private bool[] P001A37_n946INT_TotalRepuesto;
		private decimal[] P001A37_A947INT_TotalLubricante;
		private bool[] P001A37_n947INT_TotalLubricante;
		private decimal[] P001A37_A948INT_TotalAdicional;
		private bool[] P001A37_n948INT_TotalAdicional;
		private decimal[] P001A37_A442INT_TotalInsumosPanol;
		private bool[] P001A37_n442INT_TotalInsumosPanol;
		private decimal[] P001A37_A949INT_TotalDescuento;
		private bool[] P001A37_n949INT_TotalDescuento;
		private decimal[] P001A37_A964INT_TotalNeto;
		private bool[] P001A37_n964INT_TotalNeto;
		private decimal[] P001A37_A965INT_TotalBruto;
		private bool[] P001A37_n965INT_TotalBruto;
		private System.DateTime[] P001A37_A993INT_UploadFecha;
		private bool[] P001A37_n993INT_UploadFecha;
		private string[] P001A37_A994INT_UploadHora;
		private bool[] P001A37_n994INT_UploadHora;
		private string[] P001A37_A1197INT_SeccionBase;
		private bool[] P001A37_n1197INT_SeccionBase;
		private string[] P001A37_A1198INT_TipoFacturacion;
		private bool[] P001A37_n1198INT_TipoFacturacion;
		private string[] P001A40_A1tbCountry;
		private string[] P001A40_A2VELRANEXGrupoID;
		private bool[] P001A40_n2VELRANEXGrupoID;
		private int[] P001A40_A3VELRANEXCodigo;
		private bool[] P001A40_n3VELRANEXCodigo;
		private int[] P001A40_A968INT_Agente;
		private string[] P001A40_A544INT_TipoDocto;
		private string[] P001A40_A416INT_Numero;
		private string[] P001A40_A545INT_Rut;
		private string[] P001A40_A960INT_VELRANEXNombre;
		private bool[] P001A40_n960INT_VELRANEXNombre;
		private string[] P001A40_A962INT_VELRANEXEmpresa;
		private bool[] P001A40_n962INT_VELRANEXEmpresa;
		private string[] P001A40_A417INT_Nombres;
		private bool[] P001A40_n417INT_Nombres;
		private string[] P001A40_A546INT_ClienteNORA;
		private bool[] P001A40_n546INT_ClienteNORA;
		private string[] P001A40_A418INT_Apellidos;
		private bool[] P001A40_n418INT_Apellidos;
		private string[] P001A40_A419INT_NombreEmpresa;
		private bool[] P001A40_n419INT_NombreEmpresa;
		private string[] P001A40_A577INT_Giro;
		private bool[] P001A40_n577INT_Giro;
		private string[] P001A40_A420INT_Correo;
		private bool[] P001A40_n420INT_Correo;
		private string[] P001A40_A421INT_TelefonoFijo;
		private bool[] P001A40_n421INT_TelefonoFijo;
		private string[] P001A40_A422INT_TelefonoCelular;
		private bool[] P001A40_n422INT_TelefonoCelular;
		private string[] P001A40_A423INT_DireccionCompleta;
		private bool[] P001A40_n423INT_DireccionCompleta;
		private string[] P001A40_A817INT_Tratamiento;
		private bool[] P001A40_n817INT_Tratamiento;
		private string[] P001A40_A424INT_Comuna;
		private bool[] P001A40_n424INT_Comuna;
		private string[] P001A40_A425INT_Ciudad;
		private bool[] P001A40_n425INT_Ciudad;
		private string[] P001A40_A426INT_VIN;
		private bool[] P001A40_n426INT_VIN;
		private string[] P001A40_A1201INT_TGT_Marca;
		private bool[] P001A40_n1201INT_TGT_Marca;
		private string[] P001A40_A1202INT_TGT_Modelo;
		private bool[] P001A40_n1202INT_TGT_Modelo;
		private System.DateTime[] P001A40_A1203INT_TGT_AaK;
		private bool[] P001A40_n1203INT_TGT_AaK;
		private string[] P001A40_A1204INT_TGT_Version;
		private bool[] P001A40_n1204INT_TGT_Version;
		private string[] P001A40_A1205INT_TGT_Color;
		private bool[] P001A40_n1205INT_TGT_Color;
		private string[] P001A40_A1206INT_TGT_Motor;
		private bool[] P001A40_n1206INT_TGT_Motor;
		private string[] P001A40_A1208INT_TGT_Comision;
		private bool[] P001A40_n1208INT_TGT_Comision;
		private string[] P001A40_A1209INT_TGT_ModeloDesc;
		private bool[] P001A40_n1209INT_TGT_ModeloDesc;
		private string[] P001A40_A1210INT_TGT_Grupo;
		private bool[] P001A40_n1210INT_TGT_Grupo;
		private string[] P001A40_A1211INT_TGT_ColorExt;
		private bool[] P001A40_n1211INT_TGT_ColorExt;
		private string[] P001A40_A1207INT_TGT_VFABFAB;
		private bool[] P001A40_n1207INT_TGT_VFABFAB;
		private string[] P001A40_A427INT_Patente;
		private bool[] P001A40_n427INT_Patente;
		private int[] P001A40_A428INT_Kilometraje;
		private bool[] P001A40_n428INT_Kilometraje;
		private string[] P001A40_A429INT_CodigoMarca;
		private bool[] P001A40_n429INT_CodigoMarca;
		private string[] P001A40_A431INT_CodigoModelo;
		private bool[] P001A40_n431INT_CodigoModelo;
		private string[] P001A40_A432INT_Version;
		private bool[] P001A40_n432INT_Version;
		private System.DateTime[] P001A40_A433INT_FechaCreacion;
		private bool[] P001A40_n433INT_FechaCreacion;
		private short[] P001A40_A547INT_SIICodigo;
		private bool[] P001A40_n547INT_SIICodigo;
		private long[] P001A40_A548INT_SIIFolio;
		private bool[] P001A40_n548INT_SIIFolio;
		private System.DateTime[] P001A40_A961INT_SIIFecha;
		private bool[] P001A40_n961INT_SIIFecha;
		private string[] P001A40_A444INT_OT_Tipo;
		private bool[] P001A40_n444INT_OT_Tipo;
		private string[] P001A40_A581INT_OT_TipoHomologado;
		private bool[] P001A40_n581INT_OT_TipoHomologado;
		private short[] P001A40_A989OTDestinosID;
		private bool[] P001A40_n989OTDestinosID;
		private string[] P001A40_A435INT_OT_NombreAsesor;
		private bool[] P001A40_n435INT_OT_NombreAsesor;
		private string[] P001A40_A436INT_OT_NombreTecnico;
		private bool[] P001A40_n436INT_OT_NombreTecnico;
		private System.DateTime[] P001A40_A437INT_OT_FechaCierre;
		private bool[] P001A40_n437INT_OT_FechaCierre;
		private decimal[] P001A40_A945INT_TotalMO;
		private bool[] P001A40_n945INT_TotalMO;
		private decimal[] P001A40_A946INT_TotalRepuesto;
		private bool[] P001A40_n946INT_TotalRepuesto;
		private decimal[] P001A40_A947INT_TotalLubricante;
		private bool[] P001A40_n947INT_TotalLubricante;
		private decimal[] P001A40_A948INT_TotalAdicional;
		private bool[] P001A40_n948INT_TotalAdicional;
		private decimal[] P001A40_A442INT_TotalInsumosPanol;
		private bool[] P001A40_n442INT_TotalInsumosPanol;
		private decimal[] P001A40_A949INT_TotalDescuento;
		private bool[] P001A40_n949INT_TotalDescuento;
		private decimal[] P001A40_A964INT_TotalNeto;
		private bool[] P001A40_n964INT_TotalNeto;
		private decimal[] P001A40_A965INT_TotalBruto;
		private bool[] P001A40_n965INT_TotalBruto;
		private System.DateTime[] P001A40_A993INT_UploadFecha;
		private bool[] P001A40_n993INT_UploadFecha;
		private string[] P001A40_A994INT_UploadHora;
		private bool[] P001A40_n994INT_UploadHora;
		private string[] P001A40_A1197INT_SeccionBase;
		private bool[] P001A40_n1197INT_SeccionBase;
		private string[] P001A40_A1198INT_TipoFacturacion;
		private bool[] P001A40_n1198INT_TipoFacturacion;
		/// <summary>
		/// OTC rows put the homologado flag first, then the order key, and return group, VELRANEX code
		/// and agent last, with no country.
		/// </summary>
		private short[] P001A43_A1452OTC_Homologado;
		private bool[] P001A43_n1452OTC_Homologado;
		private string[] P001A43_A1407OTC_TipoDocto;
		private string[] P001A43_A1408OTC_NumeroBoleta;
		private string[] P001A43_A1409OTC_RutCliente;
		private bool[] P001A43_n1409OTC_RutCliente;
		private string[] P001A43_A1410OTC_VELRANEXNombre;
		private bool[] P001A43_n1410OTC_VELRANEXNombre;
		private string[] P001A43_A1411OTC_VELRANEXEmpresa;
		private bool[] P001A43_n1411OTC_VELRANEXEmpresa;
		private string[] P001A43_A1412OTC_Nombres;
		private bool[] P001A43_n1412OTC_Nombres;
		private string[] P001A43_A1413OTC_ClienteNORA;
		private bool[] P001A43_n1413OTC_ClienteNORA;
		private string[] P001A43_A1414OTC_Apellidos;
		private bool[] P001A43_n1414OTC_Apellidos;
		private string[] P001A43_A1415OTC_NombreEmpresa;
		private bool[] P001A43_n1415OTC_NombreEmpresa;
		private string[] P001A43_A1416OTC_GiroEmpresa;
		private bool[] P001A43_n1416OTC_GiroEmpresa;
		private string[] P001A43_A1417OTC_CorreoCliente;
		private bool[] P001A43_n1417OTC_CorreoCliente;
		private string[] P001A43_A1418OTC_TelefonoFijoCliente;
		private bool[] P001A43_n1418OTC_TelefonoFijoCliente;
		private string[] P001A43_A1419OTC_TelefonoCelularCliente;
		private bool[] P001A43_n1419OTC_TelefonoCelularCliente;
		private string[] P001A43_A1420OTC_DireccionCompletaCliente;
		private bool[] P001A43_n1420OTC_DireccionCompletaCliente;
		private string[] P001A43_A1421OTC_TratamientoCliente;
		private bool[] P001A43_n1421OTC_TratamientoCliente;
		private string[] P001A43_A1422OTC_ComunaCliente;
		private bool[] P001A43_n1422OTC_ComunaCliente;
		private string[] P001A43_A1423OTC_CiudadCliente;
		private bool[] P001A43_n1423OTC_CiudadCliente;
		private string[] P001A43_A1424OTC_VIN;
		private bool[] P001A43_n1424OTC_VIN;
		private string[] P001A43_A1425OTC_Patente;
		private bool[] P001A43_n1425OTC_Patente;
		private int[] P001A43_A1426OTC_Kilometraje;
		private bool[] P001A43_n1426OTC_Kilometraje;
		private string[] P001A43_A1427OTC_CodigoMarca;
		private bool[] P001A43_n1427OTC_CodigoMarca;
		private short[] P001A43_A1428OTC_AnoAaK;
		private bool[] P001A43_n1428OTC_AnoAaK;
		private string[] P001A43_A1429OTC_CodigoModelo;
		private bool[] P001A43_n1429OTC_CodigoModelo;
		private string[] P001A43_A1430OTC_Version;
		private bool[] P001A43_n1430OTC_Version;
		private System.DateTime[] P001A43_A1431OTC_FechaCreacion;
		private bool[] P001A43_n1431OTC_FechaCreacion;
		private decimal[] P001A43_A1432OTC_TotalInsumosPanol;
		private bool[] P001A43_n1432OTC_TotalInsumosPanol;
		private short[] P001A43_A1433OTC_SIICodigo;
		private bool[] P001A43_n1433OTC_SIICodigo;
		private long[] P001A43_A1434OTC_SIIFolio;
		private bool[] P001A43_n1434OTC_SIIFolio;
		private System.DateTime[] P001A43_A1435OTC_SIIFecha;
		private bool[] P001A43_n1435OTC_SIIFecha;
		private string[] P001A43_A1436OTC_OT_Tipo;
		private bool[] P001A43_n1436OTC_OT_Tipo;
		private short[] P001A43_A1437OTC_OTDestinosID;
		private bool[] P001A43_n1437OTC_OTDestinosID;
		private string[] P001A43_A1438OTC_OT_NombreAsesor;
		private bool[] P001A43_n1438OTC_OT_NombreAsesor;
		private string[] P001A43_A1439OTC_OT_NombreTecnico;
		private bool[] P001A43_n1439OTC_OT_NombreTecnico;
		private System.DateTime[] P001A43_A1440OTC_OT_FechaCierre;
		private bool[] P001A43_n1440OTC_OT_FechaCierre;
		private decimal[] P001A43_A1441OTC_TotalManoObra;
		private bool[] P001A43_n1441OTC_TotalManoObra;
		private decimal[] P001A43_A1442OTC_TotalRepuesto;
		private bool[] P001A43_n1442OTC_TotalRepuesto;
		private decimal[] P001A43_A1443OTC_TotalLubricante;
		private bool[] P001A43_n1443OTC_TotalLubricante;
		private decimal[] P001A43_A1444OTC_TotalAdicional;
		private bool[] P001A43_n1444OTC_TotalAdicional;
		private decimal[] P001A43_A1445OTC_TotalDescuento;
		private bool[] P001A43_n1445OTC_TotalDescuento;
		private decimal[] P001A43_A1446OTC_TotalNeto;
		private bool[] P001A43_n1446OTC_TotalNeto;
		private decimal[] P001A43_A1447OTC_TotalBruto;
		private bool[] P001A43_n1447OTC_TotalBruto;
		private System.DateTime[] P001A43_A1448OTC_UploadFecha;
		private bool[] P001A43_n1448OTC_UploadFecha;
		private string[] P001A43_A1449OTC_UploadHora;
		private bool[] P001A43_n1449OTC_UploadHora;
		private string[] P001A43_A1450OTC_SeccionBase;
		private bool[] P001A43_n1450OTC_SeccionBase;
		private string[] P001A43_A1451OTC_TipoFacturacion;
		private bool[] P001A43_n1451OTC_TipoFacturacion;
		private string[] P001A43_A2VELRANEXGrupoID;
		private bool[] P001A43_n2VELRANEXGrupoID;
		private int[] P001A43_A1405OTC_VELRANEXCodigo;
		private int[] P001A43_A1406OTC_Agente;
		/// <summary>
		/// P001A46 returns the TipoOT origin name, destination id, destination description and
		/// TipoOT code along with the country. The code and the country are its only columns
		/// without flags.
		/// </summary>
		private string[] P001A46_A1tbCountry;
		private string[] P001A46_A984TipoOTNombreOrigen;
		private bool[] P001A46_n984TipoOTNombreOrigen;
		private short[] P001A46_A989OTDestinosID;
		private bool[] P001A46_n989OTDestinosID;
		private string[] P001A46_A990OTDestinosDesc;
		private bool[] P001A46_n990OTDestinosDesc;
		private short[] P001A46_A983TipoOTCodigo;
		/// <summary>
		/// P001A47 returns the same origin name and TipoOT code as P001A46 with the country last,
		/// but no destination columns.
		/// </summary>
		private string[] P001A47_A984TipoOTNombreOrigen;
		private bool[] P001A47_n984TipoOTNombreOrigen;
		private short[] P001A47_A983TipoOTCodigo;
		private string[] P001A47_A1tbCountry;
		/// <summary>
		/// P001A48 holds only the treatment pair, TraReal without a flag and TraHomologado with
		/// one. It returns no country or group.
		/// </summary>
		private string[] P001A48_A1025TraReal;
		private string[] P001A48_A1026TraHomologado;
		private bool[] P001A48_n1026TraHomologado;
		/// <summary>
		/// P001A49 returns VELRANEX_Sucursal and VELRANEX_Empresa without flags; VELRANEXSucursal and the company
		/// name are nullable.
		/// </summary>
		private int[] P001A49_A1117VELRANEX_Sucursal;
		private int[] P001A49_A1116VELRANEX_Empresa;
		private string[] P001A49_A2VELRANEXGrupoID;
		private bool[] P001A49_n2VELRANEXGrupoID;
		private string[] P001A49_A1tbCountry;
		private int[] P001A49_A3VELRANEXCodigo;
		private bool[] P001A49_n3VELRANEXCodigo;
		private int[] P001A49_A1118VELRANEXSucursal;
		private bool[] P001A49_n1118VELRANEXSucursal;
		private string[] P001A49_A318VELRANEXRazonSocial;
		private bool[] P001A49_n318VELRANEXRazonSocial;
		private GeneXus.Data.NTier.IDataStoreProvider pr_acta;
		/// <summary>
		/// P001A50 returns the agent with its local id first and its int code second, neither
		/// flagged, then the country, and finally the nullable name and destination address.
		/// </summary>
		private string[] P001A50_A1213AgenteLocalId;
		private int[] P001A50_A1212AgenteCodigo;
		private string[] P001A50_A1tbCountry;
		private string[] P001A50_A1230AgenteRazonSocial;
		private bool[] P001A50_n1230AgenteRazonSocial;
		private string[] P001A50_A1240AgenteDirDest;
		private bool[] P001A50_n1240AgenteDirDest;
		/// <summary>
		/// P001A51 returns one flagless key column, VinsFGNR, followed by nullable personal data
		/// and the short state. It has no country, group or fixed-phone column.
		/// </summary>
		private string[] P001A51_A1464VinsFGNR;
		private string[] P001A51_A1466VinsNombres;
		private bool[] P001A51_n1466VinsNombres;
		private string[] P001A51_A1467VinsApellidos;
		private bool[] P001A51_n1467VinsApellidos;
		private string[] P001A51_A1682VinsGiro;
		private bool[] P001A51_n1682VinsGiro;
		private string[] P001A51_A1683VinsTratamiento;
		private bool[] P001A51_n1683VinsTratamiento;
		private string[] P001A51_A1472VinsCorreo;
		private bool[] P001A51_n1472VinsCorreo;
		private string[] P001A51_A1471VinsCelular;
		private bool[] P001A51_n1471VinsCelular;
		private string[] P001A51_A1468VinsDireccion;
		private bool[] P001A51_n1468VinsDireccion;
		private string[] P001A51_A1470VinsComuna;
		private bool[] P001A51_n1470VinsComuna;
		private string[] P001A51_A1469VinsCiudad;
		private bool[] P001A51_n1469VinsCiudad;
		private short[] P001A51_A1475VinsEstado;
		private bool[] P001A51_n1475VinsEstado;
		/// <summary>
		/// P001A53 returns the name and country first, both flagless, then eight nullable settings:
		/// six shorts and two strings.
		/// </summary>
		private string[] P001A53_A971ParWSnombre;
		private string[] P001A53_A1tbCountry;
		private short[] P001A53_A972ParWSCancelOnError;
		private bool[] P001A53_n972ParWSCancelOnError;
		private short[] P001A53_A973ParWSTimeout;
		private bool[] P001A53_n973ParWSTimeout;
		private string[] P001A53_A974ParWSHost;
		private bool[] P001A53_n974ParWSHost;
		private string[] P001A53_A975ParWSBaseUrl;
		private bool[] P001A53_n975ParWSBaseUrl;
		private short[] P001A53_A976ParWSSecure;
		private bool[] P001A53_n976ParWSSecure;
		private short[] P001A53_A977ParWSPort;
		private bool[] P001A53_n977ParWSPort;
		private short[] P001A53_A978ParWSTLS;
		private bool[] P001A53_n978ParWSTLS;
		private short[] P001A53_A1115ParWSDias;
		private bool[] P001A53_n1115ParWSDias;
		private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia;
		private GeneXus.Data.NTier.IDataStoreProvider pr_azure;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
		private GeneXus.Utils.GxLocation AV45location;
		private SdtMarcaHomologa AV37MarcaHomologa;
		private SdtCRO_SDTCross AV22Syvevel;
		private SdtTagSDT_Tages AV57TagSDT_Tages;
		private SdtTiposOT AV32TiposOT_BC;
		private SdtTratamiento AV41Tratamiento_BC;
	}
}
