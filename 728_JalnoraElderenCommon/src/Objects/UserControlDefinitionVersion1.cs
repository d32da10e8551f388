/*
 * Reads a version-1 user control definition, an XML document parsed from the properties part with
 * a Definition or definition root, into two shapes. Load fills a UCData only when the root's
 * target, upper-cased and defaulting to WEB, equals the requested target, and then runs the
 * property, event, script, dependency, style and screen loaders. LoadControlDefinition fills a
 * ControlDefinition with platform support, method and event signatures, referenced files and
 * slots. GetPackages lists npm name and version pairs for WEB targets. Each public method parses
 * the properties source again, and the private loaders share only that document and the object
 * being filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO; 

using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Elderen.Common.Commands.UserControls;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Objects
{
	internal class UserControlDefinitionVersion1 : IUserControlDefinition
	{
		//JSON's UserControl
		public bool Load(UCData data, UserControlScreenTemplatePart screenPart, UserControlPropertiesPart propertiesPart, string target)
		{
			XmlDocument doc = UserControlPropertiesPart.GetXmlDocument(propertiesPart.Source);
			XmlNode definitionRootNode = doc.SelectSingleNode(@"Definition|definition");
			data.DefinitionVersion = "1.0";
			// The stored value is upper case, so only an upper-case target argument can match it.
			data.TargetLibrary = GetAtt(definitionRootNode, "target")?.ToUpper() ?? "WEB";
			if (data.TargetLibrary == target)
			{
				// The comparison ignores case, and a missing attribute leaves RenderFirstTime
				// false.
				data.RenderFirstTime = GetAtt(definitionRootNode, "render-mode")?.ToLower() == "first-time";
				// The loaders run after TargetLibrary is set because LoadStyles and LoadScreen
				// branch on it.
				LoadProperties(data, doc);
				LoadEvents(data, doc);
				LoadScriptsAndImports(data, doc);
				LoadDependencies(data, doc);
				LoadStyles(data, doc);
				LoadScreen(data, screenPart);
				return true;
			}
			return false;
		}

		//JSON's ControlDefinition
		public bool LoadControlDefinition(ControlDefinition controlDefinition, UserControlScreenTemplatePart screenPart, UserControlPropertiesPart propertiesPart, BaseLibrary baseLibrary, string references)
		{
			XmlDocument doc = UserControlPropertiesPart.GetXmlDocument(propertiesPart.Source);
			// This must run before LoadFiles, which only gathers web files when Platforms contains
			// WebLayout; it also builds paths from controlDefinition.Name, so the caller must set
			// the name first.
			LoadPlatformSupport(controlDefinition, doc);
			LoadMethodSignatures(controlDefinition, doc);
			LoadEventSignatures(controlDefinition, doc);
			LoadFiles(controlDefinition, doc, baseLibrary, references);
			LoadSlots(controlDefinition, screenPart);
			return true;
		}

		/// <summary>
		/// Only untyped or npm dependencies that have both a name and a version count; for example,
		/// Name="x" version="1.2" yields ("x", "1.2"), while Type="module" is skipped.
		/// </summary>
		public List<(string, string)> GetPackages(UserControlPropertiesPart propertiesPart)
		{
			XmlDocument doc = UserControlPropertiesPart.GetXmlDocument(propertiesPart.Source);
			var definitionRootNode = doc.SelectSingleNode(@"Definition|definition");
			string targetLibrary = GetAtt(definitionRootNode, "target")?.ToUpper() ?? "WEB";

			List<(string packageName, string version)> packages = new List<(string, string)>();

			if (targetLibrary == "WEB")
			{
				XmlNodeList dependencies = doc.SelectNodes(@"//Dependency|//dependency");
				foreach (XmlNode dependency in dependencies)
				{
					string type = GetAtt(dependency, "Type");
					string name = GetAtt(dependency, "Name");
					string version = GetAtt(dependency, "version");
					bool isNpm = string.IsNullOrEmpty(type) || string.Equals(type, "npm", StringComparison.OrdinalIgnoreCase);

					if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(version) && isNpm)
					{
						packages.Add((name, version));
					}
				}
			}

			return packages;
		}
		#region JSON's Backend

		/// <summary>
		/// Tries the exact attribute name and then its lower-case form, so "Name" finds Name or
		/// name but not NAME; it returns null when neither exists.
		/// </summary>
		private string GetAtt(XmlNode node, string name)
		{
			if (node.Attributes[name] != null)
			{
				return node.Attributes[name].Value;
			}
			else if (node.Attributes[name.ToLower()] != null)
			{
				return node.Attributes[name.ToLower()].Value;
			}
			return null;
		}

		/// <summary>
		/// "OnClick" gives "click" and "Change" gives "change"; the result is always lower case.
		/// </summary>
		private string ToDomEventName(string name)
		{
			if (name.ToLower().StartsWith("on"))
			{
				return name.Substring(2).ToLower();
			}
			return name.ToLower();
		}

		private string GetOnName(string tentativeName)
		{
			return DOMElementEvents.GetEventName(tentativeName);
		}

		/// <summary>
		/// Only the ANGULAR target counts as smart-device support here, which sends styles to
		/// Styles instead of CSSFiles.
		/// </summary>
		private bool IsSdSupported(UCData data)
		{
			return data.TargetLibrary == "ANGULAR";
		}

		/// <summary>
		/// Each Property that has a Name becomes a UCProperty whose type is trimmed, lower-cased
		/// and defaults to "string"; a failure on one property is handled and the loop moves on to
		/// the next.
		/// </summary>
		private void LoadProperties(UCData data, XmlDocument doc)
		{
			XmlNodeList properties = doc.SelectNodes(@"//Property|//property");
			foreach (XmlNode property in properties)
			{
				string name = GetAtt(property, "Name");
				if (name != null)
				{
					try
					{
						string type = GetAtt(property, "Type")?.Trim().ToLower();
						type ??= "string";

						// A property typed "event" becomes a UCEvent instead and adds no property.
						if (type == "event")
						{
							UCEvent ev = new UCEvent();
							ev.Name = name;
							data.Events.Add(ev);
							continue;
						}

						UCProperty p = new UCProperty();
						p.Id = name;
						p.Name = name;
						p.Type = type;
						p.Default = GetAtt(property, "Default");

						// Each Value child becomes an option whose Id and Description are both its
						// inner text; Values stays null when there are no Value children.
						XmlNodeList values = property.SelectNodes("Value|value");
						foreach (XmlNode value in values)
						{
							if (p.Values == null)
							{
								p.Values = new List<UCPropertyValue>();
							}
							UCPropertyValue ppValue = new UCPropertyValue();
							ppValue.Id = value.InnerText;
							ppValue.Description = value.InnerText;
							p.Values.Add(ppValue);
						}
						data.MainProperties.Properties.Add(p);
					}
					catch (Exception ex)
					{
						ExceptionManager.HandleException(ex);
					}
				}

			}

			// The synthetic AttID property, bound and filtered to BoundDataType, goes after all
			// declared properties.
			if (data.IncludeInControlInfo)
			{
				data.MainProperties.Properties.Add(new UCProperty { Id = "AttID", Name = "Attribute", Type = "custom", BoundDataType = data.BoundDataType, Filter = { data.BoundDataType } });
			}
		}

		private void LoadEvents(UCData data, XmlDocument doc)
		{
			// A click event for the base class is added before any declared events.
			if (UserControlHelper.HasClickEvent(data.BaseClass))
			{
				data.AddEvent("Event", "click", null);
			}
			XmlNodeList events = doc.SelectNodes(@"//Event|//event");
			foreach (XmlNode ev in events)
			{
				if (GetAtt(ev, "Name") != null)
				{
					string name = GetAtt(ev, "Name");
					// The DOM name comes from the event name, so Name="OnSelect" gives "select",
					// unless an On attribute supplies a name through GetOnName.
					string domEvent = ToDomEventName(name);
					string onEvent = GetAtt(ev, "On");
					if (onEvent != null)
					{
						domEvent = GetOnName(onEvent);
					}
					string parameters = GetAtt(ev, "Parameters");
					data.AddEvent(name, domEvent, parameters);
				}
			}

		}

		private void LoadScriptsAndImports(UCData data, XmlDocument doc)
		{
			XmlNodeList scripts = doc.SelectNodes(@"//Script|//script");

			// If there is an expression in a when attribute, it's no longer processed and it's ignored.
			foreach (XmlNode script in scripts)
			{
				// This check is case-sensitive, so When="Import" falls into the named-script
				// branch below.
				if (GetAtt(script, "When") == "import")
				{
					UCImport import = new UCImport();
					import.Source = script.InnerText;
					import.AngularLocation = GetAtt(script, "ng-location");
					import.AngularModuleImports = GetAtt(script, "ng-module-imports");
					import.AngularBootstrapLoader = GetAtt(script, "ng-bootstrapping-loader");
					data.Imports.Add(import);
				}
				else if (GetAtt(script, "Name") != null)
				{
					UCMethod method = new UCMethod();
					method.Name = GetAtt(script, "Name");
					method.Source = script.InnerText;
					// A named script with a When value goes to the lifecycle list that matches the
					// lower-cased value; a value matching none of the five is not stored.
					if (GetAtt(script, "When") != null)
					{
						string when = GetAtt(script, "When").ToLower();
						method.AngularLocation = GetAtt(script, "ng-location");
						if (when == "aftershow")
							data.AfterShowScripts.Add(method);
						if (when == "beforeshow")
							data.BeforeShowScripts.Add(method);
						if (when == "beforesetdata")
							data.BeforeSetDataScripts.Add(method);
						if (when == "beforegetdata")
							data.BeforeGetDataScripts.Add(method);
						if (when == "aftersapui5init")
							data.AfterSAPUI5InitScripts.Add(method);
					}
					else
					{
						// Without When, the script becomes a callable method: "a, b" gives
						// parameters a and b, each used as both name and type.
						string parameters = GetAtt(script, "Parameters");
						if (parameters != null)
						{
							foreach (string parm in parameters.Split(','))
							{
								method.AddParameter(parm.Trim(), parm.Trim(), false, false);
							}
						}
						string ret = GetAtt(script, "Return");

						method.Return = ret;
						// A leading underscore makes the method private.
						if (method.Name.StartsWith("_"))
							data.PrivateMethods.Add(method);
						else
							data.Methods.Add(method);
					}
				}
			}
		}

		private void LoadDependencies(UCData data, XmlDocument doc)
		{
			XmlNodeList dependencies = doc.SelectNodes(@"//Dependency|//dependency");

			foreach (XmlNode dependency in dependencies)
			{
				string type = GetAtt(dependency, "Type");
				string name = GetAtt(dependency, "Name");
				// Untyped or npm dependencies that have a name are kept even without a version;
				// AngularSchematics is set only by the exact text "true".
				if ((string.IsNullOrEmpty(type) || string.Equals(type, "npm", StringComparison.OrdinalIgnoreCase)) &&
					!string.IsNullOrEmpty(name))
				{
					data.Dependencies.Add(new UCDependency {
						Name = name,
						Version = GetAtt(dependency, "version"),
						AngularSchematics = GetAtt(dependency, "ng-schematics") == "true"
					});
				}
			}
		}

		private void LoadStyles(UCData data, XmlDocument doc)
		{
			XmlNodeList styles = doc.SelectNodes(@"//Style|//style");
			foreach (XmlNode style in styles)
			{
				string path = GetAtt(style, "Path");

				if (!string.IsNullOrEmpty(path))
				{
					if (IsSdSupported(data))
						data.Styles.Add(path);
					else
						data.CSSFiles.Add(path);
				}
			}
		}

		/// <summary>
		/// With no screen part, the render fields stay as they were.
		/// </summary>
		private void LoadScreen(UCData data, UserControlScreenTemplatePart screenPart)
		{
			if (screenPart == null)
			{
				return;
			}
			string raw = screenPart.GetRender();
			data.RawRender = raw;
			data.Templates = UserControlHelper.GetTemplatesStructure(screenPart.GetTemplates());
			// The raw template is preprocessed twice: once for the client render (false) and once
			// for server render content (true).
			data.Render.Value = UserControlHelper.Preprocess(data, raw, false, data.TargetLibrary);
			if (data.TargetLibrary == "SAPUI5")
				data.SAPUI5Controller = UserControlHelper.GetSAPUI5XmlViewInformation(raw);
			data.ServerRenderContent = UserControlHelper.Preprocess(data, raw, true, data.TargetLibrary);
		}
		#endregion

		#region JSON's ControlDefinition

		/// <summary>
		/// Matches self-closing slot tags with an optional prefix; in &lt;ui:slot
		/// name="header"/&gt;, group 2 is "header". Slot tags that are not self-closing do not
		/// match.
		/// </summary>
		private const string HTML_SLOT_REGEX = "<(\\w+:)?slot\\s+name=\"(.+?)\"[^>]*/>";

		private void LoadSlots(ControlDefinition controlDefinition, UserControlScreenTemplatePart screenPart)
		{
			List<string> slots = new List<string>();

			Regex slotRegex = new Regex(HTML_SLOT_REGEX, RegexOptions.IgnoreCase);
			foreach (Match slotMatch in slotRegex.Matches(screenPart.Source))
				slots.Add(slotMatch.Groups[2].Value.Trim());

			// Slots header and footer give "Container:header,footer"; with no slots the value is
			// empty.
			controlDefinition.DesignRender = slots.Count > 0 ? "Container:" + string.Join(",", slots.ToArray()) : string.Empty;
		}

		/// <summary>
		/// Picks the same scripts as the method branch of LoadScriptsAndImports, named and without
		/// When, and drops blank parameters.
		/// </summary>
		private void LoadMethodSignatures(ControlDefinition controlDefinition, XmlDocument doc)
		{
			foreach (XmlNode script in doc.SelectNodes(@"//Script|//script"))
			{
				string name = GetAtt(script, "Name");

				if (string.IsNullOrEmpty(name) || GetAtt(script, "When") != null)
					continue;

				List<string> parameters = new List<string>((GetAtt(script, "Parameters") ?? "").Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)));

				ControlDefinition.MethodDefinition method = new ControlDefinition.MethodDefinition
				{
					Name = name,
					Signature = name + "(" + string.Join(" ", parameters) + ")",
					ReturnType = GetAtt(script, "Return") ?? string.Empty
				};

				method.Params.AddRange(parameters.Select(p => new ControlDefinition.MethodDefinition.Param { Name = p, Type = p }));

				controlDefinition.Methods.Add(method);
			}
		}

		/// <summary>
		/// An event with parameters is stored as "Name(params)", one without as just "Name";
		/// unnamed events are skipped.
		/// </summary>
		private void LoadEventSignatures(ControlDefinition controlDefinition, XmlDocument doc)
		{
			foreach (XmlNode ev in doc.SelectNodes(@"//Event|//event"))
			{
				string name = GetAtt(ev, "Name");
				string parameters = GetAtt(ev, "Parameters");

				if (!string.IsNullOrEmpty(name) && string.IsNullOrEmpty(parameters))
				{
					controlDefinition.Events.Add(name);
				}
				else if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(parameters))
				{
					controlDefinition.Events.Add(name + "(" + parameters + ")");
				}
			}
		}

		private void LoadPlatformSupport(ControlDefinition controlDefinition, XmlDocument doc)
		{
			XmlNode definitionRootNode = doc.SelectSingleNode(@"Definition|definition");
			if (definitionRootNode != null)
			{
				string targetLibrary = GetAtt(definitionRootNode, "target")?.ToUpper() ?? "WEB";
				// For a control named Grid, ANGULAR adds Grid/Grid.uc.json and
				// Grid/Grid.uc.angular.json, with the separator chosen by Path.Combine; any other
				// target adds Grid/GridRender.js and Grid/Grid.view. A missing root adds no
				// platform.
				if (targetLibrary == "ANGULAR")
				{
					controlDefinition.SDSupported = true;
					controlDefinition.Platforms.Add("SmartDevices");
					controlDefinition.Metadata.Add(Path.Combine(controlDefinition.Name, controlDefinition.Name + ".uc.json"));
					controlDefinition.Metadata.Add(Path.Combine(controlDefinition.Name, controlDefinition.Name + ".uc." + targetLibrary.ToLower() + ".json"));
				}
				else
				{
					controlDefinition.Platforms.Add("WebLayout");
					controlDefinition.RuntimeRender = Path.Combine(controlDefinition.Name, controlDefinition.Name + "Render.js");
					controlDefinition.ServerRender = Path.Combine(controlDefinition.Name, controlDefinition.Name + ".view");
				}
			}
		}

		private void LoadFiles(ControlDefinition controlDefinition, XmlDocument doc, BaseLibrary baseLibrary, string references)
		{
			// References are split on semicolons and added whatever the platform.
			if (!string.IsNullOrEmpty(references))
				controlDefinition.ReferencedFiles.Files.AddRange(references.Split(';'));

			if (controlDefinition.Platforms.Contains("WebLayout"))
			{
				bool baseLibOverridden = false;
				foreach (XmlNode dependency in doc.SelectNodes(@"//Dependency|//dependency"))
				{
					string type = GetAtt(dependency, "Type");
					string name = GetAtt(dependency, "name");
					string version = GetAtt(dependency, "version");
					string source = GetAtt(dependency, "Source");
					// The first npm or untyped dependency with both a name and a version stops the
					// base library files from being added.
					if (!baseLibOverridden &&
						(string.IsNullOrEmpty(type)  || string.Equals(type, "npm", StringComparison.OrdinalIgnoreCase)) &&
						!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(version))
					{
						baseLibOverridden = true;
					}
					// Module and shared-module dependencies contribute their Source attribute.
					if (string.Equals(type, "module", StringComparison.OrdinalIgnoreCase))
					{
						controlDefinition.ReferencedFiles.Modules.Add(source);
					}
					if (string.Equals(type, "shared-module", StringComparison.OrdinalIgnoreCase))
					{
						controlDefinition.ReferencedFiles.SharedModules.Add(source);
					}
				}

				if (!baseLibOverridden && baseLibrary != null)
					controlDefinition.ReferencedFiles.Files.AddRange(baseLibrary.Files);

				foreach (XmlNode style in doc.SelectNodes(@"//Style|//style"))
				{
					string path = GetAtt(style, "Path");

					if (!string.IsNullOrEmpty(path))
					{
						// Style paths are marked with a "style:" prefix so they stay distinct from
						// script files.
						controlDefinition.ReferencedFiles.Files.Add("style:" + path);
					}
				}
			}
		}
		#endregion
	}
}
