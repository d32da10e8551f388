/*
 * A service for picking an image for a model or a KB object; the bool gives the outcome and the
 * image comes back through the out parameter.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Services
{
	public interface ISelectImageService : IGxService
	{
		bool SelectImage(KBModel model, out LocalizableImageReference image);
		bool SelectImage(KBObject kbObject, out LocalizableImageReference image);
	}
}
