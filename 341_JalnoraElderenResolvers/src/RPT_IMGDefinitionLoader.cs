/*
 * Fills a property definition collection with the eight design-time properties of the image
 * control. It first points the collection's context resolver at the one shared
 * RPT_IMGPropertyResolverFactory. It then builds each PropDefinition with display text, a type
 * converter name, the \Image category and, for most properties, a default, and binds its resolvers
 * under the pair ("RPT_IMG", property name). Every definition passes the same static factory and a
 * null parent resolver. Each call to Accept creates and adds a fresh set of eight definitions.
 */
using System.Collections.Generic; // for IEnumerable<> and List<T>
using Jalnora.Architecture.Common.Services; // for ServiceManager
using Jalnora.Architecture.Common.Objects; // for KnowledgeBase

using Jalnora.Common.Properties; // for PropertyDefinition
using Jalnora.Elderen.Common; // for UIServices (Knowledge Base events)
using Jalnora.Elderen.Common.Resolvers;

using Jalnora.Elderen.Common.Objects;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class RPT_IMGDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection uses the factory's context key
			// list. Unlike the lists of the band, CTRL and generic types, this list also includes
			// RPT_TEXT_MODE.
			properties.ContextResolver = m_factory.GetContextResolver();
		
			//-- START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE (Accept) --START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --
			PropDefinition myProp;
			// A new empty list is made for each property and never filled, so every definition
			// ends with an empty Attributes array.
			List<Attribute> attributeList;

			// The name has no default and carries only the CantReset flag with an empty value. The
			// factory also gives this property a custom read-only resolver.
			myProp = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			myProp.DisplayName = "Name";
			myProp.Description = "Name";
			myProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			attributeList = new List<Attribute>();
			myProp.AddFlag("CantReset", "");
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_INTERNAL_NAME", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The definition default of 1 matches what RPT_IMGRPT_IDResolver returns, and that
			// resolver also keeps the Id property hidden.
			myProp = new PropDefinition("RPT_ID", "System.Int32");
			myProp.DisplayName = "Id";
			myProp.Description = "Control Id";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			myProp.DefaultValue = 1;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_ID", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The default true matches RPT_IMGRPT_VISIBLEResolver, whose IsVisible always returns
			// false, so this property never shows.
			myProp = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			myProp.DisplayName = "Visible";
			myProp.Description = "Visible";
			myProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			myProp.DefaultValue = true;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_VISIBLE", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// X and Y both default to 0 here and in their resolvers.
			myProp = new PropDefinition("RPT_X", "System.Int32");
			myProp.DisplayName = "X";
			myProp.Description = "Horizontal position";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			myProp.DefaultValue = 0;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_X", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			myProp = new PropDefinition("RPT_Y", "System.Int32");
			myProp.DisplayName = "Y";
			myProp.Description = "Vertical position";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			myProp.DefaultValue = 0;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_Y", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The width's definition default is 100, but its resolver returns 10 when the
			// context's RPT_TEXT_MODE is true. OnlyDefault is flagged with the value IfReadonly,
			// and the factory registers a custom default resolver for it as well.
			myProp = new PropDefinition("RPT_WIDTH", "System.Int32");
			myProp.DisplayName = "Width";
			myProp.Description = "Width";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			myProp.DefaultValue = 100;
			attributeList = new List<Attribute>();
			myProp.AddFlag("OnlyDefault", "IfReadonly");
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_WIDTH", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Height sets no DefaultValue here. Its basic resolver supplies 100, and the factory
			// adds a custom default resolver for it.
			myProp = new PropDefinition("RPT_HEIGHT", "System.Int32");
			myProp.DisplayName = "Height";
			myProp.Description = "Height";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Image";
			attributeList = new List<Attribute>();
			myProp.AddFlag("OnlyDefault", "IfReadonly");
			myProp.Resolvers.SetResolvers("RPT_IMG", "RPT_HEIGHT", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The type name points into Jalnora.Elderen.Common, and the converter name is empty.
			// The SpecificationName flag carries src, and in the factory this property shares the
			// name's read-only resolver instance.
			myProp = new PropDefinition("imagereference", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myProp.DisplayName = "Image";
			myProp.Description = "Image";
			myProp.ConverterTypeName = "";
			myProp.Category = "\\Image";
			attributeList = new List<Attribute>();
			myProp.AddFlag("SpecificationName", "src");
			myProp.Resolvers.SetResolvers("RPT_IMG", "imagereference", m_parentResolver,m_factory,false);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			//-- END-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --

		}
		
		/// <summary>
		/// Static, so one factory is built when the class is first used and serves every Accept
		/// call and every definition those calls create.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPT_IMGPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call in Accept passes null as the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
