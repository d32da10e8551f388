/*
 * Defines the resolvers for the Name, Description, Key, Folder and ObjIsStyle properties. A common
 * base lends them one lazily created resource manager. Each sealed subclass answers only the
 * resolver interfaces it declares, with fixed answers except for the Name check.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TRNResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

 		/// <summary>
 		/// Static, so one manager is shared by every instance of every subclass of this base; it
 		/// stays null until the first GetResourceManager call.
 		/// </summary>
 		private static System.Resources.ResourceManager m_ResourceManager;

        #region IResourceManagerResolver Members
		public System.Resources.ResourceManager GetResourceManager()
        {
			if (m_ResourceManager == null)
			{
				// Uses the calling type's assembly; all subclasses here live in this same
				// assembly, so it makes no difference which subclass calls first.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
        }
        #endregion

	}

	internal sealed class TRNNameResolver : TRNResourceResolverBase, IValidResolver
	{
		#region IValidResolver Miembros

		 public bool IsValid(IPropertyBag propertyBag, object value)
		 {
			 // Empty string is not a valid value
			 if (Compare(propertyBag, value, null) == 0)
				 return false;
			 if (TypedCompare(propertyBag, value, "") == 0)
				 return false;

			 return true;
		 }

		 #endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class TRNDescriptionResolver : TRNResourceResolverBase
	{
		/// <summary>
		/// Description names Name as its only dependency, unlike the other resolvers in this file,
		/// which return null.
		/// </summary>
		private static string[] m_dependencies = { "Name" };

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return m_dependencies;
		 }

		#endregion
	}

	internal sealed class TRNKeyResolver : TRNResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		 /// <summary>
		 /// Fixed answers: the Key property is read-only and hidden whatever the bag holds.
		 /// </summary>
		 public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		 public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class TRNFolderResolver : TRNResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class TRNObjIsStyleResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		 /// <summary>
		 /// Supplies false as the default and returns true to report that a default was given; the
		 /// property is also read-only and hidden.
		 /// </summary>
		 public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		 {
			value = false;
			return true;
		 }

		#endregion
		#region IReadOnlyResolver Members

		 public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		 public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}
}
