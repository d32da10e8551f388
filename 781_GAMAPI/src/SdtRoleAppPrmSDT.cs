namespace GAM.API
{
   /// <summary>
   /// A permission of one application granted ("A") or denied ("D") to a role.
   /// </summary>
   public class SdtRoleAppPrmSDT
   {
      public long gxTpr_Roleid { get; set; }

      public long gxTpr_Applicaionid { get; set; }

      public long gxTpr_Permissionid { get; set; }

      public string gxTpr_Permissiontype { get; set; } = "";
   }
}
