// Written from its callers (SdtPropertySDT(IGxContext) in SdtPropertySDT.2.cs calls initialize(),
// which the partial class's other piece held; no part holds that piece): Id, Token and Value start
// empty, as in the other copy of the record (SdtPropertySDT.cs).
namespace Jalnora.Security.API {
public partial class SdtPropertySDT
{
   public void initialize( )
   {
      gxTv_SdtPropertySDT_Id = "";
      gxTv_SdtPropertySDT_Token = "";
      gxTv_SdtPropertySDT_Value = "";
      sTagName = "";
   }
}
}
