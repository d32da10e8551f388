/*
 * Builds the property schema for the HTMLERRVW element. Accept fills a PropDefinitionCollection
 * with ten definitions, from HelpKeyword to BackColor. Each definition gets a name, an
 * assembly-qualified type name, display text, a converter type name, a category, and an optional
 * default and flags. Each is linked through SetResolvers to the one static
 * HTMLERRVWPropertyResolverFactory, which also supplies the collection's context resolver. The
 * loader keeps no state between calls; the two static fields are shared by every call.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using System.Drawing;

using Jalnora.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;


namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLERRVWDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Built once, when the class is first used, and reused by every Accept call. The same
		/// instance supplies the collection-level context resolver and is passed to each
		/// SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLERRVWPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call below receives null as its parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;


		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver comes from the same factory instance given to each property.
			// The collection-level context and the per-property resolvers therefore share one
			// source.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition p = null;
			// Reassigned to a new list in each region, so attributes never carry over from one
			// definition to the next. ToArray then copies them onto the definition.
			List<Attribute> attrs;


			#region "HelpKeyword"
			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			// Types and converters are named by assembly-qualified strings, not by type
			// references. HelpKeyword gets no DefaultValue here.
			p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLERRVW", "HelpKeyword", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			// Added only after Attributes is set, so each definition enters the collection
			// complete.
			properties.Add(p);
			#endregion


			#region "IsAbstractLayoutControl"
			p = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			p.DisplayName = "IsAbstractLayoutControl";
			p.Description = "IsAbstractLayoutControl";
			p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			p.DefaultValue = false;
			attrs = new List<Attribute>();
			// Specificable is recorded with an empty value; here it is set on
			// IsAbstractLayoutControl and ControlName.
			p.AddFlag("Specificable", @"");
			
			p.Resolvers.SetResolvers("HTMLERRVW", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "ControlName"
			p = new PropDefinition("ControlName", "System.String");
			p.DisplayName = "ControlName";
			p.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			// ControlName carries three flags: the normalizeControlName specification format,
			// Specificable, and OnlyDefault with the value IfReadonly.
			p.AddFlag("SpecificationFormat", @"normalizeControlName");
			p.AddFlag("Specificable", @"");
			p.AddFlag("OnlyDefault", @"IfReadonly");
			
			p.Resolvers.SetResolvers("HTMLERRVW", "ControlName", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "BaseClass"
			p = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "BaseClass";
			p.Description = "BaseClass";
			// Both ThemeClassReferenceList properties, BaseClass and Class, get an empty converter
			// name. The primitive and Color properties each name a converter.
			p.ConverterTypeName = @"";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLERRVW", "BaseClass", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "Class"
			p = new PropDefinition("Class", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Class";
			p.Description = "Class";
			p.ConverterTypeName = @"";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			// Of the two class-reference properties, only Class carries NoSpecifyValue, with the
			// text (none).
			p.AddFlag("NoSpecifyValue", @"(none)");
			
			p.Resolvers.SetResolvers("HTMLERRVW", "Class", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "DisplayMode"
			p = new PropDefinition("DisplayMode", "System.Int32");
			p.DisplayName = "DisplayMode";
			p.Description = "DisplayMode";
			// DisplayMode is an Int32 but is edited through StandardValuesConverter rather than
			// Int32Converter. It defaults to 1.
			p.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\General";
			p.DefaultValue = 1;
			attrs = new List<Attribute>();
			
			// WebLayoutProperty is set on DisplayMode, ForeColor and BackColor only.
			p.AddFlag("WebLayoutProperty", @"");
			p.Resolvers.SetResolvers("HTMLERRVW", "DisplayMode", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "ForeColor"
			p = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			p.DisplayName = "ForeColor";
			p.Description = "ForeColor";
			p.ConverterTypeName = @"System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.AddFlag("WebLayoutProperty", @"");
			p.Resolvers.SetResolvers("HTMLERRVW", "ForeColor", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "Font"
			p = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			p.DisplayName = "Font";
			p.Description = "Font";
			// Font, like the class-reference properties, has an empty converter name.
			p.ConverterTypeName = @"";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLERRVW", "Font", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "Fill"
			p = new PropDefinition("Fill", "System.Boolean");
			p.DisplayName = "Fill";
			p.Description = "Fill";
			p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			// Fill is the only Boolean here that defaults to true; IsAbstractLayoutControl
			// defaults to false.
			p.DefaultValue = true;
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLERRVW", "Fill", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "BackColor"
			p = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			p.DisplayName = "BackColor";
			p.Description = "BackColor";
			p.ConverterTypeName = @"System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.AddFlag("WebLayoutProperty", @"");
			p.Resolvers.SetResolvers("HTMLERRVW", "BackColor", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion
		}
	}
}
