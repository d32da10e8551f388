/*
 * Defines one resolver class per theme-style property, plus a public factory that registers them
 * by property name. Each resolver adds only the behaviour its property needs, such as a default
 * value, a validity or applicability test, a visibility rule or a fixed list of choices, and each
 * returns the names of other properties it depends on. The factory constructor fills the inherited
 * keyed collections with these basic resolvers and with shared custom validators, visibility
 * resolvers, defaults and after-set handlers. Later entries reuse instances by reading earlier
 * keys, so the order of registration matters. All resolvers share a single ResourceManager that is
 * created on first use by the base class.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Handlers = Jalnora.Elderen.Common.Resolvers.Handlers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	#region Base resolver
	/// <summary>
	/// Common base for every property resolver here; its only addition to ResolverBase is access to
	/// the assembly's resource table.
	/// </summary>
	internal class GridRowSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver {

		/// <summary>
		/// Static in a non-generic class, so one field is shared by every derived resolver, not one
		/// per subclass.
		/// </summary>
		static global::System.Resources.ResourceManager m_ResourceManager;
		/// <summary>
		/// Creates the manager on the first call and hands back the same instance afterwards;
		/// GetType() gives the runtime subclass, and all of them live in this assembly, so the
		/// lookup resolves against this file's assembly.
		/// </summary>
		public global::System.Resources.ResourceManager GetResourceManager() {
			if (m_ResourceManager == null) {
				m_ResourceManager = new global::System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region ThemeStyleName [String] (69038308-e56a-44ee-b4d7-b2dfec6aa57e)
	/// <summary>
	/// Resolver for the style name: adds a validity test on top of the base behaviour and lists
	/// ThemeStyleCanRename as a dependency.
	/// </summary>
	internal sealed class GridRowSDClassThemeStyleThemeStyleNameResolver : GridRowSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Rejects the value in two steps: first when the base Compare against null reports 0, then
		/// when TypedCompare against the empty string reports 0. For example, null and "" are
		/// rejected, while a name such as "Header" passes both checks and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		/// <summary>
		/// Static and shared by all instances; callers receive the array itself, not a copy.
		/// </summary>
		static string[] m_dependencies = new string[] {"ThemeStyleCanRename"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region ThemeStyleDescription [String] (582a91f7-47e3-4cce-9c2d-eb1ec9b3c30b)
	/// <summary>
	/// The description depends on ThemeStyleName; the factory also gives this property an
	/// ObjectDescriptionResolver as its custom default.
	/// </summary>
	internal sealed class GridRowSDClassThemeStyleThemeStyleDescriptionResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] {"ThemeStyleName"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region ThemeStyleCanRename [Boolean] (2c226857-0d9e-449b-8a57-a766b8f9b6c6)
	/// <summary>
	/// Supplies the rename flag's default; the factory pairs it with a visibility resolver that is
	/// loaded by type name.
	/// </summary>
	internal sealed class GridRowSDClassThemeStyleThemeStyleCanRenameResolver : GridRowSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always yields true and reports through the return value that a default exists, so the
		/// flag starts on until it is set otherwise.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		/// <summary>
		/// Null rather than an empty array means no dependencies, so callers of GetDependencies
		/// must accept null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region ResponsiveRuleId [Id] (8b662142-5524-4b46-9bea-d574ed26a832)
	internal sealed class GridRowSDClassThemeStyleResponsiveRuleIdResolver : GridRowSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The identifier starts as the empty string, not null.
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region ThemeTransformationReference [String] (33f6c386-b0d7-4360-9722-9a9fb24d3ac5)
	internal sealed class GridRowSDClassThemeStyleThemeTransformationReferenceResolver : GridRowSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the literal text "(none)", which is a real string value, not an
			// absent reference.
			value = "(none)";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region ThemeAnimated [Boolean] (2bb30e94-81b0-4646-ae7d-250ba49e3230)
	internal sealed class GridRowSDClassThemeStyleThemeAnimatedResolver : GridRowSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Starts false, which means the AnimationDuration resolver below reports itself as not
			// applicable until this flag is switched on.
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region AnimationDuration [Time (in miliseconds)] (756383d2-45e9-4705-a977-9aaaedf577e7)
	/// <summary>
	/// Ties the duration property to ThemeAnimated: the duration is offered only while animation is
	/// enabled.
	/// </summary>
	internal sealed class GridRowSDClassThemeStyleAnimationDurationResolver : GridRowSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Returns true only when TypedCompare of ThemeAnimated against true gives 0. With
		/// ThemeAnimated at its default of false, the result is false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
				return true;
			return false;
		}
		/// <summary>
		/// Names the same property that IsApplicable tests, so the two stay in step if either is
		/// changed.
		/// </summary>
		static string[] m_dependencies = new string[] {"ThemeAnimated"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region sd_border_style [Select] (cc291b71-31b7-4cc7-8353-f3f7a42f8e80)
	/// <summary>
	/// Select-type resolver whose choices come from a fixed table that does not depend on the
	/// property bag.
	/// </summary>
	internal sealed class GridRowSDClassThemeStylesd_border_styleResolver : GridRowSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry pairs the empty string with itself, so a blank choice is part of the
		/// list alongside the five named styles.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double")
		};
		/// <summary>
		/// Ignores the property bag and returns the shared static array every time.
		/// </summary>
		public global::System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Both conversion directions go through base helpers over the same table, so adding an
		/// entry here updates both lookups.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means only one choice from the table may be held at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_border_color [Color] (043f6443-5922-4e57-ba0b-be3d6356ca05)
	internal sealed class GridRowSDClassThemeStylesd_border_colorResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_border_width [Length] (29ae57f6-d57d-436d-b106-f4a0c9b73788)
	internal sealed class GridRowSDClassThemeStylesd_border_widthResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_border_radius [Length] (aa4af813-113b-44cb-8c47-c444cf480152)
	/// <summary>
	/// The single radius value is hidden from display, yet the factory still gives it the shared
	/// length validator and after-set handler.
	/// </summary>
	internal sealed class GridRowSDClassThemeStylesd_border_radiusResolver : GridRowSDClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Unconditionally false, whatever the property bag holds.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_borders_radius [Composite] (4f52bdea-e15c-44b7-b608-945038b54e77)
	/// <summary>
	/// Composite radius property; its four corner values are separate properties that the factory
	/// hides through the shared visibility resolver.
	/// </summary>
	internal sealed class GridRowSDClassThemeStylesd_borders_radiusResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists its own name first, followed by the four corner properties.
		/// </summary>
		static string[] m_dependencies = new string[] {"sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region sd_border_top_left_radius [Length] (39a24e06-9269-4d89-9e80-4c15764c8e83)
	internal sealed class GridRowSDClassThemeStylesd_border_top_left_radiusResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_border_top_right_radius [Length] (1476236b-1aec-47cc-967a-da88a47ca837)
	internal sealed class GridRowSDClassThemeStylesd_border_top_right_radiusResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_border_bottom_left_radius [Length] (c43903c7-9c14-453e-85a0-0162febe259f)
	internal sealed class GridRowSDClassThemeStylesd_border_bottom_left_radiusResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_border_bottom_right_radius [Length] (b85b9886-12aa-4cf6-94da-18cd943e7512)
	internal sealed class GridRowSDClassThemeStylesd_border_bottom_right_radiusResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_margin [Composite] (e495c8c6-0c17-4f53-8948-960c4f8e82df)
	/// <summary>
	/// Composite margin that groups the four side properties, which are registered separately
	/// below.
	/// </summary>
	internal sealed class GridRowSDClassThemeStylesd_marginResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists only the four sides, in top, left, bottom, right order.
		/// </summary>
		static string[] m_dependencies = new string[] {"sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region sd_margin_bottom [Length] (0d82a2f4-de23-4548-b294-c8c3aa6e0b71)
	internal sealed class GridRowSDClassThemeStylesd_margin_bottomResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_margin_left [Length] (b32bb61c-0413-4a94-a897-6f2a842a44f5)
	internal sealed class GridRowSDClassThemeStylesd_margin_leftResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_margin_right [Length] (a2aa2af1-27c5-41e4-934f-fa1ebde8ee06)
	internal sealed class GridRowSDClassThemeStylesd_margin_rightResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_margin_top [Length] (7e334467-4305-4f7b-b3fe-320df5a104dd)
	internal sealed class GridRowSDClassThemeStylesd_margin_topResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region background_color [Color] (ac1898c6-4deb-4b44-b6d8-c6c48eb6b71b)
	internal sealed class GridRowSDClassThemeStylebackground_colorResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region highlighted_background_color [Color] (8d50a716-d1a3-4e52-94bb-4f84eaa42777)
	internal sealed class GridRowSDClassThemeStylehighlighted_background_colorResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region background_image [String] (7ec3907d-7612-4cbf-a025-18aafba42acd)
	internal sealed class GridRowSDClassThemeStylebackground_imageResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_highlighted_image [String] (669b33b8-74e1-4b40-b087-b2391100dde9)
	internal sealed class GridRowSDClassThemeStylesd_highlighted_imageResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region background_image_mode [Select] (9903bedf-9b73-4332-8f1a-6293d7edead0)
	/// <summary>
	/// Combines a default with a fixed choice list for the background image mode.
	/// </summary>
	internal sealed class GridRowSDClassThemeStylebackground_image_modeResolver : GridRowSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Two entries; the default returned below matches the first field of the first entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("stretch", "Scale To Fill"),
			new ValuesItem("tile", "Tile")
		};
		/// <summary>
		/// Returns "stretch", which is the first field of the first table entry, so the default is
		/// one of the listed choices.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "stretch";
			return true;
		}
		public global::System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Only one mode can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region elevation [Integer] (dd90c5c9-9cfa-4a0f-9586-b95ee291db4e)
	/// <summary>
	/// Integer property; its validation comes from the IntegerOrEmptyValidResolver that the factory
	/// registers.
	/// </summary>
	internal sealed class GridRowSDClassThemeStyleelevationResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_padding [Composite] (851d10e6-d325-4159-ab8f-ebd9cb1b2b91)
	/// <summary>
	/// Composite padding; like the radius composite, its dependency list starts with its own name.
	/// </summary>
	internal sealed class GridRowSDClassThemeStylesd_paddingResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Own name first, then the top, left, right and bottom padding properties.
		/// </summary>
		static string[] m_dependencies = new string[] {"sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region sd_padding_bottom [Length] (0f2863b9-8001-412f-a4cd-510b3ab74b1f)
	internal sealed class GridRowSDClassThemeStylesd_padding_bottomResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_padding_left [Length] (6b91e52e-3d3d-42ff-af69-1af8fce885ad)
	internal sealed class GridRowSDClassThemeStylesd_padding_leftResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_padding_right [Length] (667b2f67-dccf-4fcc-acdb-1473ba30cc26)
	internal sealed class GridRowSDClassThemeStylesd_padding_rightResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region sd_padding_top [Length] (e7d1ad13-011d-4b21-8832-f33c410e9b06)
	internal sealed class GridRowSDClassThemeStylesd_padding_topResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region SDStartDraggingClassReference [String] (186ba21a-ece3-4fb1-bd02-3f0bc5276a10)
	/// <summary>
	/// Class-reference properties for the drag states; each has no behaviour beyond the base and no
	/// dependencies.
	/// </summary>
	internal sealed class GridRowSDClassThemeStyleSDStartDraggingClassReferenceResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region SDAccetpDragClassReference [String] (bb573885-ba2d-42bf-9257-df03f61f9f18)
	internal sealed class GridRowSDClassThemeStyleSDAccetpDragClassReferenceResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region SDNoAccetpDragClassReference [String] (5ede7c32-5909-45f4-a37b-d8928284f126)
	internal sealed class GridRowSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region SDDragOverClassReference [String] (4a1374c9-45e2-428c-a10e-fb0775325d74)
	internal sealed class GridRowSDClassThemeStyleSDDragOverClassReferenceResolver : GridRowSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Public class
	/// <summary>
	/// Resolver factory for GridRowSDClassThemeStyle business component class
	/// </summary>
	public sealed class GridRowSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase {
		/// <summary>
		/// Constructor. Sets up all basic and custom resolvers
		/// </summary>
		public GridRowSDClassThemeStylePropertyResolverFactory() {

			#region ThemeStyleName [String] (69038308-e56a-44ee-b4d7-b2dfec6aa57e)
			// The name gets three registrations: the basic resolver defined above, a custom
			// read-only resolver and an after-set handler.
			m_BasicResolvers.Add("ThemeStyleName", new GridRowSDClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Handlers.ThemeStyleNameAfterSetValueHandler());
			#endregion
			#region ThemeStyleDescription [String] (582a91f7-47e3-4cce-9c2d-eb1ec9b3c30b)
			// Custom default for the description, registered together with the basic resolver that
			// depends on ThemeStyleName.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new GridRowSDClassThemeStyleThemeStyleDescriptionResolver());
			#endregion
			#region ThemeStyleCanRename [Boolean] (2c226857-0d9e-449b-8a57-a766b8f9b6c6)
			// Builds the visibility resolver from an assembly-qualified type name.
			// Activator.CreateInstance needs a public parameterless constructor, and the cast
			// throws if the type does not implement IVisibleResolver. This entry becomes the
			// shared visibility instance for many keys below.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new GridRowSDClassThemeStyleThemeStyleCanRenameResolver());
			#endregion
			#region ResponsiveRuleId [Id] (8b662142-5524-4b46-9bea-d574ed26a832)
			// Reads the instance stored just above, so this line must stay after the
			// ThemeStyleCanRename registration.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new GridRowSDClassThemeStyleResponsiveRuleIdResolver());
			#endregion
			#region ThemeTransformationReference [String] (33f6c386-b0d7-4360-9722-9a9fb24d3ac5)
			m_BasicResolvers.Add("ThemeTransformationReference", new GridRowSDClassThemeStyleThemeTransformationReferenceResolver());
			#endregion
			#region ThemeAnimated [Boolean] (2bb30e94-81b0-4646-ae7d-250ba49e3230)
			m_BasicResolvers.Add("ThemeAnimated", new GridRowSDClassThemeStyleThemeAnimatedResolver());
			#endregion
			#region AnimationDuration [Time (in miliseconds)] (756383d2-45e9-4705-a977-9aaaedf577e7)
			// The duration gets three registrations: the applicability test tied to ThemeAnimated,
			// a time validator and a time after-set handler.
			m_BasicResolvers.Add("AnimationDuration", new GridRowSDClassThemeStyleAnimationDurationResolver());
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new Handlers.SDTimePropertyAfterSetValueHandler());
			#endregion
			#region sd_border_style [Select] (cc291b71-31b7-4cc7-8353-f3f7a42f8e80)
			m_BasicResolvers.Add("sd_border_style", new GridRowSDClassThemeStylesd_border_styleResolver());
			#endregion
			#region sd_border_color [Color] (043f6443-5922-4e57-ba0b-be3d6356ca05)
			m_BasicResolvers.Add("sd_border_color", new GridRowSDClassThemeStylesd_border_colorResolver());
			#endregion
			#region sd_border_width [Length] (29ae57f6-d57d-436d-b106-f4a0c9b73788)
			// Creates the length validator and after-set handler that every radius, margin and
			// padding side reuses by looking up the sd_border_width key.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_border_width", new Handlers.SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width", new GridRowSDClassThemeStylesd_border_widthResolver());
			#endregion
			#region sd_border_radius [Length] (aa4af813-113b-44cb-8c47-c444cf480152)
			// Shares the sd_border_width instances rather than creating new ones; this works only
			// because that key was filled earlier in the constructor.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new GridRowSDClassThemeStylesd_border_radiusResolver());
			#endregion
			#region sd_borders_radius [Composite] (4f52bdea-e15c-44b7-b608-945038b54e77)
			// This handler instance is the one that sd_margin and sd_padding later fetch through
			// the sd_borders_radius key.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new Handlers.CompositeTypeAfterSetValueHandler());
			// Composite default for the radius, which sits alongside a basic resolver that lists
			// the four corners.
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius", new GridRowSDClassThemeStylesd_borders_radiusResolver());
			#endregion
			#region sd_border_top_left_radius [Length] (39a24e06-9269-4d89-9e80-4c15764c8e83)
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			// Each corner is hidden or shown by the same loaded visibility instance that controls
			// ThemeStyleCanRename.
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new GridRowSDClassThemeStylesd_border_top_left_radiusResolver());
			#endregion
			#region sd_border_top_right_radius [Length] (1476236b-1aec-47cc-967a-da88a47ca837)
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new GridRowSDClassThemeStylesd_border_top_right_radiusResolver());
			#endregion
			#region sd_border_bottom_left_radius [Length] (c43903c7-9c14-453e-85a0-0162febe259f)
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new GridRowSDClassThemeStylesd_border_bottom_left_radiusResolver());
			#endregion
			#region sd_border_bottom_right_radius [Length] (b85b9886-12aa-4cf6-94da-18cd943e7512)
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new GridRowSDClassThemeStylesd_border_bottom_right_radiusResolver());
			#endregion
			#region sd_margin [Composite] (e495c8c6-0c17-4f53-8948-960c4f8e82df)
			// The margin has its own composite default, but its after-set handler is the shared
			// composite instance from sd_borders_radius.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin", new GridRowSDClassThemeStylesd_marginResolver());
			#endregion
			#region sd_margin_bottom [Length] (0d82a2f4-de23-4548-b294-c8c3aa6e0b71)
			// Each margin and padding side repeats the same three lookups, length validation,
			// length after-set and shared visibility, followed by its own basic resolver.
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom", new GridRowSDClassThemeStylesd_margin_bottomResolver());
			#endregion
			#region sd_margin_left [Length] (b32bb61c-0413-4a94-a897-6f2a842a44f5)
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left", new GridRowSDClassThemeStylesd_margin_leftResolver());
			#endregion
			#region sd_margin_right [Length] (a2aa2af1-27c5-41e4-934f-fa1ebde8ee06)
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right", new GridRowSDClassThemeStylesd_margin_rightResolver());
			#endregion
			#region sd_margin_top [Length] (7e334467-4305-4f7b-b3fe-320df5a104dd)
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top", new GridRowSDClassThemeStylesd_margin_topResolver());
			#endregion
			#region background_color [Color] (ac1898c6-4deb-4b44-b6d8-c6c48eb6b71b)
			m_BasicResolvers.Add("background_color", new GridRowSDClassThemeStylebackground_colorResolver());
			#endregion
			#region highlighted_background_color [Color] (8d50a716-d1a3-4e52-94bb-4f84eaa42777)
			m_BasicResolvers.Add("highlighted_background_color", new GridRowSDClassThemeStylehighlighted_background_colorResolver());
			#endregion
			#region background_image [String] (7ec3907d-7612-4cbf-a025-18aafba42acd)
			m_BasicResolvers.Add("background_image", new GridRowSDClassThemeStylebackground_imageResolver());
			#endregion
			#region sd_highlighted_image [String] (669b33b8-74e1-4b40-b087-b2391100dde9)
			m_BasicResolvers.Add("sd_highlighted_image", new GridRowSDClassThemeStylesd_highlighted_imageResolver());
			#endregion
			#region background_image_mode [Select] (9903bedf-9b73-4332-8f1a-6293d7edead0)
			// Registers only the basic resolver; the default and the choice list both live in that
			// one class.
			m_BasicResolvers.Add("background_image_mode", new GridRowSDClassThemeStylebackground_image_modeResolver());
			#endregion
			#region elevation [Integer] (dd90c5c9-9cfa-4a0f-9586-b95ee291db4e)
			// Elevation gets its own validator instance; no other property in this factory shares
			// it.
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
			m_BasicResolvers.Add("elevation", new GridRowSDClassThemeStyleelevationResolver());
			#endregion
			#region sd_padding [Composite] (851d10e6-d325-4159-ab8f-ebd9cb1b2b91)
			// Reuses the composite handler stored under sd_borders_radius, so this line must come
			// after that registration.
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("sd_padding", new GridRowSDClassThemeStylesd_paddingResolver());
			#endregion
			#region sd_padding_bottom [Length] (0f2863b9-8001-412f-a4cd-510b3ab74b1f)
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_bottom", new GridRowSDClassThemeStylesd_padding_bottomResolver());
			#endregion
			#region sd_padding_left [Length] (6b91e52e-3d3d-42ff-af69-1af8fce885ad)
			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_left", new GridRowSDClassThemeStylesd_padding_leftResolver());
			#endregion
			#region sd_padding_right [Length] (667b2f67-dccf-4fcc-acdb-1473ba30cc26)
			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_right", new GridRowSDClassThemeStylesd_padding_rightResolver());
			#endregion
			#region sd_padding_top [Length] (e7d1ad13-011d-4b21-8832-f33c410e9b06)
			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_top", new GridRowSDClassThemeStylesd_padding_topResolver());
			#endregion
			#region SDStartDraggingClassReference [String] (186ba21a-ece3-4fb1-bd02-3f0bc5276a10)
			m_BasicResolvers.Add("SDStartDraggingClassReference", new GridRowSDClassThemeStyleSDStartDraggingClassReferenceResolver());
			#endregion
			#region SDAccetpDragClassReference [String] (bb573885-ba2d-42bf-9257-df03f61f9f18)
			m_BasicResolvers.Add("SDAccetpDragClassReference", new GridRowSDClassThemeStyleSDAccetpDragClassReferenceResolver());
			#endregion
			#region SDNoAccetpDragClassReference [String] (5ede7c32-5909-45f4-a37b-d8928284f126)
			m_BasicResolvers.Add("SDNoAccetpDragClassReference", new GridRowSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());
			#endregion
			#region SDDragOverClassReference [String] (4a1374c9-45e2-428c-a10e-fb0775325d74)
			m_BasicResolvers.Add("SDDragOverClassReference", new GridRowSDClassThemeStyleSDDragOverClassReferenceResolver());
			#endregion
			// Assigned last, after all property resolvers have been registered.
			m_ContextResolver = new ThemeContextResolver();
		}
		/// <summary>
		/// Context resolver for the factory; its only behaviour is to report a single dependency.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Instance field, so each context resolver holds its own array with the one property
			/// name.
			/// </summary>
			private string[] m_Dependencies = new string[]{"grid_background_color_style"};
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
	#endregion
}
