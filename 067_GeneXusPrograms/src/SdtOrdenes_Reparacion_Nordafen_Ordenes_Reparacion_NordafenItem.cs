// Written for this build from its callers (atareaotabiertas, pqui_ordenes_reparacion_nordafen.aspx, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem : GxUserType
   {
      public SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem( )
      {
         initialize();
      }

      public SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Coddealer
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Coddealer ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Coddealer = value;
            SetDirty("Coddealer");
         }

      }

      public string gxTpr_Numeroorden
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numeroorden ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numeroorden = value;
            SetDirty("Numeroorden");
         }

      }

      public string gxTpr_Codtaller
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codtaller ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codtaller = value;
            SetDirty("Codtaller");
         }

      }

      public string gxTpr_Nombretaller
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretaller ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretaller = value;
            SetDirty("Nombretaller");
         }

      }

      public string gxTpr_Codmarca
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmarca ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmarca = value;
            SetDirty("Codmarca");
         }

      }

      public string gxTpr_Marca
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Marca ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Marca = value;
            SetDirty("Marca");
         }

      }

      public string gxTpr_Codmodelo
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmodelo ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmodelo = value;
            SetDirty("Codmodelo");
         }

      }

      public string gxTpr_Modelo
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Modelo ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Modelo = value;
            SetDirty("Modelo");
         }

      }

      public string gxTpr_Codversion
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codversion ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codversion = value;
            SetDirty("Codversion");
         }

      }

      public string gxTpr_Versionveh
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Versionveh ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Versionveh = value;
            SetDirty("Versionveh");
         }

      }

      public string gxTpr_Color
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Color ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Color = value;
            SetDirty("Color");
         }

      }

      public string gxTpr_Fechaingreso
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechaingreso ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechaingreso = value;
            SetDirty("Fechaingreso");
         }

      }

      public string gxTpr_Vin
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Vin ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Vin = value;
            SetDirty("Vin");
         }

      }

      public string gxTpr_Patente
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Patente ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Patente = value;
            SetDirty("Patente");
         }

      }

      public long gxTpr_Kilometraje
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Kilometraje ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Kilometraje = value;
            SetDirty("Kilometraje");
         }

      }

      public string gxTpr_Tipoot
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipoot ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipoot = value;
            SetDirty("Tipoot");
         }

      }

      public long gxTpr_Totalmomec
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Totalmomec ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Totalmomec = value;
            SetDirty("Totalmomec");
         }

      }

      public string gxTpr_Codigospos
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codigospos ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codigospos = value;
            SetDirty("Codigospos");
         }

      }

      public long gxTpr_Cantidadpos
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantidadpos ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantidadpos = value;
            SetDirty("Cantidadpos");
         }

      }

      public long gxTpr_Valorunitpos
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorunitpos ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorunitpos = value;
            SetDirty("Valorunitpos");
         }

      }

      public long gxTpr_Manoobradyp
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Manoobradyp ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Manoobradyp = value;
            SetDirty("Manoobradyp");
         }

      }

      public long gxTpr_Reptosservicio
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Reptosservicio ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Reptosservicio = value;
            SetDirty("Reptosservicio");
         }

      }

      public long gxTpr_Lubricantes
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Lubricantes ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Lubricantes = value;
            SetDirty("Lubricantes");
         }

      }

      public string gxTpr_Codlubricante
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codlubricante ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codlubricante = value;
            SetDirty("Codlubricante");
         }

      }

      public long gxTpr_Cantlubricante
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantlubricante ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantlubricante = value;
            SetDirty("Cantlubricante");
         }

      }

      public long gxTpr_Valorlubricante
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorlubricante ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorlubricante = value;
            SetDirty("Valorlubricante");
         }

      }

      public long gxTpr_Trabterceros
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Trabterceros ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Trabterceros = value;
            SetDirty("Trabterceros");
         }

      }

      public long gxTpr_Descuentos
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Descuentos ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Descuentos = value;
            SetDirty("Descuentos");
         }

      }

      public long gxTpr_Horasvendidas
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Horasvendidas ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Horasvendidas = value;
            SetDirty("Horasvendidas");
         }

      }

      public string gxTpr_Numerodocumento
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numerodocumento ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numerodocumento = value;
            SetDirty("Numerodocumento");
         }

      }

      public string gxTpr_Tipodocumento
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipodocumento ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipodocumento = value;
            SetDirty("Tipodocumento");
         }

      }

      public string gxTpr_Fechadoc
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechadoc ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechadoc = value;
            SetDirty("Fechadoc");
         }

      }

      public string gxTpr_Nombrecliente
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecliente ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecliente = value;
            SetDirty("Nombrecliente");
         }

      }

      public string gxTpr_Apellidop
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidop ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidop = value;
            SetDirty("Apellidop");
         }

      }

      public string gxTpr_Apellidom
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidom ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidom = value;
            SetDirty("Apellidom");
         }

      }

      public string gxTpr_Nombrecompleto
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecompleto ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecompleto = value;
            SetDirty("Nombrecompleto");
         }

      }

      public string gxTpr_Direccion
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Direccion ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Direccion = value;
            SetDirty("Direccion");
         }

      }

      public string gxTpr_Codpostal
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codpostal ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codpostal = value;
            SetDirty("Codpostal");
         }

      }

      public string gxTpr_Comuna
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Comuna ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Comuna = value;
            SetDirty("Comuna");
         }

      }

      public string gxTpr_Localidad
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Localidad ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Localidad = value;
            SetDirty("Localidad");
         }

      }

      public string gxTpr_Ciudad
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Ciudad ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Ciudad = value;
            SetDirty("Ciudad");
         }

      }

      public string gxTpr_Provincia
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Provincia ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Provincia = value;
            SetDirty("Provincia");
         }

      }

      public string gxTpr_Pais
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Pais ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Pais = value;
            SetDirty("Pais");
         }

      }

      public string gxTpr_Telefonofijo
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonofijo ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonofijo = value;
            SetDirty("Telefonofijo");
         }

      }

      public string gxTpr_Telefonomovil
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonomovil ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonomovil = value;
            SetDirty("Telefonomovil");
         }

      }

      public string gxTpr_Mail
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Mail ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Mail = value;
            SetDirty("Mail");
         }

      }

      public string gxTpr_Tratdatospersonales
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tratdatospersonales ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tratdatospersonales = value;
            SetDirty("Tratdatospersonales");
         }

      }

      public long gxTpr_Totalinsumos
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Totalinsumos ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Totalinsumos = value;
            SetDirty("Totalinsumos");
         }

      }

      public string gxTpr_Nombreasesor
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombreasesor ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombreasesor = value;
            SetDirty("Nombreasesor");
         }

      }

      public string gxTpr_Nombretecnico
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretecnico ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretecnico = value;
            SetDirty("Nombretecnico");
         }

      }

      public string gxTpr_Idregistro
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Idregistro ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Idregistro = value;
            SetDirty("Idregistro");
         }

      }

      public string gxTpr_Codrepuestos
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codrepuestos ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codrepuestos = value;
            SetDirty("Codrepuestos");
         }

      }

      public long gxTpr_Cantidadrep
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantidadrep ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantidadrep = value;
            SetDirty("Cantidadrep");
         }

      }

      public long gxTpr_Valorrepto
      {
         get {
            return gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorrepto ;
         }

         set {
            gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorrepto = value;
            SetDirty("Valorrepto");
         }

      }

      public void initialize( )
      {
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Coddealer = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numeroorden = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codtaller = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretaller = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmarca = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Marca = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmodelo = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Modelo = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codversion = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Versionveh = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Color = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechaingreso = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Vin = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Patente = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipoot = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codigospos = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codlubricante = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numerodocumento = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipodocumento = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechadoc = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecliente = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidop = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidom = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecompleto = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Direccion = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codpostal = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Comuna = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Localidad = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Ciudad = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Provincia = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Pais = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonofijo = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonomovil = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Mail = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tratdatospersonales = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombreasesor = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretecnico = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Idregistro = "";
         gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codrepuestos = "";
         return  ;
      }

      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Coddealer ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numeroorden ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codtaller ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretaller ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmarca ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Marca ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codmodelo ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Modelo ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codversion ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Versionveh ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Color ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechaingreso ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Vin ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Patente ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Kilometraje ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipoot ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Totalmomec ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codigospos ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantidadpos ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorunitpos ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Manoobradyp ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Reptosservicio ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Lubricantes ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codlubricante ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantlubricante ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorlubricante ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Trabterceros ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Descuentos ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Horasvendidas ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Numerodocumento ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tipodocumento ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Fechadoc ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecliente ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidop ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Apellidom ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombrecompleto ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Direccion ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codpostal ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Comuna ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Localidad ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Ciudad ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Provincia ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Pais ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonofijo ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Telefonomovil ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Mail ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Tratdatospersonales ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Totalinsumos ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombreasesor ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Nombretecnico ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Idregistro ;
      protected string gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Codrepuestos ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Cantidadrep ;
      protected long gxTv_SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem_Valorrepto ;
   }
}
