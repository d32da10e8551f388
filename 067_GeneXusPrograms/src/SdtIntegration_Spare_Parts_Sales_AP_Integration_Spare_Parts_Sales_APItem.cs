// Written for this build from its callers (pintegration_spare_parts_sales_ap, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem : GxUserType
   {
      public SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem( )
      {
         initialize();
      }

      public SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public DateTime gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public long gxTpr_Vtaid_empresa
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaid_empresa ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaid_empresa = value;
            SetDirty("Vtaid_empresa");
         }

      }

      public string gxTpr_Vtaempresa
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaempresa ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaempresa = value;
            SetDirty("Vtaempresa");
         }

      }

      public long gxTpr_Vtasucursalid
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalid ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalid = value;
            SetDirty("Vtasucursalid");
         }

      }

      public string gxTpr_Vtasucursal
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursal ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursal = value;
            SetDirty("Vtasucursal");
         }

      }

      public string gxTpr_Vtasucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalcomuna = value;
            SetDirty("Vtasucursalcomuna");
         }

      }

      public long gxTpr_Vtamontototal
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtamontototal ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtamontototal = value;
            SetDirty("Vtamontototal");
         }

      }

      public string gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public long gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public DateTime gxTpr_Vtafechafacturacion
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtafechafacturacion ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtafechafacturacion = value;
            SetDirty("Vtafechafacturacion");
         }

      }

      public long gxTpr_Vtaclienterut
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterut ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterut = value;
            SetDirty("Vtaclienterut");
         }

      }

      public string gxTpr_Vtaclienterutdigver
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterutdigver ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterutdigver = value;
            SetDirty("Vtaclienterutdigver");
         }

      }

      public string gxTpr_Vtaclienterazonsocial
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterazonsocial ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterazonsocial = value;
            SetDirty("Vtaclienterazonsocial");
         }

      }

      public string gxTpr_Vtaclientepaterno
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientepaterno ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientepaterno = value;
            SetDirty("Vtaclientepaterno");
         }

      }

      public string gxTpr_Vtaclientematerno
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientematerno ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientematerno = value;
            SetDirty("Vtaclientematerno");
         }

      }

      public string gxTpr_Vtaclientenombres
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientenombres ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientenombres = value;
            SetDirty("Vtaclientenombres");
         }

      }

      public string gxTpr_Vtaclientesexo
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientesexo ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientesexo = value;
            SetDirty("Vtaclientesexo");
         }

      }

      public string gxTpr_Vtaclientemail
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientemail ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientemail = value;
            SetDirty("Vtaclientemail");
         }

      }

      public DateTime gxTpr_Vtaclientefechanacimiento
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefechanacimiento = value;
            SetDirty("Vtaclientefechanacimiento");
         }

      }

      public string gxTpr_Vtaclientecodigocomuna
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientecodigocomuna ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientecodigocomuna = value;
            SetDirty("Vtaclientecodigocomuna");
         }

      }

      public string gxTpr_Vtaclienteciudad
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienteciudad ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienteciudad = value;
            SetDirty("Vtaclienteciudad");
         }

      }

      public string gxTpr_Vtaclientedireccion
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientedireccion ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientedireccion = value;
            SetDirty("Vtaclientedireccion");
         }

      }

      public string gxTpr_Vtaclientefonocomercial
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocomercial ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocomercial = value;
            SetDirty("Vtaclientefonocomercial");
         }

      }

      public string gxTpr_Vtaclientefonoparticular
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonoparticular ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonoparticular = value;
            SetDirty("Vtaclientefonoparticular");
         }

      }

      public string gxTpr_Vtaclientefonocelular
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocelular ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocelular = value;
            SetDirty("Vtaclientefonocelular");
         }

      }

      public string gxTpr_Vtacontactopaterno
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactopaterno ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactopaterno = value;
            SetDirty("Vtacontactopaterno");
         }

      }

      public string gxTpr_Vtacontactomaterno
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactomaterno ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactomaterno = value;
            SetDirty("Vtacontactomaterno");
         }

      }

      public string gxTpr_Vtacontactonombres
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactonombres ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactonombres = value;
            SetDirty("Vtacontactonombres");
         }

      }

      public string gxTpr_Vtacontactofono
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactofono ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactofono = value;
            SetDirty("Vtacontactofono");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaempresa = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursal = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalcomuna = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtatipodocumento = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtafechafacturacion = DateTime.MinValue;
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterutdigver = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterazonsocial = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientepaterno = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientematerno = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientenombres = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientesexo = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientemail = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientecodigocomuna = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienteciudad = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientedireccion = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocomercial = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonoparticular = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocelular = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactopaterno = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactomaterno = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactonombres = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactofono = "";
         return  ;
      }

      protected long gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Recordid ;
      protected DateTime gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaprocesofechaenvio ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaid_empresa ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaempresa ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalid ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursal ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtasucursalcomuna ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtamontototal ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtatipodocumento ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtanumerodocumento ;
      protected DateTime gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtafechafacturacion ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterut ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterutdigver ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienterazonsocial ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientepaterno ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientematerno ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientenombres ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientesexo ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientemail ;
      protected DateTime gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefechanacimiento ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientecodigocomuna ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclienteciudad ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientedireccion ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocomercial ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonoparticular ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtaclientefonocelular ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactopaterno ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactomaterno ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactonombres ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem_Vtacontactofono ;
   }
}
