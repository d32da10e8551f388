namespace GAM.API
{
   /// <summary>
   /// A permission of an application type granted ("A") or denied ("D") to a role.
   /// </summary>
   public class SdtRoleAppTypePrmSDT
   {
      public long gxTpr_Roleid { get; set; }

      public long gxTpr_Applicaiontypeid { get; set; }

      public long gxTpr_Permissionid { get; set; }

      public string gxTpr_Permissionname { get; set; } = "";

      public string gxTpr_Permissiontype { get; set; } = "";
   }
}
