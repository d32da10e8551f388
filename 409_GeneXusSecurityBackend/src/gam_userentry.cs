/*
 * Toggles a collapsible panel: each call flips its visibility between 0 and 1, swaps the arrow
 * image to match and reports each changed property through AssignProp.
 */
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Security.Backend {
	public partial class gam_userentry:GXDataArea, System.Web.SessionState.IRequiresSessionState {
		protected void E170B2( ) {
			// Cleared on entry; nothing in this method sets it again.
			returnInSub = false;
			// Any nonzero value counts as visible, so this branch collapses it: 1 becomes 0 and
			// the arrow becomes the descending one.
			if ( divTbladvanceinfobody_Visible != 0 )
			{
				divTbladvanceinfobody_Visible = 0;
				// Visibility is sent as text: LTrimStr with 0 decimals turns 0 into "0".
				AssignProp("", false, divTbladvanceinfobody_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbladvanceinfobody_Visible), 5, 0), true);
				imgImgexpcolladvanceinfo_gximage = "GeneXusUnanimo_arrow_desc";
				AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "gximage", imgImgexpcolladvanceinfo_gximage, true);
				// The path depends on the current theme, so it is resolved on each toggle.
				imgImgexpcolladvanceinfo_Bitmap = context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GAM", context.GetTheme( ));
				AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgexpcolladvanceinfo_Bitmap)), true);
				// SrcSet comes from the same bitmap, keeping both attributes consistent.
				AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "SrcSet", context.GetImageSrcSet( imgImgexpcolladvanceinfo_Bitmap), true);
			}
			else
			{
				// A value of 0 reopens the panel and switches to the ascending arrow.
				divTbladvanceinfobody_Visible = 1;
				AssignProp("", false, divTbladvanceinfobody_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbladvanceinfobody_Visible), 5, 0), true);
				imgImgexpcolladvanceinfo_gximage = "GeneXusUnanimo_arrow_asc";
				AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "gximage", imgImgexpcolladvanceinfo_gximage, true);
				imgImgexpcolladvanceinfo_Bitmap = context.GetImagePath( "fe9c47b7-ec5c-4cef-9dff-d83030a58cf5", "GAM", context.GetTheme( ));
				AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgexpcolladvanceinfo_Bitmap)), true);
				AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "SrcSet", context.GetImageSrcSet( imgImgexpcolladvanceinfo_Bitmap), true);
			}
		}

	}
}
