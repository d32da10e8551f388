/*
 * Puts the image file path, quoted, into the image control's token; a missing file gives
 * imageCtrl('') and the base property list is left unchanged.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class ImageElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			string picture = GetPropertyAsProlog(PropertiesNames.ImageFile) ?? string.Empty; 
			return string.Format("imageCtrl('{0}')", picture);
		}
	}
}
