/*
 * Builds the nine property definitions of the HTMLTBLCOL element and adds them to a
 * PropDefinitionCollection. Each definition follows the same steps: name and type, display text,
 * converter, category, an optional default and flags, resolvers bound by name through a shared
 * HTMLTBLCOLPropertyResolverFactory, then an attribute array. The collection first receives the
 * factory's context resolver, which declares the context values (such as UserMode) that the column
 * resolvers read. The property names passed to SetResolvers must match the keys the factory
 * registers.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Resolvers;

	/// <summary>
	/// Holds no instance state, so every instance's Accept adds the same definitions.
	/// </summary>
	public sealed class HTMLTBLCOLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by every Accept call, so all
		/// collections filled by this loader use the same resolver instances.
		/// </summary>
		private static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new HTMLTBLCOLPropertyResolverFactory();
		/// <summary>
		/// Stays null here and is passed as the parent resolver to each SetResolvers call.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		#region Public Members
		/// <summary>
		/// Changes the given collection: sets its context resolver, then adds the definitions in a
		/// fixed order that is also the order in which they enter the collection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			#region Properties Definition
			// Comes from the factory's constructor, which builds a TXT_CONTROLContextResolver
			// listing the context names the resolvers may depend on.
			properties.ContextResolver = m_factory.GetContextResolver();

			// HelpKeyword gets no DefaultValue and no flags in this loader.
			PropDefinition helpKeywordProp = new PropDefinition("HelpKeyword", "System.Int32");
			helpKeywordProp.DisplayName = "HelpKeyword";
			helpKeywordProp.Description = "HelpKeyword";
			helpKeywordProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			helpKeywordProp.Category = @"\General";
			// Nothing is added to this list, so ToArray gives a zero-length array rather than
			// null.
			List<Attribute> helpKeywordAttributeList = new System.Collections.Generic.List<Attribute>();
			// The second argument must equal the factory key "HelpKeyword", or this property is
			// not tied to its registered resolver.
			helpKeywordProp.Resolvers.SetResolvers("HTMLTBLCOL", "HelpKeyword", m_parentResolver, m_factory, false);
			helpKeywordProp.Attributes = helpKeywordAttributeList.ToArray();
			properties.Add(helpKeywordProp);
		
			PropDefinition isAbstractLayoutControlProp = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			isAbstractLayoutControlProp.DisplayName = "IsAbstractLayoutControl";
			isAbstractLayoutControlProp.Description = "IsAbstractLayoutControl";
			isAbstractLayoutControlProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			isAbstractLayoutControlProp.Category = @"\General";
			// A boxed bool, which matches the System.Boolean type declared for the property.
			isAbstractLayoutControlProp.DefaultValue = false;
			List<Attribute> isAbstractLayoutControlAttributeList = new System.Collections.Generic.List<Attribute>();
			// Flags are name/value string pairs, and Specificable carries an empty value.
			isAbstractLayoutControlProp.AddFlag("Specificable","");
			isAbstractLayoutControlProp.Resolvers.SetResolvers("HTMLTBLCOL", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			isAbstractLayoutControlProp.Attributes = isAbstractLayoutControlAttributeList.ToArray();
			properties.Add(isAbstractLayoutControlProp);
		
			// The factory keys on the name "Id", not on the display name "Identifier".
			PropDefinition idProp = new PropDefinition("Id", "System.String");
			idProp.DisplayName = "Identifier";
			idProp.Description = "Name of the element to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			idProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			idProp.Category = @"\General";
			List<Attribute> idAttributeList = new System.Collections.Generic.List<Attribute>();
			idProp.Resolvers.SetResolvers("HTMLTBLCOL", "Id", m_parentResolver, m_factory, false);
			idProp.Attributes = idAttributeList.ToArray();
			properties.Add(idProp);
		
			// The factory registers two resolvers under "title": a TooltipDefaultResolver for the
			// default and HTMLTBLCOLtitleResolver.
			PropDefinition titleProp = new PropDefinition("title", "System.String");
			titleProp.DisplayName = "Tooltiptext";
			titleProp.Description = "Advisory information (a ToolTip) for the object";
			titleProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			titleProp.Category = @"\General";
			List<Attribute> titleAttributeList = new System.Collections.Generic.List<Attribute>();
			// This DisplayName flag carries a second display text ("Tooltip Text"), separate from
			// the DisplayName property set above.
			titleProp.AddFlag("DisplayName","Tooltip Text");
			titleProp.AddFlag("RuntimeName","TooltipText");
			titleProp.AddFlag("Indexable","true");
			titleProp.AddFlag("WebLayoutProperty","");
			titleProp.AddFlag("TranslatableString","");
			titleProp.Resolvers.SetResolvers("HTMLTBLCOL", "title", m_parentResolver, m_factory, false);
			titleProp.Attributes = titleAttributeList.ToArray();
			properties.Add(titleProp);
		
			PropDefinition alignProp = new PropDefinition("align", "System.String");
			alignProp.DisplayName = "Align";
			alignProp.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
			// Uses the StandardValuesConverter instead of a string converter, and the default
			// "left" is set on the definition.
			alignProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			alignProp.Category = @"\General";
			alignProp.DefaultValue = "left";
			List<Attribute> alignAttributeList = new System.Collections.Generic.List<Attribute>();
			alignProp.AddFlag("WebLayoutProperty","");
			alignProp.AddFlag("Specificable","");
			alignProp.Resolvers.SetResolvers("HTMLTBLCOL", "align", m_parentResolver, m_factory, false);
			alignProp.Attributes = alignAttributeList.ToArray();
			properties.Add(alignProp);
		
			PropDefinition vAlignProp = new PropDefinition("vAlign", "System.String");
			vAlignProp.DisplayName = "VerticalAlign";
			vAlignProp.Description = "How the text and other content of an element is vertically aligned within the element";
			// Also uses the StandardValuesConverter; the four choices and the default "middle"
			// come from HTMLTBLCOLvAlignResolver, whose default matches the DefaultValue below.
			vAlignProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			vAlignProp.Category = @"\General";
			vAlignProp.DefaultValue = "middle";
			List<Attribute> vAlignAttributeList = new System.Collections.Generic.List<Attribute>();
			vAlignProp.AddFlag("Specificable","");
			vAlignProp.Resolvers.SetResolvers("HTMLTBLCOL", "vAlign", m_parentResolver, m_factory, false);
			vAlignProp.Attributes = vAlignAttributeList.ToArray();
			properties.Add(vAlignProp);
		
			// The type is given as an assembly-qualified name of LocalizableImageReference rather
			// than a System type.
			PropDefinition backgroundGXProp = new PropDefinition("backgroundGX", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			backgroundGXProp.DisplayName = "Background";
			backgroundGXProp.Description = "The picture is tiled behind the text and graphics";
			backgroundGXProp.ConverterTypeName = "";
			backgroundGXProp.Category = @"\General";
			List<Attribute> backgroundGXAttributeList = new System.Collections.Generic.List<Attribute>();
			backgroundGXProp.AddFlag("WebLayoutProperty","");
			backgroundGXProp.Resolvers.SetResolvers("HTMLTBLCOL", "backgroundGX", m_parentResolver, m_factory, false);
			backgroundGXProp.Attributes = backgroundGXAttributeList.ToArray();
			properties.Add(backgroundGXProp);
		
			// A System.Drawing.Color property, paired with System.Drawing.ColorConverter.
			PropDefinition bgColorProp = new PropDefinition("bgColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			bgColorProp.DisplayName = "Backcolor";
			bgColorProp.Description = "Background color behind the element";
			bgColorProp.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			bgColorProp.Category = @"\General";
			List<Attribute> bgColorAttributeList = new System.Collections.Generic.List<Attribute>();
			bgColorProp.AddFlag("WebLayoutProperty","");
			// Whether bgColor applies is decided by HTMLTBLCOLbgColorResolver from UserMode and
			// IsAbstractLayoutControl.
			bgColorProp.Resolvers.SetResolvers("HTMLTBLCOL", "bgColor", m_parentResolver, m_factory, false);
			bgColorProp.Attributes = bgColorAttributeList.ToArray();
			properties.Add(bgColorProp);
		
			PropDefinition widthProp = new PropDefinition("width", "System.String");
			widthProp.DisplayName = "Width";
			widthProp.Description = "Calculated width of the element";
			widthProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			widthProp.Category = @"\General";
			// An empty string, the same value that HTMLTBLCOLwidthResolver.GetDefaultValue
			// returns.
			widthProp.DefaultValue = "";
			List<Attribute> widthAttributeList = new System.Collections.Generic.List<Attribute>();
			// The "measure" format flag sits alongside the MeasureValidResolver that the factory
			// registers for "width".
			widthProp.AddFlag("SpecificationFormat","measure");
			widthProp.Resolvers.SetResolvers("HTMLTBLCOL", "width", m_parentResolver, m_factory, false);
			widthProp.Attributes = widthAttributeList.ToArray();
			properties.Add(widthProp);
		
			#endregion
		}

		#endregion
	}
}
