/*
 * Registers the layout settings of the "RPT_LAYOUT" resolver group into a property definition
 * collection. Accept first installs the shared factory's context resolver on the collection it is
 * given. It then builds one PropDefinition per setting, filling in the type name, display text,
 * converter, category and default. Each definition's resolvers are wired through that same factory
 * under the "RPT_LAYOUT" key before the definition is added. All eight settings fall in the
 * "\\Layout" category.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class RPT_LAYOUTDefinitionLoader : IDefinitionLoader
	{
		#region Fields

		/// <summary>
		/// Static, so every loader instance gives the same factory to the collection's context
		/// resolver and to each property's resolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPT_LAYOUTPropertyResolverFactory();
		/// <summary>
		/// Never assigned here, so it stays null, and every SetResolvers call below passes that
		/// null as the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#endregion



		#region Public Methods

		/// <summary>
		/// Changes the given collection in place and returns nothing; calling it twice on one
		/// collection hands the same eight names to Add a second time.
		/// </summary>
		public void Accept (PropDefinitionCollection properties)
		{
			// Taken from the same factory that supplies the per-property resolvers, so context and
			// property resolution come from one source.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition prop;

			prop = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			prop.DisplayName = "TextMode";
			prop.Description = "Text Mode";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Layout";
			prop.DefaultValue = false;
			// The list is never filled, so the ToArray call leaves the definition with a
			// zero-length Attributes array rather than null; every definition below follows the
			// same pattern.
			List<Attribute> attsRPT_TEXT_MODE = new List<Attribute>();
			// The first argument names the resolver group and the second repeats the definition's
			// own name as the resolver key; the final false is the same for all eight properties.
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_TEXT_MODE", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_TEXT_MODE.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RPT_PAPER_SIZE", "System.Int32");
			prop.DisplayName = "PaperSize";
			prop.Description = "Paper Size";
			// Paper size and orientation use the library's StandardValuesConverter, while width,
			// height and right margin use the plain Int32Converter.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Layout";
			prop.DefaultValue = 256;
			List<Attribute> attsRPT_PAPER_SIZE = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_PAPER_SIZE", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_PAPER_SIZE.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RPT_PAPER_ORIENTATION", "System.Int32");
			prop.DisplayName = "PaperOrientation";
			prop.Description = "Paper Orientation";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Layout";
			prop.DefaultValue = 0;
			List<Attribute> attsRPT_PAPER_ORIENTATION = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_PAPER_ORIENTATION", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_PAPER_ORIENTATION.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RPT_PAPER_WIDTH", "System.Int32");
			prop.DisplayName = "PaperWidth";
			prop.Description = "Paper Width";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Layout";
			prop.DefaultValue = 827;
			List<Attribute> attsRPT_PAPER_WIDTH = new List<Attribute>();
			// Width, height and both font settings carry the "OnlyDefault"/"IfReadonly" flag pair;
			// the other four definitions carry no flags.
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_PAPER_WIDTH", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_PAPER_WIDTH.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RPT_PAPER_HEIGHT", "System.Int32");
			prop.DisplayName = "PaperHeight";
			prop.Description = "Paper Height";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Layout";
			prop.DefaultValue = 1169;
			List<Attribute> attsRPT_PAPER_HEIGHT = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_PAPER_HEIGHT", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_PAPER_HEIGHT.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RPT_RIGHT_MARGIN", "System.Int32");
			prop.DisplayName = "RightMargin";
			prop.Description = "Right Margin";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Layout";
			prop.DefaultValue = 0;
			List<Attribute> attsRPT_RIGHT_MARGIN = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_RIGHT_MARGIN", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_RIGHT_MARGIN.ToArray();
			properties.Add(prop);

			// The type is given as an assembly-qualified name, and the converter name is left
			// empty for both font settings.
			prop = new PropDefinition("RPT_ATT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "AttributeFont";
			prop.Description = "Attribute and Variable Font";
			prop.ConverterTypeName = "";
			prop.Category = "\\Layout";
			// The default is the string "Microsoft Sans Serif,8" rather than a Font instance, even
			// though the declared type is System.Drawing.Font; the text block font uses the same
			// string.
			prop.DefaultValue = "Microsoft Sans Serif,8";
			List<Attribute> attsRPT_ATT_FONT = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_ATT_FONT", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_ATT_FONT.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RPT_TXT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "TextBlockFont";
			prop.Description = "Text Block Font";
			prop.ConverterTypeName = "";
			prop.Category = "\\Layout";
			prop.DefaultValue = "Microsoft Sans Serif,8";
			List<Attribute> attsRPT_TXT_FONT = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("RPT_LAYOUT", "RPT_TXT_FONT", m_parentResolver, m_factory, false);
			prop.Attributes = attsRPT_TXT_FONT.ToArray();
			properties.Add(prop);

		}

		#endregion
	} // RPT_LAYOUT Def
}
