/*
 * Builds the four CONTEXT property definitions (UserMode, Generator, DataSource, IS_WEB_GEN) into
 * a PropDefinitionCollection. Accept first installs the shared factory's context resolver on the
 * collection. Then, for each property, it creates a definition with its type name, display text,
 * converter, category and default, wires its resolvers, and adds it. Each property name passed to
 * SetResolvers is also the key under which CONTEXTPropertyResolverFactory registers a resolver,
 * and each default set here equals that resolver's GetDefaultValue result.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CONTEXTDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// One factory instance shared by every loader and every Accept call, so its four resolvers
		/// are built once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new CONTEXTPropertyResolverFactory();
		/// <summary>
		/// Passed as the parent resolver to every SetResolvers call below, and nothing here assigns
		/// it, so it stays null.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop;
			// prop and list are reused across the blocks, but each block assigns fresh objects
			// before use, so nothing carries over from one property to the next.
			List<Attribute> list;
			{
				prop = new PropDefinition("UserMode", "System.Int32");

				prop.DisplayName = @"UserMode";
				prop.Description = @"UserMode";
				prop.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\CONTEXT";

				prop.DefaultValue = 1;

#pragma warning disable 618
				list = new List<Attribute>();
#pragma warning restore 618
				prop.Resolvers.SetResolvers("CONTEXT", "UserMode", m_parentResolver, m_factory, false);

				prop.Attributes = list.ToArray();

				properties.Add(prop);
			}
			{
				prop = new PropDefinition("Generator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCustomAllType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");

				prop.DisplayName = @"Generator";
				prop.Description = @"Generator";
				// The custom-type properties get an empty converter name, while the Int32 and
				// Boolean ones name a System.ComponentModel converter.
				prop.ConverterTypeName = @"";
				prop.Category = @"\CONTEXT";

				prop.DefaultValue = "-1";

#pragma warning disable 618
				list = new List<Attribute>();
#pragma warning restore 618
				prop.Resolvers.SetResolvers("CONTEXT", "Generator", m_parentResolver, m_factory, false);

				prop.Attributes = list.ToArray();

				properties.Add(prop);
			}
			{
				prop = new PropDefinition("DataSource", "Jalnora.Elderen.Common.CustomTypes.DbmsCustomAllType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");

				prop.DisplayName = @"DataSource";
				prop.Description = @"DataSource";
				prop.ConverterTypeName = @"";
				prop.Category = @"\CONTEXT";

				prop.DefaultValue = "-1";

#pragma warning disable 618
				list = new List<Attribute>();
#pragma warning restore 618
				prop.Resolvers.SetResolvers("CONTEXT", "DataSource", m_parentResolver, m_factory, false);

				prop.Attributes = list.ToArray();

				properties.Add(prop);
			}
			{
				prop = new PropDefinition("IS_WEB_GEN", "System.Boolean");

				prop.DisplayName = @"Is web generator";
				prop.Description = @"Is web generator";
				prop.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\CONTEXT";

				prop.DefaultValue = true;

#pragma warning disable 618
				list = new List<Attribute>();
#pragma warning restore 618
				prop.Resolvers.SetResolvers("CONTEXT", "IS_WEB_GEN", m_parentResolver, m_factory, false);

				prop.Attributes = list.ToArray();

				properties.Add(prop);
			}
		}

		#endregion
	}
}
