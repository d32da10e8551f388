/*
 * Default resolver for a reference to the procedure named GxOfflineEventReplicator in the owner's
 * model; it always returns true.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class EventReplicatorDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Stays KBObjectReference.None when the model has no such procedure.
			value = KBObjectReference.None;
			// properties must be a PropertyManager, or the cast throws.
			KBModel model = ConverterHelper.GetModelFromObject(((PropertyManager)properties).Owner);

			QualifiedName qualifiedName = new QualifiedName("GxOfflineEventReplicator");
			EntityKey key = model.Objects.GetKey(ObjClass.Procedure, qualifiedName);

			if (key != null)
				value = new KBObjectReference(key);

			return true;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "The interface is prepared to return more values.")]
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
