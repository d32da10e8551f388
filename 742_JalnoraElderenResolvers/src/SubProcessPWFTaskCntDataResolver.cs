/*
 * Resolves visibility for a property tied to PWFTaskDimDiscriminant and PWFTaskDim, and declares
 * both as its dependencies through a shared static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskCntDataResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Static and returned by reference from GetDependencies, so every caller receives the same
		/// array instance.
		/// </summary>
		private static string[] m_dependencies = new string[] { "PWFTaskDimDiscriminant", "PWFTaskDim" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskDimDiscriminant", "1") != 0)
			{
				return false;
			}
			TypedCompare(propertyBag, "PWFTaskDim", "1");
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
