/*
 * Builds the property definitions for a DATASELECTOR object. Accept first sets the collection's
 * context resolver and then adds seven properties: Name, Description, idDataSelector,
 * idDataSelectorParms, Signatures, SdtTypes and idUseReadReplica. Each property gets display text,
 * a converter, a category, optional flags and defaults. Each is then bound to the resolvers of one
 * static DATASELECTORPropertyResolverFactory, using the object key DATASELECTOR and its own
 * property name, the same string the factory uses as its registration key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;
using Attribute = System.Attribute;
			
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DATASELECTORDefinitionLoader: IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver comes from the same static factory that supplies every
			// per-property resolver, so the whole collection is served by one
			// DATASELECTORPropertyResolverFactory instance.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base properties";
			// A fresh attribute list is made for each property and copied into prop.Attributes
			// with ToArray; of all seven properties, only idDataSelector adds an entry to it.
			List<Attribute> retrieveAttributes = new List<Attribute>();
			// Flags are name/value string pairs. Name gets SpecificationName ObjName and
			// Description gets ObjDesc, while the other three flags appear on both with empty
			// values.
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjName");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			// Binds this property to its resolvers under object key DATASELECTOR and property key
			// Name. The factory registers its Name resolvers under the same string, and the parent
			// resolver passed is null.
			prop.Resolvers.SetResolvers("DATASELECTOR", "Name", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Description", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Describe the content or purpose of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base properties";
			retrieveAttributes = new List<Attribute>();
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjDesc");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("DATASELECTOR", "Description", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			// Unlike the string properties, the type here is an assembly-qualified reference type
			// name and no converter is named, so ConverterTypeName is left empty.
			prop = new PropDefinition("idDataSelector", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "DataSelector";
			prop.Description = "DataSelector";
			prop.ConverterTypeName = "";
			prop.Category = "\\General";
			retrieveAttributes = new List<Attribute>();
			// CustomAttributeFactory builds the reference settings attribute from its text form;
			// the AllowedType, SelfExclude and CheckCyclicReference arguments exist only inside
			// this string.
			retrieveAttributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af,SelfExclude=true,CheckCyclicReference=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("DATASELECTOR", "idDataSelector", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("idDataSelectorParms", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Parameters";
			prop.Description = "Parameters";
			prop.ConverterTypeName = "";
			prop.Category = "\\General";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DATASELECTOR", "idDataSelectorParms", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Signatures", "System.String");
			prop.DisplayName = "Signatures";
			prop.Description = "Signatures";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\General";
			// Signatures and SdtTypes are the only DATASELECTOR properties given an explicit
			// default, the empty string, and neither carries flags.
			prop.DefaultValue = "";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DATASELECTOR", "Signatures", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("SdtTypes", "System.String");
			prop.DisplayName = "SDT Types";
			prop.Description = "SDT Types";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\General";
			prop.DefaultValue = "";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DATASELECTOR", "SdtTypes", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			// Besides its basic resolver, idUseReadReplica is registered in the factory with
			// UseReadReplicaValidResolver.
			prop = new PropDefinition("idUseReadReplica", "Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Use Read Replica";
			prop.Description = "Indicates which Read Replica datastore use when using this Data Selector";
			prop.ConverterTypeName = "";
			prop.Category = "\\General";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DATASELECTOR", "idUseReadReplica", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
		}
		/// <summary>
		/// Static and created once when the class is first used, so every loader instance and every
		/// property added here share this factory and its resolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DATASELECTORPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call in Accept receives null as the parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
