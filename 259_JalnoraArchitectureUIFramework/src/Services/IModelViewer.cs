/*
 * Extends IKBViewer with a model-change notice and a clear call.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IModelViewer: IKBViewer
	{
		void OnModelChange(KBModel model);
		void Clear();
	}
}
