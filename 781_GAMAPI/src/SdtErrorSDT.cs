namespace GAM.API
{
   /// <summary>
   /// An error reported by a GAM API program: its code, 0 meaning none, and its message.
   /// </summary>
   public class SdtErrorSDT
   {
      public short gxTpr_Code { get; set; }

      public string gxTpr_Message { get; set; } = "";
   }
}
