/*
 * Fills a caller-supplied PropDefinitionCollection with a fixed list of property definitions. Each
 * definition carries a name, a value type, display texts, a type converter, a category path, an
 * optional default and flags, and each is registered under the "HTMLSFLFS" key. Accept first gives
 * the collection a context resolver taken from the static factory. It then builds fifty-four
 * PropDefinition objects one after another and adds each in the order written. Every definition
 * gets its resolvers from that same static factory and the static parent resolver, so all loader
 * instances and all calls share them. The class keeps no per-instance state: Accept reads the two
 * static fields and changes only the collection passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so no subclass can add to or reorder the definitions. Any change to the property
	/// list has to be made inside Accept.
	/// </summary>
	public sealed class HTMLSFLFSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Does nothing because all shared state sits in static fields, so every instance built
		/// here behaves the same.
		/// </summary>
		public HTMLSFLFSDefinitionLoader() {}
		/// <summary>
		/// Built once by the static initializer and shared by every instance and every Accept call.
		/// It supplies both the collection's context resolver and the resolvers attached to each
		/// definition, so replacing it changes all fifty-four properties at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLSFLFSPropertyResolverFactory();
		/// <summary>
		/// Initialized to null and never assigned anywhere in this class, so every SetResolvers
		/// call below receives null as its parent resolver argument.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Expects a non-null collection: the first statement dereferences it, so a null argument
		/// throws NullReferenceException before any definition is built. Nothing is read back from
		/// the collection; the method only sets its context resolver and appends definitions.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection already holds its context
			// resolver from the shared factory when the first PropDefinition reaches it.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Reused for every block. Each block assigns a brand-new PropDefinition to it before
			// touching it, so no settings carry over from the previous property.
			PropDefinition currentProperty;
			// Each block gives this a brand-new empty list, so an attribute added for one property
			// cannot show up on the next one.
			List<Attribute> attributes;
			//HelpKeyword
			currentProperty = new PropDefinition("HelpKeyword", "System.Int32");
			currentProperty.DisplayName = "HelpKeyword";
			currentProperty.Description = "HelpKeyword";
			// Converter and value types are given as assembly-qualified name strings, not typeof
			// expressions. The compiler checks none of them, so a misspelling goes unnoticed until
			// something resolves the name.
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The verbatim @ prefix keeps the backslash literal. Written as a regular literal,
			// "\General" would contain the unrecognized escape \G and fail to compile.
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// The second argument repeats the name given to the PropDefinition constructor, and
			// every block keeps the two identical. Renaming a property means changing both
			// strings. Every call also passes "HTMLSFLFS", the null static parent resolver, the
			// shared factory and false.
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray on an empty list yields a zero-length array rather than null. That is the
			// result for every block except idDataSelector and visible, the only two that add an
			// attribute.
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//idIsSDControl
			currentProperty = new PropDefinition("idIsSDControl", "System.Boolean");
			currentProperty.DisplayName = "IsSmartDeviceControl";
			currentProperty.Description = "IsSmartDeviceControl";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			// The boxed value's C# type matches the declared type name: false is a bool for
			// System.Boolean. HelpKeyword above sets no default at all.
			currentProperty.DefaultValue = false;
			attributes = new List<Attribute>();
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "idIsSDControl", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//IsAbstractLayoutControl
			currentProperty = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			currentProperty.DisplayName = "IsAbstractLayoutControl";
			currentProperty.Description = "IsAbstractLayoutControl";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			currentProperty.DefaultValue = false;
			attributes = new List<Attribute>();
			// AddFlag takes either a single flag name, as here, or a name plus a string value, as
			// in ControlName below. In every block that has flags, they are added before
			// SetResolvers is called.
			currentProperty.AddFlag("Specificable");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//GxObjClass
			currentProperty = new PropDefinition("GxObjClass", "System.Int32");
			currentProperty.DisplayName = "GxObjClass";
			currentProperty.Description = "GxObjClass";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			// -1 is an int literal, so the boxed default matches the declared System.Int32. This
			// is the only negative default in the method.
			currentProperty.DefaultValue = -1;
			attributes = new List<Attribute>();
			// First use of the WebLayoutProperty flag. Most later blocks carry it, but not all:
			// MaxRows, LinesBackColor and LinesBackColor2 near the end leave it out.
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "GxObjClass", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//ControlName
			currentProperty = new PropDefinition("ControlName", "System.String");
			currentProperty.DisplayName = "ControlName";
			// Unlike most blocks, the description differs from the display name and carries the
			// naming rule for the control as text. Nothing in this method enforces that rule.
			currentProperty.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// Three flags are stacked here. SpecificationFormat and OnlyDefault take values
			// ("normalizeControlName", "IfReadonly"), while Specificable is added by name alone.
			currentProperty.AddFlag("SpecificationFormat", "normalizeControlName");
			currentProperty.AddFlag("Specificable");
			currentProperty.AddFlag("OnlyDefault", "IfReadonly");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "ControlName", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//SdtColMember
			currentProperty = new PropDefinition("SdtColMember", "Jalnora.Elderen.Common.CustomTypes.SDTLevelType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Collection";
			currentProperty.Description = "Collection";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// NoSpecify is added by name alone here; ControlOrder and multi_columns use the same
			// flag.
			currentProperty.AddFlag("NoSpecify");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "SdtColMember", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//RenderingMode
			currentProperty = new PropDefinition("RenderingMode", "System.String");
			currentProperty.DisplayName = "RenderingMode";
			currentProperty.Description = "RenderingMode";
			// Uses StandardValuesConverter rather than StringConverter, even though the value type
			// is System.String. align and rules below pair a string with this converter too.
			currentProperty.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("Specificable");
			// RenderingMode is the only property in the method that also carries
			// WebLayoutSendDefault, and it sets no DefaultValue.
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.AddFlag("WebLayoutSendDefault");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "RenderingMode", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//SAVE_STATE
			currentProperty = new PropDefinition("SAVE_STATE", "System.Boolean");
			currentProperty.DisplayName = "SaveState";
			// The description states the runtime behaviour in full. No default is set, so this
			// block gives no false or true starting value, unlike idIsSDControl.
			currentProperty.Description = "Enables or disables state saving. When it is enabled, the grid state information such as pagination position, filtering and sorting will be saved in the Web Session. When the grid container page is reloaded, the grid state will be restored to the last known configuration";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.AddFlag("Specificable");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "SAVE_STATE", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//BaseClass
			currentProperty = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "BaseClass";
			currentProperty.Description = "BaseClass";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "BaseClass", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//Class
			currentProperty = new PropDefinition("Class", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Class";
			currentProperty.Description = "Class";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// The only NoSpecifyValue flag in the method, with "(none)" as its value.
			currentProperty.AddFlag("NoSpecifyValue", "(none)");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "Class", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//idDataSelector
			currentProperty = new PropDefinition("idDataSelector", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "DataSelector";
			currentProperty.Description = "DataSelector";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// The attribute is built from one string by CustomAttributeFactory.Create. The text in
			// parentheses passes named settings (AllowedType, SelfExclude, CheckCyclicReference)
			// before the assembly part. This string is as unchecked by the compiler as the type
			// names.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af,SelfExclude=true,CheckCyclicReference=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "idDataSelector", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//idDataSelectorParms
			currentProperty = new PropDefinition("idDataSelectorParms", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Parameters";
			currentProperty.Description = "Parameters";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "idDataSelectorParms", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//ControlBaseTable
			currentProperty = new PropDefinition("ControlBaseTable", "Jalnora.Elderen.Common.CustomTypes.BaseTableType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The display name "BaseTrn" differs from the internal name ControlBaseTable. Code
			// that looks properties up must use the constructor name, which SetResolvers also
			// receives.
			currentProperty.DisplayName = "BaseTrn";
			currentProperty.Description = "BaseTrn";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "ControlBaseTable", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//ControlOrder
			currentProperty = new PropDefinition("ControlOrder", "Jalnora.Elderen.Common.CustomTypes.OrderType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Order";
			currentProperty.Description = "Grid order";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("NoSpecify");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "ControlOrder", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//ControlWhere
			currentProperty = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Conditions";
			currentProperty.Description = "Filter conditions";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// Indexable is passed the string "true", not a bool. title below uses the same flag
			// and value.
			currentProperty.AddFlag("Indexable", "true");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "ControlWhere", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//ControlUnique
			currentProperty = new PropDefinition("ControlUnique", "Jalnora.Elderen.Common.CustomTypes.UniqueType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Unique";
			currentProperty.Description = "Unique";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "ControlUnique", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//AllowDrop
			currentProperty = new PropDefinition("AllowDrop", "System.Boolean");
			currentProperty.DisplayName = "AllowDrop";
			currentProperty.Description = "AllowDrop";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "AllowDrop", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//AllowDrag
			currentProperty = new PropDefinition("AllowDrag", "System.Boolean");
			currentProperty.DisplayName = "AllowDrag";
			currentProperty.Description = "AllowDrag";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "AllowDrag", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//NotifyContextChange
			currentProperty = new PropDefinition("NotifyContextChange", "System.Boolean");
			currentProperty.DisplayName = "NotifyContextChange";
			currentProperty.Description = "NotifyContextChange";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "NotifyContextChange", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//title
			currentProperty = new PropDefinition("title", "System.String");
			// Three names coexist: the constructor name "title", the DisplayName property
			// "Tooltiptext", and a DisplayName flag with "Tooltip Text". A RuntimeName flag adds a
			// fourth, "TooltipText". Changing one does not update the others.
			currentProperty.DisplayName = "Tooltiptext";
			currentProperty.Description = "Advisory information (a ToolTip) for the object";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("DisplayName", "Tooltip Text");
			currentProperty.AddFlag("RuntimeName", "TooltipText");
			currentProperty.AddFlag("Indexable", "true");
			currentProperty.AddFlag("WebLayoutProperty");
			// TranslatableString is added by name alone; PROP_EMPTYDATASETTEXT is the only other
			// property that carries it.
			currentProperty.AddFlag("TranslatableString");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "title", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//align
			currentProperty = new PropDefinition("align", "System.String");
			currentProperty.DisplayName = "Align";
			currentProperty.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
			currentProperty.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			currentProperty.Category = @"\General";
			// The default is the string "left", matching the declared System.String and the
			// StandardValuesConverter above.
			currentProperty.DefaultValue = @"left";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.AddFlag("Specificable");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "align", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//backgroundGX
			currentProperty = new PropDefinition("backgroundGX", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "Background";
			currentProperty.Description = "The picture is tiled behind the text and graphics";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "backgroundGX", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//borderColor
			currentProperty = new PropDefinition("borderColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			currentProperty.DisplayName = "BorderColor";
			currentProperty.Description = "Sets the border color";
			currentProperty.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "borderColor", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//GxWidth
			currentProperty = new PropDefinition("GxWidth", "System.String");
			currentProperty.DisplayName = "Width";
			currentProperty.Description = "Calculated width of the element";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			// The measure format and OnlyDefault IfReadonly pairing is the same for GxWidth and
			// GxHeight. OnlyDefault IfReadonly also appears on ControlName.
			currentProperty.AddFlag("SpecificationFormat", "measure");
			currentProperty.AddFlag("OnlyDefault", "IfReadonly");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "GxWidth", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//GxHeight
			currentProperty = new PropDefinition("GxHeight", "System.String");
			currentProperty.DisplayName = "Height";
			currentProperty.Description = "Calculated height of the element";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("SpecificationFormat", "measure");
			currentProperty.AddFlag("OnlyDefault", "IfReadonly");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "GxHeight", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//rules
			currentProperty = new PropDefinition("rules", "System.String");
			currentProperty.DisplayName = "Rules";
			currentProperty.Description = "Specifies which dividing lines are displayed";
			currentProperty.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			currentProperty.Category = @"\General";
			// Another string default, "none", held by a StandardValuesConverter property.
			currentProperty.DefaultValue = @"none";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "rules", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//cellPadding
			currentProperty = new PropDefinition("cellPadding", "System.String");
			currentProperty.DisplayName = "CellPadding";
			currentProperty.Description = "Amount of space between the border of the cell and the contents of the cell";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			// The default is the string "1", not the integer 1, because the declared type is
			// System.String. cellSpacing and Border follow the same pattern with "2".
			currentProperty.DefaultValue = @"1";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "cellPadding", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//cellSpacing
			currentProperty = new PropDefinition("cellSpacing", "System.String");
			currentProperty.DisplayName = "CellSpacing";
			currentProperty.Description = "Amount of space between cells in a table";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			currentProperty.DefaultValue = @"2";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "cellSpacing", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//Border
			currentProperty = new PropDefinition("Border", "System.String");
			// The internal name "Border" is shown as "BorderWidth". Its default "2" is again a
			// string.
			currentProperty.DisplayName = "BorderWidth";
			currentProperty.Description = "Width of the border to be drawn around the control";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			currentProperty.DefaultValue = @"2";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "Border", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//Internalname
			currentProperty = new PropDefinition("Internalname", "System.String");
			currentProperty.DisplayName = "InternalName";
			currentProperty.Description = "Control name in Form";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "Internalname", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//InverseLoading
			currentProperty = new PropDefinition("InverseLoading", "System.Boolean");
			currentProperty.DisplayName = "InverseLoading";
			currentProperty.Description = "Inverse Loading";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General";
			// InverseLoading defaults to false, matching its System.Boolean type.
			currentProperty.DefaultValue = false;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "InverseLoading", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//SflRender
			currentProperty = new PropDefinition("SflRender", "Jalnora.Elderen.Common.CustomTypes.UserControlReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "CustomRender";
			currentProperty.Description = "CustomRender";
			currentProperty.ConverterTypeName = "";
			// From this block through visible, the category is the deeper path
			// "\General\Appearance" instead of "\General".
			currentProperty.Category = @"\General\Appearance";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "SflRender", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//MaxCols
			currentProperty = new PropDefinition("MaxCols", "System.Int32");
			currentProperty.DisplayName = "Columns";
			// The description gives 0 the meaning "unlimited", yet the default is 1, so a new
			// definition starts limited to one column unless changed.
			currentProperty.Description = "Max Columns, 0 = Unlimited";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 1;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.AddFlag("Specificable");
			// MaxCols is the only property with OnlyDefault set to "IfNotVisible"; the others that
			// use OnlyDefault pass "IfReadonly".
			currentProperty.AddFlag("OnlyDefault", "IfNotVisible");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "MaxCols", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//multi_columns
			currentProperty = new PropDefinition("multi_columns", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColumnsType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			currentProperty.DisplayName = "MultiColumns";
			// The description holds a \r\n line break and the screen-width bands. By its
			// thresholds, a width of 1000px falls in Medium (at least 992, below 1200), and 700px
			// falls in Extra Small (below 768).
			currentProperty.Description = "Sets the number of Columns for each screen size.\r\nExtra Small (Width < 768px). Small (Width >= 768px), Medium (Width >= 992px), Large (Width >= 1200px)";
			currentProperty.ConverterTypeName = "";
			currentProperty.Category = @"\General\Appearance";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("DisplayName", "Columns");
			currentProperty.AddFlag("NoSpecify");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "multi_columns", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//multi_columns_xs
			currentProperty = new PropDefinition("multi_columns_xs", "System.Int32");
			currentProperty.DisplayName = "MultiColumnsExtraSmall";
			currentProperty.Description = "Max Columns for Extra Small screens (Width < 768px)";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 1;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("DisplayName", "Extra Small");
			// Specificable here has the value "IfApply", whereas earlier blocks add Specificable
			// by name alone. The same value is used for all four band properties.
			currentProperty.AddFlag("Specificable", "IfApply");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "multi_columns_xs", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//multi_columns_sm
			currentProperty = new PropDefinition("multi_columns_sm", "System.Int32");
			currentProperty.DisplayName = "MultiColumnsSmall";
			currentProperty.Description = "Max Columns for Small screens (Width >= 768px)";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 1;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("DisplayName", "Small");
			currentProperty.AddFlag("Specificable", "IfApply");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "multi_columns_sm", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//multi_columns_md
			currentProperty = new PropDefinition("multi_columns_md", "System.Int32");
			currentProperty.DisplayName = "MultiColumnsMedium";
			currentProperty.Description = "Max Columns for Medium screens (Width >= 992px)";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 1;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("DisplayName", "Medium");
			currentProperty.AddFlag("Specificable", "IfApply");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "multi_columns_md", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//multi_columns_lg
			currentProperty = new PropDefinition("multi_columns_lg", "System.Int32");
			currentProperty.DisplayName = "MultiColumnsLarge";
			currentProperty.Description = "Max Columns for Large screens (Width >= 1200px)";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 1;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("DisplayName", "Large");
			currentProperty.AddFlag("Specificable", "IfApply");
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "multi_columns_lg", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//PROP_EMPTYDATASETTEXT
			currentProperty = new PropDefinition("PROP_EMPTYDATASETTEXT", "System.String");
			currentProperty.DisplayName = "EmptyGridText";
			currentProperty.Description = "EmptyGridText";
			currentProperty.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.AddFlag("TranslatableString");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "PROP_EMPTYDATASETTEXT", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//MaxRows
			currentProperty = new PropDefinition("MaxRows", "System.Int32");
			currentProperty.DisplayName = "Rows";
			currentProperty.Description = "Max Rows";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 0;
			attributes = new List<Attribute>();
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "MaxRows", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//BackColorStyle
			currentProperty = new PropDefinition("BackColorStyle", "System.Int32");
			currentProperty.DisplayName = "BackColorStyle";
			currentProperty.Description = "BackColorStyle";
			currentProperty.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = 0;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "BackColorStyle", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//BackColorOdd
			currentProperty = new PropDefinition("BackColorOdd", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			currentProperty.DisplayName = "BackColorOdd";
			currentProperty.Description = "BackColorOdd";
			currentProperty.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			currentProperty.Category = @"\General\Appearance";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "BackColorOdd", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//BackColorEven
			currentProperty = new PropDefinition("BackColorEven", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			currentProperty.DisplayName = "BackColorEven";
			currentProperty.Description = "BackColorEven";
			currentProperty.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			currentProperty.Category = @"\General\Appearance";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "BackColorEven", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//AllBackColor
			currentProperty = new PropDefinition("AllBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			currentProperty.DisplayName = "BackColor";
			currentProperty.Description = "BackColor";
			currentProperty.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			currentProperty.Category = @"\General\Appearance";
			// ConvertFromInvariantString parses "Window" with the invariant culture into the named
			// system color. The cast unboxes the object result to Color before it is boxed again
			// as the default. Each of the three color blocks using it creates its own converter
			// and does its own parse.
			currentProperty.DefaultValue = ((Color)new ColorConverter().ConvertFromInvariantString("Window"));
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "AllBackColor", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//LinesBackColor
			currentProperty = new PropDefinition("LinesBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			currentProperty.DisplayName = "LinesBackColor";
			currentProperty.Description = "LinesBackColor";
			currentProperty.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = ((Color)new ColorConverter().ConvertFromInvariantString("Window"));
			attributes = new List<Attribute>();
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "LinesBackColor", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//LinesBackColor2
			currentProperty = new PropDefinition("LinesBackColor2", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			// The internal name ends in 2, while the display text reads "LinesBackColorEven".
			currentProperty.DisplayName = "LinesBackColorEven";
			currentProperty.Description = "LinesBackColorEven";
			currentProperty.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = ((Color)new ColorConverter().ConvertFromInvariantString("Window"));
			attributes = new List<Attribute>();
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "LinesBackColor2", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//visible
			currentProperty = new PropDefinition("visible", "System.Boolean");
			currentProperty.DisplayName = "visible";
			currentProperty.Description = "visible";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance";
			currentProperty.DefaultValue = true;
			attributes = new List<Attribute>();
			// A second attribute created from a type-name string. Along with idDataSelector, this
			// is the only block whose Attributes array is not empty.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// The only place WebLayoutProperty is given a value, "Override". Every other block
			// adds it by name alone.
			currentProperty.AddFlag("WebLayoutProperty", "Override");
			currentProperty.AddFlag("DisplayName", "Visible");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "visible", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//InfiniteScrolling
			currentProperty = new PropDefinition("InfiniteScrolling", "System.Int32");
			currentProperty.DisplayName = "Paging";
			currentProperty.Description = "Paging Mode";
			currentProperty.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			currentProperty.Category = @"\General\Appearance\PagingMode";
			currentProperty.DefaultValue = 0;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "InfiniteScrolling", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//ScrollBar
			currentProperty = new PropDefinition("ScrollBar", "System.Int32");
			currentProperty.DisplayName = "ScrollBar";
			currentProperty.Description = "Show Scroll Bar";
			currentProperty.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			currentProperty.Category = @"\General\Appearance\PagingMode";
			currentProperty.DefaultValue = 0;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "ScrollBar", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//AllowCollapsing
			currentProperty = new PropDefinition("AllowCollapsing", "System.Boolean");
			currentProperty.DisplayName = "AllowCollapsing";
			currentProperty.Description = "Allow the grid to collapse/expand";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance\Collapsing";
			currentProperty.DefaultValue = false;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "AllowCollapsing", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//Collapsed
			currentProperty = new PropDefinition("Collapsed", "System.Boolean");
			currentProperty.DisplayName = "Collapsed";
			currentProperty.Description = "If collapsable, displays item collapsed";
			currentProperty.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Appearance\Collapsing";
			currentProperty.DefaultValue = false;
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "Collapsed", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//IdRecordCount
			currentProperty = new PropDefinition("IdRecordCount", "System.Int32");
			currentProperty.DisplayName = "RecordCount";
			currentProperty.Description = "RecordCount";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Paging";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "IdRecordCount", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//IdPageCount
			currentProperty = new PropDefinition("IdPageCount", "System.Int32");
			currentProperty.DisplayName = "PageCount";
			currentProperty.Description = "PageCount";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Paging";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "IdPageCount", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
			//IdCurrentPage
			currentProperty = new PropDefinition("IdCurrentPage", "System.Int32");
			currentProperty.DisplayName = "CurrentPage";
			currentProperty.Description = "CurrentPage";
			currentProperty.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			currentProperty.Category = @"\General\Paging";
			attributes = new List<Attribute>();
			currentProperty.AddFlag("WebLayoutProperty");
			currentProperty.Resolvers.SetResolvers("HTMLSFLFS", "IdCurrentPage", m_parentResolver, m_factory, false);
			currentProperty.Attributes = attributes.ToArray();
			properties.Add(currentProperty);
		}
	}
}
