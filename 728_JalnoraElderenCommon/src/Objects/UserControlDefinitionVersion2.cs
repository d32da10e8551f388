/*
 * Reads a user-control definition XML, marked as version 2.0, from the properties part and loads
 * it into two models. Load fills the runtime UCData: properties, events and methods first, then
 * the parts for one target platform. LoadControlDefinition fills the design-time
 * ControlDefinition: toolbox data, platforms, overload signatures, event signatures, ordered
 * actions, referenced files and slots. GetPackages lists the npm dependencies of the WEB platform.
 * Each entry point reads the XML root and runs Normalize before anything else, because every later
 * lookup uses lowercase element and attribute names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Jalnora.Elderen.Common.Commands.UserControls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// Implements IUserControlDefinition for definitions whose root holds properties, events,
	/// methods, settings and platforms elements. It keeps no state between calls, so each entry
	/// point works only on the document it reads.
	/// </summary>
	class UserControlDefinitionVersion2 : IUserControlDefinition
	{
		/// <summary>
		/// Returns false when the document has no root, leaving data untouched. LoadPlatform must
		/// run after LoadMethods, because LoadPlatformMethods adds sources to the methods that
		/// LoadMethods has already put in data.Methods.
		/// </summary>
		public bool Load(UCData data, UserControlScreenTemplatePart screenPart, UserControlPropertiesPart propertiesPart, string targetPlatform)
		{
            XElement definition = UserControlPropertiesPart.GetXDocument(propertiesPart.Source).Root;
			if (definition == null)
				return false;

			data.DefinitionVersion = "2.0";
			data.ContainerClass = "gx-uc-container";
			
			// Names are lowercased in place. For example, <Property Name="x"/> becomes <property
			// name="x"/>, so the Element("property") and Attribute("name") lookups below find it.
			// Attribute values and text keep their case.
			Normalize(definition);
			LoadProperties(data, definition);
			LoadEvents(data, definition);
			LoadMethods(data, definition);
			LoadPlatform(data, screenPart, targetPlatform, definition);

			return true;
		}

		/// <summary>
		/// Fills controlDefinition from the same normalized XML. LoadPlatformSupport builds file
		/// paths from controlDefinition.Name, and LoadSlots reads the raw screen template text
		/// rather than the XML.
		/// </summary>
		public bool LoadControlDefinition(ControlDefinition controlDefinition, UserControlScreenTemplatePart screenPart, UserControlPropertiesPart propertiesPart, BaseLibrary _baseLibrary, string _references)
		{
            XElement definition = UserControlPropertiesPart.GetXDocument(propertiesPart.Source).Root;
			if (definition == null)
				return false;

			Normalize(definition);

			LoadToolbox(controlDefinition, definition);
			LoadPlatformSupport(controlDefinition, definition);
			LoadMethodSignatures(controlDefinition, definition);
			LoadEventSignatures(controlDefinition, definition);
			LoadActions(controlDefinition, definition);
			LoadFiles(controlDefinition, definition);
			LoadSlots(controlDefinition, screenPart);

			return true;
		}

		/// <summary>
		/// Matches WEB by platform name, ignoring case. Dependency type must be exactly "npm", and
		/// a case-sensitive match is still correct here because Normalize lowercases names, not
		/// values. Entries with an empty name or version are dropped. The values are returned
		/// untrimmed as (name, version) pairs.
		/// </summary>
		public List<(string, string)> GetPackages(UserControlPropertiesPart propertiesPart)
		{
            XElement definition = UserControlPropertiesPart.GetXDocument(propertiesPart.Source).Root;
			Normalize(definition);
			return definition.Elements("platforms").Elements("platform")
				.Where(p => string.Equals(p.Attribute("name")?.Value, "WEB", StringComparison.OrdinalIgnoreCase))
				.Elements("dependencies").Elements("dependency")
				.Where(p => string.Equals(p.Attribute("type")?.Value, "npm") &&
					!string.IsNullOrEmpty(p.Attribute("name")?.Value) &&
					!string.IsNullOrEmpty(p.Attribute("version")?.Value))
				.Select(dependency => (dependency.Attribute("name").Value, dependency.Attribute("version").Value))
				.ToList();
		}
		/// <summary>
		/// Only the first top-level properties element is read, and that read recurses into its
		/// nested groups. When IncludeInControlInfo is set, a synthetic "AttID" property of type
		/// "custom" is appended last. Its BoundDataType and single-entry Filter both come from
		/// data.BoundDataType.
		/// </summary>
		private void LoadProperties(UCData data, XElement definition)
		{
			XElement definitionProperties = definition.Element("properties");

			if (definitionProperties != null)
				LoadPropertyGroup(data.MainProperties, definitionProperties);

			if (data.IncludeInControlInfo)
				data.MainProperties.Properties.Add(new UCProperty { Id = "AttID", Name = "Attribute", Type = "custom", BoundDataType = data.BoundDataType, Filter = { data.BoundDataType } });
		}
		/// <summary>
		/// Recursive. Properties whose name is missing or blank are skipped. The trimmed name
		/// serves as both Id and Name.
		/// </summary>
		private void LoadPropertyGroup(UCPropertyGroup group, XElement definitionGroup)
		{
			foreach (XElement definitionProperty in definitionGroup.Elements("property").Where(p => !string.IsNullOrWhiteSpace(p.Attribute("name")?.Value)))
			{
				// Type mapping: a missing type becomes "string"; text, character, varchar and
				// longvarchar become "string"; number becomes "numeric". "attribute" and
				// "variable" joined in either order by one or more characters from
				// UserControlHelper.SEPARATOR become "attrvar". Any other type is kept lowercased.
				// Filter stays null without a filtertype attribute. Scope keeps only designtime or
				// runtime and is otherwise null. Readonly is true or null, never false. A
				// description attribute wins over a description child element, and only the
				// element text goes through NormalizeIndentation.
				UCProperty property = new UCProperty()
				{
					Id = definitionProperty.Attribute("name").Value.Trim(),
					Name = definitionProperty.Attribute("name").Value.Trim(),
					Type =
					definitionProperty.Attribute("type")?.Value.Trim().ToLowerInvariant() switch
					{
						null => "string",
						"text" => "string",
						"character" => "string",
						"varchar" => "string",
						"longvarchar" => "string",
						"number" => "numeric",
						string type when System.Text.RegularExpressions.Regex.IsMatch(type, "^(attribute[" + string.Join("", UserControlHelper.SEPARATOR) + "]+variable|variable[" + string.Join("", UserControlHelper.SEPARATOR) + "]+attribute)$") => "attrvar",
						string type => type
					},
					Filter = definitionProperty.Attribute("filtertype")?.Value?.Trim()?.ToLowerInvariant()?.Split(UserControlHelper.SEPARATOR, StringSplitOptions.RemoveEmptyEntries)?.ToList(),
					Collection = string.Equals(definitionProperty.Attribute("collection")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase),
					Default = definitionProperty.Attribute("default")?.Value.Trim(),
					Scope =
						definitionProperty.Attribute("scope")?.Value.Trim().ToLowerInvariant() switch
						{
							"designtime" => "designtime",
							"runtime" => "runtime",
							_ => null
						},
					Readonly = string.Equals(definitionProperty.Attribute("readonly")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase)
						? true
						: null,
					Description = definitionProperty.Attribute("description")?.Value.Trim()
						?? (definitionProperty.Element("description")?.Value is string description ? UserControlHelper.NormalizeIndentation(description) : null)
				};

				// A values child turns the property into an enumeration. For example,
				// type="number" with values gives "enumint", a plain string gives "enum", and any
				// other type is left as it is.
				XElement definitionValues = definitionProperty.Element("values");
				if (definitionValues != null)
				{
					property.Type = property.Type.ToLowerInvariant() switch
					{
						"string" => "enum",
						"numeric" => "enumint",
						_ => property.Type
					};

					// Each value's raw element text, untrimmed, is its Id. That text also serves
					// as its Description when the value has no description attribute.
					property.Values = definitionValues.Elements("value")
						.Select(v => new UCPropertyValue
						{
							Id = v.Value,
							Description = v.Attribute("description")?.Value ?? v.Value
						})
						.ToList()
						?? new List<UCPropertyValue>();

					// The first value marked default="true" overrides the default attribute read
					// above. When no value is marked, the attribute's default, or null, stays.
					property.Default = definitionValues.Elements("value")
						.FirstOrDefault(v => string.Equals(v.Attribute("default")?.Value, "true", StringComparison.OrdinalIgnoreCase))
						?.Value
							?? property.Default;
				}

				group.Properties.Add(property);
			}

			// A nested properties element without a name is merged into the current group. A named
			// one becomes a subgroup with that name, and its own children load into that subgroup.
			foreach (XElement definitionGroupChild in definitionGroup.Elements("properties"))
			{
				string name = definitionGroupChild.Attribute("name")?.Value;
				if (string.IsNullOrWhiteSpace(name))
				{
					LoadPropertyGroup(group, definitionGroupChild);
				}
				else
				{
					UCPropertyGroup subgroup = new UCPropertyGroup { Name = name };
					group.Groups.Add(subgroup);
					LoadPropertyGroup(subgroup, definitionGroupChild);
				}
			}
		}
		/// <summary>
		/// Each named event yields a name, an id and a comma-joined list of parameter names, with
		/// blank names dropped, passed to data.AddEvent.
		/// </summary>
		private void LoadEvents(UCData data, XElement definition)
		{
			IEnumerable<XElement> definitionEvents = definition.Elements("events").Elements("event").Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value));
			foreach (XElement definitionEvent in definitionEvents)
			{
				string eventName = definitionEvent.Attribute("name").Value.Trim();
				// Strips a leading "on" in any case and lowercases the rest. "OnClick" gives
				// "click" and "Changed" gives "changed", but "Open" also loses its first two
				// letters and gives "en".
				string eventId = eventName.StartsWith("on", StringComparison.OrdinalIgnoreCase)
					? eventName.Substring(2).ToLower()
					: eventName.ToLower();
				string parameters = string.Join(",", definitionEvent.Elements("parameters").Elements("parameter")
					.Select(p => p.Attribute("name")?.Value)
					.Where(name => !string.IsNullOrWhiteSpace(name))
					.ToArray());

				// A non-blank on attribute replaces the derived id with whatever
				// DOMElementEvents.GetEventName returns for its trimmed value.
				XAttribute domevent = definitionEvent.Attribute("on");
				if (domevent != null && !string.IsNullOrWhiteSpace(domevent.Value))
				{
					eventId = DOMElementEvents.GetEventName(domevent.Value.Trim());
				}

				data.AddEvent(eventName, eventId, parameters);
			}
		}
		/// <summary>
		/// Return stays null when a method has no type attribute, whereas LoadMethodSignatures uses
		/// an empty string in that case. A parameter with no type defaults to "string", and
		/// collection and optional are true only for a case-insensitive "true".
		/// </summary>
		private void LoadMethods(UCData data, XElement definition)
		{
			IEnumerable<XElement> definitionMethods = definition.Elements("methods").Elements("method").Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value));
			foreach (XElement definitionMethod in definitionMethods)
			{
				string methodName = definitionMethod.Attribute("name").Value.Trim();
				string methodReturn = definitionMethod.Attribute("type")?.Value.Trim();
				UCMethod method = new UCMethod { Name = methodName, Return = methodReturn };
				foreach (XElement definitionParameter in definitionMethod.Elements("parameters").Elements("parameter").Where(m => !string.IsNullOrWhiteSpace(m.Attribute("name")?.Value)))
				{
					method.AddParameter(
						definitionParameter.Attribute("name").Value.Trim(),
						definitionParameter.Attribute("type")?.Value.Trim() ?? "string",
						string.Equals(definitionParameter.Attribute("collection")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase),
						string.Equals(definitionParameter.Attribute("optional")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase)
							);
				}
				data.Methods.Add(method);
			}
		}
		/// <summary>
		/// Picks the first platform whose name equals targetPlatform, ignoring case. Without a
		/// match, no platform screen, scripts, dependencies or sources are loaded, and
		/// TargetLibrary is not set.
		/// </summary>
		private void LoadPlatform(UCData data, UserControlScreenTemplatePart screenPart, string targetPlatform, XElement definition)
		{
			XElement definitionPlatform = definition.Elements("platforms").Elements("platform")
				.FirstOrDefault(p => string.Equals(p.Attribute("name")?.Value, targetPlatform, StringComparison.OrdinalIgnoreCase));

			if (definitionPlatform != null)
			{
				data.TargetLibrary = targetPlatform;
				LoadPlatformScreen(data, screenPart, definitionPlatform);
				LoadPlatformMethods(data, definitionPlatform);
				LoadPlatformMethodsPrivate(data, definitionPlatform);
				LoadPlatformLifecycle(data, definitionPlatform);
				LoadPlatformDependencies(data, definitionPlatform);
				LoadPlatformSources(data, definitionPlatform);
			}
		}
		/// <summary>
		/// The root template and the named subscreens both come from the screen template part.
		/// </summary>
		private void LoadPlatformScreen(UCData data, UserControlScreenTemplatePart screenPart, XElement definitionPlatform)
		{
			UserControlHelper.ParseScreenTemplate(screenPart.Source, out UCTemplate rootScreen, out List<UCTemplate> subscreens);

			// determine entry point template
			XElement definitionScreenTemplate = definitionPlatform.Element("screentemplate");
			string entryPoint = definitionScreenTemplate?.Attribute("name")?.Value;
			// Without a screentemplate name, or when the name matches no subscreen, the parsed
			// root and every subscreen are kept.
			if (entryPoint != null)
			{
				// find entry point template and remove from subscreens
				UCTemplate entryPointTemplate = subscreens.Find(t => String.Equals(t.Name, entryPoint, StringComparison.OrdinalIgnoreCase));
				if (entryPointTemplate != null)
				{
					rootScreen = entryPointTemplate;
					subscreens.Remove(entryPointTemplate);

					// determine referenced partials in use
					HashSet<string> usedPartials = new HashSet<string>(UserControlHelper.GetReferencedPartials(rootScreen.Value));
					// Breadth-first walk over the partial references. usedPartials also works as
					// the visited set, so cyclic references end. For example, entry references A,
					// A references B, and C is never referenced: A and B stay, C is removed.
					Queue<string> proccessPartials = new Queue<string>(usedPartials);
					while (proccessPartials.Count > 0)
					{
						string partialName = proccessPartials.Dequeue();
						UCTemplate partial = subscreens.Find(t => String.Equals(t.Name, partialName, StringComparison.OrdinalIgnoreCase));
						// A referenced name with no matching subscreen stays in usedPartials but
						// has nothing to walk.
						if (partial != null)
						{
							UserControlHelper.GetReferencedPartials(partial.Value).ForEach(referenced =>
							{
								if (usedPartials.Add(referenced))
								{
									proccessPartials.Enqueue(referenced);
								}
							});
						}
					}

					// remove partials not in use
					subscreens.RemoveAll(item => !usedPartials.Contains(item.Name, StringComparer.OrdinalIgnoreCase));
				}
			}

			// Render mode defaults to "component" when the platform has no screentemplate element
			// or rendermode attribute.
			data.RenderMode = definitionScreenTemplate?.Attribute("rendermode")?.Value ?? "component";
			// RawRender keeps the root template unchanged, while each subrender value goes through
			// NormalizeIndentation and ConvertToJsonValue.
			data.RawRender = rootScreen.Value;
			data.RawSubrenders = subscreens
				.Select(subscreen => new UCTemplate
				{
					Name = subscreen.Name,
					Value = UserControlHelper.ConvertToJsonValue(UserControlHelper.NormalizeIndentation(subscreen.Value))
				})
				.ToList();
			data.Templates = UserControlHelper.GetTemplatesStructure(subscreens);
			// The same root template is preprocessed twice, with the flag false for Render.Value
			// and true for ServerRenderContent.
			data.Render.Value = UserControlHelper.Preprocess(data, rootScreen.Value, false, "");
			data.ServerRenderContent = UserControlHelper.Preprocess(data, rootScreen.Value, true, "");
			// The root template is stored as a "screen-template" source named "main". This happens
			// before LoadPlatformSources appends the script sources.
			data.Sources.Add(new UCSource
			{
				Type = "screen-template",
				Name = "main",
				Source = UserControlHelper.ConvertToJsonValue(UserControlHelper.NormalizeIndentation(rootScreen.Value))
			});
		}
		/// <summary>
		/// For each declared method, looks for a script of type "method" whose name matches,
		/// ignoring case. For example, a declared "refresh" with a script named "Refresh" takes the
		/// script's spelling "Refresh".
		/// </summary>
		private void LoadPlatformMethods(UCData data, XElement definitionPlatform)
		{
			foreach (UCMethod method in data.Methods)
			{
				XElement definitionSource = definitionPlatform.Elements("sources").Elements("script")
					.FirstOrDefault(p => string.Equals(p.Attribute("type")?.Value.Trim(), "method", StringComparison.OrdinalIgnoreCase) &&
						string.Equals(p.Attribute("name")?.Value.Trim(), method.Name, StringComparison.OrdinalIgnoreCase));

				method.Name = definitionSource?.Attribute("name")?.Value?.Trim() ?? method.Name;
				// Without a matching script, the source comes from
				// UserControlHelper.GetEmptyMethodSource for the method name. IsAsync then stays
				// false and IsArrowFn stays true.
				method.Source = definitionSource?.Value ?? UserControlHelper.GetEmptyMethodSource(method.Name);
				method.IsAsync = string.Equals(definitionSource?.Attribute("async")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase);
				// Arrow-function form is the default and is turned off only by arrowfn="false".
				method.IsArrowFn = !string.Equals(definitionSource?.Attribute("arrowfn")?.Value.Trim(), "false", StringComparison.OrdinalIgnoreCase);
			}
		}
		/// <summary>
		/// Method scripts marked private="true" become private methods even when no method of that
		/// name is declared. Their source is kept untrimmed.
		/// </summary>
		private void LoadPlatformMethodsPrivate(UCData data, XElement definitionPlatform)
		{
			IEnumerable<XElement> definitionMethods = definitionPlatform.Elements("sources").Elements("script")
			.Where(p => string.Equals(p.Attribute("type")?.Value.Trim(), "method", StringComparison.OrdinalIgnoreCase) &&
				!string.IsNullOrWhiteSpace(p.Attribute("name")?.Value) &&
				string.Equals(p.Attribute("private")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase)
				);
			foreach (XElement definitionMethod in definitionMethods)
			{
				UCMethod method = new UCMethod
				{
					Name = definitionMethod.Attribute("name").Value.Trim(),
					Source = definitionMethod.Value,
					IsAsync = string.Equals(definitionMethod.Attribute("async")?.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase),
					IsArrowFn = !string.Equals(definitionMethod.Attribute("arrowfn")?.Value.Trim(), "false", StringComparison.OrdinalIgnoreCase),
				};
				data.PrivateMethods.Add(method);
			}
		}
		private void LoadPlatformLifecycle(UCData data, XElement definitionPlatform)
		{
			// Lifecycle sources are trimmed, unlike method sources. The filter below guarantees
			// the name attribute exists.
			Func<XElement, UCMethod> NewLifecycle = (lifecycle) => new UCMethod
			{
				Name = lifecycle.Attribute("name").Value.Trim(),
				Source = lifecycle.Value.Trim(),
			};

			// Lazy query, so each of the five loops below filters the scripts again. Types are
			// compared ignoring case but without trimming.
			IEnumerable<XElement> lifecycleFunctions = definitionPlatform.Elements("sources")
				.Elements("script")
				.Where(source => !string.IsNullOrWhiteSpace(source.Attribute("type")?.Value)
					&& !string.IsNullOrWhiteSpace(source.Attribute("name")?.Value));

			// after-show scripts are kept in document order. A script with any other type is
			// skipped by all five loops.
			foreach (var lifecycle in lifecycleFunctions.Where(l => string.Equals(l.Attribute("type").Value, "after-show", StringComparison.OrdinalIgnoreCase)))
			{
				data.AfterShowScripts.Add(NewLifecycle(lifecycle));
			}

			foreach (var lifecycle in lifecycleFunctions.Where(l => string.Equals(l.Attribute("type").Value, "before-show", StringComparison.OrdinalIgnoreCase)))
			{
				data.BeforeShowScripts.Add(NewLifecycle(lifecycle));
			}

			foreach (var lifecycle in lifecycleFunctions.Where(l => string.Equals(l.Attribute("type").Value, "before-getdata", StringComparison.OrdinalIgnoreCase)))
			{
				data.BeforeGetDataScripts.Add(NewLifecycle(lifecycle));
			}

			foreach (var lifecycle in lifecycleFunctions.Where(l => string.Equals(l.Attribute("type").Value, "before-setdata", StringComparison.OrdinalIgnoreCase)))
			{
				data.BeforeSetDataScripts.Add(NewLifecycle(lifecycle));
			}

			foreach (var lifecycle in lifecycleFunctions.Where(l => string.Equals(l.Attribute("type").Value, "after-sapui5init", StringComparison.OrdinalIgnoreCase)))
			{
				data.AfterSAPUI5InitScripts.Add(NewLifecycle(lifecycle));
			}
		}
		/// <summary>
		/// Dependencies without a type are skipped. Source is the trimmed source attribute, or else
		/// the element's text after NormalizeIndentation and ConvertToJsonValue. Version and Name
		/// default to empty strings.
		/// </summary>
		private void LoadPlatformDependencies(UCData data, XElement definitionPlatform)
		{
			IEnumerable<XElement> definitionDependencies = definitionPlatform.Elements("dependencies").Elements("dependency")
				.Where(p => !string.IsNullOrWhiteSpace(p.Attribute("type")?.Value));
			foreach (XElement definitionDependency in definitionDependencies)
			{
				UCDependency dependency = new UCDependency
				{
					Type = definitionDependency.Attribute("type").Value.Trim(),
					Source = definitionDependency.Attribute("source")?.Value.Trim() ?? UserControlHelper.ConvertToJsonValue(UserControlHelper.NormalizeIndentation(definitionDependency.Value ?? string.Empty)),
					Version = definitionDependency.Attribute("version")?.Value.Trim() ?? "",
					Name = definitionDependency.Attribute("name")?.Value.Trim() ?? ""
				};

				// Every other attribute is kept as metadata with its untrimmed value. For example,
				// <dependency type="css-style" source="a.css" media="print"/> gives the metadata
				// pair ("media", "print").
				foreach (XAttribute attribute in definitionDependency.Attributes()
					.Where(attr => attr.Name != "type" && attr.Name != "source" && attr.Name != "name" && attr.Name != "version"))
				{
					dependency.Metadata.Add(new KeyValuePair<string, string>(attribute.Name.LocalName, attribute.Value));
				}

				data.Dependencies.Add(dependency);
			}
		}
		/// <summary>
		/// Every named and typed script is added, including method, private-method and lifecycle
		/// scripts already used above. Their other attributes, such as async or private, become
		/// metadata.
		/// </summary>
		private void LoadPlatformSources(UCData data, XElement definitionPlatform)
		{
			IEnumerable<XElement> definitionSources = definitionPlatform.Elements("sources").Elements("script")
				.Where(p => !string.IsNullOrWhiteSpace(p.Attribute("type")?.Value) && !string.IsNullOrWhiteSpace(p.Attribute("name")?.Value));
			foreach (XElement definitionSource in definitionSources)
			{
				UCSource source = new UCSource
				{
					Name = definitionSource.Attribute("name").Value.Trim(),
					Type = definitionSource.Attribute("type").Value.Trim(),
					Source = UserControlHelper.ConvertToJsonValue(UserControlHelper.NormalizeIndentation(definitionSource.Value ?? string.Empty))
				};

				foreach (XAttribute attribute in definitionSource.Attributes().Where(attr => attr.Name != "name" && attr.Name != "type"))
				{
					source.Metadata.Add(new KeyValuePair<string, string>(attribute.Name.LocalName, attribute.Value));
				}

				data.Sources.Add(source);
			}
		}

		/// <summary>
		/// Finds slots with a regular expression over the raw template text. Only self-closing tags
		/// with name as the first attribute match, optionally prefixed. For example, &lt;gx:slot
		/// name="header"/&gt; and &lt;slot name="footer"/&gt; give "Container:" followed by header
		/// and footer joined by a comma. Names differing only in case count once, and no slots
		/// gives an empty string.
		/// </summary>
		private void LoadSlots(ControlDefinition controlDefinition, UserControlScreenTemplatePart screenPart)
		{
			// Slots
			HashSet<string> _slots = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			Regex slotRegEx = new Regex(@"<(\w+:)?slot\s+name=""(.+?)""[^>]*/>", RegexOptions.IgnoreCase);
			foreach (Match match in slotRegEx.Matches(screenPart.Source))
			{
				_slots.Add(match.Groups[2].Value.Trim());
			}
			controlDefinition.DesignRender = _slots.Count > 0 ? string.Format("Container:{0}", string.Join(",", _slots)) : string.Empty;
		}
		/// <summary>
		/// Emits one overload for each count of optional parameters, from zero to all of them.
		/// Mandatory parameters always come first, followed by the optional ones in document order.
		/// For example, m(a, b optional, c optional) gives m(a), m(a b) and m(a b c).
		/// </summary>
		private void LoadMethodSignatures(ControlDefinition controlDefinition, XElement definition)
		{
			IEnumerable<XElement> definitionMethods = definition.Elements("methods").Elements("method").Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value));
			foreach (XElement definitionMethod in definitionMethods)
			{
				string methodName = definitionMethod.Attribute("name").Value.Trim();
				string methodReturn = definitionMethod.Attribute("type")?.Value.Trim() ?? string.Empty;
				var parameters = definitionMethod.Elements("parameters").Elements("parameter").Where(m => !string.IsNullOrWhiteSpace(m.Attribute("name")?.Value));
				// The explicit string conversion of a missing attribute yields null, so parameters
				// without optional count as mandatory.
				var mandatoryParameters = parameters.Where(p => !string.Equals((string)p.Attribute("optional"), "true", StringComparison.OrdinalIgnoreCase)).ToList();
				var optionalParameters = parameters.Where(p => string.Equals((string)p.Attribute("optional"), "true", StringComparison.OrdinalIgnoreCase)).ToList();

				for (int i = 0; i <= optionalParameters.Count; i++)
				{

					IEnumerable<XElement> combinedParameters = mandatoryParameters.Concat(optionalParameters.Take(i));
					ControlDefinition.MethodDefinition method =
						new ControlDefinition.MethodDefinition
						{
							Name = methodName,
							ReturnType = methodReturn,
							Signature = methodName + "(" + string.Join(" ", combinedParameters.Select(p => p.Attribute("name").Value)) + ")",
						};
					// Parameter names are used untrimmed here, and a missing type defaults to
					// "character".
					method.Params.AddRange(combinedParameters.Select(p => new ControlDefinition.MethodDefinition.Param
					{
						Name = p.Attribute("name").Value,
						Type = p.Attribute("type")?.Value ?? "character",
						IsCollection = string.Equals(p.Attribute("collection")?.Value, "true", StringComparison.OrdinalIgnoreCase),
						Description = p.Attribute("description")?.Value
					}));
					
					controlDefinition.Methods.Add(method);
				}
			}
		}

		private void LoadEventSignatures(ControlDefinition controlDefinition, XElement definition)
		{
			IEnumerable<XElement> definitionEvents = definition.Elements("events").Elements("event").Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value));
			foreach (XElement definitionEvent in definitionEvents)
			{
				string eventName = definitionEvent.Attribute("name").Value.Trim();
				var parameters = definitionEvent.Elements("parameters").Elements("parameter")
					.Select(p => p.Attribute("name")?.Value)
					.Where(name => !string.IsNullOrWhiteSpace(name));
				// An event with parameters becomes a string such as "Click(x,y)". An event with no
				// non-blank parameter names is just its name.
				controlDefinition.Events.Add(parameters.Any() ? $"{eventName}({string.Join(",", parameters)})" : eventName);
			}
		}

		/// <summary>
		/// One order counter is passed by reference through all three loaders, so action numbers
		/// run on from 0 without gaps. For example, two variables, one variable with setproperty,
		/// one property and one snippet give orders 0–1, 2–3 and 4.
		/// </summary>
		private void LoadActions(ControlDefinition controlDefinition, XElement definition)
		{
			XElement definitionSettings = definition.Element("settings");
			int order = 0;
			if (definitionSettings != null)
			{
				LoadActionsVariable(controlDefinition, definitionSettings, ref order);
				LoadActionsProperty(controlDefinition, definitionSettings, ref order);
				LoadActionsCodeSnippet(controlDefinition, definitionSettings, ref order);
			}
		}
		/// <summary>
		/// A variable needs both a name and a type. AttCollection is always the string "true" or
		/// "false".
		/// </summary>
		private void LoadActionsVariable(ControlDefinition controlDefinition, XElement definitionSettings, ref int order)
		{
			IEnumerable<XElement> setVariablesDefinitions = definitionSettings.Elements("variables").Elements("variable")
				.Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value) && !string.IsNullOrWhiteSpace(e.Attribute("type")?.Value));
			foreach (XElement propertyDefinition in setVariablesDefinitions)
			{
				ControlDefinition.Action action = new ControlDefinition.Action
				{
					Order = order++,
					ActionType = ControlDefinition.ActionType.VarDeclaration
				};
				action.ActionProperties.Add("Name", propertyDefinition.Attribute("name").Value);
				action.ActionProperties.Add("ATTCUSTOMTYPE", propertyDefinition.Attribute("type").Value);
				action.ActionProperties.Add("AttCollection", string.Equals(propertyDefinition.Attribute("collection")?.Value, "true", StringComparison.OrdinalIgnoreCase) ? "true" : "false");
				controlDefinition.Actions.Add(action);
			}
		}
		/// <summary>
		/// A variable with setproperty sets that property to "&amp;" plus the variable name, so
		/// name="Items" setproperty="Data" gives Data = "&amp;Items". These come before plain
		/// property name/value pairs.
		/// </summary>
		private void LoadActionsProperty(ControlDefinition controlDefinition, XElement definitionSettings, ref int order)
		{
			IEnumerable<(string PropertyName, string PropertyValue)> setPropertyValueFromVariableDefinitions = definitionSettings.Elements("variables").Elements("variable")
				.Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value) && !string.IsNullOrWhiteSpace(e.Attribute("type")?.Value)
				&& !string.IsNullOrWhiteSpace(e.Attribute("setproperty")?.Value))
				.Select(e => (e.Attribute("setproperty").Value, "&" + e.Attribute("name").Value));

			IEnumerable<(string PropertyName, string PropertyValue)> setPropertyValueDefinitions = definitionSettings.Elements("properties").Elements("property")
				.Where(e => !string.IsNullOrWhiteSpace(e.Attribute("name")?.Value) && !string.IsNullOrWhiteSpace(e.Attribute("value")?.Value))
				.Select(e => (e.Attribute("name").Value, e.Attribute("value").Value));

			(IEnumerable<(string PropertyName, string PropertyValue)> SetPropertyFromVariable, IEnumerable<(string PropertyName, string PropertyValue)> SetProperty) definitionGroup =
				(setPropertyValueFromVariableDefinitions, setPropertyValueDefinitions);

			foreach (var property in definitionGroup.SetPropertyFromVariable.Concat(definitionGroup.SetProperty))
			{
				ControlDefinition.Action action = new ControlDefinition.Action
				{
					Order = order++,
					ActionType = ControlDefinition.ActionType.SetPropertyToControl
				};

				action.ActionProperties.Add(property.PropertyName, property.PropertyValue);

				controlDefinition.Actions.Add(action);
			}
		}
		/// <summary>
		/// Code snippets are read from settings/sources, not from the platform sources. They need
		/// no name, and their text goes through NormalizeIndentation.
		/// </summary>
		private void LoadActionsCodeSnippet(ControlDefinition controlDefinition, XElement definitionSettings, ref int order)
		{
			IEnumerable<XElement> codeSnippetDefinitions = definitionSettings.Elements("sources").Elements("script")
				.Where(s => string.Equals(s.Attribute("type")?.Value.Trim(), "code-snippet", StringComparison.OrdinalIgnoreCase));
			foreach (XElement codeSnippet in codeSnippetDefinitions)
			{
				ControlDefinition.Action action = new ControlDefinition.Action
				{
					Order = order++,
					ActionType = ControlDefinition.ActionType.CodeSnippet,
					Data = UserControlHelper.NormalizeIndentation(codeSnippet.Value)
				};

				controlDefinition.Actions.Add(action);
			}
		}
		/// <summary>
		/// Platform names are uppercased but not trimmed, then checked against LAYOUT_WEB and
		/// LAYOUT_SD. A definition can match both.
		/// </summary>
		private void LoadPlatformSupport(ControlDefinition controlDefinition, XElement definition)
		{
			IEnumerable<string> supportedPlatforms = definition.Elements("platforms").Elements("platform")
				.Where(p => !string.IsNullOrWhiteSpace(p.Attribute("name")?.Value))
				.Select(p => p.Attribute("name").Value.ToUpper());

			if (supportedPlatforms.Any(value => UserControlHelper.LAYOUT_WEB.Contains(value)))
			{
				controlDefinition.Platforms.Add("WebLayout");
				// Render paths sit in a folder named after the control. For a control named Chart
				// they are Chart/ChartRender.js and Chart/Chart.view, with Path.Combine's
				// separator.
				controlDefinition.RuntimeRender = Path.Combine(controlDefinition.Name, controlDefinition.Name + "Render.js");
				controlDefinition.ServerRender = Path.Combine(controlDefinition.Name, controlDefinition.Name + ".view");
			}

			if (supportedPlatforms.Any(value => UserControlHelper.LAYOUT_SD.Contains(value)))
			{
				controlDefinition.SDSupported = true;
				controlDefinition.Platforms.Add("SmartDevices");

				// Adds one metadata file per SD platform, for example Chart/Chart.uc.angular.json.
				// When ANGULAR is one of them, Chart/Chart.uc.json is added as well.
				foreach (var supportedPlatform in supportedPlatforms.Where(value => UserControlHelper.LAYOUT_SD.Contains(value)))
				{
					controlDefinition.Metadata.Add(Path.Combine(controlDefinition.Name, controlDefinition.Name + ".uc." + supportedPlatform.ToLower() + ".json"));

					if (supportedPlatform == "ANGULAR")
					{
						controlDefinition.Metadata.Add(Path.Combine(controlDefinition.Name, controlDefinition.Name + ".uc.json"));
					}
				}
			}
		}
		private void LoadToolbox(ControlDefinition controlDefinition, XElement definition)
		{
			// The toolbox name replaces Description only when it is non-empty.
			XElement definitionToolbox = definition.Element("settings")?.Element("toolbox");
			XElement definitionName = definitionToolbox?.Element("name");
			IEnumerable<XElement> definitionCategories = definitionToolbox?.Elements("categories")?.Where(c => !string.IsNullOrWhiteSpace(c.Value));

			if (definitionName != null && !string.IsNullOrEmpty(definitionName.Value))
			{
				controlDefinition.Description = definitionName.Value;
			}

			// Existing categories are replaced only when at least one categories element with
			// non-blank text exists. Otherwise they are kept.
			if (definitionCategories != null && !Jalnora.Common.Collections.Enumerable.IsEmpty(definitionCategories))
			{
				controlDefinition.Categories.Clear();
				controlDefinition.Categories.AddRange(definitionCategories.Select(category => category.Value));
			}
		}
		private void LoadFiles(ControlDefinition controlDefinition, XElement definition)
		{
			// Only the first platforms element is searched, and the first platform in it named WEB
			// is used. Without one, the sequence is empty and nothing is added.
			IEnumerable<XElement> definitionLibraryResources = definition.Element("platforms")?.Elements("platform")
				.FirstOrDefault(p => string.Equals(p.Attribute("name")?.Value, "WEB", StringComparison.OrdinalIgnoreCase))?.Element("dependencies")?.Elements("dependency")
				?? Enumerable.Empty<XElement>();

			// css-style sources get a "style:" prefix. shared-module and module sources are added
			// as they stand, and all of them are untrimmed.
			foreach (string styleName in definitionLibraryResources.Where(p => string.Equals(p.Attribute("type")?.Value.Trim(), "css-style", StringComparison.OrdinalIgnoreCase)
				&& !string.IsNullOrWhiteSpace(p.Attribute("source")?.Value))
				.Select(d => d.Attribute("source").Value))
			{
				controlDefinition.ReferencedFiles.Files.Add("style:" + styleName);
			}

			foreach (string sharedModuleName in definitionLibraryResources.Where(p => string.Equals(p.Attribute("type")?.Value.Trim(), "shared-module", StringComparison.OrdinalIgnoreCase)
				&& !string.IsNullOrWhiteSpace(p.Attribute("source")?.Value))
				.Select(d => d.Attribute("source").Value))
			{
				controlDefinition.ReferencedFiles.SharedModules.Add(sharedModuleName);
			}

			foreach (string moduleName in definitionLibraryResources.Where(p => string.Equals(p.Attribute("type")?.Value.Trim(), "module", StringComparison.OrdinalIgnoreCase)
				&& !string.IsNullOrWhiteSpace(p.Attribute("source")?.Value))
				.Select(d => d.Attribute("source").Value))
			{
				controlDefinition.ReferencedFiles.Modules.Add(moduleName);
			}
		}

		/// <summary>
		/// Recursive and in place. The element and attribute names become lowercase local names in
		/// no namespace, and values and text are not changed. Two attribute names on one element
		/// that differ only in case become the same name here, which LINQ to XML does not allow.
		/// </summary>
		private void Normalize(XElement element)
		{
			if (element == null)
				return;

			// lowercase node name
			element.Name = XName.Get(element.Name.LocalName.ToLower());

			// lowercase all attribute name
			element.ReplaceAttributes(element.Attributes().Select(attribute => new XAttribute(XName.Get(attribute.Name.LocalName.ToLower()), attribute.Value)));

			foreach (var child in element.Elements())
			{
				Normalize(child);
			}
		}
	}
}
