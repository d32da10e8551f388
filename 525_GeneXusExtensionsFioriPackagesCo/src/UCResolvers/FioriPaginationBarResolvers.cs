/*
 * Ties the three rows-per-page properties of the pagination bar to the RowsPerPageSelector flag.
 * The factory returns a resolver for each of them, and that resolver shows its property only while
 * the flag is true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.Extensions.FioriPackagesCommon.UCResolvers
{
	public class FioriPaginationBarResolvers : BaseResolverFactory
	{
		public FioriPaginationBarResolvers()
			: base()
		{
		}

		public override IVisibleResolver GetVisibleResolver(string propName)
		{
			switch (propName)
			{
				case "RowsPerPageSelectedValue":
				case "RowsPerPageOptions":
				case "RowsPerPageCaption":
					return new FioriPaginationBarVisibleResolver(propName);
				default:
					return null;
			}
		}

	}

	internal class FioriPaginationBarVisibleResolver : IVisibleResolver
	{
		string m_propName;
		internal FioriPaginationBarVisibleResolver(string propName)
		{
			m_propName = propName;

		}
		#region Implementation of IVisibleResolver

		/// <summary>
		/// All three names share one dependency, matching the single flag that IsVisible reads.
		/// </summary>
		public string[] GetDependencies()
		{
			switch (m_propName)
			{
				case "RowsPerPageSelectedValue":
				case "RowsPerPageOptions":
				case "RowsPerPageCaption":
					return new string[] { "RowsPerPageSelector" };
            }
			return null;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			// The property name is not consulted here; every instance applies the same rule.
			return properties.GetPropertyValue<bool>("RowsPerPageSelector");
		}
		#endregion

	}
}
