/*
 * Builds the property resolver table for a single-image resource. The public factory's constructor
 * fills dictionaries inherited from ResolverFactoryBase, keyed by property name: one basic
 * resolver per property, plus custom default, visible, valid, read-only and after-set entries for
 * some of them. The small internal classes hold the per-property behavior. This covers fixed value
 * lists looked up through the base helpers GetValue and GetName, fixed defaults, read-only or
 * hidden state, and the property-name arrays returned by GetDependencies. Several custom visible
 * and after-set entries are one shared instance reused under many keys, so the order of
 * registration in the constructor matters.
 */
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Valid;
using Jalnora.Elderen.Common.Resolvers.Visible;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds nothing but a null GetDependencies result; everything else comes from
	/// SINGLEIMAGEResourceResolverBase.
	/// </summary>
	internal sealed class SINGLEIMAGELanguageReferenceResolver : SINGLEIMAGEResourceResolverBase
	{
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// Density values are suffix strings such as "_2x", each paired with percentage display text,
	/// and the empty string pairs with "Unknown".
	/// </summary>
	internal sealed class SINGLEIMAGEDensityResolver : SINGLEIMAGEResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// One static array is shared by every instance, and its order is the order GetValues hands
		/// back.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", "Unknown"),
			new ValuesItem("_0.75x", "75% (ldpi Android, .75x Web)"),
			new ValuesItem("_1x", "100% (mdpi Android, 1x iOS, 1x Web)"),
			new ValuesItem("_1.25x", "125% (1.25x Web)"),
			new ValuesItem("_1.5x", "150% (hdpi Android, 1.5x Web)"),
			new ValuesItem("_2x", "200% (xhdpi Android, 2x iOS, 2x Web)"),
			new ValuesItem("_3x", "300% (xxhdpi Android, 3x iOS, 3x Web)"),
			new ValuesItem("_4x", "400% (xxxhdpi Android, 4x Web)"),
		};
		/// <summary>
		/// Always returns true with "", the value of the first entry, so a new image starts with no
		/// density suffix.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) => m_values;
		/// <summary>
		/// Both lookups go through the base helpers over the same array that GetValues returns, so
		/// names and values always map within one pair; for example "_2x" and its 200% text belong
		/// together.
		/// </summary>
		public object GetValueFromName(string name) => GetValue(m_values, name);
		public string GetNameFromValue(object value) => GetName(m_values, value);
		/// <summary>
		/// Returning false means one listed value is picked rather than a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() => false;
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// Same pattern as density: the empty string pairs with "None" and is also the default.
	/// </summary>
	internal sealed class SINGLEIMAGELayerResolver : SINGLEIMAGEResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", "None"),
			new ValuesItem("background", "Background"),
			new ValuesItem("middle", "Middle"),
			new ValuesItem("foreground", "Foreground"),
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) => m_values;
		public object GetValueFromName(string name) => GetValue(m_values, name);
		public string GetNameFromValue(object value) => GetName(m_values, value);
		public bool GetNonExclusiveValuesSupported() => false;
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// Unlike the density and layer lists, this list has no empty entry, and the default
	/// "automatic" is its first item.
	/// </summary>
	internal sealed class SINGLEIMAGERenderingModeResolver : SINGLEIMAGEResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("automatic", "Automatic"),
			new ValuesItem("original", "Original"),
			new ValuesItem("template", "Template"),
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "automatic";
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) => m_values;
		public object GetValueFromName(string name) => GetValue(m_values, name);
		public string GetNameFromValue(object value) => GetName(m_values, value);
		public bool GetNonExclusiveValuesSupported() => false;
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// A plain flag with no value list; the default is always false.
	/// </summary>
	internal sealed class SINGLEIMAGEFlipsForRightToLeftResolver : SINGLEIMAGEResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// Whether the original path can be edited is decided by IsExternalImage, which is why that
	/// name is the only dependency.
	/// </summary>
	internal sealed class SINGLEIMAGEImageOriginalFullPathResolver : SINGLEIMAGEResourceResolverBase, IReadOnlyResolver, IResolver
	{
		private static string[] m_dependencies = new string[] { "IsExternalImage" };
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// When TypedCompare of IsExternalImage against false yields 0, the path is read-only;
			// any other result leaves it editable.
			if (TypedCompare(propertyBag, "IsExternalImage", false) == 0)
				return true;
			else
				return false;
		}
		public string[] GetDependencies() => m_dependencies;
	}
	internal sealed class SINGLEIMAGEScalableImageResolver : SINGLEIMAGEResourceResolverBase, IReadOnlyResolver, IResolver
	{
		/// <summary>
		/// Read-only for every property bag; the factory adds custom default and visible resolvers
		/// for this key.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag) => true;
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// Visibility and validity for this key come from custom resolvers registered in the factory,
	/// not from this class.
	/// </summary>
	internal sealed class SINGLEIMAGEDesignSystemOptionsResolver : SINGLEIMAGEResourceResolverBase
	{
		public string[] GetDependencies() => null;
	}
	/// <summary>
	/// The composite area is always hidden, and its dependency list names itself and its four edge
	/// properties.
	/// </summary>
	internal sealed class SINGLEIMAGEScalableAreaResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] { "ScalableArea", "ScalableAreaTop", "ScalableAreaLeft", "ScalableAreaRight", "ScalableAreaBottom" };
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => m_dependencies;
	}
	/// <summary>
	/// Each edge resolver reports false from IsVisible, while the factory also registers a shared
	/// custom visible resolver for every edge key.
	/// </summary>
	internal sealed class SINGLEIMAGEScalableAreaTopResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEScalableAreaLeftResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEScalableAreaRightResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEScalableAreaBottomResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEFillAreaResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// Mirrors the scalable area: itself plus its four edges.
		/// </summary>
		private static string[] m_dependencies = new string[] { "FillArea", "FillAreaTop", "FillAreaLeft", "FillAreaRight", "FillAreaBottom" };
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => m_dependencies;
	}
	internal sealed class SINGLEIMAGEFillAreaTopResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEFillAreaLeftResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEFillAreaRightResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	internal sealed class SINGLEIMAGEFillAreaBottomResolver : SINGLEIMAGEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) => false;
		public string[] GetDependencies() => null;
	}
	public sealed class SINGLEIMAGEPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each block below registers one property, basic resolver last. Entries fetched through
		/// the indexer must already be present, so the ScalableAreaTop and ScalableArea blocks have
		/// to stay ahead of the keys that reuse them.
		/// </summary>
		public SINGLEIMAGEPropertyResolverFactory()
		{
			//Name
			m_BasicResolvers.Add("Name", new SINGLEIMAGENameResolver());
			// Name is the one property here that also gets an after-set handler of its own.
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			//Description
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			// The default text comes from the custom ObjectDescriptionResolver, not from the basic
			// resolver.
			m_BasicResolvers.Add("Description", new SINGLEIMAGEDescriptionResolver());
			//IsExternalImage
			m_CustomReadOnlyResolver.Add("IsExternalImage", new SingleImageIsExternalReadonlyResolver());
			// IsExternalImage has its own custom read-only rule, and ImageOriginalFullPath reads
			// its value to decide its own read-only state.
			m_BasicResolvers.Add("IsExternalImage", new SINGLEIMAGEIsExternalImageResolver());
			//ThemeReference
			m_BasicResolvers.Add("ThemeReference", new SINGLEIMAGEThemeReferenceResolver());
			//LanguageReference
			m_BasicResolvers.Add("LanguageReference", new SINGLEIMAGELanguageReferenceResolver());
			//BasicImageProperties
			m_BasicResolvers.Add("Density", new SINGLEIMAGEDensityResolver());
			m_BasicResolvers.Add("Layer", new SINGLEIMAGELayerResolver());
			m_BasicResolvers.Add("RenderingMode", new SINGLEIMAGERenderingModeResolver());
			m_BasicResolvers.Add("FlipsForRightToLeft", new SINGLEIMAGEFlipsForRightToLeftResolver());
			m_BasicResolvers.Add("ImageOriginalFullPath", new SINGLEIMAGEImageOriginalFullPathResolver());
			//ScalableImage
			m_CustomDefaultResolver.Add("ScalableImage", new SingleImageNinePatchDefaultResolver());
			// ScalableImage gets its default and visibility from custom resolvers, while its basic
			// resolver keeps it read-only.
			m_CustomVisibleResolver.Add("ScalableImage", new SingleImageNinePatchVisibleResolver());
			m_BasicResolvers.Add("ScalableImage", new SINGLEIMAGEScalableImageResolver());
			//DesignSystemOptions
			m_CustomVisibleResolver.Add("DesignSystemOptions", new DesignSystemSelectedVisibleResolver());
			// DesignSystemOptions is the one property here with a custom valid resolver.
			m_CustomValidResolver.Add("DesignSystemOptions", new DesignSystemOptionsValidResolver());
			m_BasicResolvers.Add("DesignSystemOptions", new SINGLEIMAGEDesignSystemOptionsResolver());
			//ScalableArea
			m_AfterSetHandlersResolver.Add("ScalableArea", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("ScalableArea", new MultipleScalableAreaDefaultResolver());
			m_BasicResolvers.Add("ScalableArea", new SINGLEIMAGEScalableAreaResolver());
			//ScalableAreaTop
			m_CustomVisibleResolver.Add("ScalableAreaTop", (IVisibleResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ScalableAreaTop", new SINGLEIMAGEScalableAreaTopResolver());
			//ScalableAreaLeft
			m_CustomVisibleResolver.Add("ScalableAreaLeft", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("ScalableAreaLeft", new SINGLEIMAGEScalableAreaLeftResolver());
			//ScalableAreaRight
			m_CustomVisibleResolver.Add("ScalableAreaRight", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("ScalableAreaRight", new SINGLEIMAGEScalableAreaRightResolver());
			//ScalableAreaBottom
			m_CustomVisibleResolver.Add("ScalableAreaBottom", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("ScalableAreaBottom", new SINGLEIMAGEScalableAreaBottomResolver());
			//FillArea
			m_AfterSetHandlersResolver.Add("FillArea", m_AfterSetHandlersResolver["ScalableArea"]);
			// Fill areas take their default from a separate resolver, not the one used for
			// scalable areas.
			m_CustomDefaultResolver.Add("FillArea", new Jalnora.Elderen.Common.Resolvers.MultipleFillAreaDefaultResolver());
			m_BasicResolvers.Add("FillArea", new SINGLEIMAGEFillAreaResolver());
			//FillAreaTop
			m_CustomVisibleResolver.Add("FillAreaTop", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("FillAreaTop", new SINGLEIMAGEFillAreaTopResolver());
			//FillAreaLeft
			m_CustomVisibleResolver.Add("FillAreaLeft", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("FillAreaLeft", new SINGLEIMAGEFillAreaLeftResolver());
			//FillAreaRight
			m_CustomVisibleResolver.Add("FillAreaRight", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("FillAreaRight", new SINGLEIMAGEFillAreaRightResolver());
			//FillAreaBottom
			m_CustomVisibleResolver.Add("FillAreaBottom", m_CustomVisibleResolver["ScalableAreaTop"]);
			m_BasicResolvers.Add("FillAreaBottom", new SINGLEIMAGEFillAreaBottomResolver());
			//	Context Resolver
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
