using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for. A security (GAM) role: it holds what the caller sets, but nothing loads,
   /// saves or deletes, it lists no user or permission and no permission change succeeds.
   /// </summary>
   [Serializable]
   public class SdtGAMRole : GxUserType
   {
      public SdtGAMRole( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Description = "";
         gxTpr_Externalid = "";
      }

      public SdtGAMRole( IGxContext context ) : this()
      {
         this.context = context;
      }

      public long gxTpr_Id { get; set; }

      public string gxTpr_Guid { get; set; }

      public string gxTpr_Name { get; set; }

      public string gxTpr_Description { get; set; }

      public string gxTpr_Externalid { get; set; }

      public void load( long gxTp_Id )
      {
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

      public IGxCollection getusers( out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMUser");
      }

      public IGxCollection getpermissions( SdtGAMPermissionFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMPermission");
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
