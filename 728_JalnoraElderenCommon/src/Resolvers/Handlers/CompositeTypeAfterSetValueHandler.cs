/*
 * Keeps a dimension composite value consistent with its stored text. After a set, the text is
 * parsed again if it differs from what the object serializes to. After a reset, the previous value
 * object is itself reset.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class CompositeTypeAfterSetValueHandler : IAfterSetValueHandler
	{
		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			DimensionCompositeTypeBase dimension = e.Value as DimensionCompositeTypeBase;
			// Comparing with Serialize avoids parsing again when the parsed parts already produce
			// the same text.
			if (dimension != null && dimension.StringValue != null && dimension.Serialize() != dimension.StringValue)
			{
				dimension.Set(dimension.StringValue);
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			DimensionCompositeTypeBase dimension = e.OldValue as DimensionCompositeTypeBase;
			if (dimension != null)
			{
				dimension.Reset();
			}
		}

		#endregion
	}
}
