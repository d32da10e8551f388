// Written for this build from its callers (pintegration_spare_parts_sales_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Spare_Parts_Sales_DataItem : GxUserType
   {
      public SdtSIGA_Spare_Parts_Sales_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Spare_Parts_Sales_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Spsrecordid
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsrecordid ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsrecordid = value;
            SetDirty("Spsrecordid");
         }

      }

      public long gxTpr_Spsvtasucursalid
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalid ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalid = value;
            SetDirty("Spsvtasucursalid");
         }

      }

      public DateTime gxTpr_Spsvtaprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaprocesofechaenvio = value;
            SetDirty("Spsvtaprocesofechaenvio");
         }

      }

      public long gxTpr_Spsvtaempresaid
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresaid ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresaid = value;
            SetDirty("Spsvtaempresaid");
         }

      }

      public string gxTpr_Spsvtaempresa
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresa ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresa = value;
            SetDirty("Spsvtaempresa");
         }

      }

      public string gxTpr_Spsvtasucursal
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursal ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursal = value;
            SetDirty("Spsvtasucursal");
         }

      }

      public string gxTpr_Spsvtasucursalcomuna
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalcomuna ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalcomuna = value;
            SetDirty("Spsvtasucursalcomuna");
         }

      }

      public long gxTpr_Spsvtamontototal
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtamontototal ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtamontototal = value;
            SetDirty("Spsvtamontototal");
         }

      }

      public string gxTpr_Spsvtatipodocumento
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtatipodocumento ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtatipodocumento = value;
            SetDirty("Spsvtatipodocumento");
         }

      }

      public long gxTpr_Spsvtanumerodocumento
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtanumerodocumento ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtanumerodocumento = value;
            SetDirty("Spsvtanumerodocumento");
         }

      }

      public DateTime gxTpr_Spsvtafechafacturacion
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtafechafacturacion ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtafechafacturacion = value;
            SetDirty("Spsvtafechafacturacion");
         }

      }

      public long gxTpr_Spsvtaclienterut
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterut ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterut = value;
            SetDirty("Spsvtaclienterut");
         }

      }

      public string gxTpr_Spsvtaclienterutdigver
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterutdigver ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterutdigver = value;
            SetDirty("Spsvtaclienterutdigver");
         }

      }

      public string gxTpr_Spsvtaclienterazonsocial
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterazonsocial ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterazonsocial = value;
            SetDirty("Spsvtaclienterazonsocial");
         }

      }

      public string gxTpr_Spsvtaclientepaterno
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientepaterno ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientepaterno = value;
            SetDirty("Spsvtaclientepaterno");
         }

      }

      public string gxTpr_Spsvtaclientematerno
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientematerno ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientematerno = value;
            SetDirty("Spsvtaclientematerno");
         }

      }

      public string gxTpr_Spsvtaclientenombres
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientenombres ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientenombres = value;
            SetDirty("Spsvtaclientenombres");
         }

      }

      public string gxTpr_Spsvtaclientesexo
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientesexo ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientesexo = value;
            SetDirty("Spsvtaclientesexo");
         }

      }

      public string gxTpr_Spsvtaclientemail
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientemail ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientemail = value;
            SetDirty("Spsvtaclientemail");
         }

      }

      public DateTime gxTpr_Spsvtaclientefechanacimiento
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefechanacimiento = value;
            SetDirty("Spsvtaclientefechanacimiento");
         }

      }

      public string gxTpr_Spsvtaclientecomuna
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientecomuna ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientecomuna = value;
            SetDirty("Spsvtaclientecomuna");
         }

      }

      public string gxTpr_Spsvtaclienteciudad
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienteciudad ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienteciudad = value;
            SetDirty("Spsvtaclienteciudad");
         }

      }

      public string gxTpr_Spsvtaclientedireccion
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientedireccion ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientedireccion = value;
            SetDirty("Spsvtaclientedireccion");
         }

      }

      public string gxTpr_Spsvtaclientefonocomercial
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocomercial ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocomercial = value;
            SetDirty("Spsvtaclientefonocomercial");
         }

      }

      public string gxTpr_Spsvtaclientefonoparticular
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonoparticular ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonoparticular = value;
            SetDirty("Spsvtaclientefonoparticular");
         }

      }

      public string gxTpr_Spsvtaclientefonocelular
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocelular ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocelular = value;
            SetDirty("Spsvtaclientefonocelular");
         }

      }

      public string gxTpr_Spsvtacontactopaterno
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactopaterno ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactopaterno = value;
            SetDirty("Spsvtacontactopaterno");
         }

      }

      public string gxTpr_Spsvtacontactomaterno
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactomaterno ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactomaterno = value;
            SetDirty("Spsvtacontactomaterno");
         }

      }

      public string gxTpr_Spsvtacontactonombres
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactonombres ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactonombres = value;
            SetDirty("Spsvtacontactonombres");
         }

      }

      public string gxTpr_Spsvtacontactofono
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactofono ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactofono = value;
            SetDirty("Spsvtacontactofono");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsrecordid = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresa = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursal = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalcomuna = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtatipodocumento = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtafechafacturacion = DateTime.MinValue;
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterutdigver = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterazonsocial = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientepaterno = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientematerno = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientenombres = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientesexo = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientemail = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientecomuna = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienteciudad = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientedireccion = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocomercial = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonoparticular = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocelular = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactopaterno = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactomaterno = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactonombres = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactofono = "";
         return  ;
      }

      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsrecordid ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalid ;
      protected DateTime gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaprocesofechaenvio ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresaid ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaempresa ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursal ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtasucursalcomuna ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtamontototal ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtatipodocumento ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtanumerodocumento ;
      protected DateTime gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtafechafacturacion ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterut ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterutdigver ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienterazonsocial ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientepaterno ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientematerno ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientenombres ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientesexo ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientemail ;
      protected DateTime gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefechanacimiento ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientecomuna ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclienteciudad ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientedireccion ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocomercial ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonoparticular ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtaclientefonocelular ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactopaterno ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactomaterno ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactonombres ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_DataItem_Spsvtacontactofono ;
   }
}
