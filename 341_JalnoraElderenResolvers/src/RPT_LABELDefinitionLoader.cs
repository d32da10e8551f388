/*
 * Fills a property definition collection with the 17 design-time properties of the label control,
 * each in the \Label category. Every definition gets display text, a type converter name, usually
 * a default and sometimes flags. Each is bound to resolvers under ("RPT_LABEL", property name)
 * through the three-argument SetResolvers, with a parent resolver that is always null. Unlike the
 * image loader, Accept neither sets the collection's context resolver nor passes a factory object.
 * Each call adds a fresh set of definitions.
 */
using System.Collections.Generic; // for IEnumerable<> and List<T>
using Jalnora.Architecture.Common.Services; // for ServiceManager
using Jalnora.Architecture.Common.Objects; // for KnowledgeBase
using Jalnora.Architecture.Common.Diagnostics; // for TracerService

using Jalnora.Common.Properties; // for PropertyDefinition
using Jalnora.Elderen.Common; // for UIServices (Knowledge Base events)
using Jalnora.Elderen.Common.Resolvers;

using Jalnora.Elderen.Common.Objects;
using Attribute = System.Attribute;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no state; the only member besides Accept is a property that always yields null.
	/// </summary>
	public sealed class RPT_LABELDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The label resolvers make RPT_TEXT_MODE decide whether the styling properties added after
		/// the text properties are editable and shown.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			//-- START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE (Accept) --START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --
			PropDefinition myProp;
			// A new empty list is created for each property and never filled, so every Attributes
			// array here is empty.
			List<Attribute> attributeList;

			// Added first. When it is true, the resolvers for the colors, borders, alignment, font
			// and word wrap make those properties read-only and hidden. Its own resolver keeps it
			// hidden at all times.
			myProp = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			myProp.DisplayName = "Text Mode";
			myProp.Description = "Text Mode";
			myProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = false;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_TEXT_MODE", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The name has no default, and its only flag is CantReset with an empty value.
			myProp = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			myProp.DisplayName = "Name";
			myProp.Description = "Name";
			myProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			attributeList = new List<Attribute>();
			myProp.AddFlag("CantReset", "");
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_INTERNAL_NAME", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Id defaults to 1 and, through its resolver, is never visible.
			myProp = new PropDefinition("RPT_ID", "System.Int32");
			myProp.DisplayName = "Id";
			myProp.Description = "Id";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = 1;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_ID", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Defaults to true, matching its resolver, which also keeps this property hidden.
			myProp = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			myProp.DisplayName = "Visible";
			myProp.Description = "Visible";
			myProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = true;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_VISIBLE", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Text defaults to the literal string Text, the same value RPT_LABELRPT_TEXTResolver
			// returns. Text mode does not affect it.
			myProp = new PropDefinition("RPT_TEXT", "System.String");
			myProp.DisplayName = "Text";
			myProp.Description = "Text";
			myProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "Text";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_TEXT", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// X and Y both default to 0 here and in their resolvers.
			myProp = new PropDefinition("RPT_X", "System.Int32");
			myProp.DisplayName = "X";
			myProp.Description = "Horizontal position (caliper)";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = 0;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_X", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			myProp = new PropDefinition("RPT_Y", "System.Int32");
			myProp.DisplayName = "Y";
			myProp.Description = "Vertical position (caliper)";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = 0;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_Y", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Width sets no DefaultValue here. RPT_LABELRPT_WIDTHResolver yields 10 and true when
			// RPT_TEXT_MODE is true, and 100 with false otherwise. Its OnlyDefault flag carries an
			// empty value, unlike the image loader's IfReadonly.
			myProp = new PropDefinition("RPT_WIDTH", "System.Int32");
			myProp.DisplayName = "Width";
			myProp.Description = "Width (caliper)";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			attributeList = new List<Attribute>();
			myProp.AddFlag("OnlyDefault", "");
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_WIDTH", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Height has a definition default of 100 and the same empty OnlyDefault flag. Its
			// resolver implements no default interface, so this 100 is the only default shown for
			// it.
			myProp = new PropDefinition("RPT_HEIGHT", "System.Int32");
			myProp.DisplayName = "Height";
			myProp.Description = "Height (caliper)";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = 100;
			attributeList = new List<Attribute>();
			myProp.AddFlag("OnlyDefault", "");
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_HEIGHT", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The type is System.Drawing.Color, but DefaultValue is the color name as a string.
			// The resolver returns the parsed Color value instead, and ColorExpressionConverter is
			// named as the converter.
			myProp = new PropDefinition("RPT_FORECOLOR", "System.Drawing.Color");
			myProp.DisplayName = "Text color";
			myProp.Description = "Text color";
			myProp.ConverterTypeName = "Jalnora.Elderen.Common.CustomTypes.ColorExpressionConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "Black";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_FORECOLOR", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Same pattern as the text color, with Transparent as the default name. It is
			// read-only and hidden in text mode.
			myProp = new PropDefinition("RPT_BACKCOLOR", "System.Drawing.Color");
			myProp.DisplayName = "Background color";
			myProp.Description = "Background color";
			myProp.ConverterTypeName = "Jalnora.Elderen.Common.CustomTypes.ColorExpressionConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "Transparent";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_BACKCOLOR", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// RptBorder has no converter name and a string default of None. This and the next two
			// border properties follow the same text-mode rule as the colors.
			myProp = new PropDefinition("RPT_BORDERS", "Jalnora.Elderen.Common.CustomTypes.RptBorder, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myProp.DisplayName = "Border Lines";
			myProp.Description = "Border Lines";
			myProp.ConverterTypeName = "";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "None";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_BORDERS", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Defaults to 1 both here and in RPT_LABELRPT_BORDERWIDTHResolver.
			myProp = new PropDefinition("RPT_BORDERWIDTH", "System.Int32");
			myProp.DisplayName = "Border Width";
			myProp.Description = "Border Width";
			myProp.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = 1;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_BORDERWIDTH", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Black as a string here; the resolver parses the same name into a Color.
			myProp = new PropDefinition("RPT_BORDERCOLOR", "System.Drawing.Color");
			myProp.DisplayName = "Border Color";
			myProp.Description = "Border Color";
			myProp.ConverterTypeName = "Jalnora.Elderen.Common.CustomTypes.ColorExpressionConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "Black";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_BORDERCOLOR", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Alignment is also hidden when the context's AttType compares equal to 45, a check
			// made for no other label property. It has no converter name.
			myProp = new PropDefinition("RPT_ALIGNMENT", "Jalnora.Elderen.Common.CustomTypes.RptAlignment, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myProp.DisplayName = "Text alignment";
			myProp.Description = "Text alignment";
			myProp.ConverterTypeName = "";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "TopLeft";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_ALIGNMENT", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// The font default is kept as one string, identical to what RPT_LABELRPT_FONTResolver
			// returns, and no converter name is given.
			myProp = new PropDefinition("RPT_FONT", "Jalnora.Elderen.Common.CustomTypes.RptFont, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myProp.DisplayName = "Text font";
			myProp.Description = "Text font";
			myProp.ConverterTypeName = "";
			myProp.Category = "\\Label";
			myProp.DefaultValue = "Microsoft Sans Serif,8";
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_FONT", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			
			// Defaults to false. It is the last property added and, like the other styling
			// properties, is read-only and hidden when text mode is true.
			myProp = new PropDefinition("RPT_WORDWRAP", "System.Boolean");
			myProp.DisplayName = "Word wrap";
			myProp.Description = "Word wrap";
			myProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myProp.Category = "\\Label";
			myProp.DefaultValue = false;
			attributeList = new List<Attribute>();
			myProp.Resolvers.SetResolvers("RPT_LABEL", "RPT_WORDWRAP", this.ParentResolver);
			myProp.Attributes = attributeList.ToArray();
			properties.Add(myProp);
			//-- END-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --

		}

		/// <summary>
		/// Always returns null, so every SetResolvers call above passes a null parent resolver.
		/// </summary>
		private IParentResolver ParentResolver
		{
			get { return null; }
		}
	}
}
