/*
 * Supplies the resolvers behind the progress theme style properties and the factory that indexes
 * them by property name. Every resolver derives from a base that lazily creates one
 * ResourceManager over "Jalnora.Elderen.Resolvers.Resources"; the resolvers themselves add
 * dependency lists, fixed defaults or a validity check. The factory constructor files them into
 * its inherited tables, adds shared handlers for name, description and visibility, and sets a
 * context resolver last.
 */
using System;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;

using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
namespace Jalnora.Elderen.Resolvers
{
	internal class ProgressSDClassThemeStyleResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so all resolvers deriving from this base share one instance. The first
		/// GetResourceManager call creates it and later calls return it.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType().Assembly is the runtime type's assembly. Every derived class here
				// lives in this file's assembly, so the result is the same whichever resolver
				// calls first.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class ProgressSDClassThemeStyleThemeStyleNameResolver : ProgressSDClassThemeStyleResourceResolverBase, IValidResolver
	{
			#region Implementation of IValidResolver

			/// <summary>
			/// Rejects a value that the base's Compare finds equal to null, then one that
			/// TypedCompare finds equal to an empty string. Anything else is valid: a blank name
			/// fails and "Header" passes.
			/// </summary>
			public bool IsValid(IPropertyBag propertyBag, Object value)
			{
				if (( Compare(propertyBag, value, null ) == 0 ))
				{
					return false;
				}
				if (( TypedCompare(propertyBag, value, "") == 0 ))
				{
					return false;
				}
				return true;
			}

			#endregion

				#region Implementation of IDependantResolver

				/// <summary>
				/// Shared static array: every GetDependencies call returns this same instance.
				/// </summary>
				static readonly string[] m_dependencies = { "ThemeStyleCanRename"};

				public string[] GetDependencies()
				{
					return m_dependencies;
				}

				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleThemeStyleDescriptionResolver : ProgressSDClassThemeStyleResourceResolverBase
	{
				#region Implementation of IDependantResolver

				static readonly string[] m_dependencies = { "ThemeStyleName"};

				public string[] GetDependencies()
				{
					return m_dependencies;
				}

				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleThemeStyleCanRenameResolver : ProgressSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
			#region Implementation of IDefaultResolver

			/// <summary>
			/// Always supplies true and reports that a default exists, agreeing with the
			/// DefaultValue the loader sets on ThemeStyleCanRename.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
			{
				value = true;
				return true;
			}

			#endregion

				#region Implementation of IDependantResolver

				/// <summary>
				/// Returns null instead of an empty array; the same holds for each resolver below
				/// that lists no dependencies.
				/// </summary>
				public string[] GetDependencies()
				{
					return null;
				}

				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleResponsiveRuleIdResolver : ProgressSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
			#region Implementation of IDefaultResolver

			public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
			{
				value = "";
				return true;
			}

			#endregion

				#region Implementation of IDependantResolver

				public string[] GetDependencies()
				{
					return null;
				}

				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleAnimationClassReferenceResolver : ProgressSDClassThemeStyleResourceResolverBase
	{
				#region Implementation of IDependantResolver

				public string[] GetDependencies()
				{
					return null;
				}

				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleTitleClassReferenceResolver : ProgressSDClassThemeStyleResourceResolverBase
	{
				#region Implementation of IDependantResolver

				public string[] GetDependencies()
				{
					return null;
				}

				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleDescriptionClassReferenceResolver : ProgressSDClassThemeStyleResourceResolverBase
	{
			#region Implementation of IDependantResolver

				public string[] GetDependencies()
		{
		return null;
				}
				#endregion
		}
	internal sealed class ProgressSDClassThemeStyleBackgroundColorResolver : ProgressSDClassThemeStyleResourceResolverBase
	{
			#region Implementation of IDependantResolver

				public string[] GetDependencies()
		{
		return null;
				}
				#endregion
		}
	public sealed class ProgressSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{

		private class ThemeContextResolver : ContextResolverBase
		{
			#region Implementation of IDependantResolver

         /// <summary>
         /// Instance field holding the single property name the context resolver reports as a
         /// dependency.
         /// </summary>
         string[] m_Dependencies = new string[] { "grid_background_color_style", };
			public override string[] GetDependencies() { return m_Dependencies; }

			#endregion
		}
        public ProgressSDClassThemeStylePropertyResolverFactory ()
			{
						m_BasicResolvers.Add("ThemeStyleName", new ProgressSDClassThemeStyleThemeStyleNameResolver());
						// ThemeStyleName is the only property that gets read-only and after-set
						// handlers in addition to its basic resolver.
						m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
						m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
						m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
						m_BasicResolvers.Add("ThemeStyleDescription", new ProgressSDClassThemeStyleThemeStyleDescriptionResolver());
						// The type is loaded by name and instantiated through
						// Activator.CreateInstance, which needs a public parameterless
						// constructor. The cast throws InvalidCastException if the created object
						// is not an IVisibleResolver.
						m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
						m_BasicResolvers.Add("ThemeStyleCanRename", new ProgressSDClassThemeStyleThemeStyleCanRenameResolver());
						// Reuses the instance registered two lines above, so this line must stay
						// after it; both properties then share one visibility rule.
						m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
						m_BasicResolvers.Add("ResponsiveRuleId", new ProgressSDClassThemeStyleResponsiveRuleIdResolver());
						m_BasicResolvers.Add("AnimationClassReference", new ProgressSDClassThemeStyleAnimationClassReferenceResolver());
						m_BasicResolvers.Add("TitleClassReference", new ProgressSDClassThemeStyleTitleClassReferenceResolver());
						m_BasicResolvers.Add("DescriptionClassReference", new ProgressSDClassThemeStyleDescriptionClassReferenceResolver());
						m_BasicResolvers.Add("BackgroundColor", new ProgressSDClassThemeStyleBackgroundColorResolver());
						// Assigned after the tables are filled; the definition loader reads it
						// through GetContextResolver.
						m_ContextResolver = new ProgressSDClassThemeStylePropertyResolverFactory.ThemeContextResolver();

			}
	}
}
