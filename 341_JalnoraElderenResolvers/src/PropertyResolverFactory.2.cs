/*
 * Connects the group-control properties to their resolvers and definitions.
 * FORMGRPPropertyResolverFactory maps each property name to a resolver object and installs a
 * context resolver that names the context keys those resolvers compare against.
 * FORMGRPDefinitionLoader holds one static factory; Accept first hands the collection that
 * factory's context resolver, then builds one PropDefinition per property and adds it. Each
 * PropDefinition gets a type, display texts, a converter, a category and flags, and is bound to
 * the factory through SetResolvers under the FORMGRP prefix. Both classes use the same sixteen
 * property-name strings.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Selection;
using Jalnora.Elderen.Common.Objects;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Registers one resolver per group property in m_BasicResolvers, keyed by the same property
    /// name the loader later passes to SetResolvers.
    /// </summary>
    public sealed class FORMGRPPropertyResolverFactory : ResolverFactoryBase
    {
        public FORMGRPPropertyResolverFactory() : base()
        {
			m_BasicResolvers.Add ("HelpKeyword", new FORMGRPHelpKeywordResolver ());
			m_BasicResolvers.Add ("FormType", new FORMGRPFormTypeResolver ());
            m_BasicResolvers.Add("Name", new FORMGRPNameResolver());
            // Name is the only property here with a second registration, a validation resolver
            // kept in the separate m_CustomValidResolver table.
            m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			m_BasicResolvers.Add ("Tag", new FORMGRPTagResolver ());
			m_BasicResolvers.Add ("Enabled", new FORMGRPEnabledResolver ());
            // The key is the lowercase visible, matching the PropDefinition name in the loader;
            // only its DisplayName flag uses Visible.
            m_BasicResolvers.Add ("visible", new FORMGRPvisibleResolver ());
			m_BasicResolvers.Add ("FontSize", new FORMGRPFontSizeResolver ());
			m_BasicResolvers.Add ("FontName", new FORMGRPFontNameResolver ());
			m_BasicResolvers.Add ("FontBold", new FORMGRPFontBoldResolver ());
			m_BasicResolvers.Add ("FontItalic", new FORMGRPFontItalicResolver ());
			// Both font-effect resolvers hide their property on radio-group controls and apply it
			// only in context UserMode 0.
			m_BasicResolvers.Add ("FontUnderline", new FORMGRPFontUnderlineResolver ());
			m_BasicResolvers.Add ("FontStrikethru", new FORMGRPFontStrikethruResolver ());
			m_BasicResolvers.Add ("Left", new FORMGRPLeftResolver ());
			m_BasicResolvers.Add ("Top", new FORMGRPTopResolver ());
			// Width and Height turn read-only while the context AutoResize is true; the loader
			// gives both the OnlyDefault flag with value IfReadonly.
			m_BasicResolvers.Add ("Width", new FORMGRPWidthResolver ());
			m_BasicResolvers.Add ("Height", new FORMGRPHeightResolver ());
            // The loader asks the factory for its context resolver through GetContextResolver
            // before it defines any property.
            m_ContextResolver = new FORMWNDContextResolver();
        }

        /// <summary>
        /// Nested context resolver; UserMode, ControlType, AutoResize and idIsSDControl in its list
        /// are the context keys the group and image resolvers compare against.
        /// </summary>
        private class FORMWNDContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Fifteen names in an instance field, unlike the static arrays in the property
            /// resolvers; GetDependencies returns this same array on every call.
            /// </summary>
            private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "OBJ_DATATYPE", "IsEnumerated", "AttCollection",
"VarDimsProtected", "AttEditReadonly", "idATTISFORMULA", "GxObjClass", "IsAbstractLayoutControl", "idIsSDControl", "AttType", "BorderStyle", "ControlType", "AutoResize" };

            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }
    }

    /// <summary>
    /// Describes the sixteen group properties to a PropDefinitionCollection; all instances share
    /// one static factory created when the type is initialized.
    /// </summary>
    public sealed class FORMGRPDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Typed as IResolverFactory_v2 for SetResolvers; Accept casts it to IResolverFactory to
        /// reach GetContextResolver.
        /// </summary>
        static private IResolverFactory_v2 m_factory = new FORMGRPPropertyResolverFactory();
        /// <summary>
        /// Private and never assigned, so every SetResolvers call below passes null as the parent
        /// resolver.
        /// </summary>
        static private IParentResolver m_parentResolver = null;
        /// <summary>
        /// Sets the context resolver first, then appends the definitions in the order written; each
        /// block reuses Prop and ends with properties.Add.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			PropDefinition Prop;
			// Re-created for every property so attributes never carry over from one definition to
			// the next.
			List<Attribute> lAttrs;

			// The second argument is the CLR type name as a string; the converter named below is
			// the matching System.ComponentModel converter.
			Prop = new PropDefinition ("HelpKeyword", "System.Int32");
			Prop.DisplayName = @"HelpKeyword";
			Prop.Description = @"HelpKeyword";
			// Assembly-qualified type name; every converter string in this method names the same
			// System assembly identity.
			Prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// In a regular C# string each \\ is one backslash, so this category is \Group; later
			// blocks nest deeper, such as \Group\Behavior.
			Prop.Category = "\\Group";
			lAttrs = new List<Attribute>();
			// Arguments are the FORMGRP prefix, the property name, the null parent, the shared
			// factory and false; the name equals the key the factory registered.
			Prop.Resolvers.SetResolvers("FORMGRP", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray on an empty list yields a zero-length array, not null, which is the case for
			// every property except visible.
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("FormType", "System.String");
			Prop.DisplayName = @"FormType";
			Prop.Description = @"FormType";
			Prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // FormType is the only property that sets ShouldSerializeType, and it stores the
            // string false rather than a bool.
            Prop.ShouldSerializeType = @"false";
            Prop.Category = "\\Group";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FormType", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

            Prop = new PropDefinition("Name", "System.String");
			Prop.DisplayName = @"Name";
			Prop.Description = @"Name";
			Prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group";
			lAttrs = new List<Attribute>();
            // {0} is a composite-format placeholder inside the stored flag value; this method only
            // records the string.
            Prop.AddFlag("SpecificationLit_iNameFormat", @"ctlname({0})");
            Prop.AddFlag("SpecificationFormat", @"normalizeControlName");
            // NoSpecify has an empty value; Tag, Left, Top, Width and Height carry the same flag.
            Prop.AddFlag("NoSpecify", @"");
            // Name, Width and Height are the three properties that carry OnlyDefault with value
            // IfReadonly.
            Prop.AddFlag("OnlyDefault", @"IfReadonly");
			Prop.Resolvers.SetResolvers("FORMGRP", "Name", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("Tag", "System.String");
			Prop.DisplayName = @"Tag";
			Prop.Description = @"Tag";
			Prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group";
			lAttrs = new List<Attribute>();
			Prop.AddFlag("NoSpecify", @"");
			Prop.Resolvers.SetResolvers("FORMGRP", "Tag", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("Enabled", "System.Boolean");
			Prop.DisplayName = @"Enabled";
			Prop.Description = @"Enabled";
			Prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Behavior";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "Enabled", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

            Prop = new PropDefinition("visible", "System.Boolean");
            Prop.DisplayName = @"visible";
            Prop.Description = @"visible";
            Prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            Prop.Category = "\\Group\\Behavior";
            // DefaultValue is set only on visible, Left, Top, Width and Height; the other
            // properties leave it unset here.
            Prop.DefaultValue = true;
            lAttrs = new List<Attribute>();
            // The only custom attribute in this method, created from a type-name string and
            // carried into Attributes by the ToArray call below.
            lAttrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
            Prop.AddFlag("WebLayoutProperty", "Override");
            // The flag holds a capitalized Visible while the DisplayName property keeps the
            // lowercase name.
            Prop.AddFlag("DisplayName", "Visible");
            Prop.Resolvers.SetResolvers("FORMGRP", "visible", m_parentResolver, m_factory, false);
            Prop.Attributes = lAttrs.ToArray();
            properties.Add(Prop);

			// The six font blocks differ only in name, CLR type and converter, and all sit under
			// \Group\Appearance.
			Prop = new PropDefinition ("FontSize", "System.Int32");
			Prop.DisplayName = @"FontSize";
			Prop.Description = @"FontSize";
			Prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Appearance";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FontSize", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("FontName", "System.String");
			Prop.DisplayName = @"FontName";
			Prop.Description = @"FontName";
			Prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Appearance";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FontName", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("FontBold", "System.Boolean");
			Prop.DisplayName = @"FontBold";
			Prop.Description = @"FontBold";
			Prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Appearance";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FontBold", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("FontItalic", "System.Boolean");
			Prop.DisplayName = @"FontItalic";
			Prop.Description = @"FontItalic";
			Prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Appearance";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FontItalic", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			// FontUnderline and FontStrikethru bind to resolvers that hide them on radio-group
			// controls.
			Prop = new PropDefinition ("FontUnderline", "System.Boolean");
			Prop.DisplayName = @"FontUnderline";
			Prop.Description = @"FontUnderline";
			Prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Appearance";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FontUnderline", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("FontStrikethru", "System.Boolean");
			Prop.DisplayName = @"FontStrikethru";
			Prop.Description = @"FontStrikethru";
			Prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Appearance";
			lAttrs = new List<Attribute>();
			Prop.Resolvers.SetResolvers("FORMGRP", "FontStrikethru", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("Left", "System.Int32");
			Prop.DisplayName = @"Left";
			Prop.Description = @"Left";
			Prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Layout\\Position";
            // Same value as the constant that FORMGRPLeftResolver.GetDefaultValue returns.
            Prop.DefaultValue = 10;
			lAttrs = new List<Attribute>();
			Prop.AddFlag("NoSpecify", @"");
			Prop.Resolvers.SetResolvers("FORMGRP", "Left", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			Prop = new PropDefinition ("Top", "System.Int32");
			Prop.DisplayName = @"Top";
			Prop.Description = @"Top";
			Prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Layout\\Position";
            // Same value as the constant that FORMGRPTopResolver.GetDefaultValue returns.
            Prop.DefaultValue = 10;
			lAttrs = new List<Attribute>();
			Prop.AddFlag("NoSpecify", @"");
			Prop.Resolvers.SetResolvers("FORMGRP", "Top", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			// Left, Top, Width and Height share the \Group\Layout\Position category and the
			// NoSpecify flag; Width and Height also add OnlyDefault.
			Prop = new PropDefinition ("Width", "System.Int32");
			Prop.DisplayName = @"Width";
			Prop.Description = @"Width";
			Prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Layout\\Position";
			Prop.DefaultValue = 30;
			lAttrs = new List<Attribute>();
			Prop.AddFlag("NoSpecify", @"");
            Prop.AddFlag("OnlyDefault", "IfReadonly");
			Prop.Resolvers.SetResolvers("FORMGRP", "Width", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);

			// Last block; the factory registers these same sixteen names in the same order.
			Prop = new PropDefinition ("Height", "System.Int32");
			Prop.DisplayName = @"Height";
			Prop.Description = @"Height";
			Prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Prop.Category = "\\Group\\Layout\\Position";
			Prop.DefaultValue = 17;
			lAttrs = new List<Attribute>();
            Prop.AddFlag("NoSpecify", @"");
            Prop.AddFlag("OnlyDefault", "IfReadonly");
			Prop.Resolvers.SetResolvers("FORMGRP", "Height", m_parentResolver, m_factory, false);
			Prop.Attributes = lAttrs.ToArray ();
			properties.Add (Prop);
        }
    }
}
