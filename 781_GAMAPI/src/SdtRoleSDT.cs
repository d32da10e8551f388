namespace GAM.API
{
   /// <summary>
   /// A GAM role.
   /// </summary>
   public class SdtRoleSDT
   {
      public long gxTpr_Id { get; set; }

      public string gxTpr_Description { get; set; } = "";
   }
}
