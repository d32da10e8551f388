namespace GAM.API
{
   /// <summary>
   /// A GAM application type.
   /// </summary>
   public class SdtAppType
   {
      public long gxTpr_Apptypeid { get; set; }

      public string gxTpr_Apptypename { get; set; } = "";
   }
}
