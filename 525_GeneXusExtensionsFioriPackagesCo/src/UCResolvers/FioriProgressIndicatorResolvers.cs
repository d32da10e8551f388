/*
 * Shows progress-indicator width properties according to the selected Type. The factory gives
 * BarWidth, CircleWidth and CircleProgressWidth a resolver that compares the start of the property
 * name with Type.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.Extensions.FioriPackagesCommon.UCResolvers
{
	public class FioriProgressIndicatorResolvers : BaseResolverFactory
	{
		public FioriProgressIndicatorResolvers()
			: base()
		{
		}

		public override IVisibleResolver GetVisibleResolver(string propName)
		{
			switch (propName)
			{
				case "BarWidth":
				case "CircleWidth":
				case "CircleProgressWidth":
					return new FioriProgressIndicatorResolver(propName);
				default:
					return null;
			}
		}

	}

	internal class FioriProgressIndicatorResolver : IVisibleResolver
	{
		string m_propName;
		internal FioriProgressIndicatorResolver(string propName)
		{
			m_propName = propName;

		}
		#region Implementation of IVisibleResolver

		public string[] GetDependencies()
		{
			// Every instance depends on Type alone, whatever its name.
			return new string[] { "Type" };
		}

		public bool IsVisible(IPropertyBag properties)
		{
			// Prefix match on the property name. Type Circle shows CircleWidth and
			// CircleProgressWidth and hides BarWidth, while Type Bar shows only BarWidth.
			return m_propName.StartsWith(properties.GetPropertyValue<string>("Type"));
		}
		#endregion

	}
}
