using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for. A security (GAM) application: it holds what the caller sets, but no save,
   /// delete or permission change succeeds, it lists no permission and grants none.
   /// </summary>
   [Serializable]
   public class SdtGAMApplication : GxUserType
   {
      public SdtGAMApplication( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Description = "";
         gxTpr_Version = "";
         gxTpr_Companyname = "";
         gxTpr_Copyright = "";
         gxTpr_Clientid = "";
         gxTpr_Clientsecret = "";
      }

      public SdtGAMApplication( IGxContext context ) : this()
      {
         this.context = context;
      }

      public long gxTpr_Id { get; set; }

      public string gxTpr_Guid { get; set; }

      public string gxTpr_Name { get; set; }

      public string gxTpr_Description { get; set; }

      public short gxTpr_Type { get; set; }

      public string gxTpr_Version { get; set; }

      public string gxTpr_Companyname { get; set; }

      public string gxTpr_Copyright { get; set; }

      public string gxTpr_Clientid { get; set; }

      public string gxTpr_Clientsecret { get; set; }

      public bool gxTpr_Accessrequirespermission { get; set; }

      /// <summary>
      /// Whether the signed-in user has the permission: no one is signed in, so never.
      /// </summary>
      public bool checkpermission( string gxTp_PermissionName )
      {
         return false;
      }

      public void save( )
      {
      }

      public void delete( )
      {
      }

      /// <summary>
      /// Whether the last save or delete succeeded: none does.
      /// </summary>
      public bool success( )
      {
         return false;
      }

      public IGxCollection geterrors( )
      {
         return SdtGAMError.NotAvailable(context);
      }

      public IGxCollection getpermissions( SdtGAMApplicationPermissionFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMApplicationPermission");
      }

      public bool updatepermission( SdtGAMApplicationPermission gxTp_Permission, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }
   }
}
