/*
 * Builds the property definitions for a query element and adds them to a caller-supplied
 * collection. Accept first gives the collection a context resolver from the shared factory. It
 * then creates one PropDefinition after another and, for each, sets its display text, type and
 * converter names, a backslash-separated category path and, in many cases, a default value. It
 * then wires the definition's resolvers and adds it to the collection. A single local variable is
 * reused for all definitions, so each one has to be added before that variable is pointed at the
 * next. Both static fields are shared by every loader instance and every definition.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// A sealed implementation of IDefinitionLoader with no instance fields, so any two instances
	/// behave the same. All of its work happens in Accept, which fills in the collection it is
	/// given instead of returning anything.
	/// </summary>
	public sealed class QueryElementPropertiesObjectDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first initialised, and shared by every instance. The same
		/// object supplies the collection's context resolver and is passed to every SetResolvers
		/// call, so any state it keeps is seen by all of these definitions.
		/// </summary>
		static IResolverFactory_v2 m_factory = new QueryElementPropertiesObjectPropertyResolverFactory();
		/// <summary>
		/// Initialised to null, and nothing in this class assigns it. The third argument of every
		/// SetResolvers call in Accept is therefore null.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Precondition: properties must not be null. The first statement dereferences it, so a
		/// null argument throws NullReferenceException before any definition is built. Nothing here
		/// checks whether the collection already holds entries with these names, so a second call
		/// on the same collection repeats every Add with fresh PropDefinition objects.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{

			// Runs once per call, before any definition is added, and takes its value from the
			// same static factory that is passed to each SetResolvers call below. The
			// collection-level resolver and the per-property resolvers therefore come from one
			// shared object.
			properties.ContextResolver = m_factory.GetContextResolver();
			

			PropDefinition prop = new PropDefinition("QueryElementIsOrderNode", "System.Boolean");
			prop.DisplayName = "QueryElementIsOrderNode";
			prop.Description ="QueryElementIsOrderNode";
			// The converter is named only as text, so the compiler cannot check that the name
			// refers to a real type, and a misspelling is not caught at build time. The Boolean
			// definitions in this method use this same BooleanConverter string, and the String
			// ones use either StringConverter or StandardValuesConverter.
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Verbatim string, so each backslash is a literal path separator and not an escape.
			// Every Category in this method starts with \QueryElementPropertiesObject. Later
			// blocks add deeper segments such as \Format, \Format\PivotTable options, \Analytics,
			// \Appearance, \Ranking, \Grouping and \Actions.
			prop.Category = @"\QueryElementPropertiesObject";
			// The default is a boxed bool, matching the declared System.Boolean type. This
			// definition leaves ShouldSerializeType unassigned, while the Name block below sets it
			// to "true".
			prop.DefaultValue = false;

			List<Attribute> attribs = new List<Attribute>();

			
			// Arguments, in order: the owner name "QueryElementPropertiesObject", this property's
			// key, the shared parent resolver (null), the shared factory, and false. Only the
			// fourth differs in kind between blocks? No: all blocks pass the same values except
			// the key, and DisplayName is never passed here.
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementIsOrderNode", m_parentResolver, m_factory, false);
			// ToArray makes a new array from the list at this moment. That is why attribs is
			// replaced with a new List in each block, so no two definitions build their arrays
			// from the same list.
			prop.Attributes = attribs.ToArray();

			// This Add must come before prop is reassigned on the next line. Once the variable
			// points at the next PropDefinition, this method no longer holds the earlier one, and
			// a definition that was never added is dropped.
			properties.Add(prop);
			// Name, Description and CompleteDescription use keys with no QueryElement prefix. Each
			// of their DisplayName and Description values repeats the key. None of the three sets
			// a DefaultValue.
			prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description ="Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is assigned text, not a bool. In this method it receives either
			// "true" or "false", and some definitions never assign it at all.
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "Name", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("Description", "System.String");
			prop.DisplayName = "Description";
			prop.Description ="Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "Description", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Shaped exactly like the Description block above, with its own key, so the two are
			// resolved separately even though both hold strings.
			prop = new PropDefinition("CompleteDescription", "System.String");
			prop.DisplayName = "CompleteDescription";
			prop.Description ="CompleteDescription";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "CompleteDescription", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementFunctionType", "System.String");
			prop.DisplayName = "FunctionType";
			prop.Description ="Function type";
			// This is the first definition that uses StandardValuesConverter. It is named by an
			// assembly-qualified string even though its namespace is also imported at the top of
			// the file, because the code never refers to the type directly.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			// The default is the literal text "None". This method does not check it against any
			// list of allowed values, so a changed literal is stored exactly as written.
			prop.DefaultValue = "None";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFunctionType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The value type is a custom type written as a qualified name with assembly and
			// PublicKeyToken but no Version part. No DefaultValue is set for this definition.
			prop = new PropDefinition("QueryElementAggregationTypeEnum", "Jalnora.GXplorer.Common.CustomTypes.QueryElementAggregationType, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "AggregationType";
			prop.Description ="Aggregation function";
			// Assigned an empty string instead of being left unassigned. The definitions whose
			// value types are the custom collection types and Font do the same.
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementAggregationTypeEnum", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Like QueryElementFunctionType, this is a string property using
			// StandardValuesConverter, but its default is written differently.
			prop = new PropDefinition("QueryElementFilterType", "System.String");
			prop.DisplayName = "FilterType";
			prop.Description ="Filter type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = "id_None";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFilterType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// This Boolean leaves ShouldSerializeType unassigned. Others that do the same are
			// QueryElementIsOrderNode, QueryElementIsNodeChildOfFiltersNode, QueryElementIsFilter
			// and QueryElementIsOnlyAppearanceNode.
			prop = new PropDefinition("QueryElementGroupByMe", "System.Boolean");
			prop.DisplayName = "Group by";
			prop.Description = "Group by";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByMe", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// This is one of the Boolean definitions whose default is true rather than false. A
			// copy-pasted block needs its literal checked, because both values occur in this
			// method.
			prop = new PropDefinition("QueryElementFirstTreeLevel", "System.Boolean");
			prop.DisplayName = "QueryElementFirstTreeLevel";
			prop.Description ="QueryElementFirstTreeLevel";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFirstTreeLevel", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The two Boolean ...IsValueDefault definitions both default to true. The two string
			// ...Default definitions that follow set no DefaultValue at all.
			prop = new PropDefinition("QueryElementNameIsValueDefault", "System.Boolean");
			prop.DisplayName = "QueryElementNameIsValueDefault";
			prop.Description ="QueryElementNameIsValueDefault";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementNameIsValueDefault", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementDscIsValueDefault", "System.Boolean");
			prop.DisplayName = "QueryElementDscIsValueDefault";
			prop.Description ="QueryElementDscIsValueDefault";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementDscIsValueDefault", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A string with StringConverter and no default. The next block,
			// QueryElementDscDefault, has the same shape.
			prop = new PropDefinition("QueryElementNameDefault", "System.String");
			prop.DisplayName = "QueryElementNameDefault";
			prop.Description ="QueryElementNameDefault";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementNameDefault", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementDscDefault", "System.String");
			prop.DisplayName = "QueryElementDscDefault";
			prop.Description ="QueryElementDscDefault";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementDscDefault", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// This Boolean sets no ShouldSerializeType and defaults to false. It is one of the
			// Boolean blocks that assign only the constructor arguments, the text fields, the
			// category and the default.
			prop = new PropDefinition("QueryElementIsNodeChildOfFiltersNode", "System.Boolean");
			prop.DisplayName = "QueryElementIsNodeChildOfFiltersNode";
			prop.Description ="QueryElementIsNodeChildOfFiltersNode";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementIsNodeChildOfFiltersNode", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Another Boolean defaulting to false. Unlike the previous block, it sets
			// ShouldSerializeType to "true".
			prop = new PropDefinition("QueryElementAggregatedByIsDefinedBy", "System.Boolean");
			prop.DisplayName = "QueryElementAggregatedByIsDefinedBy";
			prop.Description ="QueryElementAggregatedByIsDefinedBy";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementAggregatedByIsDefinedBy", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// QueryElementPercentage is a Boolean key. It is separate from
			// QueryElementShowAsPercentage further down, which holds a string with a
			// StandardValuesConverter and the default "No". The two keys are resolved
			// independently.
			prop = new PropDefinition("QueryElementPercentage", "System.Boolean");
			prop.DisplayName = "Percentage";
			prop.Description = "Percentage";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementPercentage", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A free-text string with no default. Its label "Calculation group" contains a space,
			// which is allowed because DisplayName is never used as a key in this method.
			prop = new PropDefinition("QueryElementCalculationGroup", "System.String");
			prop.DisplayName = "Calculation group";
			prop.Description = "Calculation group";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementCalculationGroup", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Boolean with default false and no ShouldSerializeType, with the same shape as the
			// QueryElementIsOrderNode block.
			prop = new PropDefinition("QueryElementIsFilter", "System.Boolean");
			prop.DisplayName = "QueryElementIsFilter";
			prop.Description ="QueryElementIsFilter";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementIsFilter", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// This definition's default is "Ascending". QueryElementOrderType, further down under
			// \Format, is a separate key whose default is "None".
			prop = new PropDefinition("QueryElementOrder", "System.String");
			prop.DisplayName = "Order";
			prop.Description = "Order";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = "Ascending";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementOrder", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Boolean with default false and no ShouldSerializeType. It is the last definition in
			// the root category before QueryElementDataType and the ones that follow.
			prop = new PropDefinition("QueryElementIsOnlyAppearanceNode", "System.Boolean");
			prop.DisplayName = "QueryElementIsOnlyAppearanceNode";
			prop.Description ="QueryElementIsOnlyAppearanceNode";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementIsOnlyAppearanceNode", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A string whose default "Character" is stored as plain text, because StringConverter
			// is used here rather than StandardValuesConverter. It does not assign
			// ShouldSerializeType.
			prop = new PropDefinition("QueryElementDataType", "System.String");
			prop.DisplayName = "QueryElementDataType";
			prop.Description ="QueryElementDataType";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = "Character";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementDataType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The key "QueryElementValues" is labelled "ShowAllValues" and holds a Boolean. The
			// same text "ShowAllValues" is also the string default of
			// QueryElementFormatFilterType, so the same words play two unrelated roles here.
			prop = new PropDefinition("QueryElementValues", "System.Boolean");
			prop.DisplayName = "ShowAllValues";
			prop.Description = "ShowAllValues";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementValues", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A Boolean that defaults to true. Its Description is a full sentence, while most
			// blocks here repeat the label.
			prop = new PropDefinition("QueryElementUseDomainDescriptions", "System.Boolean");
			prop.DisplayName = "UseDomainDescriptions";
			prop.Description ="Use domain descriptions instead of the actual values from the database.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementUseDomainDescriptions", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The first definition under \QueryElementPropertiesObject\Format. Unlike the other
			// StandardValuesConverter definitions in this method, it sets no DefaultValue.
			prop = new PropDefinition("QueryElementType", "System.String");
			prop.DisplayName = "Type";
			prop.Description ="Data elements contain the relevant information provided by the query, while Axes elements slice and dice that information.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Two definitions relate to visibility. This Boolean key is labelled
			// "VisibleDeprecated" and defaults to true. The string key QueryElementVisibility
			// below takes the label "Visible". Because keys, not labels, reach SetResolvers, the
			// two never collide.
			prop = new PropDefinition("QueryElementVisible", "System.Boolean");
			prop.DisplayName = "VisibleDeprecated";
			prop.Description ="True if the element appears in the selected output (Card, Chart, Pivot Table or Table). Invisible elements are still accessible through code, i.e. in the ItemClick event.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementVisible", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The string form. Its description names three values, Yes, No and Never, against the
			// two values of the Boolean above. Its default is "Yes", and it leaves
			// ShouldSerializeType unassigned.
			prop = new PropDefinition("QueryElementVisibility", "System.String");
			prop.DisplayName = "Visible";
			prop.Description ="Yes, if the element appears in the selected output (Card, Chart, Pivot Table or Table). No, if the element doesn't appear in the selected output but it can be displayed by selecting it. Never, if the element never appears (invisible elements are still accessible through code, i.e. in the ItemClick event).";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = "Yes";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementVisibility", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Numeric in meaning but declared as System.String with StringConverter. The default
			// is therefore the string "0", not an integer, and this method applies no numeric
			// range or parse check.
			prop = new PropDefinition("QueryElementTargetValue", "System.String");
			prop.DisplayName = "Target value";
			prop.Description ="Target value";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = "0";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementTargetValue", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Same shape and same "0" default as QueryElementTargetValue. The two are separate
			// keys, so each is resolved on its own.
			prop = new PropDefinition("QueryElementMaximumValue", "System.String");
			prop.DisplayName = "Maximum value";
			prop.Description ="Maximum value";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = "0";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementMaximumValue", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Defaults to "None", the same literal as QueryElementFunctionType. The next
			// definition holds the custom order values as a collection.
			prop = new PropDefinition("QueryElementOrderType", "System.String");
			prop.DisplayName = "OrderType";
			prop.Description ="OrderType";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = "None";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementOrderType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Uses the GenericJSONCollection type, which QueryElementFormatShowedValues and
			// QueryElementExpandedValues also use. All three set ConverterTypeName to an empty
			// string and set no default.
			prop = new PropDefinition("QueryElementOrderTypeValues", "Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Custom order";
			prop.Description = "Custom order";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementOrderTypeValues", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A string whose default is "ShowAllValues". It is paired in the source with
			// QueryElementFormatShowedValues, which comes next.
			prop = new PropDefinition("QueryElementFormatFilterType", "System.String");
			prop.DisplayName = "Filter";
			prop.Description = "Filter";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = "ShowAllValues";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatFilterType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementFormatShowedValues", "Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Showed values";
			prop.Description = "Showed values";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatShowedValues", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A free-text style string with no default. The two StylesCollection definitions that
			// follow hold styles as collections instead.
			prop = new PropDefinition("QueryElementFormatStyle", "System.String");
			prop.DisplayName = "Style";
			prop.Description ="Style";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatStyle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Declared with the StylesCollection custom type, which
			// QueryElementFormatConditionalStyles below also uses. The declarations differ only in
			// key and label.
			prop = new PropDefinition("QueryElementFormatValuesStyles", "Jalnora.GXplorer.Common.CustomTypes.StylesCollection, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Values styles";
			prop.Description = "Values styles";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatValuesStyles", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementFormatConditionalStyles", "Jalnora.GXplorer.Common.CustomTypes.StylesCollection, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Conditional styles";
			prop.Description = "Conditional styles";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatConditionalStyles", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The last definition under \Format. It sets an explicit DefaultValue, while
			// QueryElementFormatStyle above leaves it unassigned.
			prop = new PropDefinition("QueryElementPicture", "System.String");
			prop.DisplayName = "Picture";
			prop.Description ="Picture";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format";
			prop.DefaultValue = "";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementPicture", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The first of five definitions under the deeper path \Format\PivotTable options,
			// where the last segment contains a space. This one defaults to "Row" and leaves
			// ShouldSerializeType unassigned.
			prop = new PropDefinition("QueryElementAxisType", "System.String");
			prop.DisplayName = "Axis";
			prop.Description ="Axis";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\QueryElementPropertiesObject\Format\PivotTable options";
			prop.DefaultValue = "Row";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementAxisType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// In the PivotTable options group, a Boolean that defaults to true.
			prop = new PropDefinition("QueryElementFormatCanDragToPages", "System.Boolean");
			prop.DisplayName = "Can drag to pages";
			prop.Description ="Can drag to pages";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format\PivotTable options";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatCanDragToPages", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Its default "Yes" is the same literal used by QueryElementVisibility, but each
			// property's allowed values are handled independently.
			prop = new PropDefinition("QueryElementFormatSubtotals", "System.String");
			prop.DisplayName = "Subtotals";
			prop.Description = "Subtotals";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format\PivotTable options";
			prop.DefaultValue = "Yes";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFormatSubtotals", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Defaults to "ExpandAllValues". The collection-typed QueryElementExpandedValues that
			// follows sits in the same category.
			prop = new PropDefinition("QueryElementExpandCollapse", "System.String");
			prop.DisplayName = "Expand/collapse";
			prop.Description ="Expand/collapse";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format\PivotTable options";
			prop.DefaultValue = "ExpandAllValues";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementExpandCollapse", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementExpandedValues", "Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Expanded values";
			prop.Description ="Expanded values";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Format\PivotTable options";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementExpandedValues", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The first definition under \Analytics. Its default is "NoCalculation". The next four
			// keys in the source, QueryElementRollingAverageType, QueryElementRollingAverageTerms,
			// QueryElementDifferenceFrom and QueryElementShowAsPercentage, share this category.
			prop = new PropDefinition("QueryElementShowValuesAs", "System.String");
			prop.DisplayName = "Show values as";
			prop.Description = "Displays the values according to the selected calculation.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Analytics";
			prop.DefaultValue = "NoCalculation";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementShowValuesAs", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementRollingAverageType", "System.String");
			prop.DisplayName = "Average type";
			prop.Description ="Type of rolling average to be applied.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Analytics";
			prop.DefaultValue = "Simple";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementRollingAverageType", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A count held as System.String with StringConverter. Its default is the text "10",
			// which stays a string matching the declared type. Nothing here limits it to positive
			// numbers.
			prop = new PropDefinition("QueryElementRollingAverageTerms", "System.String");
			prop.DisplayName = "Number of terms";
			prop.Description ="Number of terms considered in a rolling average calculation.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\QueryElementPropertiesObject\Analytics";
			prop.DefaultValue = "10";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementRollingAverageTerms", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Defaults to "PreviousValue", through StandardValuesConverter like the other
			// Analytics choices.
			prop = new PropDefinition("QueryElementDifferenceFrom", "System.String");
			prop.DisplayName = "From";
			prop.Description ="Value from which the difference is calculated.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Analytics";
			prop.DefaultValue = "PreviousValue";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementDifferenceFrom", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// A string, not a Boolean. Its default is "No", even though its description describes
			// a yes-or-no choice.
			prop = new PropDefinition("QueryElementShowAsPercentage", "System.String");
			prop.DisplayName = "As percentage";
			prop.Description ="Specifies whether the values are expressed as percentages or not.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Analytics";
			prop.DefaultValue = "No";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementShowAsPercentage", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The first of six definitions under \Appearance. Each of them sets
			// ShouldSerializeType to "false", and no definition outside this category does. This
			// one names System.Drawing.Font by an assembly-qualified string with an empty
			// converter name.
			prop = new PropDefinition("QueryElementFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "Font";
			prop.Description = "Font";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "false";
			prop.Category = @"\QueryElementPropertiesObject\Appearance";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementFont", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The Color definitions name System.Drawing.ColorConverter explicitly and set no
			// DefaultValue. BackColor and BorderColor below follow the same pattern.
			prop = new PropDefinition("QueryElementForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "ForeColor";
			prop.Description = "ForeColor";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.ShouldSerializeType = "false";
			prop.Category = @"\QueryElementPropertiesObject\Appearance";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementForeColor", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "BackColor";
			prop.Description ="BackColor";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.ShouldSerializeType = "false";
			prop.Category = @"\QueryElementPropertiesObject\Appearance";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementBackColor", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// Holds a width as the string "1", under StringConverter. As with the other
			// numeric-looking strings, nothing here parses or checks it.
			prop = new PropDefinition("QueryElementBorderWidth", "System.String");
			prop.DisplayName = "BorderWidth";
			prop.Description ="BorderWidth";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "false";
			prop.Category = @"\QueryElementPropertiesObject\Appearance";
			prop.DefaultValue = "1";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementBorderWidth", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementBorderColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "BorderColor";
			prop.Description ="BorderColor";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.ShouldSerializeType = "false";
			prop.Category = @"\QueryElementPropertiesObject\Appearance";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementBorderColor", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The last Appearance definition. Its default literal is stored exactly as written,
			// and no other definition in this method uses it.
			prop = new PropDefinition("QueryElementBorderStyle", "System.String");
			prop.DisplayName = "BorderStyle";
			prop.Description ="BorderStyle";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "false";
			prop.Category = @"\QueryElementPropertiesObject\Appearance";
			prop.DefaultValue = "id_boderNone";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementBorderStyle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The key RankingCount has no QueryElement prefix. Its Description, "Quantity",
			// differs from its label. It is a string with no default and, with
			// QueryElementRankingOrder, forms the \Ranking category.
			prop = new PropDefinition("RankingCount", "System.String");
			prop.DisplayName = "RankingCount";
			prop.Description ="Quantity";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Ranking";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "RankingCount", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The label "RankingOrder" is paired with the description "Range". The default
			// "id_Top" uses the id_ form, like QueryElementFilterType.
			prop = new PropDefinition("QueryElementRankingOrder", "System.String");
			prop.DisplayName = "RankingOrder";
			prop.Description = "Range";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Ranking";
			prop.DefaultValue = "id_Top";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementRankingOrder", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// \Grouping is built from pairs: a Boolean flag that defaults to false, immediately
			// followed by a string title for the same period. The pairs are Year, Semester,
			// Quarter, Month and DayOfWeek. Adding another period means adding both blocks in the
			// same shape.
			prop = new PropDefinition("QueryElementGroupByYear", "System.Boolean");
			prop.DisplayName = "Group by year";
			prop.Description ="Group by year";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByYear", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The title default is the plain word "Year". It is a string under StringConverter, so
			// any text is accepted here.
			prop = new PropDefinition("QueryElementGroupByYearTitle", "System.String");
			prop.DisplayName = "Year title";
			prop.Description = "Year title";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = "Year";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByYearTitle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The flag half of the Semester pair, in the same shape as QueryElementGroupByYear.
			prop = new PropDefinition("QueryElementGroupBySemester", "System.Boolean");
			prop.DisplayName = "Group by semester";
			prop.Description ="Group by semester";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupBySemester", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementGroupBySemesterTitle", "System.String");
			prop.DisplayName = "Semester title";
			prop.Description = "Semester title";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = "Semester";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupBySemesterTitle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The flag half of the Quarter pair. Its title default, "Quarter", is set in the next
			// block.
			prop = new PropDefinition("QueryElementGroupByQuarter", "System.Boolean");
			prop.DisplayName = "Group by quarter";
			prop.Description ="Group by quarter";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByQuarter", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementGroupByQuarterTitle", "System.String");
			prop.DisplayName = "Quarter title";
			prop.Description = "Quarter title";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = "Quarter";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByQuarterTitle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The flag half of the Month pair, followed by its title, whose default is "Month".
			prop = new PropDefinition("QueryElementGroupByMonth", "System.Boolean");
			prop.DisplayName = "Group by month";
			prop.Description ="Group by month";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByMonth", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementGroupByMonthTitle", "System.String");
			prop.DisplayName = "Month title";
			prop.Description = "Month title";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = "Month";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByMonthTitle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The flag half of the last pair. The title that follows defaults to "Day of week",
			// the only title default in this group that contains spaces.
			prop = new PropDefinition("QueryElementGroupByDayOfWeek", "System.Boolean");
			prop.DisplayName = "Group by day of week";
			prop.Description = "Group by day of week";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByDayOfWeek", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("QueryElementGroupByDayOfWeekTitle", "System.String");
			prop.DisplayName = "Day of week title";
			prop.Description = "Day of week title";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = "Day of week";

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementGroupByDayOfWeekTitle", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// In \Grouping but not part of a flag-and-title pair. It is a Boolean that defaults to
			// false.
			prop = new PropDefinition("QueryElementHideValue", "System.Boolean");
			prop.DisplayName = "Hide value";
			prop.Description = "Hide value";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Grouping";
			prop.DefaultValue = false;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementHideValue", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			properties.Add(prop);
			// The last definition, and the only one under \Actions. This Boolean defaults to true.
			prop = new PropDefinition("QueryElementActionsRaiseItemClick", "System.Boolean");
			prop.DisplayName = "Raise ItemClick event";
			prop.Description ="True if the item raises the ItemClick event when clicked.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\QueryElementPropertiesObject\Actions";
			prop.DefaultValue = true;

			attribs = new List<Attribute>();

			
			prop.Resolvers.SetResolvers("QueryElementPropertiesObject", "QueryElementActionsRaiseItemClick", m_parentResolver, m_factory, false);
			prop.Attributes = attribs.ToArray();

			// The final Add. After it, Accept returns with nothing further done to the collection,
			// which now also holds the context resolver assigned at the start.
			properties.Add(prop);
		}
	}
}
