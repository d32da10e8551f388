// Written from its callers (SdtDescriptionSDT(IGxContext) in SdtDescriptionSDT.cs calls initialize(),
// which the partial class's other piece held; no part holds that piece): the record's fields start
// empty, as the other records' initialize() leaves theirs.
namespace Jalnora.Security.API {
public partial class SdtDescriptionSDT
{
   public void initialize( )
   {
      gxTv_SdtDescriptionSDT_Language = "";
      gxTv_SdtDescriptionSDT_Name = "";
      gxTv_SdtDescriptionSDT_Text = "";
      sTagName = "";
   }
}
}
