/*
 * Builds the property schema for the FORMATT element by filling a PropDefinitionCollection with
 * property definitions. Accept first installs a context resolver taken from the shared factory. It
 * then runs one fixed block per property: construct the definition from an internal name and an
 * assembly-qualified type name, set display text, converter name and category path, optionally set
 * a default and string flags, wire resolvers, attach attributes, and add it. Every block passes
 * the same two static objects, a factory and a parent resolver, into SetResolvers, so all
 * definitions share them. The set of definitions added never depends on anything the caller passes
 * in.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System.Drawing;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Keeps no instance state; its only state is the two static fields. Any number of instances
	/// therefore behave the same and share the same factory and parent resolver. The class is
	/// sealed, so the schema can change only by editing Accept itself, not by overriding it.
	/// </summary>
	public sealed class FORMATTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first initialized, and then shared by every Accept call
		/// and every definition. Accept uses it twice over: as the source of the collection's
		/// ContextResolver and as the factory argument of each SetResolvers call. Assigning a
		/// different factory here therefore changes how every FORMATT property is resolved at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMATTPropertyResolverFactory();
		/// <summary>
		/// Handed unchanged to every SetResolvers call. Like the factory it is static, so one
		/// instance serves all definitions on every collection this loader fills. Any state this
		/// object keeps is shared across those collections as well.
		/// </summary>
		private static IParentResolver m_parentResolver = new ControlParentResolver();
		/// <summary>
		/// Fills the given collection in place and returns nothing. The argument is dereferenced on
		/// the first statement, so a null collection throws there before any definition is added.
		/// Calling Accept twice on one collection calls Add twice for each name; whether duplicates
		/// are kept, replaced or rejected is up to PropDefinitionCollection.Add. Definitions arrive
		/// grouped by category: plain attribute data, edit flags, control info, virtual keyboard,
		/// behavior, appearance, and finally layout and position.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before the first Add. Collection-level resolution and the per-property
			// resolvers wired later both come from the single m_factory instance, so replacing the
			// factory affects both.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable serves every block. Each block first assigns it a new PropDefinition
			// and only then sets fields, so no setting carries over from one property to the next.
			// The initial null is never read.
			PropDefinition propDefinition = null;
			// Define the properties
			propDefinition = new PropDefinition("HelpKeyword", "System.Int32");
			propDefinition.DisplayName = "HelpKeyword";
			propDefinition.Description = "HelpKeyword";
			// The converter is also named by string. Here it is the standard System.ComponentModel
			// Int32Converter, which turns text such as "42" into the int 42 and back. The String
			// and Boolean blocks follow the same pattern with StringConverter and
			// BooleanConverter.
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Category is a backslash-separated path. The C# literal "\\Attribute" holds one
			// backslash, so the stored text is \Attribute. Deeper groups later on, such as
			// "\\Attribute\\Control Info\\Virtual Keyboard", store \Attribute\Control Info\Virtual
			// Keyboard: the root Attribute plus two nested levels.
			propDefinition.Category = "\\Attribute";
			// A fresh list gathers any custom attributes for this property and is turned into an
			// array once the resolvers are set. Most blocks add nothing, so their Attributes
			// becomes an empty array: List.ToArray on an empty list returns a zero-length array,
			// not null.
			List<Attribute> list = new List<Attribute>();
			// Wires this property's resolvers from the element key "FORMATT", the property name,
			// the shared parent resolver and factory, and false. In every block the second
			// argument equals the name given to the constructor, and the last argument is false.
			// If a property is renamed, both strings must change together, or this block becomes
			// the only one whose two names disagree.
			propDefinition.Resolvers.SetResolvers("FORMATT", "HelpKeyword", m_parentResolver, m_factory, false);
			// List.ToArray copies the current contents into a new array. Anything added to the
			// list after this line would not reach the definition, so every CustomAttributeFactory
			// call must come before this assignment.
			propDefinition.Attributes = list.ToArray();
			// Add is the final step of each block, so the collection receives the definition only
			// after its resolvers and attributes are in place.
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FormType", "System.String");
			propDefinition.DisplayName = "FormType";
			propDefinition.Description = "FormType";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes a string, not a bool. Only FormType and KBObjectKey set
			// it, both to "false". Every other block leaves it at whatever PropDefinition starts
			// with.
			propDefinition.ShouldSerializeType = "false";
			propDefinition.Category = "\\Attribute";
			// The list is replaced for every block rather than cleared. The array taken by the
			// previous block is already a separate copy, so the point of the new list is to stop
			// attributes from piling up. Without it, ControlType's settings attribute, for
			// example, would also be attached to every property that follows it.
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FormType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("KBObjectKey", "System.String");
			propDefinition.DisplayName = "KBObjectKey";
			propDefinition.Description = "KBObjectKey";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "false";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "KBObjectKey", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Name", "System.String");
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			// Flags are string key/value pairs added with AddFlag, and a property can carry
			// several; Name has three. The same key takes different values on different
			// properties: OnlyDefault is IfReadonly here and on ControlValues,
			// HorizontalAlignment, Width and Height, IfNotApply on FieldSpecifier, and has an
			// empty value on PROP_SDT_ITEM_OBJECT. Adding or dropping a flag changes only the
			// property whose block contains the call.
			propDefinition.AddFlag("SpecificationFormat", "normalizeControlName");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Name", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// AttType and BaseAttType are both plain Int32 values in \Attribute with no default
			// set. Any int text that Int32Converter parses is accepted for them.
			propDefinition = new PropDefinition("AttType", "System.Int32");
			propDefinition.DisplayName = "AttType";
			propDefinition.Description = "AttType";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Tag", "System.String");
			propDefinition.DisplayName = "Tag";
			propDefinition.Description = "Tag";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			// Tag carries only NoSpecify. That flag is chosen property by property. Besides Name
			// and Tag it appears on BackColor, ForeColor, Fill, BorderStyle, BorderWidth,
			// AutoResize, Left, Top, Width and Height, and nowhere else.
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Tag", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("isVariable", "System.Boolean");
			propDefinition.DisplayName = "isVariable";
			propDefinition.Description = "isVariable";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			// DefaultValue accepts values of different runtime types in different blocks: bool
			// here, int for ControlType (2) and MaxItems (5), and strings for DataSourceFrom
			// ("Values") and RowIndex ("1"). The value is stored exactly as written; this method
			// converts nothing. isAttribute, in the next block, sets no default at all.
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "isVariable", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("isAttribute", "System.Boolean");
			propDefinition.DisplayName = "isAttribute";
			propDefinition.Description = "isAttribute";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "isAttribute", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The internal name idIsSDControl and the display text IsSmartDeviceControl differ.
			// SetResolvers and any name-based lookup use the internal name, so the display text
			// can be changed without affecting resolution.
			propDefinition = new PropDefinition("idIsSDControl", "System.Boolean");
			propDefinition.DisplayName = "IsSmartDeviceControl";
			propDefinition.Description = "IsSmartDeviceControl";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "idIsSDControl", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// AttID is typed as AttributeVariableReference from Jalnora.Elderen.Common and is
			// shown under the display name Attribute. ControlItemValues and ControlItemDescription
			// later use the same custom type.
			propDefinition = new PropDefinition("AttID", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Attribute";
			propDefinition.Description = "Attribute";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttID", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The value type is the IPropertyBag interface, so this property's value is itself a
			// property bag. Its only flag is OnlyDefault, with an empty value.
			propDefinition = new PropDefinition("PROP_SDT_ITEM_OBJECT", "Jalnora.Common.Properties.IPropertyBag, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "SdtItemObject";
			propDefinition.Description = "SdtItemObject";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.AddFlag("OnlyDefault", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "PROP_SDT_ITEM_OBJECT", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("AttNumDim", "System.String");
			propDefinition.DisplayName = "Dimensions";
			propDefinition.Description = "Dimensions";
			// AttNumDim is declared as a string but uses StandardValuesConverter instead of
			// StringConverter. The same converter is used by InputType, EditAutocomplete,
			// FilterOperator, ControlDirection, AutoCapitalization, idEnterKeyCaption,
			// EmptyAsNull, HorizontalAlignment and BorderStyle. Nothing in this method supplies
			// the standard values those properties offer.
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			// The Vallevan and WebLayoutProperty flags are both present with empty values.
			// EmptyAsNull carries the same pair.
			propDefinition.AddFlag("Vallevan", "");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttNumDim", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// RowIndex and ColIndex share the IndexExpression type, the WebLayoutProperty flag
			// with an empty value, and a default. The default is the string "1", not the int 1,
			// unlike Int32 properties such as Left, whose default is the int 10.
			propDefinition = new PropDefinition("RowIndex", "Jalnora.Elderen.Common.CustomTypes.IndexExpression, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "RowIndex";
			propDefinition.Description = "RowIndex";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute";
			propDefinition.DefaultValue = "1";
			list = new List<Attribute>();
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "RowIndex", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ColIndex", "Jalnora.Elderen.Common.CustomTypes.IndexExpression, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "ColIndex";
			propDefinition.Description = "ColIndex";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute";
			propDefinition.DefaultValue = "1";
			list = new List<Attribute>();
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ColIndex", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("BaseAttType", "System.Int32");
			propDefinition.DisplayName = "BaseAttType";
			propDefinition.Description = "BaseAttType";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "BaseAttType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The internal name is reused unchanged as both display name and description, so the
			// property grid shows the raw identifier for this Boolean.
			propDefinition = new PropDefinition("PROP_EXT_BASE_ATT_COLLECTION", "System.Boolean");
			propDefinition.DisplayName = "PROP_EXT_BASE_ATT_COLLECTION";
			propDefinition.Description = "PROP_EXT_BASE_ATT_COLLECTION";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "PROP_EXT_BASE_ATT_COLLECTION", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// FieldSpecifier is typed SDTItemType. It is the only property whose OnlyDefault flag
			// has the value IfNotApply.
			propDefinition = new PropDefinition("FieldSpecifier", "Jalnora.Elderen.Common.CustomTypes.SDTItemType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "FieldSpecifier";
			propDefinition.Description = "Field Specifier";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.AddFlag("OnlyDefault", "IfNotApply");
			propDefinition.Resolvers.SetResolvers("FORMATT", "FieldSpecifier", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// RowCount and ColCount are plain ints with no default. Only ColCount carries
			// Specificable, and with an empty value, whereas BackColor, ForeColor and BorderWidth
			// carry Specificable with the value IfNotText.
			propDefinition = new PropDefinition("RowCount", "System.Int32");
			propDefinition.DisplayName = "RowCount";
			propDefinition.Description = "RowCount";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "RowCount", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ColCount", "System.Int32");
			propDefinition.DisplayName = "ColCount";
			propDefinition.Description = "ColCount";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.AddFlag("Specificable", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ColCount", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The internal name Tooltip differs from the display name Tooltiptext. The description
			// is a full sentence rather than a copy of the name, as it is for several Control Info
			// properties further down.
			propDefinition = new PropDefinition("Tooltip", "System.String");
			propDefinition.DisplayName = "Tooltiptext";
			propDefinition.Description = "Text used as Tooltip";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "Tooltip", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Stored under AttText but shown as Text. Resolution keys on AttText.
			propDefinition = new PropDefinition("AttText", "System.String");
			propDefinition.DisplayName = "Text";
			propDefinition.Description = "Text";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttText", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// FromDefault and FromStyle are both Booleans that default to false and sit together
			// at the end of the plain \Attribute group, before the EditFlags subgroup.
			propDefinition = new PropDefinition("FromDefault", "System.Boolean");
			propDefinition.DisplayName = "FromDefault";
			propDefinition.Description = "FromDefault";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FromDefault", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FromStyle", "System.Boolean");
			propDefinition.DisplayName = "FromStyle";
			propDefinition.Description = "FromStyle";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FromStyle", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Stored under PROP_RNT_CAPTION but shown as Caption. It is the last property in the
			// bare \Attribute category.
			propDefinition = new PropDefinition("PROP_RNT_CAPTION", "System.String");
			propDefinition.DisplayName = "Caption";
			propDefinition.Description = "Caption";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "PROP_RNT_CAPTION", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the \Attribute\EditFlags subgroup of six Booleans: AttEditNameProtected,
			// IsStandardVariable, idIsAutoDefinedVariable, AttEditDisableArrays,
			// AttEditNewVariable and AttEditDontAssign. Only idIsAutoDefinedVariable sets a
			// default (false); the other five leave DefaultValue unset.
			propDefinition = new PropDefinition("AttEditNameProtected", "System.Boolean");
			propDefinition.DisplayName = "AttEditNameProtected";
			propDefinition.Description = "AttEditNameProtected";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\EditFlags";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttEditNameProtected", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("IsStandardVariable", "System.Boolean");
			propDefinition.DisplayName = "IsStandardVariable";
			propDefinition.Description = "Is standard variable";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\EditFlags";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "IsStandardVariable", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("idIsAutoDefinedVariable", "System.Boolean");
			propDefinition.DisplayName = "IsAutoDefinedVariable";
			propDefinition.Description = "Is autodefined variable";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\EditFlags";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "idIsAutoDefinedVariable", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("AttEditDisableArrays", "System.Boolean");
			propDefinition.DisplayName = "AttEditDisableArrays";
			propDefinition.Description = "AttEditDisableArrays";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\EditFlags";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttEditDisableArrays", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("AttEditNewVariable", "System.Boolean");
			propDefinition.DisplayName = "AttEditNewVariable";
			propDefinition.Description = "AttEditNewVariable";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\EditFlags";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttEditNewVariable", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("AttEditDontAssign", "System.Boolean");
			propDefinition.DisplayName = "AttEditDontAssign";
			propDefinition.Description = "AttEditDontAssign";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\EditFlags";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AttEditDontAssign", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the \Attribute\Control Info group. ControlType is the only property in this
			// method that sets EditorTypeName. It names a UI type editor in the
			// Jalnora.Packages.IxroRen assembly, which this file never references; because the
			// name is a string, the build does not depend on that assembly. Its converter is
			// ControlTypeTypeConverter, and its default is the int 2.
			propDefinition = new PropDefinition("ControlType", "System.Int32");
			propDefinition.DisplayName = "ControlType";
			propDefinition.Description = "ControlType";
			propDefinition.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ControlTypeTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = 2;
			list = new List<Attribute>();
			// CustomAttributeFactory.Create receives one string holding the attribute type, a
			// named setting SupportUserControl=false, and the assembly. The resulting attribute
			// reaches the definition only through this list and the ToArray call after
			// SetResolvers, so it must be added before that call.
			list.Add(CustomAttributeFactory.Create("Jalnora.Elderen.Common.Resolvers.Attributes.ControlTypeSettingsAttribute(SupportUserControl=false), Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// IsUserControl is followed by three variants (WithFixedValues, WithDynamicValues,
			// WithCustomValues), all Booleans in Control Info with no default. SetResolvers uses
			// each variant's internal name, not its display text.
			propDefinition = new PropDefinition("IsUserControl", "System.Boolean");
			propDefinition.DisplayName = "IsUserControl";
			propDefinition.Description = "IsUserControl";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "IsUserControl", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("IsUserControlWithFixedValues", "System.Boolean");
			propDefinition.DisplayName = "IsUserControlWithFixedValue";
			propDefinition.Description = "IsUserControlWithFixedValue";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			// SerializeToMetadata is set to the string "false", not a bool. Only the three
			// IsUserControlWith... properties carry this flag.
			propDefinition.AddFlag("SerializeToMetadata", "false");
			propDefinition.Resolvers.SetResolvers("FORMATT", "IsUserControlWithFixedValues", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("IsUserControlWithDynamicValues", "System.Boolean");
			propDefinition.DisplayName = "IsUserControlWithDynamicValue";
			propDefinition.Description = "IsUserControlWithDynamicValue";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("SerializeToMetadata", "false");
			propDefinition.Resolvers.SetResolvers("FORMATT", "IsUserControlWithDynamicValues", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("IsUserControlWithCustomValues", "System.Boolean");
			propDefinition.DisplayName = "IsUserControlWithCustomValues";
			propDefinition.Description = "IsUserControlWithCustomValues";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("SerializeToMetadata", "false");
			propDefinition.Resolvers.SetResolvers("FORMATT", "IsUserControlWithCustomValues", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// InputType is an int defaulting to 0 that is shown through StandardValuesConverter.
			// Its description says it chooses between entering data as values or as descriptions.
			propDefinition = new PropDefinition("InputType", "System.Int32");
			propDefinition.DisplayName = "InputType";
			propDefinition.Description = "Enter and show data as values or as descriptions";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = 0;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "InputType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// DataSourceFrom and DataSourceFromEdit form a pair. They share type, converter,
			// category and description, but their defaults differ: "Values" here and "Attributes"
			// on the Edit variant.
			propDefinition = new PropDefinition("DataSourceFrom", "System.String");
			propDefinition.DisplayName = "Data Source From";
			propDefinition.Description = "Indicates where the data used to fill the control is loaded from.";
			propDefinition.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = "Values";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "DataSourceFrom", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DataSourceFromEdit", "System.String");
			propDefinition.DisplayName = "Data Source From Edit";
			propDefinition.Description = "Indicates where the data used to fill the control is loaded from.";
			propDefinition.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = "Attributes";
			list = new List<Attribute>();
			// The Edit variant adds a DisplayName flag equal to the base property's DisplayName
			// text, "Data Source From", and a SerializeMetadataName flag set to the base name
			// DataSourceFrom. DataProviderEdit, DataProviderParametersEdit,
			// DPItemValuesFieldSpecifierEdit and DPItemDescriptionFieldSpecifierEdit each carry
			// the same two flag keys with their own values.
			propDefinition.AddFlag("DisplayName", "Data Source From");
			propDefinition.AddFlag("SerializeMetadataName", "DataSourceFrom");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DataSourceFromEdit", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// DataProvider holds a KBObjectReference. Its settings attribute restricts AllowedType
			// to the single GUID in the string. DataProviderEdit repeats the identical attribute
			// string, so changing the allowed type means editing both blocks.
			propDefinition = new PropDefinition("DataProvider", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Data Provider";
			propDefinition.Description = "Data Provider object used to load data for the control.";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			list.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.Resolvers.SetResolvers("FORMATT", "DataProvider", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DataProviderEdit", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Data Provider Edit";
			propDefinition.Description = "Data Provider object used to load data for the control.";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			list.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.AddFlag("DisplayName", "Data Provider");
			propDefinition.AddFlag("SerializeMetadataName", "DataProvider");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DataProviderEdit", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// DataProviderParameters and DataProviderParametersEdit are typed
			// ObjectParametersType, the same type GetDescriptionByKeyProcedureParameters uses
			// later. They have no converter and no default.
			propDefinition = new PropDefinition("DataProviderParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Parameters";
			propDefinition.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "DataProviderParameters", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DataProviderParametersEdit", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Parameters Edit";
			propDefinition.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "Parameters");
			propDefinition.AddFlag("SerializeMetadataName", "DataSourceParameters");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DataProviderParametersEdit", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ControlValues is typed CT_GXTXVAL_type and carries OnlyDefault with IfReadonly, the
			// same flag pair that Name, HorizontalAlignment, Width and Height carry.
			propDefinition = new PropDefinition("ControlValues", "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Values";
			propDefinition.Description = "Values";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlValues", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// HideVariables is given the string "true". Flag values are always strings, even when
			// they look Boolean. ControlItemDescription carries the same flag plus CanBeNone, also
			// "true".
			propDefinition = new PropDefinition("ControlItemValues", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "ItemValues";
			propDefinition.Description = "Load Values from this attribute";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("HideVariables", "true");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlItemValues", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// This definition holds two display texts: the DisplayName property "ItemValues Data
			// Provider" and a DisplayName flag "Item Values". Which one appears depends on the
			// code that reads the flags. The base properties DPItemValuesFieldSpecifier and
			// DPItemDescriptionFieldSpecifier carry the DisplayName flag without a
			// SerializeMetadataName flag.
			propDefinition = new PropDefinition("DPItemValuesFieldSpecifier", "System.String");
			propDefinition.DisplayName = "ItemValues Data Provider";
			propDefinition.Description = "Load Values from dataprovider using this field specifier";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "Item Values");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DPItemValuesFieldSpecifier", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DPItemValuesFieldSpecifierEdit", "System.String");
			propDefinition.DisplayName = "ItemValues Data Provider Edit";
			propDefinition.Description = "Load Values from dataprovider using this field specifier";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "Item Values");
			propDefinition.AddFlag("SerializeMetadataName", "DPItemValuesFieldSpecifier");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DPItemValuesFieldSpecifierEdit", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DPItemDescriptionFieldSpecifier", "System.String");
			propDefinition.DisplayName = "ItemDescriptions Data Provider";
			propDefinition.Description = "Load Descriptions from dataprovider using this field specifier";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "Item Descriptions");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DPItemDescriptionFieldSpecifier", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DPItemDescriptionFieldSpecifierEdit", "System.String");
			propDefinition.DisplayName = "ItemDescriptions Data Provider Edit";
			propDefinition.Description = "Load Descriptions from dataprovider using this field specifier";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "Item Descriptions");
			propDefinition.AddFlag("SerializeMetadataName", "DPItemDescriptionFieldSpecifier");
			propDefinition.Resolvers.SetResolvers("FORMATT", "DPItemDescriptionFieldSpecifierEdit", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ControlItemDescription", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "ItemDescriptions";
			propDefinition.Description = "Load Descriptions from this attribute";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("HideVariables", "true");
			propDefinition.AddFlag("CanBeNone", "true");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlItemDescription", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Stored as EditAutocomplete but shown as Suggest: an int defaulting to 0 through
			// StandardValuesConverter. FilterOperator, MaxItems and CaseSensitive follow; their
			// descriptions tie them to the same suggestion list.
			propDefinition = new PropDefinition("EditAutocomplete", "System.Int32");
			propDefinition.DisplayName = "Suggest";
			propDefinition.Description = "Offer suggestions while editing";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = 0;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "EditAutocomplete", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("GetDescriptionByKeyProcedure", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "GetDescriptionByKey Procedure";
			propDefinition.Description = "Procedure that returns the description of a given value";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			// The settings string lists two AllowedType GUIDs plus AllowNone=true,
			// CreateMissingObject=true and MissingObjectNamespace=Objects, all inside one
			// attribute. DataProvider's settings string, by contrast, lists one AllowedType and
			// nothing else.
			list.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.Resolvers.SetResolvers("FORMATT", "GetDescriptionByKeyProcedure", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The parameter list for the procedure above, of type ObjectParametersType. The name
			// only joins it to GetDescriptionByKeyProcedure; nothing in this method links the two
			// definitions.
			propDefinition = new PropDefinition("GetDescriptionByKeyProcedureParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "GetDescriptionByKey Procedure Parameters";
			propDefinition.Description = "Additional parameters to be added before the description and value parameters";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "GetDescriptionByKeyProcedureParameters", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FilterOperator", "System.Int32");
			propDefinition.DisplayName = "FilterOperator";
			propDefinition.Description = "How the suggestions relate to the edit contents";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = 0;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FilterOperator", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// MaxItems defaults to the int 5. Because it uses Int32Converter rather than
			// StandardValuesConverter, any int text that converter parses is accepted, not a fixed
			// list.
			propDefinition = new PropDefinition("MaxItems", "System.Int32");
			propDefinition.DisplayName = "SuggestMaxItems";
			propDefinition.Description = "Maximum number of items in the suggestion list";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = 5;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "MaxItems", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Stored as ControlSortDescription but shown as SortDescriptions. It defaults to true,
			// while CaseSensitive in the next block defaults to false.
			propDefinition = new PropDefinition("ControlSortDescription", "System.Boolean");
			propDefinition.DisplayName = "SortDescriptions";
			propDefinition.Description = "SortDescriptions";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlSortDescription", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("CaseSensitive", "System.Boolean");
			propDefinition.DisplayName = "CaseSensitive";
			propDefinition.Description = "Whether to consider case when filtering suggestions";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "CaseSensitive", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Stored as ControlDirection but shown as RadioDirection: an int defaulting to 1,
			// chosen through StandardValuesConverter.
			propDefinition = new PropDefinition("ControlDirection", "System.Int32");
			propDefinition.DisplayName = "RadioDirection";
			propDefinition.Description = "RadioDirection";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = 1;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlDirection", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ControlTitle", "System.String");
			propDefinition.DisplayName = "ControlTitle";
			propDefinition.Description = "ControlTitle";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlTitle", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ControlCheckValue and ControlUnCheckValue are plain strings shown as CheckedValue
			// and UncheckedValue. Neither sets a default.
			propDefinition = new PropDefinition("ControlCheckValue", "System.String");
			propDefinition.DisplayName = "CheckedValue";
			propDefinition.Description = "CheckedValue";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlCheckValue", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ControlUnCheckValue", "System.String");
			propDefinition.DisplayName = "UncheckedValue";
			propDefinition.Description = "UncheckedValue";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlUnCheckValue", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ControlWhere is typed ConditionType and shown as Conditions. It is the only property
			// carrying Indexable, with the string "true".
			propDefinition = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Conditions";
			propDefinition.Description = "Filter conditions";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.AddFlag("Indexable", "true");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlWhere", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Stored as ControlRestrictedBy, typed ParseAttributesList, and shown as
			// InstantiatedAttributes. Its description calls it an additional restriction list.
			propDefinition = new PropDefinition("ControlRestrictedBy", "Jalnora.Elderen.Common.CustomTypes.ParseAttributesList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "InstantiatedAttributes";
			propDefinition.Description = "Additional restrictions by instantiated attributes list";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ControlRestrictedBy", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The internal name is lowercase count while the display text is Count. The resolvers
			// receive the lowercase form, and visible, further down, follows the same lowercase
			// pattern.
			propDefinition = new PropDefinition("count", "System.Int32");
			propDefinition.DisplayName = "Count";
			propDefinition.Description = "Count";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "count", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// AddEmptyItem defaults to false and pairs with EmptyItemText, which holds the text of
			// that extra item.
			propDefinition = new PropDefinition("AddEmptyItem", "System.Boolean");
			propDefinition.DisplayName = "EmptyItem";
			propDefinition.Description = "Adds an item for 'none/all' selection";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AddEmptyItem", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("EmptyItemText", "System.String");
			propDefinition.DisplayName = "EmptyItemText";
			propDefinition.Description = "Text associated with the empty item";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			// The default is the literal token GX_EmptyItemText, and the property is flagged
			// TranslatableString with an empty value. It is the only property carrying that flag.
			propDefinition.DefaultValue = "GX_EmptyItemText";
			list = new List<Attribute>();
			propDefinition.AddFlag("TranslatableString", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "EmptyItemText", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// AutoCorrection defaults to true. AutoCapitalization, next, is a string defaulting to
			// "FirstWord" and chosen through StandardValuesConverter.
			propDefinition = new PropDefinition("AutoCorrection", "System.Boolean");
			propDefinition.DisplayName = "Auto correction";
			propDefinition.Description = "Auto correction";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AutoCorrection", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("AutoCapitalization", "System.String");
			propDefinition.DisplayName = "Auto capitalization";
			propDefinition.Description = "Auto capitalization";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info";
			propDefinition.DefaultValue = "FirstWord";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "AutoCapitalization", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the Virtual Keyboard subcategory of Control Info. idEnterKeyCaption defaults
			// to the string "Default", idEnterEvent (a GxEventReference) defaults to the string
			// "<Platform Default>", and idDisplaysKeyboardOnFocus defaults to true.
			propDefinition = new PropDefinition("idEnterKeyCaption", "System.String");
			propDefinition.DisplayName = "EnterKeyCaption";
			propDefinition.Description = "Caption of the enter key.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Control Info\\Virtual Keyboard";
			propDefinition.DefaultValue = "Default";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "idEnterKeyCaption", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("idEnterEvent", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "EnterEvent";
			propDefinition.Description = "Action to make when user press enter key.";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Control Info\\Virtual Keyboard";
			propDefinition.DefaultValue = "<Platform Default>";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "idEnterEvent", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("idDisplaysKeyboardOnFocus", "System.Boolean");
			propDefinition.DisplayName = "DisplaysKeyboardOnFocus";
			propDefinition.Description = "Allows displaying or hiding the virtual keyboard when the field is focused.";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Control Info\\Virtual Keyboard";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "idDisplaysKeyboardOnFocus", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the \Attribute\Behavior group. EmptyAsNull is a string through
			// StandardValuesConverter with no default. Besides the flag pair it shares with
			// AttNumDim, it carries a DisplayName flag, "Nulls in Forms", that differs from its
			// DisplayName property.
			propDefinition = new PropDefinition("EmptyAsNull", "System.String");
			propDefinition.DisplayName = "EmptyAsNull";
			propDefinition.Description = "EmptyAsNull";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Behavior";
			list = new List<Attribute>();
			propDefinition.AddFlag("Vallevan", "");
			propDefinition.AddFlag("DisplayName", "Nulls in Forms");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "EmptyAsNull", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ReadOnly defaults to false. IsPassword and Enabled, which follow, are Booleans in
			// the same group that set no default.
			propDefinition = new PropDefinition("ReadOnly", "System.Boolean");
			propDefinition.DisplayName = "ReadOnly";
			propDefinition.Description = "ReadOnly";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Behavior";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "ReadOnly", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("IsPassword", "System.Boolean");
			propDefinition.DisplayName = "IsPassword";
			propDefinition.Description = "IsPassword";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Behavior";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "IsPassword", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Enabled", "System.Boolean");
			propDefinition.DisplayName = "Enabled";
			propDefinition.Description = "Enabled";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Behavior";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "Enabled", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// visible is the only property given RuntimePropertiesAttribute. Its WebLayoutProperty
			// flag has the value Override, while every other WebLayoutProperty flag here is empty.
			// Its DisplayName flag "Visible" differs in case from the DisplayName property
			// "visible".
			propDefinition = new PropDefinition("visible", "System.Boolean");
			propDefinition.DisplayName = "visible";
			propDefinition.Description = "visible";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Behavior";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			list.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.AddFlag("WebLayoutProperty", "Override");
			propDefinition.AddFlag("DisplayName", "Visible");
			propDefinition.Resolvers.SetResolvers("FORMATT", "visible", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the \Attribute\Appearance group. HorizontalAlignment defaults to the
			// lowercase string "left" through StandardValuesConverter, and carries OnlyDefault
			// IfReadonly and an OldId flag.
			propDefinition = new PropDefinition("HorizontalAlignment", "System.String");
			propDefinition.DisplayName = "HorizontalAlignment";
			propDefinition.Description = "HorizontalAlignment";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = "left";
			list = new List<Attribute>();
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.AddFlag("OldId", "Alignment");
			propDefinition.Resolvers.SetResolvers("FORMATT", "HorizontalAlignment", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// BackColor is a System.Drawing.Color edited through the standard ColorConverter. It
			// and BackColorText share the DisplayName "BackColor" and the pattern "back({0})". If
			// that pattern is passed to String.Format with the value "Red", the result is
			// "back(Red)". ForeColor and ForeColorText mirror this with "fore({0})".
			propDefinition = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "BackColor";
			propDefinition.Description = "BackColor";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			propDefinition.AddFlag("Specificable", "IfNotText");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "BackColor", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The text-color variant is typed TextColor and defaults to the string "Black";
			// ForeColorText defaults to "Lime". Unlike their System.Drawing.Color counterparts,
			// the Text variants carry neither Specificable, NoSpecify nor WebLayoutProperty.
			propDefinition = new PropDefinition("BackColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			propDefinition.DisplayName = "BackColor";
			propDefinition.Description = "BackColor";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = "Black";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			propDefinition.Resolvers.SetResolvers("FORMATT", "BackColorText", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "ForeColor";
			propDefinition.Description = "ForeColor";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			propDefinition.AddFlag("Specificable", "IfNotText");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ForeColor", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			propDefinition.DisplayName = "ForeColor";
			propDefinition.Description = "ForeColor";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = "Lime";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			propDefinition.Resolvers.SetResolvers("FORMATT", "ForeColorText", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Fill defaults to true and carries only NoSpecify.
			propDefinition = new PropDefinition("Fill", "System.Boolean");
			propDefinition.DisplayName = "Fill";
			propDefinition.Description = "Fill";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Fill", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// BorderStyle is an int defaulting to 2 through StandardValuesConverter. BorderWidth,
			// next, defaults to the int 1 and formats as "border({0})", so a width of 3 passed to
			// String.Format gives "border(3)".
			propDefinition = new PropDefinition("BorderStyle", "System.Int32");
			propDefinition.DisplayName = "BorderStyle";
			propDefinition.Description = "BorderStyle";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = 2;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "BorderStyle", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("BorderWidth", "System.Int32");
			propDefinition.DisplayName = "BorderWidth";
			propDefinition.Description = "BorderWidth";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = 1;
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			propDefinition.AddFlag("Specificable", "IfNotText");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "BorderWidth", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Font is a System.Drawing.Font whose default is a comma-separated description string
			// with size 8 and a bold style. Its pattern "{0}" inserts the value unchanged. The
			// separate FontSize, FontName, FontBold, FontItalic, FontUnderline and FontStrikethru
			// properties that follow set no defaults.
			propDefinition = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "Font";
			propDefinition.Description = "Font";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Attribute\\Appearance";
			propDefinition.DefaultValue = "Microsoft Sans Serif,8,style=Bold";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "{0}");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Font", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontSize", "System.Int32");
			propDefinition.DisplayName = "FontSize";
			propDefinition.Description = "FontSize";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FontSize", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontName", "System.String");
			propDefinition.DisplayName = "FontName";
			propDefinition.Description = "FontName";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FontName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontBold", "System.Boolean");
			propDefinition.DisplayName = "FontBold";
			propDefinition.Description = "FontBold";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FontBold", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontItalic", "System.Boolean");
			propDefinition.DisplayName = "FontItalic";
			propDefinition.Description = "FontItalic";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FontItalic", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontUnderline", "System.Boolean");
			propDefinition.DisplayName = "FontUnderline";
			propDefinition.Description = "FontUnderline";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FontUnderline", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontStrikethru", "System.Boolean");
			propDefinition.DisplayName = "FontStrikethru";
			propDefinition.Description = "FontStrikethru";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMATT", "FontStrikethru", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// AutoResize is the only property directly in \Attribute\Layout. It defaults to true
			// and carries NoSpecify.
			propDefinition = new PropDefinition("AutoResize", "System.Boolean");
			propDefinition.DisplayName = "AutoResize";
			propDefinition.Description = "AutoResize";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Layout";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "AutoResize", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts \Attribute\Layout\Position. With the defaults Left 10, Top 10, Width 30 and
			// Height 17, a new control spans from (10,10) to (40,27) in whatever unit the layout
			// uses.
			propDefinition = new PropDefinition("Left", "System.Int32");
			propDefinition.DisplayName = "Left";
			propDefinition.Description = "Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Layout\\Position";
			propDefinition.DefaultValue = 10;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Left", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Top", "System.Int32");
			propDefinition.DisplayName = "Top";
			propDefinition.Description = "Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Layout\\Position";
			propDefinition.DefaultValue = 10;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Top", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Width", "System.Int32");
			propDefinition.DisplayName = "Width";
			propDefinition.Description = "Width";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Layout\\Position";
			propDefinition.DefaultValue = 30;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			// Width and Height add OnlyDefault IfReadonly, which Left and Top do not. All four
			// carry NoSpecify.
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Width", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Height", "System.Int32");
			propDefinition.DisplayName = "Height";
			propDefinition.Description = "Height";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Attribute\\Layout\\Position";
			propDefinition.DefaultValue = 17;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMATT", "Height", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			// The last Add. After it, the collection holds every definition in the order written,
			// ending with the four position properties.
			properties.Add(propDefinition);
		}
	}
}
