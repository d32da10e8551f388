/*
 * Fills a property-definition collection with the full set of editable properties for a control
 * kind keyed "RPT_ATT", so the surrounding property system can show, default and resolve them.
 * Accept first installs a context resolver taken from a shared factory. It then builds forty-four
 * PropDefinition objects one after another, each given a name, an assembly-qualified value type
 * name, display texts, a converter, a category, an optional default, zero or more named flags and
 * a resolver binding. Every binding uses the same "RPT_ATT" key, the property's own name and the
 * same two static resolver objects, so all definitions share those resolvers and any state they
 * hold. Nothing is returned; the collection passed in is the only output.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance state, only the two static fields, so any number of instances behave
	/// alike; all the work happens in Accept.
	/// </summary>
	public sealed class RPT_ATTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Shared by every instance and passed to every SetResolvers call below. Through its
		/// IResolverFactory side it also supplies the collection's context resolver. It is created
		/// once, when the class is first used.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPT_ATTPropertyResolverFactory();
		/// <summary>
		/// The parent resolver handed to every property binding below; this one object serves all
		/// definitions built by all loaders.
		/// </summary>
		private static IParentResolver m_parentResolver = new Common.Resolvers.ControlParentResolver();

		/// <summary>
		/// Changes the given collection in place: one context resolver assignment, then one Add per
		/// property, in the order written. A null collection fails at the first statement with a
		/// NullReferenceException. Calling Accept twice on the same collection calls Add again with
		/// the same names.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Controls CONTEXT
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			// Both locals are reused by every block. Each block must start with a new
			// PropDefinition, because pd still points at the definition already added, and setting
			// members before reassigning it would change that earlier definition.
			PropDefinition pd;
			List<Attribute> atts;
			
			// Each block takes the same steps: construct with a name and a value type name, set
			// the texts, converter and category, optionally a default, add flags, bind resolvers,
			// attach the attribute array, then Add. In every block the name given here is repeated
			// as the second SetResolvers argument.
			pd = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			pd.DisplayName = "TextMode";
			pd.Description = "Text Mode";
			// The converter is named by an assembly-qualified string rather than a Type, so the
			// compiler does not check it; a typo shows up only when something resolves the name.
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The doubled backslash is a C# escape, so the stored category is \Attribute. The six
			// edit-flag properties at the end use \Attribute\EditFlags instead.
			pd.Category = "\\Attribute";
			pd.DefaultValue = false;

			// A fresh empty list is made each time, and no block adds to it, so every definition
			// ends up with a zero-length Attributes array.
			atts = new List<Attribute> ();

			// The arguments are the control kind key, this property's own name, the shared parent
			// resolver, the shared factory, and false, which every block passes unchanged.
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_TEXT_MODE", m_parentResolver, m_factory,  false);
			// ToArray copies the list, so later changes to atts would not reach this definition.
			pd.Attributes = atts.ToArray();

			// The definition is added only after all its members are set; from here on pd is
			// reassigned, never changed.
			properties.Add(pd);

			// No DefaultValue is set, so this definition keeps whatever default PropDefinition
			// starts with. The same holds for every block below that skips DefaultValue.
			pd = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			pd.DisplayName = "Name";
			pd.Description = "Name";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();

			// Flags are name/value string pairs. This one has an empty value, as do most flags in
			// this method, so its presence is what gets recorded.
			pd.AddFlag("CantReset", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_INTERNAL_NAME", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// An integer id that defaults to 1.
			pd = new PropDefinition("RPT_ID", "System.Int32");
			pd.DisplayName = "Id";
			pd.Description = "Control Id";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			// The default is a boxed int that matches the System.Int32 value type. Some blocks
			// further down instead give string defaults for non-string value types.
			pd.DefaultValue = 1;

			atts = new List<Attribute>();

			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_ID", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Visible defaults to true. Every other Boolean default in this method is false.
			pd = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			pd.DisplayName = "Visible";
			pd.Description = "Visible";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = true;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_VISIBLE", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The description states a naming rule, but nothing in this method checks a value
			// against it.
			pd = new PropDefinition("ControlName", "System.String");
			pd.DisplayName = "ControlName";
			pd.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			// This property carries three flags. One is a format flag whose value is
			// "normalizeControlName". Another is the empty Specificable flag, which ColCount also
			// has. The third is OnlyDefault with the value IfReadonly, which eleven properties in
			// this method carry.
			pd.AddFlag("SpecificationFormat", "normalizeControlName");
			pd.AddFlag("Specificable", "");
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "ControlName", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The value type lives in another assembly and is named only by this string. The
			// converter name below is empty, so this method supplies no converter for it.
			pd = new PropDefinition("AttID", "Jalnora.Genexus.Common.CustomTypes.AttributeVariableReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Attribute";
			pd.Description = "Attribute";
			// An empty converter name is given to every property whose value type is one of the
			// custom types or Font. Plain .NET value types get a stock converter instead.
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttID", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// AttType and BaseAttType are plain Int32 values with the stock converter, no flags
			// and no default.
			pd = new PropDefinition("AttType", "System.Int32");
			pd.DisplayName = "AttType";
			pd.Description = "AttType";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttType", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("BaseAttType", "System.Int32");
			pd.DisplayName = "BaseAttType";
			pd.Description = "BaseAttType";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "BaseAttType", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The display name and description repeat the internal name here, as they do for
			// several properties below.
			pd = new PropDefinition("PROP_EXT_BASE_ATT_COLLECTION", "System.Boolean");
			pd.DisplayName = "PROP_EXT_BASE_ATT_COLLECTION";
			pd.Description = "PROP_EXT_BASE_ATT_COLLECTION";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "PROP_EXT_BASE_ATT_COLLECTION", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("AttName", "System.String");
			pd.DisplayName = "AttName";
			pd.Description = "AttName";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttName", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// FieldSpecName and the AttDateFormat block after it are strings with no flags and no
			// default.
			pd = new PropDefinition("FieldSpecName", "System.String");
			pd.DisplayName = "FieldSpecName";
			pd.Description = "FieldSpecName";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "FieldSpecName", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("AttDateFormat", "System.String");
			pd.DisplayName = "AttDateFormat";
			pd.Description = "AttDateFormat";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttDateFormat", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Defaults to -1, the only negative default in this method. It carries the
			// WebLayoutProperty flag, as do RowIndex, ColIndex, AttNumDim and GxFormat.
			pd = new PropDefinition("GxObjClass", "System.Int32");
			pd.DisplayName = "GxObjClass";
			pd.Description = "GxObjClass";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = -1;

			atts = new List<Attribute>();
			pd.AddFlag("WebLayoutProperty", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "GxObjClass", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// isVariable defaults to false, while isAttribute below has no default set.
			pd = new PropDefinition("isVariable", "System.Boolean");
			pd.DisplayName = "isVariable";
			pd.Description = "isVariable";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = false;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "isVariable", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("isAttribute", "System.Boolean");
			pd.DisplayName = "isAttribute";
			pd.Description = "isAttribute";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "isAttribute", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// ColCount shares the Specificable flag with ControlName but, unlike it, carries no
			// OnlyDefault flag.
			pd = new PropDefinition("ColCount", "System.Int32");
			pd.DisplayName = "ColCount";
			pd.Description = "ColCount";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			atts = new List<Attribute>();
			pd.AddFlag("Specificable", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "ColCount", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The only property with an editor type. Its converter is a custom one even though the
			// value type is Int32, and its default is 2.
			pd = new PropDefinition("ControlType", "System.Int32");
			pd.DisplayName = "ControlType";
			pd.Description = "ControlType";
			// Like the converter names, the editor is named by an assembly-qualified string, so a
			// wrong name is not caught by the compiler.
			pd.EditorTypeName = "Jalnora.Packages.Genexus.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ConverterTypeName = "Jalnora.Genexus.Common.Converters.ControlTypeTypeConverter, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\Attribute";
			pd.DefaultValue = 2;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "ControlType", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Two display texts are set: the DisplayName "BasedOnEnumerated" and a DisplayName
			// flag with spaced wording. This method does not decide which one a consumer shows.
			pd = new PropDefinition("IsEnumerated", "System.Boolean");
			pd.DisplayName = "BasedOnEnumerated";
			pd.Description = "BasedOnEnumerated";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.AddFlag("DisplayName", "Based on Enumerated");
			pd.Resolvers.SetResolvers("RPT_ATT", "IsEnumerated", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The only definition that sets ShouldSerializeType, and it does so with the string
			// "true", not a Boolean.
			pd = new PropDefinition("IDEnumDefinedValues", "Jalnora.Genexus.Common.CustomTypes.EnumValues, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "EnumValues";
			pd.Description = "EnumValues";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Attribute";
			atts = new List<Attribute>();
			// Indexable carries the value "true" as text. Vallevan is empty and also appears on
			// AttNumDim.
			pd.AddFlag("Indexable", "true");
			pd.AddFlag("Vallevan", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "IDEnumDefinedValues", m_parentResolver, m_factory, false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// RowIndex and ColIndex differ only in their names: both have the custom index type,
			// an empty converter, the WebLayoutProperty flag and the default "1".
			pd = new PropDefinition("RowIndex", "Jalnora.Genexus.Common.CustomTypes.IndexExpression, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "RowIndex";
			pd.Description = "RowIndex";
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";
			// The default is held as the string "1", not as a number or an instance of the
			// declared index type.
			pd.DefaultValue = "1";

			atts = new List<Attribute>();
			pd.AddFlag("WebLayoutProperty", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "RowIndex", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("ColIndex", "Jalnora.Genexus.Common.CustomTypes.IndexExpression, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "ColIndex";
			pd.Description = "ColIndex";
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";
			pd.DefaultValue = "1";

			atts = new List<Attribute>();
			pd.AddFlag("WebLayoutProperty", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "ColIndex", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// FieldSpecifier uses OnlyDefault with IfNotApply, the only property in this method
			// with that value.
			pd = new PropDefinition("FieldSpecifier", "Jalnora.Genexus.Common.CustomTypes.SDTItemType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "FieldSpecifier";
			pd.Description = "Field Specifier";
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfNotApply");
			pd.Resolvers.SetResolvers("RPT_ATT", "FieldSpecifier", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// A string-typed value that uses the same StandardValuesConverter as GxFormat, plus
			// the Vallevan and WebLayoutProperty flags.
			pd = new PropDefinition("AttNumDim", "System.String");
			pd.DisplayName = "Dimensions";
			pd.Description = "Dimensions";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.AddFlag("Vallevan", "");
			pd.AddFlag("WebLayoutProperty", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "AttNumDim", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Collection defaults to false.
			pd = new PropDefinition("AttCollection", "System.Boolean");
			pd.DisplayName = "Collection";
			pd.Description = "Collection";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = false;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttCollection", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// New controls default to the literal text "Text".
			pd = new PropDefinition("RPT_TEXT", "System.String");
			pd.DisplayName = "Text";
			pd.Description = "Control text";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = "Text";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_TEXT", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Position defaults to 0 on both axes. With the size defaults below, a new control
			// starts at (0, 0) with width 100; height has no default in this method. X and Y are
			// the only layout values here without the OnlyDefault flag.
			pd = new PropDefinition("RPT_X", "System.Int32");
			pd.DisplayName = "X";
			pd.Description = "Horizontal position";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = 0;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_X", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("RPT_Y", "System.Int32");
			pd.DisplayName = "Y";
			pd.Description = "Vertical position";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = 0;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_Y", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Width 100 is the only size default; see RPT_X for the resulting starting box.
			pd = new PropDefinition("RPT_WIDTH", "System.Int32");
			pd.DisplayName = "Width";
			pd.Description = "Width";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = 100;

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_WIDTH", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Height carries OnlyDefault IfReadonly like width but sets no DefaultValue.
			pd = new PropDefinition("RPT_HEIGHT", "System.Int32");
			pd.DisplayName = "Height";
			pd.Description = "Height";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_HEIGHT", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Color properties name System.Drawing.Color and System.Drawing.ColorConverter by
			// their full strong names.
			pd = new PropDefinition("RPT_FORECOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd.DisplayName = "ForeColor";
			pd.Description = "Fore Color";
			pd.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pd.Category = "\\Attribute";
			// A new ColorConverter parses the invariant name "Black" into a boxed Color. The
			// default is therefore a real Color value, unlike the borders, alignment and font
			// defaults further down, which are plain text.
			pd.DefaultValue = new ColorConverter().ConvertFromInvariantString("Black");

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_FORECOLOR", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("RPT_BACKCOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd.DisplayName = "BackColor";
			pd.Description = "Back Color";
			pd.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pd.Category = "\\Attribute";
			// "Transparent" parses to the known color Transparent, whose alpha is 0.
			pd.DefaultValue = new ColorConverter().ConvertFromInvariantString("Transparent");

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_BACKCOLOR", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Borders defaults to the string "None", while the declared type is the custom borders
			// type.
			pd = new PropDefinition("RPT_BORDERS", "Jalnora.Genexus.Common.Parts.Layout.ApplyBorders, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Borders";
			pd.Description = "Borders";
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";
			pd.DefaultValue = "None";

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_BORDERS", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Border width defaults to 1 and border color to black, while the borders setting
			// itself defaults to "None".
			pd = new PropDefinition("RPT_BORDERWIDTH", "System.Int32");
			pd.DisplayName = "BorderWidth";
			pd.Description = "Border Width";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = 1;

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_BORDERWIDTH", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("RPT_BORDERCOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd.DisplayName = "BorderColor";
			pd.Description = "Border Color";
			pd.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pd.Category = "\\Attribute";
			pd.DefaultValue = new ColorConverter().ConvertFromInvariantString("Black");

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_BORDERCOLOR", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Alignment defaults to the text "TopLeft" rather than a value of its declared type.
			pd = new PropDefinition("RPT_ALIGNMENT", "Jalnora.Genexus.Common.Parts.Layout.Alignment, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Alignment";
			pd.Description = "Alignment";
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";
			pd.DefaultValue = "TopLeft";

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_ALIGNMENT", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The font default is the text "Microsoft Sans Serif,8", a face name and a size
			// separated by a comma, not a Font instance. No converter name is given.
			pd = new PropDefinition("RPT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd.DisplayName = "Font";
			pd.Description = "Font";
			pd.ConverterTypeName = "";
			pd.Category = "\\Attribute";
			pd.DefaultValue = "Microsoft Sans Serif,8";

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_FONT", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// An Int32 value that uses the StandardValuesConverter. It is the only property with a
			// BuildAction flag, whose value is RebuildAll.
			pd = new PropDefinition("GxFormat", "System.Int32");
			pd.DisplayName = "Format";
			pd.Description = "Format";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\Attribute";

			atts = new List<Attribute>();
			pd.AddFlag("BuildAction", "RebuildAll");
			pd.AddFlag("WebLayoutProperty", "");
			pd.Resolvers.SetResolvers("RPT_ATT", "GxFormat", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// Word wrap defaults to false and carries OnlyDefault IfReadonly like the other
			// appearance properties.
			pd = new PropDefinition("RPT_WORDWRAP", "System.Boolean");
			pd.DisplayName = "WordWrap";
			pd.Description = "Word wrap";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute";
			pd.DefaultValue = false;

			atts = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "IfReadonly");
			pd.Resolvers.SetResolvers("RPT_ATT", "RPT_WORDWRAP", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// From here to the end, six Boolean properties go into the \Attribute\EditFlags
			// category. Only idIsAutoDefinedVariable among them has a default, false.
			pd = new PropDefinition("AttEditNameProtected", "System.Boolean");
			pd.DisplayName = "AttEditNameProtected";
			pd.Description = "AttEditNameProtected";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute\\EditFlags";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttEditNameProtected", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("IsStandardVariable", "System.Boolean");
			pd.DisplayName = "IsStandardVariable";
			pd.Description = "Is standard variable";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute\\EditFlags";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "IsStandardVariable", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The definition name starts with "id", while its DisplayName drops it. The resolver
			// binding below uses the definition name, not the display name.
			pd = new PropDefinition("idIsAutoDefinedVariable", "System.Boolean");
			pd.DisplayName = "IsAutoDefinedVariable";
			pd.Description = "Is autodefined variable";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute\\EditFlags";
			pd.DefaultValue = false;

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "idIsAutoDefinedVariable", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("AttEditDisableArrays", "System.Boolean");
			pd.DisplayName = "AttEditDisableArrays";
			pd.Description = "AttEditDisableArrays";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute\\EditFlags";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttEditDisableArrays", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("AttEditNewVariable", "System.Boolean");
			pd.DisplayName = "AttEditNewVariable";
			pd.Description = "AttEditNewVariable";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute\\EditFlags";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttEditNewVariable", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);

			// The last definition. After this Add the method ends, and the collection holds
			// everything added above along with whatever it held before.
			pd = new PropDefinition("AttEditDontAssign", "System.Boolean");
			pd.DisplayName = "AttEditDontAssign";
			pd.Description = "AttEditDontAssign";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Attribute\\EditFlags";

			atts = new List<Attribute>();
			pd.Resolvers.SetResolvers("RPT_ATT", "AttEditDontAssign", m_parentResolver, m_factory,  false);
			pd.Attributes = atts.ToArray();
			properties.Add(pd);


		}
	}
}
