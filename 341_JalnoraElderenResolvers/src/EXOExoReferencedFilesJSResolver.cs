/*
 * Treats the resolver as applicable only when ExoType compares equal to 0. It makes no ExoTypeRef
 * context lookup and lists ExoType as its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoReferencedFilesJSResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoType", 0) == 0)
			{
				if (TypedCompare(propertyBag, "ExoType", 0) == 0)
				{
					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// GetDependencies returns this static array itself, the same object for every call and
		/// instance.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ExoType" };
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
