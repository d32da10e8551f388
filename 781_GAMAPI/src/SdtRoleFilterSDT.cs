namespace GAM.API
{
   /// <summary>
   /// The filter of a role query; an empty filter selects every role.
   /// </summary>
   public class SdtRoleFilterSDT
   {
   }
}
