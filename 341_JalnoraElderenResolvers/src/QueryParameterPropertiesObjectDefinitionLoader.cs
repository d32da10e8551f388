/*
 * Describes thirteen query parameter properties to a property definition collection. Each property
 * gets a name, a type name string, display text, a converter type name, a shared category and an
 * empty attribute array, is bound to its resolvers through one shared factory, and is then
 * appended. The factory in the static field supplies the collection's context resolver. It also
 * supplies the per-property resolvers, keyed by the same names used here, that decide defaults,
 * validity and visibility. The three value properties near the end are shown or hidden by their
 * resolvers according to the internal data type and the collection flag.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class QueryParameterPropertiesObjectDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Each call builds fresh PropDefinition objects and appends them; nothing is removed from
		/// the collection beforehand.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver comes from the shared static factory, whose constructor assigns
			// a ContextResolverBase.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Every definition below follows the same sequence: construct it with a name and a
			// type name, set the text and converter, set the category, bind the resolvers, attach
			// the attributes, and add it. The constructor name is the key under which the factory
			// registers this property's resolvers.
			PropDefinition m_name = new PropDefinition("Name", "System.String");
			m_name.DisplayName = "Name";
			m_name.Description = "Name";
			// The converter is given as an assembly-qualified type name string rather than a Type,
			// so the compiler does not check a misspelling here.
			m_name.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_name.ShouldSerializeType = "true";
			// The doubled backslash is a C# escape, so the stored category is a single backslash
			// followed by the object name; every definition in this loader uses the same category.
			m_name.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> name_attrs = new List<Attribute>();
			// The arguments are the object name, the property name, the parent resolver (always
			// null here), the shared factory, and false. The property name equals this property's
			// registration key in the factory.
			m_name.Resolvers.SetResolvers("QueryParameterPropertiesObject", "Name", m_parentResolver, m_factory, false);
			// The attribute list is never filled, so each definition receives a zero-length array
			// rather than null.
			m_name.Attributes = name_attrs.ToArray();
			properties.Add(m_name);
			PropDefinition m_description = new PropDefinition("Description", "System.String");
			m_description.DisplayName = "Description";
			m_description.Description = "Description";
			m_description.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_description.ShouldSerializeType = "true";
			m_description.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> description_attrs = new List<Attribute>();
			m_description.Resolvers.SetResolvers("QueryParameterPropertiesObject", "Description", m_parentResolver, m_factory, false);
			m_description.Attributes = description_attrs.ToArray();
			properties.Add(m_description);
			// ShouldSerializeType is not assigned for this property, nor for the data type,
			// internal data type and has-reference properties below; the remaining properties set
			// it to "true".
			PropDefinition m_QueryParameterBasedOn = new PropDefinition("QueryParameterBasedOn", "Jalnora.GXplorer.Common.CustomTypes.QueryParameterBasedOn, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			m_QueryParameterBasedOn.DisplayName = "Based On";
			m_QueryParameterBasedOn.Description = "Based on";
			// This stays empty for the custom types, whereas the built-in string, integer and
			// boolean properties name a System.ComponentModel converter.
			m_QueryParameterBasedOn.ConverterTypeName = "";
			m_QueryParameterBasedOn.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> QueryParameterBasedOn_attrs = new List<Attribute>();
			m_QueryParameterBasedOn.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QueryParameterBasedOn", m_parentResolver, m_factory, false);
			m_QueryParameterBasedOn.Attributes = QueryParameterBasedOn_attrs.ToArray();
			properties.Add(m_QueryParameterBasedOn);
			// The factory pairs this data type property with a default resolver loaded by type
			// name and with the only after-set handler it registers.
			PropDefinition m_QUERYPARAMETERCUSTOMTYPE = new PropDefinition("QUERYPARAMETERCUSTOMTYPE", "Jalnora.Elderen.Common.CustomTypes.AttCustomType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			m_QUERYPARAMETERCUSTOMTYPE.DisplayName = "Data Type";
			m_QUERYPARAMETERCUSTOMTYPE.Description = "Data type";
			m_QUERYPARAMETERCUSTOMTYPE.ConverterTypeName = "";
			m_QUERYPARAMETERCUSTOMTYPE.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> QUERYPARAMETERCUSTOMTYPE_attrs = new List<Attribute>();
			m_QUERYPARAMETERCUSTOMTYPE.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QUERYPARAMETERCUSTOMTYPE", m_parentResolver, m_factory, false);
			m_QUERYPARAMETERCUSTOMTYPE.Attributes = QUERYPARAMETERCUSTOMTYPE_attrs.ToArray();
			properties.Add(m_QUERYPARAMETERCUSTOMTYPE);
			PropDefinition m_QueryParameterDataTypeInternal = new PropDefinition("QueryParameterDataTypeInternal", "System.String");
			m_QueryParameterDataTypeInternal.DisplayName = "Internal Data Type (String)";
			m_QueryParameterDataTypeInternal.Description = "Internal Data Type (String)";
			m_QueryParameterDataTypeInternal.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			m_QueryParameterDataTypeInternal.Category = "\\QueryParameterPropertiesObject";
			// The static default is DT_NUMERIC, and the factory also registers a custom default
			// resolver and a custom valid resolver under this name. This string is what the value
			// resolvers compare against DT_DATE, DT_DATETIME, id_DT_BOOLEAN and DT_GEOPOINT. For
			// example, with DT_NUMERIC and the collection flag false, only QueryParameterValue
			// resolves visible.
			m_QueryParameterDataTypeInternal.DefaultValue = "DT_NUMERIC";
			List<Attribute> QueryParameterDataTypeInternal_attrs = new List<Attribute>();
			m_QueryParameterDataTypeInternal.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QueryParameterDataTypeInternal", m_parentResolver, m_factory, false);
			m_QueryParameterDataTypeInternal.Attributes = QueryParameterDataTypeInternal_attrs.ToArray();
			properties.Add(m_QueryParameterDataTypeInternal);
			// Length and Decimals are Int32 properties using Int32Converter, and the factory gives
			// each of them a custom default resolver.
			PropDefinition m_Length = new PropDefinition("Length", "System.Int32");
			m_Length.DisplayName = "Length";
			m_Length.Description = "Length";
			m_Length.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_Length.ShouldSerializeType = "true";
			m_Length.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> Length_attrs = new List<Attribute>();
			m_Length.Resolvers.SetResolvers("QueryParameterPropertiesObject", "Length", m_parentResolver, m_factory, false);
			m_Length.Attributes = Length_attrs.ToArray();
			properties.Add(m_Length);
			PropDefinition m_Decimals = new PropDefinition("Decimals", "System.Int32");
			m_Decimals.DisplayName = "Decimals";
			m_Decimals.Description = "Decimals";
			m_Decimals.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_Decimals.ShouldSerializeType = "true";
			m_Decimals.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> Decimals_attrs = new List<Attribute>();
			m_Decimals.Resolvers.SetResolvers("QueryParameterPropertiesObject", "Decimals", m_parentResolver, m_factory, false);
			m_Decimals.Attributes = Decimals_attrs.ToArray();
			properties.Add(m_Decimals);
			PropDefinition m_Signed = new PropDefinition("Signed", "System.Boolean");
			m_Signed.DisplayName = "Signed";
			m_Signed.Description = "Signed";
			m_Signed.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_Signed.ShouldSerializeType = "true";
			m_Signed.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> Signed_attrs = new List<Attribute>();
			m_Signed.Resolvers.SetResolvers("QueryParameterPropertiesObject", "Signed", m_parentResolver, m_factory, false);
			m_Signed.Attributes = Signed_attrs.ToArray();
			properties.Add(m_Signed);
			PropDefinition m_QueryParmIsCollection = new PropDefinition("QueryParmIsCollection", "System.Boolean");
			m_QueryParmIsCollection.DisplayName = "Is Collection";
			m_QueryParmIsCollection.Description = "Is Collection";
			m_QueryParmIsCollection.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_QueryParmIsCollection.ShouldSerializeType = "true";
			m_QueryParmIsCollection.Category = "\\QueryParameterPropertiesObject";
			// The default is a boxed false. Together with the internal data type, this flag
			// decides whether the collection value or a single value property is visible.
			m_QueryParmIsCollection.DefaultValue = false;
			List<Attribute> QueryParmIsCollection_attrs = new List<Attribute>();
			m_QueryParmIsCollection.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QueryParmIsCollection", m_parentResolver, m_factory, false);
			m_QueryParmIsCollection.Attributes = QueryParmIsCollection_attrs.ToArray();
			properties.Add(m_QueryParmIsCollection);
			// This plain string value is visible when the internal type is neither DT_DATE nor
			// DT_DATETIME, and either the collection flag is not true or the type is id_DT_BOOLEAN
			// or DT_GEOPOINT.
			PropDefinition m_QueryParameterValue = new PropDefinition("QueryParameterValue", "System.String");
			m_QueryParameterValue.DisplayName = "Value";
			m_QueryParameterValue.Description = "Value";
			m_QueryParameterValue.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_QueryParameterValue.ShouldSerializeType = "true";
			m_QueryParameterValue.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> QueryParameterValue_attrs = new List<Attribute>();
			m_QueryParameterValue.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QueryParameterValue", m_parentResolver, m_factory, false);
			m_QueryParameterValue.Attributes = QueryParameterValue_attrs.ToArray();
			properties.Add(m_QueryParameterValue);
			// The name is spelled QueryParameteValueDate here, in the factory keys and in the
			// resolver's dependency list. These spellings must stay identical for the registration
			// to match.
			PropDefinition m_QueryParameteValueDate = new PropDefinition("QueryParameteValueDate", "Jalnora.GXplorer.Common.CustomTypes.QueryParameterValueDate, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			m_QueryParameteValueDate.DisplayName = "Date Value";
			m_QueryParameteValueDate.Description = "Date Value";
			m_QueryParameteValueDate.ConverterTypeName = "";
			m_QueryParameteValueDate.ShouldSerializeType = "true";
			m_QueryParameteValueDate.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> QueryParameteValueDate_attrs = new List<Attribute>();
			m_QueryParameteValueDate.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QueryParameteValueDate", m_parentResolver, m_factory, false);
			m_QueryParameteValueDate.Attributes = QueryParameteValueDate_attrs.ToArray();
			properties.Add(m_QueryParameteValueDate);
			// This property is typed by the GenericJSONCollection custom type string. It is
			// visible only when the collection flag is true and the internal type is neither
			// id_DT_BOOLEAN nor DT_GEOPOINT.
			PropDefinition m_QueryParameterValueCollection = new PropDefinition("QueryParameterValueCollection", "Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			m_QueryParameterValueCollection.DisplayName = "Collection Value";
			m_QueryParameterValueCollection.Description = "Collection Value";
			m_QueryParameterValueCollection.ConverterTypeName = "";
			m_QueryParameterValueCollection.ShouldSerializeType = "true";
			m_QueryParameterValueCollection.Category = "\\QueryParameterPropertiesObject";
			List<Attribute> QueryParameterValueCollection_attrs = new List<Attribute>();
			m_QueryParameterValueCollection.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QueryParameterValueCollection", m_parentResolver, m_factory, false);
			m_QueryParameterValueCollection.Attributes = QueryParameterValueCollection_attrs.ToArray();
			properties.Add(m_QueryParameterValueCollection);
			// Its basic resolver always reports this property as invisible and read-only, and
			// lists QueryParameterBasedOn as its dependency.
			PropDefinition m_QParmBasedOnHasReference = new PropDefinition("QParmBasedOnHasReference", "System.Boolean");
			m_QParmBasedOnHasReference.DisplayName = "Internal Based on Has Reference (Bool)";
			m_QParmBasedOnHasReference.Description = "Internal Based on Has Reference (Bool)";
			m_QParmBasedOnHasReference.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_QParmBasedOnHasReference.Category = "\\QueryParameterPropertiesObject";
			// This default is the same false that its basic resolver returns from GetDefaultValue;
			// the factory also registers a custom default resolver for this name.
			m_QParmBasedOnHasReference.DefaultValue = false;
			List<Attribute> QParmBasedOnHasReference_attrs = new List<Attribute>();
			m_QParmBasedOnHasReference.Resolvers.SetResolvers("QueryParameterPropertiesObject", "QParmBasedOnHasReference", m_parentResolver, m_factory, false);
			m_QParmBasedOnHasReference.Attributes = QParmBasedOnHasReference_attrs.ToArray();
			properties.Add(m_QParmBasedOnHasReference);
		}
		/// <summary>
		/// Created once when this type is initialized and shared by every Accept call. Its
		/// constructor instantiates all the per-property resolvers, so an exception there surfaces
		/// as a type initialization failure of this loader.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new QueryParameterPropertiesObjectPropertyResolverFactory();
		/// <summary>
		/// Always null, so no definition here receives a parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
