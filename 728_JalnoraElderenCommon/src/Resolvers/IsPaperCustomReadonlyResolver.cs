/*
 * Read-only unless RPT_PAPER_SIZE is 0 or 256; for example 9 gives true and 256 gives false.
 * Recomputed when that property changes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsPaperCustomReadonlyResolver : IReadOnlyResolver
	{
        static private string[] s_dependencies = new string[] { "RPT_PAPER_SIZE" };

        public bool IsReadOnly(IPropertyBag properties)
		{
            int ppSize = properties.GetPropertyValue<int>("RPT_PAPER_SIZE");
            return (ppSize != 256 && ppSize != 0);
		}

		public string[] GetDependencies()
		{
            return s_dependencies;
		}
	}
}
