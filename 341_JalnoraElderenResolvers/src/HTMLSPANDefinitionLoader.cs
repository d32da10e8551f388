/*
 * Fills a property definition collection with the definitions of an HTML span control. Accept
 * first installs the context resolver from a shared static factory. It then builds one
 * PropDefinition after another, giving each a type name, display name, description, converter type
 * name and category, plus an optional default, flags, resolvers and attributes, and adds it. Every
 * definition gets its resolvers through the same call shape: the control key HTMLSPAN, its own
 * property name, the static parent resolver field and the shared factory. One local variable is
 * reassigned to a fresh PropDefinition for each property, so no definition is touched again after
 * it is added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no state apart from its two static fields, so any instance registers the same set of
    /// span properties.
    /// </summary>
    public sealed class HTMLSPANDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// Static and shared by all instances. It supplies the collection's context resolver and is
		/// passed to every SetResolvers call, so replacing it changes how each span property
		/// resolves.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLSPANPropertyResolverFactory();
        /// <summary>
        /// Readonly and initialized to null, so every SetResolvers call in Accept passes a null
        /// parent resolver.
        /// </summary>
        private readonly static IParentResolver m_parentResolver = null;

        /// <summary>
        /// Only adds to the collection; nothing here clears it or checks it for names that are
        /// already present.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection has its context resolver in
			// place when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Reused for every property. Each block must finish configuring it before Add, because
			// the next block replaces it with a new instance.
			PropDefinition p;
			
			// The type is given as a string, here System.Int32. No default is set, unlike the
			// Boolean properties that follow.
			p = new PropDefinition( "HelpKeyword", "System.Int32" );
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			// Each block builds its own attribute list and turns it into an array only after the
			// flags and resolvers are set; for most properties the list stays empty.
			List<System.Attribute> attrs4 = new List<System.Attribute>();
			
			// The arguments are the control key, this property's name, the static parent resolver,
			// the shared factory and false; every property here passes the same final flag.
			p.Resolvers.SetResolvers("HTMLSPAN", "HelpKeyword", m_parentResolver, m_factory, false);
			// Assigned after SetResolvers; for this property the array is empty.
			p.Attributes = attrs4.ToArray();
			// The definition is added fully set up, and from here p is free to be replaced.
			properties.Add(p);

			// The stored name idIsSDControl differs from its display name IsSmartDeviceControl.
			p = new PropDefinition( "idIsSDControl", "System.Boolean" );
			p.DisplayName = "IsSmartDeviceControl";
			p.Description = "IsSmartDeviceControl";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			// A boxed bool default. The Boolean properties set one explicitly, while the Int32 and
			// String ones here leave DefaultValue unset.
			p.DefaultValue = false;
			List<System.Attribute> attrs5 = new List<System.Attribute>();
			
			p.Resolvers.SetResolvers("HTMLSPAN", "idIsSDControl", m_parentResolver, m_factory, false);
			p.Attributes = attrs5.ToArray();
			properties.Add(p);

			p = new PropDefinition( "IsAbstractLayoutControl", "System.Boolean" );
			p.DisplayName = "IsAbstractLayoutControl";
			p.Description = "IsAbstractLayoutControl";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			p.DefaultValue = false;
			List<System.Attribute> attrs6 = new List<System.Attribute>();
			// Flags are pairs of a name and a string value. Specificable is given an empty value
			// here and again on Caption.
			p.AddFlag("Specificable", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			p.Attributes = attrs6.ToArray();
			properties.Add(p);

			// Caption and CaptionExpression form a pair: the stored name Caption is shown as
			// InternalCaption, while CaptionExpression is shown as Caption.
			p = new PropDefinition( "Caption", "System.String" );
			p.DisplayName = "InternalCaption";
			p.Description = "InternalCaption";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs7 = new List<System.Attribute>();
			// The attribute is created from its type name as text, with Property set to
			// CaptionExpression, the same target that the PropertyBind flag on the next line
			// names.
			attrs7.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("PropertyBind", "CaptionExpression");
			p.AddFlag("Specificable", "");
			// Marked TranslatableString, as is title further down.
			p.AddFlag("TranslatableString", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "Caption", m_parentResolver, m_factory, false);
			p.Attributes = attrs7.ToArray();
			properties.Add(p);

			// Typed as a text expression from the Elderen common library and flagged NoSpecify,
			// unlike Caption, which is Specificable.
			p = new PropDefinition( "CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa" );
			p.DisplayName = "Caption";
			p.Description = "Caption";
			// An empty converter type name, as for the other custom Elderen types and for Font in
			// this method.
			p.ConverterTypeName = "";
			p.Category = "\\General";
			List<System.Attribute> attrs8 = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "CaptionExpression", m_parentResolver, m_factory, false);
			p.Attributes = attrs8.ToArray();
			properties.Add(p);

			// Stored as id but shown as ControlName. The description states the naming rule, and
			// the SpecificationFormat flag names normalizeControlName as its format.
			p = new PropDefinition( "id", "System.String" );
			p.DisplayName = "ControlName";
			p.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs9 = new List<System.Attribute>();
			p.AddFlag("SpecificationFormat", "normalizeControlName");
			p.Resolvers.SetResolvers("HTMLSPAN", "id", m_parentResolver, m_factory, false);
			p.Attributes = attrs9.ToArray();
			properties.Add(p);

            // BaseClass and Class share the same theme class reference list type; only Class
            // carries the NoSpecifyValue flag.
            p = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "BaseClass";
			p.Description = "BaseClass";
			p.ConverterTypeName = "";
			p.Category = "\\General";
			List<System.Attribute> attrs10 = new List<System.Attribute>();
			p.Resolvers.SetResolvers("HTMLSPAN", "BaseClass", m_parentResolver, m_factory, false);
			p.Attributes = attrs10.ToArray();
			properties.Add(p);

			p = new PropDefinition( "Class", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa" );
			p.DisplayName = "Class";
			p.Description = "Class";
			p.ConverterTypeName = "";
			p.Category = "\\General";
			List<System.Attribute> attrs11 = new List<System.Attribute>();
			// The flag's value is the literal text (none).
			p.AddFlag("NoSpecifyValue", "(none)");
			p.Resolvers.SetResolvers("HTMLSPAN", "Class", m_parentResolver, m_factory, false);
			p.Attributes = attrs11.ToArray();
			properties.Add(p);

			// Stored as Event and shown as OnClickEvent; the description lists the kinds of event
			// it accepts.
			p = new PropDefinition( "Event", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa" );
			p.DisplayName = "OnClickEvent";
			p.Description = "{ Cancel | Help | Refresh | 'User Event' | ... }";
			p.ConverterTypeName = "";
			p.Category = "\\General";
			List<System.Attribute> attrs12 = new List<System.Attribute>();
			// Event, ReturnOnClick, the five font style properties, Link, LinkTarget,
			// Internalname, GxFormat, title, BackColor and ForeColor carry WebLayoutProperty with
			// an empty value. Fill and Font carry no flag of that name, and visible and enabled
			// pass Override instead.
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "Event", m_parentResolver, m_factory, false);
			p.Attributes = attrs12.ToArray();
			properties.Add(p);

			p = new PropDefinition( "ReturnOnClick", "System.Boolean" );
			p.DisplayName = "ReturnOnClick";
			p.Description = "ReturnOnClick";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			p.DefaultValue = false;
			List<System.Attribute> attrs13 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "ReturnOnClick", m_parentResolver, m_factory, false);
			p.Attributes = attrs13.ToArray();
			properties.Add(p);

			// The five font style properties are Int32 with Int32Converter rather than Boolean,
			// and none of them has a default.
			p = new PropDefinition( "FontBold", "System.Int32" );
			p.DisplayName = "FontBold";
			p.Description = "FontBold";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs14 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "FontBold", m_parentResolver, m_factory, false);
			p.Attributes = attrs14.ToArray();
			properties.Add(p);

			p = new PropDefinition( "FontItalic", "System.Int32" );
			p.DisplayName = "FontItalic";
			p.Description = "FontItalic";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs15 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "FontItalic", m_parentResolver, m_factory, false);
			p.Attributes = attrs15.ToArray();
			properties.Add(p);

			p = new PropDefinition( "FontName", "System.String" );
			p.DisplayName = "FontName";
			p.Description = "FontName";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs16 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "FontName", m_parentResolver, m_factory, false);
			p.Attributes = attrs16.ToArray();
			properties.Add(p);

			p = new PropDefinition( "FontSize", "System.Int32" );
			p.DisplayName = "FontSize";
			p.Description = "FontSize";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs17 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "FontSize", m_parentResolver, m_factory, false);
			p.Attributes = attrs17.ToArray();
			properties.Add(p);

			p = new PropDefinition( "FontStrikethru", "System.Int32" );
			p.DisplayName = "FontStrikethru";
			p.Description = "FontStrikethru";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs18 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "FontStrikethru", m_parentResolver, m_factory, false);
			p.Attributes = attrs18.ToArray();
			properties.Add(p);

			p = new PropDefinition( "FontUnderline", "System.Int32" );
			p.DisplayName = "FontUnderline";
			p.Description = "FontUnderline";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs19 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "FontUnderline", m_parentResolver, m_factory, false);
			p.Attributes = attrs19.ToArray();
			properties.Add(p);

			p = new PropDefinition( "Link", "System.String" );
			p.DisplayName = "Link";
			p.Description = "Link";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs20 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "Link", m_parentResolver, m_factory, false);
			p.Attributes = attrs20.ToArray();
			properties.Add(p);

			p = new PropDefinition( "LinkTarget", "System.String" );
			p.DisplayName = "LinkTarget";
			p.Description = "LinkTarget";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs21 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "LinkTarget", m_parentResolver, m_factory, false);
			p.Attributes = attrs21.ToArray();
			properties.Add(p);

			// Stored as Internalname with a lowercase n and shown as InternalName.
			p = new PropDefinition( "Internalname", "System.String" );
			p.DisplayName = "InternalName";
			p.Description = "Control name in Form";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			List<System.Attribute> attrs22 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "Internalname", m_parentResolver, m_factory, false);
			p.Attributes = attrs22.ToArray();
			properties.Add(p);

			p = new PropDefinition( "GxFormat", "System.Int32" );
			p.DisplayName = "Format";
			p.Description = "Format";
			// Unlike the others, this converter is StandardValuesConverter from
			// Jalnora.Common.Properties rather than a System.ComponentModel type.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// The first property in the nested Appearance category under General; every later
			// property uses that category too.
			p.Category = "\\General\\Appearance";
			List<System.Attribute> attrs23 = new List<System.Attribute>();
			// The only property here with a BuildAction flag, which is set to RebuildAll.
			p.AddFlag("BuildAction", "RebuildAll");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "GxFormat", m_parentResolver, m_factory, false);
			p.Attributes = attrs23.ToArray();
			properties.Add(p);

			// Stored as title, it has two display names: Tooltiptext on the definition and Tooltip
			// Text in the DisplayName flag. Its RuntimeName is TooltipText.
			p = new PropDefinition( "title", "System.String" );
			p.DisplayName = "Tooltiptext";
			p.Description = "Advisory information (a ToolTip) for the object";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Appearance";
			List<System.Attribute> attrs24 = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Tooltip Text");
			p.AddFlag("RuntimeName", "TooltipText");
			// The value true is passed as a string, not a bool.
			p.AddFlag("Indexable", "true");
			p.AddFlag("WebLayoutProperty", "");
			p.AddFlag("TranslatableString", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "title", m_parentResolver, m_factory, false);
			p.Attributes = attrs24.ToArray();
			properties.Add(p);

			// Defaults to true and carries no flags at all.
			p = new PropDefinition( "Fill", "System.Boolean" );
			p.DisplayName = "Fill";
			p.Description = "Fill";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Appearance";
			p.DefaultValue = true;
			List<System.Attribute> attrs25 = new List<System.Attribute>();
			p.Resolvers.SetResolvers("HTMLSPAN", "Fill", m_parentResolver, m_factory, false);
			p.Attributes = attrs25.ToArray();
			properties.Add(p);

			// Uses the Color type and ColorConverter from System.Drawing, shared with ForeColor.
			p = new PropDefinition( "BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" );
			p.DisplayName = "BackColor";
			p.Description = "BackColor";
			p.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			p.Category = "\\General\\Appearance";
			List<System.Attribute> attrs26 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "BackColor", m_parentResolver, m_factory, false);
			p.Attributes = attrs26.ToArray();
			properties.Add(p);

			p = new PropDefinition( "ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" );
			p.DisplayName = "ForeColor";
			p.Description = "ForeColor";
			p.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			p.Category = "\\General\\Appearance";
			List<System.Attribute> attrs27 = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("HTMLSPAN", "ForeColor", m_parentResolver, m_factory, false);
			p.Attributes = attrs27.ToArray();
			properties.Add(p);

			// Font has no converter name and no flags; its assembly-qualified type name is given
			// as text.
			p = new PropDefinition( "Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" );
			p.DisplayName = "Font";
			p.Description = "Font";
			p.ConverterTypeName = "";
			p.Category = "\\General\\Appearance";
			List<System.Attribute> attrs28 = new List<System.Attribute>();
			p.Resolvers.SetResolvers("HTMLSPAN", "Font", m_parentResolver, m_factory, false);
			p.Attributes = attrs28.ToArray();
			properties.Add(p);

			// visible and enabled follow one pattern: a default of true, a
			// RuntimePropertiesAttribute created from its type name, WebLayoutProperty set to
			// Override, and a DisplayName flag that capitalizes the stored lowercase name.
			p = new PropDefinition( "visible", "System.Boolean" );
			p.DisplayName = "visible";
			p.Description = "visible";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Appearance";
			p.DefaultValue = true;
			List<System.Attribute> attrs29 = new List<System.Attribute>();
			// The attribute is built from an assembly-qualified type name string rather than
			// constructed directly.
			attrs29.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("WebLayoutProperty", "Override");
			p.AddFlag("DisplayName", "Visible");
			p.Resolvers.SetResolvers("HTMLSPAN", "visible", m_parentResolver, m_factory, false);
			p.Attributes = attrs29.ToArray();
			properties.Add(p);

			p = new PropDefinition( "enabled", "System.Boolean" );
			p.DisplayName = "enabled";
			p.Description = "enabled";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Appearance";
			p.DefaultValue = true;
			List<System.Attribute> attrs30 = new List<System.Attribute>();
			attrs30.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("WebLayoutProperty", "Override");
			p.AddFlag("DisplayName", "Enabled");
			p.Resolvers.SetResolvers("HTMLSPAN", "enabled", m_parentResolver, m_factory, false);
			p.Attributes = attrs30.ToArray();
			properties.Add(p);
		}

		#endregion
	}
	
}
