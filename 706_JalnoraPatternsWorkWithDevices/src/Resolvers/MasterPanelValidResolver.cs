/*
 * Treats a value as valid when it is null, a none reference, or a reference that resolves in the
 * property bag's model to an object marked as a master panel. A missing model or any other value
 * type fails, and no dependencies are declared.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal class MasterPanelValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
				return true;

			KBModel Model = PropertyContextHelper.GetModel(propertyBag);

			if (Model == null)
				return false;

			if (value is KBObjectReference ObjectReference)
			{
				if (KBObjectReference.IsNone(ObjectReference))
					return true;

				KBObject ReferencedObject = ObjectReference.GetKBObject(Model);

				return ReferencedObject != null && Properties.PATTERN.GetIsMasterPanel(ReferencedObject);
			}

			return false;
		}
		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
}
