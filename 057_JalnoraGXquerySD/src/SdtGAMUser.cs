using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The user of a security (GAM) session. It stands in for the security server's object and
   /// refuses: no user is signed in, nothing loads, saves or deletes, it lists no role or
   /// permission and no role or permission change succeeds.
   /// </summary>
   [Serializable]
   public class SdtGAMUser : GxUserType
   {
      public SdtGAMUser( )
      {
         gxTpr_Name = "";
         gxTpr_Guid = "";
         gxTpr_Email = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         gxTpr_Password = "";
         gxTpr_Authenticationtypename = "";
         gxTpr_Attributes = new GxExternalCollection( null, "SdtGAMUserAttribute", "Jalnora.GXquery.SD");
      }

      public SdtGAMUser( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }

      /// <summary>
      /// The id of the user signed in to the security session: no one signs in in this build, so
      /// it is always empty.
      /// </summary>
      public string getid( )
      {
         return "";
      }

      /// <summary>
      /// Loads the user of the given id from the security repository: this build has none, so
      /// nothing is loaded and the user stays empty.
      /// </summary>
      public void load( string guid )
      {
      }

      public string gxTpr_Guid { get; set; }

      public string gxTpr_Email { get; set; }

      public string gxTpr_Firstname { get; set; }

      public string gxTpr_Lastname { get; set; }

      public string gxTpr_Password { get; set; }

      public string gxTpr_Authenticationtypename { get; set; }

      public IGxCollection gxTpr_Attributes { get; set; }

      /// <summary>
      /// The name of the user signed in to the security session: no one signs in, so it is empty.
      /// </summary>
      public string getname( )
      {
         return "";
      }

      public void save( )
      {
      }

      public void delete( )
      {
      }

      /// <summary>
      /// Whether the last load, save or delete succeeded: none does.
      /// </summary>
      public bool success( )
      {
         return false;
      }

      public IGxCollection geterrors( )
      {
         return SdtGAMError.NotAvailable(context);
      }

      public IGxCollection getroles( out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMRole");
      }

      public bool deleterole( SdtGAMRole gxTp_Role, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      public IGxCollection getpermissions( SdtGAMPermissionFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMPermission");
      }

      public IGxCollection getallpermissions( SdtGAMPermissionFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMPermission");
      }

      public IGxCollection getunassignedpermissions( SdtGAMPermissionFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMPermission");
      }

      public bool addpermission( SdtGAMPermission gxTp_Permission, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      public bool updatepermission( SdtGAMPermission gxTp_Permission, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      public bool deletepermission( SdtGAMPermission gxTp_Permission, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }
   }
}
