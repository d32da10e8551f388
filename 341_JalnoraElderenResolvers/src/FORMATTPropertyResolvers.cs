/*
 * Holds resolvers for FORMATT properties. HelpKeyword, FormType, KBObjectKey and AttType are
 * hidden. Name and Tag apply depending on the context's UserMode. Name also becomes read-only
 * depending on AttNumDim and BaseAttType.
 */
using System.Resources;


using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
namespace Jalnora.Elderen.Resolvers
{
	internal partial class FORMATTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so shared by every FORMATT resolver subclass and created on first use.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class FORMATTHelpKeywordResolver : FORMATTResourceResolverBase , IDefaultResolver , IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag , out object value) 
		{
			// A fixed default of 52 for every bag; the true return value reports that a default
			// was supplied.
			value = 52;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) 
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMATTFormTypeResolver : FORMATTResourceResolverBase , IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) 
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMATTKBObjectKeyResolver : FORMATTResourceResolverBase , IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) 
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMATTNameResolver : FORMATTResourceResolverBase , IReadOnlyResolver , IApplyResolver
	{
		/// <summary>
		/// Lists the two properties IsReadOnly reads.
		/// </summary>
		private static string[] m_dependencies =  new string[] {"AttNumDim", "BaseAttType"};
		/// <summary>
		/// Read-only only when AttNumDim compares equal to "0" and BaseAttType matches none of 254,
		/// 252 and 251; for example AttNumDim "0" with BaseAttType 252 stays editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag) 
		{
			if ((TypedCompare(propertyBag, "AttNumDim", "0") == 0) && TypedCompare(propertyBag, "BaseAttType", 254) != 0 && TypedCompare(propertyBag, "BaseAttType", 252) != 0 && TypedCompare(propertyBag, "BaseAttType", 251) != 0) 
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Reads UserMode from the context, not from the bag; Name applies when it compares equal
		/// to 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FORMATTAttTypeResolver : FORMATTResourceResolverBase , IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) 
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMATTTagResolver : FORMATTResourceResolverBase , IApplyResolver
	{
		/// <summary>
		/// The reverse of the Name case: Tag applies only when the context's UserMode compares
		/// equal to 0.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
