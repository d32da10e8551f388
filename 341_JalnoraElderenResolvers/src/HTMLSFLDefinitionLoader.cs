/*
 * Fills a property definition collection with the design-time properties of one control kind,
 * which every definition tags with the resolver key "HTMLSFL". Its single public method, Accept,
 * first hands the collection a context resolver from a shared static factory. It then builds
 * definitions one after another and adds each to the collection. Each definition gets a name, a
 * type name, display text, an optional converter, a category path, an optional default, flags,
 * resolvers and attributes. All definitions share one factory object and one parent resolver
 * field. The code has no state of its own beyond those two static fields, so repeated calls
 * produce fresh definitions that are wired to the same factory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed implementation of IDefinitionLoader that holds no instance fields. Every instance
	/// therefore behaves the same, and all of them work through the static factory and parent
	/// resolver declared below.
	/// </summary>
	public sealed class HTMLSFLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by every loader instance and every
		/// call to Accept. The collection's context resolver and each definition's resolver setup
		/// all receive this same factory object.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLSFLPropertyResolverFactory();
		/// <summary>
		/// Starts as null and is not assigned anywhere in this class, so each SetResolvers call
		/// below passes null as the parent resolver argument.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Adds definitions to the supplied collection without clearing it first. A caller that
		/// passes a collection already holding these names gets a second Add for each name, and the
		/// outcome of that depends on the collection's Add. A null collection fails at the first
		/// line, before any definition is built.
		/// </summary>
		public void
		Accept(PropDefinitionCollection properties)
		{
			// The factory's context resolver is set on the collection before any definition is
			// added. Every per-definition resolver set up later comes from the same factory
			// instance.
			properties.ContextResolver = m_factory.GetContextResolver();
			// A single local is reused for every definition. Each block reassigns it with a new
			// PropDefinition before touching it, so no settings carry over from the previous
			// block.
			PropDefinition	pdef;
			// The type is given as a type-name string, not a Type object. This definition sets no
			// DefaultValue, unlike the boolean and integer definitions that follow.
			pdef	= new PropDefinition("HelpKeyword", "System.Int32");
			pdef.DisplayName	= "HelpKeyword";
			pdef.Description	= "HelpKeyword";
			// The converter is named by its assembly-qualified type name, which includes version,
			// culture and public key token. Any edit to this string has to keep it a resolvable
			// full name, because only the string is stored here.
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// In C# source the doubled backslash is one character, so the stored category text is
			// \General. Deeper groups later in the method use the same backslash-separated form,
			// such as \General\Appearance\Lines.
			pdef.Category	= "\\General";
			// A new attribute list is made for each definition. Most blocks never add to it, so
			// their Attributes end up as an empty array rather than null.
			List<System.Attribute> pdefAttrs	= new List<System.Attribute>();
			// Every block passes the same literal "HTMLSFL" as the first argument and repeats the
			// definition's own name as the second, and every block uses false as the last
			// argument. A new or renamed property should keep the second argument equal to the
			// name given to the PropDefinition constructor, as all existing blocks do.
			pdef.Resolvers.SetResolvers("HTMLSFL", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray copies the list into a new array. Attributes added to the list after this
			// line would not reach the definition.
			pdef.Attributes	= pdefAttrs.ToArray();
			// The definition is added only after all of its settings are complete. This holds for
			// every block in the method.
			properties.Add(pdef);

			// The internal name differs from the display name here. Editors see
			// "IsSmartDeviceControl", while the stored key and the resolver name stay
			// "idIsSDControl".
			pdef	= new PropDefinition("idIsSDControl", "System.Boolean");
			pdef.DisplayName	= "IsSmartDeviceControl";
			pdef.Description	= "IsSmartDeviceControl";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General";
			// The literal false is boxed as a System.Boolean, which matches the declared type
			// name. Later boolean defaults use the same form.
			pdef.DefaultValue = false;
			// The list is reassigned rather than cleared. This matters because the previous
			// definition already holds an array copied from the earlier list.
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "idIsSDControl", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			pdef.DisplayName	= "IsAbstractLayoutControl";
			pdef.Description	= "IsAbstractLayoutControl";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General";
			pdef.DefaultValue = false;
			pdefAttrs	= new List<System.Attribute>();
			// The flag value is an empty string. Flags such as "Specificable" and
			// "WebLayoutProperty" are mostly added this way, while others such as "OnlyDefault"
			// carry a meaningful value.
			pdef.AddFlag("Specificable", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("GxObjClass", "System.Int32");
			pdef.DisplayName	= "GxObjClass";
			pdef.Description	= "GxObjClass";
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General";
			// The literal -1 is an int, so the boxed default is a System.Int32 and matches the
			// declared type. Writing -1L or "-1" here would store a boxed value whose type differs
			// from the type name on the definition.
			pdef.DefaultValue = -1;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "GxObjClass", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This is the only definition that receives three flags together, one of which passes
			// a value naming a normalization for the control name. The long description is
			// user-facing text, not a rule the code enforces.
			pdef	= new PropDefinition("ControlName", "System.String");
			pdef.DisplayName	= "ControlName";
			pdef.Description	= "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			// The flag value "normalizeControlName" is stored as text. This class does nothing
			// with it beyond passing it to AddFlag.
			pdef.AddFlag("SpecificationFormat", "normalizeControlName");
			pdef.AddFlag("Specificable", "");
			// "OnlyDefault" takes the value "IfReadonly" here, as it does for GxWidth and
			// GxHeight. MaxCols uses the value "IfNotVisible" for the same flag name.
			pdef.AddFlag("OnlyDefault", "IfReadonly");
			pdef.Resolvers.SetResolvers("HTMLSFL", "ControlName", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The custom type name from the Jalnora assemblies carries a public key token but no
			// version or culture. Its converter name is set to an empty string rather than left
			// unset, and this pattern repeats for each custom-type definition below.
			pdef	= new PropDefinition("ControlBaseTable", "Jalnora.Elderen.Common.CustomTypes.BaseTableType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The display name "BaseTrn" differs from the internal name "ControlBaseTable". Only
			// the internal name is used for the resolver registration.
			pdef.DisplayName	= "BaseTrn";
			pdef.Description	= "BaseTrn";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "ControlBaseTable", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This definition combines "NoSpecify" with "WebLayoutProperty". SdtColMember uses
			// "NoSpecify" without the web layout flag.
			pdef	= new PropDefinition("ControlOrder", "Jalnora.Elderen.Common.CustomTypes.OrderType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Order";
			pdef.Description	= "Grid order";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("NoSpecify", "");
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "ControlOrder", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Conditions";
			pdef.Description	= "Filter conditions";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			// The flag value is the string "true", not a boolean. The title definition uses the
			// same string form for this flag.
			pdef.AddFlag("Indexable", "true");
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "ControlWhere", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("ControlUnique", "Jalnora.Elderen.Common.CustomTypes.UniqueType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Unique";
			pdef.Description	= "Unique";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "ControlUnique", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This boolean sets no DefaultValue. Its description text is long user-facing help and
			// is not logic.
			pdef	= new PropDefinition("SAVE_STATE", "System.Boolean");
			pdef.DisplayName	= "SaveState";
			pdef.Description	= "Enables or disables state saving. When it is enabled, the grid state information such as pagination position, filtering and sorting will be saved in the Web Session. When the grid container page is reloaded, the grid state will be restored to the last known configuration";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.AddFlag("Specificable", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "SAVE_STATE", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The reference type comes from the Jalnora.Architecture.Common assembly rather than
			// Jalnora.Elderen.Common. It is one of only two definitions in this method that
			// receive an attribute.
			pdef	= new PropDefinition("idDataSelector", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "DataSelector";
			pdef.Description	= "DataSelector";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			// The attribute is built from one string that holds the attribute type, its named
			// settings and its assembly. The settings are an allowed-type identifier,
			// SelfExclude=true and CheckCyclicReference=true. The identifier text must stay
			// exactly as written, because only the factory interprets this string.
			pdefAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af,SelfExclude=true,CheckCyclicReference=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "idDataSelector", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This definition is positioned right after the data selector it accompanies, and it
			// keeps the web layout flag that the selector also has.
			pdef	= new PropDefinition("idDataSelectorParms", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Parameters";
			pdef.Description	= "Parameters";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "idDataSelectorParms", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This definition carries "NoSpecify" but not "WebLayoutProperty". It is one of the
			// few General-category entries without the web layout flag.
			pdef	= new PropDefinition("SdtColMember", "Jalnora.Elderen.Common.CustomTypes.SDTLevelType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Collection";
			pdef.Description	= "Collection";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("NoSpecify", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "SdtColMember", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The type is a string, but the converter is a StandardValuesConverter from
			// Jalnora.Common.Properties, version 11.0.0.0. The string default "none" matches the
			// declared System.String type.
			pdef	= new PropDefinition("rules", "System.String");
			pdef.DisplayName	= "Rules";
			pdef.Description	= "Specifies which dividing lines are displayed";
			pdef.ConverterTypeName	= "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category	= "\\General";
			pdef.DefaultValue = "none";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "rules", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The property name is "Internalname" with a lower-case n, while the display name is
			// "InternalName". The exact casing is what gets passed to SetResolvers.
			pdef	= new PropDefinition("Internalname", "System.String");
			pdef.DisplayName	= "InternalName";
			pdef.Description	= "Control name in Form";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "Internalname", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This is the first definition in the \General\Appearance category. The display name
			// "CustomRender" differs from the internal name "SflRender".
			pdef	= new PropDefinition("SflRender", "Jalnora.Elderen.Common.CustomTypes.UserControlReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "CustomRender";
			pdef.Description	= "CustomRender";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "SflRender", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This definition adds no flags, so it goes straight from its category to its
			// resolvers. Class, below, shares the same type but adds a flag.
			pdef	= new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "BaseClass";
			pdef.Description	= "BaseClass";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "BaseClass", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("Class", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Class";
			pdef.Description	= "Class";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			// The flag value is the literal text "(none)", parentheses included.
			pdef.AddFlag("NoSpecifyValue", "(none)");
			pdef.Resolvers.SetResolvers("HTMLSFL", "Class", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("PROP_EMPTYDATASETTEXT", "System.String");
			pdef.DisplayName	= "EmptyGridText";
			pdef.Description	= "EmptyGridText";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			// Besides the web layout flag, this definition adds "TranslatableString". The only
			// other definition in this method with that flag is title.
			pdef.AddFlag("TranslatableString", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "PROP_EMPTYDATASETTEXT", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("AutoResize", "System.Boolean");
			pdef.DisplayName	= "AutoResize";
			pdef.Description	= "AutoResize";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AutoResize", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// Width and height are declared as strings, not numbers. Both carry the "measure"
			// specification format and the "OnlyDefault" flag with "IfReadonly".
			pdef	= new PropDefinition("GxWidth", "System.String");
			pdef.DisplayName	= "Width";
			pdef.Description	= "Calculated width of the element";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("SpecificationFormat", "measure");
			pdef.AddFlag("OnlyDefault", "IfReadonly");
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "GxWidth", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("GxHeight", "System.String");
			pdef.DisplayName	= "Height";
			pdef.Description	= "Calculated height of the element";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("SpecificationFormat", "measure");
			pdef.AddFlag("OnlyDefault", "IfReadonly");
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "GxHeight", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The image reference type is a custom Jalnora type, so as with the other custom types
			// the converter name is empty and no default is set.
			pdef	= new PropDefinition("backgroundGX", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName	= "Background";
			pdef.Description	= "The picture is tiled behind the text and graphics";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "backgroundGX", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The default "2" is a string because the declared type is System.String. Setting the
			// integer 2 instead would box an Int32 that does not match the type name.
			pdef	= new PropDefinition("Border", "System.String");
			pdef.DisplayName	= "BorderWidth";
			pdef.Description	= "Width of the border to be drawn around the control";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdef.DefaultValue = "2";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "Border", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This is an integer combined with the StandardValuesConverter, with a default of 0.
			// InfiniteScrolling and ScrollBar use the same combination.
			pdef	= new PropDefinition("BackColorStyle", "System.Int32");
			pdef.DisplayName	= "BackColorStyle";
			pdef.Description	= "BackColorStyle";
			pdef.ConverterTypeName	= "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category	= "\\General\\Appearance";
			pdef.DefaultValue = 0;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "BackColorStyle", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("BackStyle", "System.Boolean");
			pdef.DisplayName	= "BackStyle";
			pdef.Description	= "BackStyle";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdef.DefaultValue = true;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "BackStyle", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("AllBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "BackColor";
			pdef.Description	= "BackColor";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance";
			// ColorConverter turns the named system color "Window" into a Color value when this
			// line runs, so the stored default is a Color, not the text. The invariant-culture
			// call keeps the parsing of names and numbers independent of the current culture.
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("Window");
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AllBackColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The odd-row and even-row colors set no default, unlike AllBackColor just above.
			pdef	= new PropDefinition("BackColorOdd", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "BackColorOdd";
			pdef.Description	= "BackColorOdd";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "BackColorOdd", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("BackColorEven", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "BackColorEven";
			pdef.Description	= "BackColorEven";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "BackColorEven", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("borderColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "BorderColor";
			pdef.Description	= "Sets the border color";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "borderColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The integer default is 1. "OnlyDefault" is paired here with "IfNotVisible" rather
			// than the "IfReadonly" value used elsewhere.
			pdef	= new PropDefinition("MaxCols", "System.Int32");
			pdef.DisplayName	= "Columns";
			pdef.Description	= "Max Columns, 0 = Unlimited";
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdef.DefaultValue = 1;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.AddFlag("Specificable", "");
			pdef.AddFlag("OnlyDefault", "IfNotVisible");
			pdef.Resolvers.SetResolvers("HTMLSFL", "MaxCols", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The default 0 is a boxed Int32. This definition has only the web layout flag,
			// without the "Specificable" flag that MaxCols has.
			pdef	= new PropDefinition("MaxRows", "System.Int32");
			pdef.DisplayName	= "Rows";
			pdef.Description	= "Max Rows";
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdef.DefaultValue = 0;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "MaxRows", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("header", "System.String");
			pdef.DisplayName	= "Header";
			pdef.Description	= "Header text displayed above the table";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "header", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The internal name is "title", the DisplayName property is "Tooltiptext", and a
			// "DisplayName" flag separately carries "Tooltip Text". The flags "RuntimeName",
			// "Indexable", "WebLayoutProperty" and "TranslatableString" are also added, five flags
			// in all.
			pdef	= new PropDefinition("title", "System.String");
			pdef.DisplayName	= "Tooltiptext";
			pdef.Description	= "Advisory information (a ToolTip) for the object";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("DisplayName", "Tooltip Text");
			pdef.AddFlag("RuntimeName", "TooltipText");
			pdef.AddFlag("Indexable", "true");
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.AddFlag("TranslatableString", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "title", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The DisplayName property is the lower-case "visible", while the "DisplayName" flag
			// below passes "Visible".
			pdef	= new PropDefinition("visible", "System.Boolean");
			pdef.DisplayName	= "visible";
			pdef.Description	= "visible";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Appearance";
			pdef.DefaultValue = true;
			pdefAttrs	= new List<System.Attribute>();
			// This is the second definition that fills its attribute list. The attribute is built
			// from a type-name string without an argument list, so ToArray below yields a
			// one-element array.
			pdefAttrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// This is the only "WebLayoutProperty" flag in the method with a non-empty value. All
			// others pass an empty string.
			pdef.AddFlag("WebLayoutProperty", "Override");
			pdef.AddFlag("DisplayName", "Visible");
			pdef.Resolvers.SetResolvers("HTMLSFL", "visible", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The category goes three levels deep, \General\Appearance\PagingMode. The display
			// name "Paging" differs from the internal name "InfiniteScrolling".
			pdef	= new PropDefinition("InfiniteScrolling", "System.Int32");
			pdef.DisplayName	= "Paging";
			pdef.Description	= "Paging Mode";
			pdef.ConverterTypeName	= "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category	= "\\General\\Appearance\\PagingMode";
			pdef.DefaultValue = 0;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "InfiniteScrolling", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("ScrollBar", "System.Int32");
			pdef.DisplayName	= "ScrollBar";
			pdef.Description	= "Show Scroll Bar";
			pdef.ConverterTypeName	= "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category	= "\\General\\Appearance\\PagingMode";
			pdef.DefaultValue = 0;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "ScrollBar", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The definitions in the \General\Appearance\Lines group add no flags at all, so none
			// of them carries "WebLayoutProperty".
			pdef	= new PropDefinition("LinesColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "LinesColor";
			pdef.Description	= "LinesColor";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance\\Lines";
			// "WindowText" is converted to a Color in the same way as "Window" above. This default
			// is therefore also a Color value, not a string.
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("WindowText");
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "LinesColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("LinesBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "LinesBackColor";
			pdef.Description	= "LinesBackColor";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance\\Lines";
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("Window");
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "LinesBackColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The internal name ends in 2, while the display and description read
			// "LinesBackColorEven". Only the internal name is passed to SetResolvers.
			pdef	= new PropDefinition("LinesBackColor2", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "LinesBackColorEven";
			pdef.Description	= "LinesBackColorEven";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance\\Lines";
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("Window");
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "LinesBackColor2", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The default is the text "Courier New,9", giving a family name and then a size. No
			// Font object is built here and the converter name is empty, unlike the color
			// defaults, which are converted on the spot.
			pdef	= new PropDefinition("LinesFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "LinesFont";
			pdef.Description	= "LinesFont";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General\\Appearance\\Lines";
			pdef.DefaultValue = "Courier New,9";
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "LinesFont", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// Within the Title group, TitleColor and TitleFont have no flags, while TitleBackColor
			// below adds "WebLayoutProperty".
			pdef	= new PropDefinition("TitleColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "TitleForeColor";
			pdef.Description	= "TitleForeColor";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance\\Title";
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("WindowText");
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "TitleColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("TitleBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "TitleBackColor";
			pdef.Description	= "TitleBackColor";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Appearance\\Title";
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("Window");
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "TitleBackColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("TitleFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "TitleFont";
			pdef.Description	= "TitleFont";
			pdef.ConverterTypeName	= "";
			pdef.Category	= "\\General\\Appearance\\Title";
			// The default text has three comma-separated parts: the family name, the size 8, and a
			// style part "style=Bold". It is stored as a string, as with LinesFont.
			pdef.DefaultValue = "Microsoft Sans Serif,8,style=Bold";
			pdefAttrs	= new List<System.Attribute>();
			pdef.Resolvers.SetResolvers("HTMLSFL", "TitleFont", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The three \General\Paging integers set no default, and each carries only the web
			// layout flag.
			pdef	= new PropDefinition("IdRecordCount", "System.Int32");
			pdef.DisplayName	= "RecordCount";
			pdef.Description	= "RecordCount";
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Paging";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "IdRecordCount", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("IdPageCount", "System.Int32");
			pdef.DisplayName	= "PageCount";
			pdef.Description	= "PageCount";
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Paging";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "IdPageCount", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("IdCurrentPage", "System.Int32");
			pdef.DisplayName	= "CurrentPage";
			pdef.Description	= "CurrentPage";
			pdef.ConverterTypeName	= "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Paging";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "IdCurrentPage", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The string default "left" goes with the StandardValuesConverter. This definition
			// adds "Specificable" as well as the web layout flag.
			pdef	= new PropDefinition("align", "System.String");
			pdef.DisplayName	= "Align";
			pdef.Description	= "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
			pdef.ConverterTypeName	= "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category	= "\\General\\Layout";
			pdef.DefaultValue = "left";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.AddFlag("Specificable", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "align", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// The padding default "1" and the spacing default "2" below are strings, matching
			// their System.String type.
			pdef	= new PropDefinition("cellPadding", "System.String");
			pdef.DisplayName	= "CellPadding";
			pdef.Description	= "Amount of space between the border of the cell and the contents of the cell";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Layout";
			pdef.DefaultValue = "1";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "cellPadding", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("cellSpacing", "System.String");
			pdef.DisplayName	= "CellSpacing";
			pdef.Description	= "Amount of space between cells in a table";
			pdef.ConverterTypeName	= "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Layout";
			pdef.DefaultValue = "2";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "cellSpacing", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This starts the \General\Behavior group. Sortable defaults to true, and the drag,
			// drop and context-change booleans that follow set no default.
			pdef	= new PropDefinition("Sortable", "System.Boolean");
			pdef.DisplayName	= "Sortable";
			pdef.Description	= "Sortable";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdef.DefaultValue = true;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "Sortable", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("AllowDrop", "System.Boolean");
			pdef.DisplayName	= "AllowDrop";
			pdef.Description	= "AllowDrop";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AllowDrop", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("AllowDrag", "System.Boolean");
			pdef.DisplayName	= "AllowDrag";
			pdef.Description	= "AllowDrag";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AllowDrag", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("NotifyContextChange", "System.Boolean");
			pdef.DisplayName	= "NotifyContextChange";
			pdef.Description	= "NotifyContextChange";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "NotifyContextChange", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// AllowCollapsing and Collapsed both default to false.
			pdef	= new PropDefinition("AllowCollapsing", "System.Boolean");
			pdef.DisplayName	= "AllowCollapsing";
			pdef.Description	= "Allow the grid to collapse/expand";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdef.DefaultValue = false;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AllowCollapsing", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("Collapsed", "System.Boolean");
			pdef.DisplayName	= "Collapsed";
			pdef.Description	= "If collapsable, displays item collapsed";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdef.DefaultValue = false;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "Collapsed", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("AllowSelection", "System.Boolean");
			pdef.DisplayName	= "AllowSelection";
			pdef.Description	= "Allow Selection of Rows with the Mouse";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdef.DefaultValue = false;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AllowSelection", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("SelectionColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "SelectionColor";
			pdef.Description	= "Color of Selected Row";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Behavior";
			// ColorConverter reads three comma-separated integers as red, green and blue with full
			// alpha. Here that gives R=128, G=255, B=255. A fourth leading number in the string
			// would instead be read as alpha.
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("128, 255, 255");
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "SelectionColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("AllowHover", "System.Boolean");
			pdef.DisplayName	= "AllowHovering";
			pdef.Description	= "Mark Rows as Mouse Hovers over them";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdef.DefaultValue = true;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "AllowHover", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			pdef	= new PropDefinition("HoverColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pdef.DisplayName	= "HoveringColor";
			pdef.Description	= "Color of Row over which the Mouse Hovers";
			pdef.ConverterTypeName	= "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pdef.Category	= "\\General\\Behavior";
			// The same RGB parsing applies here, giving R=0, G=192, B=192 with alpha 255.
			pdef.DefaultValue	= new System.Drawing.ColorConverter().ConvertFromInvariantString("0, 192, 192");
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "HoverColor", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);

			// This is the last definition added. Once it is in the collection, Accept returns, and
			// the collection holds every definition built in this method after whatever it already
			// contained.
			pdef	= new PropDefinition("InverseLoading", "System.Boolean");
			pdef.DisplayName	= "InverseLoading";
			pdef.Description	= "Inverse Loading";
			pdef.ConverterTypeName	= "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category	= "\\General\\Behavior";
			pdef.DefaultValue = false;
			pdefAttrs	= new List<System.Attribute>();
			pdef.AddFlag("WebLayoutProperty", "");
			pdef.Resolvers.SetResolvers("HTMLSFL", "InverseLoading", m_parentResolver, m_factory, false);
			pdef.Attributes	= pdefAttrs.ToArray();
			properties.Add(pdef);
		}
	}
}
