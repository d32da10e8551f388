/*
 * Registers the table control's property definitions into a PropDefinitionCollection. Accept first
 * sets the collection's context resolver from the shared factory. It then adds twenty properties
 * in a fixed order, giving each a type name, display name, description, converter, category,
 * optional static default and flags. Each property is bound through SetResolvers with the
 * "HTMLTBL" prefix and its own name, and those names match the keys registered in
 * HTMLTBLPropertyResolverFactory. Every attribute list stays empty except the one for visible.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using System.Drawing;

namespace Jalnora.Elderen.Resolvers
{
	[CLSCompliant(false)]
	public sealed class HTMLTBLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type initializes, and shared by every loader instance and every
		/// call to Accept.
		/// </summary>
		static IResolverFactory_v2 m_factory = new HTMLTBLPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call below passes a null parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		/// <summary>
		/// Each call adds all twenty definitions to the given collection again, one block per
		/// property.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added. The resolver comes from the shared factory, whose
			// constructor creates its TXT_CONTROLContextResolver.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused for every block. Each block starts by replacing it with a new
			// PropDefinition, so settings must stay after their own new PropDefinition line.
			PropDefinition prop;

			// No static DefaultValue is set for HelpKeyword; any default must come from the
			// resolvers bound to it.
			prop = new PropDefinition("HelpKeyword" , "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			List<System.Attribute> attrHelpKeyword = new List<System.Attribute>();
			// The second argument must match a key registered in the factory constructor, so
			// renaming a property means changing both places.
			prop.Resolvers.SetResolvers("HTMLTBL", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = attrHelpKeyword.ToArray();
			properties.Add(prop);
			// Defaults to false. The visible resolver reads this value to decide whether visible
			// applies in Runtime mode, and the context resolver also lists it as a dependency.
			prop = new PropDefinition("idIsSDControl" , "System.Boolean");
			prop.DisplayName = "IsSmartDeviceControl";
			prop.Description = "IsSmartDeviceControl";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = false;
			List<System.Attribute> attridIsSDControl = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("HTMLTBL", "idIsSDControl", m_parentResolver, m_factory, false);
			prop.Attributes = attridIsSDControl.ToArray();
			properties.Add(prop);
			// Defaults to false, and the rules resolver reads it in IsApplicable. The Specificable
			// flag is added with an empty string as its value.
			prop = new PropDefinition("IsAbstractLayoutControl" , "System.Boolean");
			prop.DisplayName = "IsAbstractLayoutControl";
			prop.Description = "IsAbstractLayoutControl";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = false;
			List<System.Attribute> attrIsAbstractLayoutControl = new List<System.Attribute>();
			prop.AddFlag("Specificable", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			prop.Attributes = attrIsAbstractLayoutControl.ToArray();
			properties.Add(prop);
			// Shown as ControlName. The factory registers ControlNameValidResolver for the id key,
			// and the normalizeControlName specification format is attached as a flag.
			prop = new PropDefinition("id" , "System.String");
			prop.DisplayName = "ControlName";
			prop.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			List<System.Attribute> attrid = new List<System.Attribute>();
			prop.AddFlag("SpecificationFormat", "normalizeControlName" );
			prop.Resolvers.SetResolvers("HTMLTBL", "id", m_parentResolver, m_factory, false);
			prop.Attributes = attrid.ToArray();
			properties.Add(prop);
			// The type name is an assembly-qualified custom type without a Version part, and the
			// converter name is left empty. The factory registers ControlBaseClassDefaultResolver
			// as the custom default for this key.
			prop = new PropDefinition("BaseClass" , "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "BaseClass";
			prop.Description = "BaseClass";
			prop.ConverterTypeName = @"";
			prop.Category = @"\General";
			List<System.Attribute> attrBaseClass = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("HTMLTBL", "BaseClass", m_parentResolver, m_factory, false);
			prop.Attributes = attrBaseClass.ToArray();
			properties.Add(prop);
			// Same custom type as BaseClass but shown as Class. The factory registers
			// ControlClassDefaultResolver as its custom default.
			prop = new PropDefinition("classref" , "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Class";
			prop.Description = "Class";
			prop.ConverterTypeName = @"";
			prop.Category = @"\General";
			List<System.Attribute> attrclassref = new List<System.Attribute>();
			prop.AddFlag("NoSpecifyValue", "(none)" );
			prop.AddFlag("SpecificationName", "Class" );
			prop.Resolvers.SetResolvers("HTMLTBL", "classref", m_parentResolver, m_factory, false);
			prop.Attributes = attrclassref.ToArray();
			properties.Add(prop);
			// Shown as Tooltiptext, while its DisplayName flag holds "Tooltip Text" and its
			// RuntimeName flag holds "TooltipText". The factory registers TooltipDefaultResolver
			// as its custom default.
			prop = new PropDefinition("title" , "System.String");
			prop.DisplayName = "Tooltiptext";
			prop.Description = "Advisory information (a ToolTip) for the object";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			List<System.Attribute> attrtitle = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Tooltip Text" );
			prop.AddFlag("RuntimeName", "TooltipText" );
			prop.AddFlag("Indexable", "true" );
			prop.AddFlag("WebLayoutProperty", "" );
			prop.AddFlag("TranslatableString", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "title", m_parentResolver, m_factory, false);
			prop.Attributes = attrtitle.ToArray();
			properties.Add(prop);
			// A plain string with no static default and a single WebLayoutProperty flag.
			prop = new PropDefinition("header" , "System.String");
			prop.DisplayName = "Header";
			prop.Description = "Header text displayed above the table";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			List<System.Attribute> attrheader = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "header", m_parentResolver, m_factory, false);
			prop.Attributes = attrheader.ToArray();
			properties.Add(prop);
			// Uses StandardValuesConverter from the common properties assembly and has a static
			// default of "left".
			prop = new PropDefinition("align" , "System.String");
			prop.DisplayName = "Align";
			prop.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\General";
			prop.DefaultValue = @"left";
			List<System.Attribute> attralign = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.AddFlag("Specificable", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "align", m_parentResolver, m_factory, false);
			prop.Attributes = attralign.ToArray();
			properties.Add(prop);
			// Like BaseClass, the converter name is empty and the type is an assembly-qualified
			// custom type without a version.
			prop = new PropDefinition("backgroundGX" , "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background";
			prop.Description = "The picture is tiled behind the text and graphics";
			prop.ConverterTypeName = @"";
			prop.Category = @"\General";
			List<System.Attribute> attrbackgroundGX = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "backgroundGX", m_parentResolver, m_factory, false);
			prop.Attributes = attrbackgroundGX.ToArray();
			properties.Add(prop);
			// Has no static default. The factory registers TableBackColorDefaultResolver as the
			// custom default for bgColor.
			prop = new PropDefinition("bgColor" , "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "Backcolor";
			prop.Description = "Background color behind the element";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.Category = @"\General";
			List<System.Attribute> attrbgColor = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "bgColor", m_parentResolver, m_factory, false);
			prop.Attributes = attrbgColor.ToArray();
			properties.Add(prop);
			// The width is stored as a string with default "0". The factory registers
			// ControlBorderWidthDefaultResolver and a TabularTableApplyResolver, and that same
			// apply resolver is shared by borderColor, cellPadding and cellSpacing.
			prop = new PropDefinition("border" , "System.String");
			prop.DisplayName = "BorderWidth";
			prop.Description = "Width of the border to be drawn around the TABLE";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = @"0";
			List<System.Attribute> attrborder = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "border", m_parentResolver, m_factory, false);
			prop.Attributes = attrborder.ToArray();
			properties.Add(prop);
			// Has no static default. The factory registers BorderColorDefaultResolver for it and
			// reuses border's apply resolver.
			prop = new PropDefinition("borderColor" , "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "BorderColor";
			prop.Description = "Sets the border color";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.Category = @"\General";
			List<System.Attribute> attrborderColor = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "borderColor", m_parentResolver, m_factory, false);
			prop.Attributes = attrborderColor.ToArray();
			properties.Add(prop);
			// The default "1" is a string, not a number, in line with the property's System.String
			// type.
			prop = new PropDefinition("cellPadding" , "System.String");
			prop.DisplayName = "CellPadding";
			prop.Description = "Amount of space between the border of the cell and the contents of the cell";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = @"1";
			List<System.Attribute> attrcellPadding = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "cellPadding", m_parentResolver, m_factory, false);
			prop.Attributes = attrcellPadding.ToArray();
			properties.Add(prop);
			// The default string "2" equals the value that
			// HTMLTBLcellSpacingResolver.GetDefaultValue returns.
			prop = new PropDefinition("cellSpacing" , "System.String");
			prop.DisplayName = "CellSpacing";
			prop.Description = "Amount of space between cells in a table";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = @"2";
			List<System.Attribute> attrcellSpacing = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "cellSpacing", m_parentResolver, m_factory, false);
			prop.Attributes = attrcellSpacing.ToArray();
			properties.Add(prop);
			// The empty-string default matches HTMLTBLheightResolver. The "measure" format pairs
			// with the MeasureValidResolver that the factory registers for height and reuses for
			// width.
			prop = new PropDefinition("height" , "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Calculated height of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = @"";
			List<System.Attribute> attrheight = new List<System.Attribute>();
			prop.AddFlag("SpecificationFormat", "measure" );
			prop.Resolvers.SetResolvers("HTMLTBL", "height", m_parentResolver, m_factory, false);
			prop.Attributes = attrheight.ToArray();
			properties.Add(prop);
			// Mirrors height: empty default, "measure" format, and the same validation resolver
			// instance in the factory.
			prop = new PropDefinition("width" , "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Calculated width of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = @"";
			List<System.Attribute> attrwidth = new List<System.Attribute>();
			prop.AddFlag("SpecificationFormat", "measure" );
			prop.Resolvers.SetResolvers("HTMLTBL", "width", m_parentResolver, m_factory, false);
			prop.Attributes = attrwidth.ToArray();
			properties.Add(prop);
			// The default "none" matches HTMLTBLrulesResolver, which also supplies the four
			// allowed values behind StandardValuesConverter.
			prop = new PropDefinition("rules" , "System.String");
			prop.DisplayName = "Rules";
			prop.Description = "Specifies which dividing lines are displayed";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\General";
			prop.DefaultValue = @"none";
			List<System.Attribute> attrrules = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "rules", m_parentResolver, m_factory, false);
			prop.Attributes = attrrules.ToArray();
			properties.Add(prop);
			// HTMLTBLInternalnameResolver makes this property applicable only in Design mode.
			prop = new PropDefinition("Internalname" , "System.String");
			prop.DisplayName = "InternalName";
			prop.Description = "Control name in Form";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			List<System.Attribute> attrInternalname = new List<System.Attribute>();
			prop.AddFlag("WebLayoutProperty", "" );
			prop.Resolvers.SetResolvers("HTMLTBL", "Internalname", m_parentResolver, m_factory, false);
			prop.Attributes = attrInternalname.ToArray();
			properties.Add(prop);
			// The only property in the \General\Appearance category, and the only one given an
			// attribute.
			prop = new PropDefinition("visible" , "System.Boolean");
			prop.DisplayName = "visible";
			prop.Description = "visible";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General\Appearance";
			prop.DefaultValue = true;
			List<System.Attribute> attrvisible = new List<System.Attribute>();
			// The attribute is built from an assembly-qualified type name through
			// CustomAttributeFactory instead of being constructed directly.
			attrvisible.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Here WebLayoutProperty carries "Override" rather than the empty value the other
			// properties use. The DisplayName flag "Visible" differs in case from the DisplayName
			// field.
			prop.AddFlag("WebLayoutProperty", "Override" );
			prop.AddFlag("DisplayName", "Visible" );
			prop.Resolvers.SetResolvers("HTMLTBL", "visible", m_parentResolver, m_factory, false);
			prop.Attributes = attrvisible.ToArray();
			properties.Add(prop);
		}

		#endregion
	}
}
