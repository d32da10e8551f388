using System.ComponentModel;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Architecture.Common.Objects
{
		public partial class KBObjectReferenceHelper
		{
			/// <summary>
			/// The module of the object the context edits, as the design model of the model holds it;
			/// null when the context gives no module or the design model lacks it.
			/// </summary>
			private static Module GetModuleFromDesignModel(KBModel model, ITypeDescriptorContext context)
			{
				Module module = PropertyContextHelper.GetModule(context);
				if (module == null || model == null)
					return null;

				return KBObject.Get(model.GetDesignModel(), module.Key) as Module;
			}
		}
}
