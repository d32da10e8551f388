/*
 * Declares object creation from options, with builders attached per object descriptor and a
 * default builder exposed as a property.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface INewObjectDialogService
    {
		#region Public methods
		KBObject CreateObject(CreateObjectOptions options);
		void AttachBuilder(IUIObjectBuilder builder, KBObjectDescriptor descriptor);
		#endregion

		#region Public properties
		IUIObjectBuilder DefaultBuilder { get; }
		#endregion
	}
}
