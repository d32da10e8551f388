namespace GAM.API
{
   /// <summary>
   /// An authentication type of the GAM repository.
   /// </summary>
   public class SdtRepositoryAuthenticationType
   {
      public string gxTpr_Name { get; set; } = "";
   }
}
