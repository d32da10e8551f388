/*
 * Turns a user control's template text into a tree of typed template parts stored on its metadata.
 * The template is first preprocessed so "{{name?}}" becomes the section opener "{{#name}}", then
 * parsed with Nustache. Each top-level part is then mapped recursively by MapTemplatePart.
 * Sections are tested in a fixed order: SDT item loop, attribute presence, attribute value, and
 * otherwise ignored. The result is pushed on sectionStack so the matching end tag can pop it and
 * emit a real or ignored end. The counter and stack are instance fields that are never reset, so
 * item names keep counting across every control this visitor handles.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.IO;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.UserControls;
	using Jalnora.Generators;
	using Jalnora.Generators.Extensions;
	using Jalnora.Generators.Metadata.KB.Common;
	using Jalnora.Generators.Metadata.UC.Common;
	using Jalnora.Generators.Metadata.WWSD.Common;

	public class ParseUserControlTemplate : MetadataVisitor
	{
		/// <summary>
		/// Captures the word in "{{ visible? }}" as "visible"; whitespace inside the braces is
		/// allowed.
		/// </summary>
		static Regex CONDITIONAL_SECTION_REGEX = new Regex(@"{{\s*(\w+)\?\s*}}");
		/// <summary>
		/// "DataElement" alone matches with group 2 empty; "DataElement:text" puts "text" in group
		/// 2, and the capture stops before any "}".
		/// </summary>
		static Regex DATA_ELEMENT_REGEX = new Regex(@"DataElement(:([^}]+))?");
		/// <summary>
		/// A bracketed word such as "[name]" anywhere in a variable path marks it as not
		/// interpolated.
		/// </summary>
		static Regex NO_INTERPOLATION_REGEX = new Regex(@"\[\w+\]");
		static string DEFAULT_DATA_BINDING_PROPERTY = "value";

		/// <summary>
		/// Advanced once per SDT section, producing item0, item1 and so on.
		/// </summary>
		private int sectionItemsNumerator = 0;
		/// <summary>
		/// Every section opener pushes its mapped part here; each EndSection pops one to decide
		/// what kind of end to emit.
		/// </summary>
		private Stack<UserControlTemplatePart> sectionStack = new Stack<UserControlTemplatePart>();

		public override bool Visitor(string path, Type t, object o, out object oNew)
		{

			oNew = o;
			// True is returned for any UserControlMetadata, even one with an empty template whose
			// parts are left untouched.
			if (o is UserControlMetadata)
			{
				var ucMetadata = o as UserControlMetadata;
				if (!string.IsNullOrEmpty(ucMetadata.Template))
				{
					var template = new Nustache.Core.Template("UC");
					template.Load(new StringReader(PreprocessTemplate(ucMetadata.Template)));
					// Top-level parts start with the context ["this"].
					ucMetadata.TemplateParts = template.Parts.Select(part => MapTemplatePart(ucMetadata, part, new List<string>(new[] { "this" }))).ToList();
				}
				return true;
			}
			return false;
		}

		private string PreprocessTemplate(string template)
		{
			var cleanTemplate = CONDITIONAL_SECTION_REGEX.Replace(template, "{{#$1}}");
			return cleanTemplate;
		}

		/// <summary>
		/// Returns null for a part kind it does not recognize. Nested parts inherit or replace
		/// parentContext depending on the section kind.
		/// </summary>
		private UserControlTemplatePart MapTemplatePart(UserControlMetadata ucMetadata, Nustache.Core.Part part, List<string> parentContext)
		{
			if (part is Nustache.Core.Section)
			{
				var section = part as Nustache.Core.Section;
				// The SDT test comes first, so a section naming an SDT property is treated as an
				// item loop even if its shape also matches an attribute rule.
				if (IsVariableSDT(section.Name, ucMetadata.Properties))
				{
					// Example: at top level with context ["this"], the first SDT section "Items"
					// gets ItemName "item0". Its own Context stays ["this"], while its children
					// see ["this","item0"].
					var itemName = string.Format("item{0}", sectionItemsNumerator++);
					var context = new List<string>(parentContext);
					context.Add(itemName);
					var res = new UserControlTemplateSection()
					{
						Section = section.Name,
						ItemName = itemName,
						Context = parentContext
					};
					sectionStack.Push(res);
					res.Parts = section.Parts.Select(sectionPart => MapTemplatePart(ucMetadata, sectionPart, context)).ToList();
					return res;
				}

				// Presence is decided only by the section having exactly two parts. Its children
				// restart their context as just the section name.
				if (IsAttributePresence(section, ucMetadata.Properties)) {
					var attr = new UserControlTemplateAttribute () {
						Attribute = section.InnerSource (),
						Variable = section.Name,
						Context = parentContext
					};
					sectionStack.Push(attr);
					attr.Parts = section.Parts.Select (sectionPart => MapTemplatePart (ucMetadata, sectionPart, new List<string>(new[] {section.Name}))).ToList();
					return attr;
				}

				// Requires four parts, the second a variable whose path equals the section name.
				// The first part's source, e.g. 'title="', is trimmed and loses the trailing =" to
				// give the attribute "title". Nested parts are not mapped here.
				if (IsAttributeValue(section, ucMetadata.Properties)) {
					var parts = section.Parts.ToList ();
					var attrName = parts[0].Source().Trim();
					string t = attrName.EndsWith ("=\"") ? attrName.Substring (0, attrName.Length - 2) : attrName;
					// Removes the equal sign and the opening double quote
					attrName = t;
					var attr = new UserControlTemplateAttribute () {
						Attribute = attrName,
						Variable = (parts [1] as Nustache.Core.VariableReference).Path,
						Context = parentContext
					};
					sectionStack.Push (attr);
					return attr;
				}

				// Any other section is kept but marked ignored; its children get the section name
				// as their only context.
				var ignoredSection = new UserControlTemplateStartIgnoredSection()
				{
					Section = section.Name,
				};
				sectionStack.Push(ignoredSection);
				ignoredSection.Parts = section.Parts.Select(sectionPart => MapTemplatePart(ucMetadata, sectionPart, new List<string>(new[] { section.Name }))).ToList();
				return ignoredSection;
			}
			else
				if (part is Nustache.Core.EndSection)
			{
				var section = part as Nustache.Core.EndSection;
				// Only a popped item-loop section gives a real end. Attribute and ignored sections
				// both end as ignored sections.
				var topSection = sectionStack.Pop();
				if (topSection is UserControlTemplateSection)
				{
					return new UserControlTemplateEndSection()
					{
						Section = section.Name,
					};
				}
				return new UserControlTemplateEndIgnoredSection()
				{
					Section = section.Name,
				};
			}
			else
				if (part is Nustache.Core.VariableReference)
			{
				var variable = part as Nustache.Core.VariableReference;
				// Matching order is event first, then data binding declaration, then plain
				// variable.
				if (ucMetadata.Events.Exists(evt => evt.Name == variable.Path))
				{
					var userControlEvent = ucMetadata.Events.Find(x => x.Name == variable.Path);
					var componentEventName = fixEventName(userControlEvent);
					return new UserControlTemplateEvent()
					{
						Event = variable.Path,
						ComponentEventName = componentEventName,
						ComponentEventHandler = UCHelpers.ToComponentEventHandlerName(variable.Path)
					};
				} else if(IsDataBindingDeclaration(variable))
				{
                    // The property comes from the DataElement suffix; IsDefault holds only when it
                    // is "value", including a bare "DataElement".
                    var poperty = GetDataBindingPropertyName(variable);
					return new UserControlTemplateDataBinding()
					{
						Property = poperty,
						IsDefault = poperty == DEFAULT_DATA_BINDING_PROPERTY
					};
				}
				return new UserControlTemplateVariable()
				{
					Path = RemoveCustomSyntax(variable),
					Escaped = variable.Escaped,
					Context = parentContext,
					IsInterpolated = IsInterpolatedVariable(variable, ucMetadata.Properties)
				};
			}
			else
				if (part is Nustache.Core.LiteralText)
			{
				var text = part as Nustache.Core.LiteralText;
				return new UserControlTemplateText()
				{
					Text = text.Text
				};
			}
			return null;
		}

		/// <summary>
		/// Property names are compared case-insensitively, but the type must be exactly "sdt".
		/// </summary>
		private bool IsVariableSDT(Nustache.Core.VariableReference variable, List<UserControlProperty> properties)
		{
			foreach(var prop in properties)
			{
				if(prop.Name.ToLower() == variable.Path.ToLower() && prop.Type == "sdt")
				{
					return true;
				}
			}
			return false;
		}

		private bool IsVariableSDT(string variableName, List<UserControlProperty> properties)
		{
			foreach (var prop in properties)
			{
				if (prop.Name.ToLower() == variableName.ToLower() && prop.Type == "sdt")
				{
					return true;
				}
			}
			return false;
		}


		private bool IsAttributePresence(Nustache.Core.Section section, List<UserControlProperty> properties) {
			if (section.Parts.Count () == 2) {
                return true;
			}
            return false;
        }

		/// <summary>
		/// A first part containing a space or "&lt;" is markup rather than a bare attribute name,
		/// so the section is rejected before the shape check.
		/// </summary>
		private bool IsAttributeValue(Nustache.Core.Section section, List<UserControlProperty> properties) {
			var parts = section.Parts.ToArray ();
            if (parts [0].Source ().Contains (" ") || parts [0].Source().Contains ("<"))
				return false;
			if (section.Parts.Count () == 4 && parts [1] is Nustache.Core.VariableReference) {
				var variable = parts [1] as Nustache.Core.VariableReference;
				if (section.Name == variable.Path)
					return true;
			}
            return false;
        }

		/// <summary>
		/// This regex always has three groups, so the choice rests on group 2: "DataElement:text"
		/// gives "text", and "DataElement" gives "value".
		/// </summary>
		private string GetDataBindingPropertyName(Nustache.Core.VariableReference variable) {
			var match = DATA_ELEMENT_REGEX.Match (variable.Path);
			return match.Groups.Count > 2 && !string.IsNullOrEmpty (match.Groups [2].Value) ? match.Groups [2].Value : DEFAULT_DATA_BINDING_PROPERTY;
		}

		private bool IsDataBindingDeclaration(Nustache.Core.VariableReference variable)
		{
			return DATA_ELEMENT_REGEX.IsMatch(variable.Path);
		}
		// [unescaped]
		// Variables and attributes defined are always interpolated when referenced in the template, with the following exceptions:
		// A variable or an attribute are SDT. i.e. <data attributename name="@Attribute.Name" value="Online"/>
		// A variable or an attribute appears between [unescaped] (square brackets).
		private bool IsInterpolatedVariable(Nustache.Core.VariableReference variable, List<UserControlProperty> properties)
		{

			// SDT variables are never interpolated, whatever their brackets.
			if (IsVariableSDT(variable, properties))
				return false;
            return !NO_INTERPOLATION_REGEX.IsMatch(variable.Path);

		}

		/// <summary>
		/// Cuts the path at the first "=", or if there is none at the first ":", then drops all
		/// square brackets. Example: "[name]=x" becomes "name", and "Prop:fmt" becomes "Prop".
		/// </summary>
		private string RemoveCustomSyntax(Nustache.Core.VariableReference variable)
		{
			var path = variable.Path;
			var eqIndex = path.IndexOf("=");
			if (eqIndex < 0)
			{
				eqIndex = path.IndexOf(":");
			}
			if (eqIndex >= 0) {
				path = path.Substring(0, eqIndex);
			}
			path = path.Replace("[", "").Replace("]", "");
			return path;
		}

		/// <summary>
		/// Example: "OnClick" with no On gives "gxClick". With On set to "GXCLICK" it still gives
		/// "gxClick", since the case-insensitive match keeps the derived name. With On set to "tap"
		/// it gives "tap".
		/// </summary>
		private string fixEventName(UserControlEvent evt)
		{
			var dirtyEventName = UCHelpers.ToComponentEventName(evt.Name);
			if (string.IsNullOrEmpty(evt.On))
			{
				return dirtyEventName;
			}
			else
			{
				if (dirtyEventName.ToLower() == evt.On.ToLower())
				{
					return dirtyEventName;
				}
				else
				{
					return evt.On;
				}
			}
		}
	}
}
