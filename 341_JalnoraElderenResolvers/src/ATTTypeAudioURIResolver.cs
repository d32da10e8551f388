/*
 * Audio URI property. It defaults to the empty string and is shown only when the context's
 * UserMode matches "0". It applies only to DT_AUDIO attributes whose AttCollection matches false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTTypeAudioURIResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "0") != 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both must hold, so an audio attribute that is a collection gets no URI property.
			if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0) &&
				(TypedCompare(propertyBag, "AttCollection", false) == 0))
			{
				return true;
			}

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
