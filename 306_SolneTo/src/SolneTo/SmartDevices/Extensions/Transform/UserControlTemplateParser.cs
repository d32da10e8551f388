/*
 * Parses a user control's template into the list of UserControlTemplatePart stored on its
 * metadata. The template is preprocessed by UserControlTemplateHelper, parsed by Stubble's
 * MustacheParser, and each token is mapped recursively. Sections are classified, using the
 * control's declared properties, as sdt loops, conditionals, attribute forms or ignored sections.
 * Interpolations become data bindings, slots, events or variables. Loop and attribute openers are
 * pushed on sectionStack, and end tokens pop them to choose the kind of end part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnora.Generators.Metadata.UC.Common;
using Stubble.Core.Parser;
using Stubble.Core.Tokens;

namespace SolneTo.SmartDevices.Extensions.Transform 	{
	public class UserControlTemplateParser 	{
		/// <summary>
		/// Never reset, so item names keep counting across Parse calls on the same instance: item0,
		/// item1, and so on.
		/// </summary>
		private int sectionItemsNumerator = 0;


		public void Parse(UserControlMetadata ucMetadata)
		{
			MustacheTemplate result = MustacheParser.Parse(UserControlTemplateHelper.PreprocessTemplate(ucMetadata.Template));

			// Top-level parts start with the context ["this"].
			ucMetadata.TemplateParts = result.Children.Select(part => MapTemplatePart(ucMetadata, part, new List<string>() { "this" }))
													  .ToList();
		}

		/// <summary>
		/// Dispatches on token type. For sections the tests run in order, so a name that is an sdt
		/// property becomes a loop even if it ends in "?". Returns null for any other token type.
		/// </summary>
		private UserControlTemplatePart MapTemplatePart(UserControlMetadata ucMetadata, MustacheToken part, List<string> parentContext) 
		{  
			SectionToken section = part as SectionToken;
			if (section != null)
			{
				if (IsVariableSDT(section.SectionName, ucMetadata.Properties))
				{
					// Example: the first sdt section gets "item0". Its own Context is the parent
					// list, while its children get the parent list plus "item0".
					string currentItemName = $"item{sectionItemsNumerator++}";
					List<string> context = new List<string>(parentContext);
					context.Add(currentItemName);
					UserControlTemplateSection allSection = new UserControlTemplateSection
					{
						Section = section.SectionName,
						ItemName = currentItemName,
						Context = parentContext,
					};
					// Pushed so that an end token can pop it and produce a
					// UserControlTemplateEndSection.
					sectionStack.Push(allSection);
					allSection.Parts = section.Children.Select(sectionPart => MapTemplatePart(ucMetadata, sectionPart, context)).ToList();
					SectionEndToken sectionEnd = new SectionEndToken();
					sectionEnd.SectionName = section.SectionName;
					// An end part is appended explicitly and mapped through the SectionEndToken
					// branch.
					allSection.Parts.Add(MapTemplatePart(ucMetadata, sectionEnd, context));
					return allSection;
				}
				else if (IsConditionalSection(section, out string condition, out bool compareEqual, out bool compareUIModel))
				{
					// Conditional sections push nothing on sectionStack; their children get a copy
					// of the parent context.
					UserControlTemplateStartConditionalSection ifSection = new UserControlTemplateStartConditionalSection
					{
						Section = section.SectionName,
						Condition = condition,
						CompareNotEqual = !compareEqual,
						CompareUIModel = compareUIModel,
						Parts = section.Children.Select(sectionPart => MapTemplatePart(ucMetadata, sectionPart, new List<string>(parentContext))).ToList(),
					};
					return ifSection;
				} 
				else if(IsAttributePresence(section, ucMetadata.Properties)) 
				{
					// The trimmed section text becomes the attribute and the section name its
					// variable; the children are mapped with a context holding only the section
					// name.
					UserControlTemplateAttribute attribute = new UserControlTemplateAttribute
					{
						Attribute = section.SectionContent.ToString().Trim(),
						Variable = section.SectionName,
						Context = parentContext,
					};
					sectionStack.Push(attribute);
					attribute.Parts = section.Children.Select(sectionPart => MapTemplatePart(ucMetadata, sectionPart, new List<string> { section.SectionName })).ToList();
					return attribute;
				}
				else if (IsAttributeValue(section, ucMetadata.Properties))
				{
					// Drops a trailing =" so that title=" becomes title.
					string attributeName = section.SectionContent.ToString().Trim();
					if(attributeName.EndsWith("=\""))
					{
						attributeName = attributeName.Substring(0, attributeName.Length - 2);
					}
					UserControlTemplateAttribute attribute = new UserControlTemplateAttribute
					{
						Attribute = attributeName,
						Variable = section.Identifier,
						Context = parentContext
					};
					sectionStack.Push(attribute);
					return attribute;
				} 
				else 
				{
					List<string> newParentContext = new List<string>(parentContext);
					newParentContext.Add(section.SectionName);
					// Ignored sections also push nothing; their children get a context holding
					// only the section name.
					UserControlTemplateStartIgnoredSection ignoredSection = new UserControlTemplateStartIgnoredSection
					{
						Section = section.SectionName,
						Parts = section.Children.Select(sectionPart => MapTemplatePart(ucMetadata, sectionPart, new List<string>() { section.SectionName })).ToList(),
					};
					return ignoredSection;
				}
			}

			SectionEndToken sectionEndToken = part as SectionEndToken;
			if (sectionEndToken != null)
			{
				// Pops the latest opener: a loop section gives an end-section part, and anything
				// else gives an end-any part. Pop throws if the stack is empty.
				return sectionStack.Pop() is UserControlTemplateSection
					? new UserControlTemplateEndSection { Section = sectionEndToken.SectionName }
					: (UserControlTemplateEndAnySection)new UserControlTemplateEndAnySection { Section = sectionEndToken.SectionName };
			}

			InterpolationToken interpolationToken = part as InterpolationToken;
			if (interpolationToken != null)
			{

				// Example: "DataElement:text" gives property "text", while a bare "DataElement"
				// gives "value", which marks the default binding.
				if (IsDataBindingDeclaration(interpolationToken))
				{
					string property = GetDataBindingPropertyName(interpolationToken);
					return new UserControlTemplateDataBinding
					{
						Property = property,
						IsDefault = property == DEFAULT_DATA_BINDING_PROPERTY
					};
				} 
				else if(IsSlotDeclaration(interpolationToken, out string slotName)) 
				{
					string property = GetDataBindingPropertyName(interpolationToken);
					// "@Slot:header" gives slot "header"; "@Slot:" gives an empty name, which
					// marks the default slot.
					return new UserControlTemplateSlot
					{
						Name = slotName,
						IsDefault = string.IsNullOrEmpty(slotName)
					};
				}
				else 
				{
					// The token is an event when its name, after RemoveCustomSyntax, equals a
					// declared event name. IsBinding is false for bracketed names such as
					// [onClick].
					if (IsDefinedEventBindingVariable(interpolationToken,  ucMetadata.Events, out string componentEventName))
					{
						UserControlTemplateEvent evnt = new UserControlTemplateEvent
						{
							Event = RemoveCustomSyntax(interpolationToken),
							ComponentEventName = componentEventName,
							ComponentEventHandler = UCHelpers.ToComponentEventHandlerName(interpolationToken.Content.ToString()),
							IsBinding =  IsInterpolatedVariable(interpolationToken, ucMetadata.Properties)
						};
						return evnt;
					} 
					else 
					{
						// A variable is interpolated unless it is bracketed or names an sdt
						// property.
						string path = RemoveCustomSyntax(interpolationToken);
						return new UserControlTemplateVariable
						{
							Path = path,
							Escaped = interpolationToken.EscapeResult,
							Context = parentContext,
							IsInterpolated = !IsVariableSDT(interpolationToken, ucMetadata.Properties) && IsInterpolatedVariable(interpolationToken, ucMetadata.Properties)
						};
					}
					
				}
			}

			LiteralToken literalToken = part as LiteralToken;
			if (literalToken != null)
			{
				// Keeps only the first content slice of the literal.
				return new UserControlTemplateText
				{
					Text = literalToken.Content.FirstOrDefault().ToString()
				};
			}

			DelimiterToken delimiterToken = part as DelimiterToken;
			if (delimiterToken != null)
			{
				// A delimiter change becomes a plain part whose PartType is the new start and end
				// tags joined by a space, such as "<% %>".
				return new UserControlTemplatePart
				{
					PartType = delimiterToken.StartTag + " " + delimiterToken.EndTag,
				};
			}

			return null;
		}

		/* IMPL UTIL */

		private static bool IsVariableSDT(string variableName, List<UserControlProperty> properties) 
		{
			// Compares names without regard to case; the type must be exactly "sdt".
			foreach (UserControlProperty prop in properties) 
			{
				if (prop.Name.ToLower() == variableName.ToLower() && prop.Type == "sdt")
				{
					return true;
				}
			}
			return false;
		}

		private static bool IsVariableSDT(InterpolationToken variable, List<UserControlProperty> properties)
		{
			foreach (UserControlProperty prop in properties)
			{
				if (prop.Name.ToLower() == variable.Content.ToString().ToLower() && prop.Type == "sdt")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Group 2 captures the bound property after the colon, up to a closing brace.
		/// </summary>
		private static Regex DATA_ELEMENT_REGEX = new Regex(@"DataElement(:([^}]+))?");
		private static Regex NO_INTERPOLATION_REGEX = new Regex(@"\[" + UserControlTemplateHelper.VARIABLE_LEX + @"\]");
		private static string DEFAULT_DATA_BINDING_PROPERTY = "value";

		/// <summary>
		/// Tests the suffixes in order; "?not" and the longer suffixes do not end in "?", so the
		/// first test skips them. Example: "visible?notuimodel" gives condition "visible",
		/// compareEqual false and compareUIModel true. A name with no suffix comes back whole and
		/// the method returns false.
		/// </summary>
		private bool IsConditionalSection(SectionToken section, out string condition, out bool compareEqual, out bool compareUIModel) 
		{
			if(section.SectionName.EndsWith("?"))
			{
				condition = section.SectionName.Substring(0, section.SectionName.Length - 1);
				compareEqual = true;
				compareUIModel = false;
				return true;
			} 
			else if(section.SectionName.EndsWith("?not")) 
			{
				condition = section.SectionName.Substring(0, section.SectionName.Length - 4);
				compareEqual = false;
				compareUIModel = false;
				return true;
			}
			else if (section.SectionName.EndsWith("?uimodel"))
			{
				condition = section.SectionName.Substring(0, section.SectionName.Length - 8);
				compareEqual = true;
				compareUIModel = true;
				return true;
			}
			else if (section.SectionName.EndsWith("?notuimodel"))
			{
				condition = section.SectionName.Substring(0, section.SectionName.Length - 11);
				compareEqual = false;
				compareUIModel = true;
				return true;
			}
			else
            {
				condition = section.SectionName;
				compareEqual = true;
				compareUIModel = false;
				return false;
            }
		}

		/// <summary>
		/// Compares the token, after RemoveCustomSyntax, with event names exactly, so case matters.
		/// On a miss, eventName is the stripped token.
		/// </summary>
		private bool IsDefinedEventBindingVariable(InterpolationToken variable, List<UserControlEvent> events, out string eventName)
		{
			string eventToken = RemoveCustomSyntax(variable);
			if (events.Exists(evt => evt.Name == eventToken))
			{
				UserControlEvent evt = events.Find(x => x.Name == eventToken);
				eventName = FixEventName(evt);
				return true;
			}
			else
			{
				eventName = eventToken;
				return false;
			}
		}

		private static bool IsAttributePresence(SectionToken section, List<UserControlProperty> properties) 
		{
			// A section whose name has no "@" and which has exactly one child counts as attribute
			// presence.
			if (section.SectionName.IndexOf("@") == -1 && section.Children.Count() == 1) 
			{
				return true;
			}
			return false;
		}

		private static bool IsAttributeValue(SectionToken section, List<UserControlProperty> properties) 
		{
			// Section text containing a space or "<" is never an attribute value.
			if(section.SectionContent.Text.Contains(" ") || section.SectionContent.Text.Contains("<"))
			{
				return false;
			}

			// Requires exactly four children, the second being an interpolation with the same name
			// as the section.
			if (section.Children.Count == 4)
			{
				if (section.Children[1] is InterpolationToken interpolationToken)
				{
					return section.SectionName == interpolationToken.Content.ToString();
				}
			}
			return false;
		}

		private static string GetDataBindingPropertyName(InterpolationToken variable) 
		{
			// Falls back to "value" when no property name follows "DataElement:".
			Match match = DATA_ELEMENT_REGEX.Match(variable.Content.ToString());
			return match.Groups.Count > 2 && !string.IsNullOrEmpty(match.Groups[2].Value) ? match.Groups[2].Value : DEFAULT_DATA_BINDING_PROPERTY;
		}

		private static bool IsDataBindingDeclaration(InterpolationToken variable) 
		{
			return DATA_ELEMENT_REGEX.IsMatch(variable.Content.ToString());
		}

		private static bool IsSlotDeclaration(InterpolationToken variable, out string slotName)
		{
			// Group 2 holds the name after "@Slot:", which may be empty; "@Slot" without a colon
			// does not match.
			Regex slotRegex = new Regex(@"@Slot(:([\w_]+)?)");
			Match match = slotRegex.Match(variable.Content.ToString());
			if(match.Success)
			{
				slotName = match.Groups.Count > 2 ? match.Groups[2].ToString() : null;
				return true;
			}
			slotName = null;
			return false;
		}


		private bool IsInterpolatedVariable(InterpolationToken variable, List<UserControlProperty> properties)
		{
			return !NO_INTERPOLATION_REGEX.IsMatch(variable.Content.ToString());
		}

		/// <summary>
		/// Cuts at the first "=", or if there is none at the first ":", then removes brackets:
		/// "[onClick]=handler" gives "onClick", and "DataElement:text" gives "DataElement".
		/// </summary>
		private static string RemoveCustomSyntax(InterpolationToken variable) 
		{
			string path = variable.Content.ToString();
			int index = path.IndexOf("=");
			if (index < 0)
			{
				index = path.IndexOf(":");
			}
			if (index >= 0)
			{
				path = path.Substring(0, index);
			}
			path = path.Replace("[", "").Replace("]", "");
			return path;
		}

		/// <summary>
		/// Returns the name from UCHelpers.ToComponentEventName unless the event's On is set and
		/// differs from that name ignoring case; in that case On is returned.
		/// </summary>
		private static string FixEventName(UserControlEvent evt)
		{
			string expectedName = UCHelpers.ToComponentEventName(evt.Name);
			if(string.IsNullOrEmpty(evt.On))
            {
				return expectedName;
            }
			if(expectedName.ToLower() == evt.On.ToLower())
			{
				return expectedName;
			}
			return evt.On;
		}

		/// <summary>
		/// Holds loop and attribute openers until their end tokens arrive; it persists across Parse
		/// calls on the same instance.
		/// </summary>
		private Stack<UserControlTemplatePart> sectionStack = new Stack<UserControlTemplatePart>();
	}
}
