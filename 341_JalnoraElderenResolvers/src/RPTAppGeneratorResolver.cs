/*
 * Decides how the generator property behaves from the IsMain value alone. When IsMain compares
 * equal to false, the property is read-only and hidden. Otherwise it is editable and shown, and
 * GetDependencies names IsMain as the one input.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTAppGeneratorResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	    #endregion

		
		

		/// <summary>
		/// This is a shared static array, so every call to GetDependencies hands back this same
		/// instance.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain" };
		
	}
}
