/*
 * Modal web type editor whose only setting names the image selector component.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Web;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;
	
namespace Jalnora.Elderen.WebIdeProxy
{
	public class ImageWebTypeEditor : ModalWebTypeEditor
	{
		public ImageWebTypeEditor()
			: base()
		{
			// This is the same literal that KBObjectReferenceWebTypeEditor chooses when Image is
			// the only allowed type.
			this.SetProperty(WEB_COMPONENT_NAME, "imageselectorcomponent");
		}
	}
}
