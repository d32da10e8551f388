/*
 * Builds a user control's runtime definition and generated render files from its screen template
 * and its XML properties definition. GetDefinition rebuilds the cached ControlDefinition through
 * EnsureControlDefinition when none exists or its LastLoad is older than the object's Timestamp.
 * It then calls GenerateDefinitionFile when the Properties.xml file is missing or older than that
 * Timestamp. Both paths parse the properties XML with ReadPropertiesAndEvents into a UCData
 * instance, and GenerateDefinitionFile hands that data, with client and server renders produced by
 * Preprocess, to UCGeneratorImpl. GenerateDefinitionFile reads m_Definition, so
 * EnsureControlDefinition must have run before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// The Guid attribute value is what typeof(UserControl).GUID returns, so the constructor uses
	/// it as the object type identifier; the composition lists the three parts the accessors below
	/// fetch.
	/// </summary>
	[Guid("562F4793-AABE-449F-8821-FC77E550698E")]
	[KBObjectComposition(true, new Type[] { typeof(UserControlScreenTemplatePart), typeof(UserControlPropertiesPart), typeof(DocumentationPart)})]
	[ObjectPropertyDefinition("UserControl", DefinitionLoader = "Jalnora.Elderen.Resolvers.UserControlDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class UserControl : KBObject
	{
		// Compared with the "target" attribute, which ReadPropertiesAndEvents upper-cases, so
		// "angular" in the XML matches.
		private const string TARGET_LIBRARY_ANGULAR = "ANGULAR";
		private const string TARGET_LIBRARY_SAPUI5 = "SAPUI5";
				
		// Cached result of EnsureControlDefinition; LastLoad is stamped when it is stored and
		// checked against Timestamp to decide on a rebuild.
		Services.ControlDefinition m_Definition;		

		public Services.ControlDefinition GetDefinition()
		{
			if(m_Definition == null || m_Definition.LastLoad < this.Timestamp)
				EnsureControlDefinition();

			// Resolves to DefinitionDirectory plus "<qualified name>/Properties.xml".
			string definitionFile = Path.Combine(m_Definition.DefinitionDirectory, m_Definition.PropertiesDefinition);
			// Regenerates when the file is absent or was last written before the object's
			// Timestamp, so edits to the object produce a fresh file on the next call.
			if(!File.Exists(definitionFile)|| File.GetLastWriteTimeUtc(definitionFile)<this.Timestamp)
			{
				GenerateDefinitionFile();
			}

			return m_Definition;
		}
		
		
		// Reports success for any data; no messages are written to output.
		public override bool ValidateData(OutputMessages output)
		{
			try
			{
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		// Yields the base references first, then adds a weak external reference to the base
		// library object when BaseStyle resolves to one.
		protected override IEnumerable<EntityReference> GetReferencesFromData()
		{
			foreach (EntityReference uses in base.GetReferencesFromData())
			{
				yield return uses;
			}
			
			BaseLibrary baseLibrary = GetBaseLibrary();
			if (baseLibrary != null && baseLibrary.Object != null)
			{
				yield return new EntityReference(this.Model, this.Key, new EntityReferenceTo(baseLibrary.Object.Key, 1, ReferenceType.WeakExternal));
			}
		}
		
		// Returns null when BaseStyle is null or empty; otherwise looks the trimmed name up in the
		// model.
		public Services.BaseLibrary GetBaseLibrary()
		{
			string baseStyle = GetPropertyValue<string>("BaseStyle");
			if (!string.IsNullOrEmpty(baseStyle))
			{
				return Services.CalroRaServices.BaseLibraryManager.GetBaseLibrary(this.Model, baseStyle.Trim());
			}
			return null;
		}

		// Builds a new ControlDefinition from the template's slots, the BaseStyle library files,
		// the FileReferences property and the parsed properties XML, then caches it with the
		// current UTC time.
		private void EnsureControlDefinition()
		{
			string desgTemplate = UserControlScreenTemplatePart.Source;
			List<string> containers = new List<string>();
			// Matches self-closing slot tags with an optional namespace prefix, ignoring case;
			// group 2 is the slot name, so <ui:slot name="footer" /> adds "footer". A slot closed
			// with a separate </slot> tag is not matched.
			Regex reLocations = new Regex("<(\\w+:)?slot\\s+name=\"(.+?)\"[^>]*/>", RegexOptions.IgnoreCase);
			foreach (Match m in reLocations.Matches(desgTemplate))
			{
				containers.Add(m.Groups[2].Value.Trim());
			}

			string propDesign = (Parts[PartType.UserControlPropertiesPart] as ISource).Source;
			
			string library = GetPropertyValue<string>("BaseStyle");
			string fileReferences = GetPropertyValue<string>("FileReferences");
			List<string> references = new List<string>();
			if (!string.IsNullOrEmpty(library))
			{
				Services.BaseLibrary baseLibrary = Services.CalroRaServices.BaseLibraryManager.GetBaseLibrary(Model, library.Trim());
				if (baseLibrary != null)
					references = baseLibrary.Files;
			}

			// FileReferences is a ';'-separated list; each entry is trimmed and appended after the
			// base library's files.
			if (!string.IsNullOrEmpty(fileReferences))
			{
				foreach (string file in fileReferences.Split(';'))
					references.Add(file.Trim());
			}
			
			var qualifiedName = this.QualifiedNameString;
			// For a qualified name "Mod.Chart" this gives RuntimeRender
			// "Mod.Chart/Mod.ChartRender.js", ServerRender ".../mod.chart.view", Metadata
			// ".../mod.chart.uc.json" and constructor name "Mod_Chart"; with slots "main" and
			// "footer" DesignRender becomes "Container:main,footer".
			Services.ControlDefinition def = new ControlDefinition
			{
				Id = Guid,
				Name = qualifiedName,
				ObjClass = qualifiedName,
				Description = Description,
				RuntimeRender = Path.Combine(qualifiedName, $"{qualifiedName}Render.js"),
				ServerRender = Path.Combine(qualifiedName, $"{qualifiedName}.view".ToLower()),
				Metadata = Path.Combine(qualifiedName, $"{qualifiedName}.uc.json".ToLower()),
				PropertiesDefinition = Path.Combine(qualifiedName, "Properties.xml"),
				IncludeInControlInfo = GetPropertyValue<bool>("IncludeInControlInformation"),
				ShowMethod = "show",
				BaseControlType = GetPropertyValue<string>("BaseControlType"),
				DesignRender = (containers.Count > 0) ? $"Container:{string.Join(",", containers.ToArray())}" : string.Empty,
				Constructor = new ConstructorInfo($"{qualifiedName.Replace(".", "_")}", $""),
				IsPublic = true,
				DefinitionDirectory = Path.Combine(Path.Combine(KB.Location, "UserControls"), Model.GetDesignModel().TargetPath),
				KBSpecific = true
			};

			// Uses the module name as category, falling back to the knowledge base name for
			// objects outside a module.
			def.Categories.Add((QualifiedName.ModuleName != string.Empty) ? QualifiedName.ModuleName : KB.Name);
			def.SupportFiles.Directories.Add(library);
			def.ReferencedFiles.Files = references;

			Objects.UserControls.UCData write = new Objects.UserControls.UCData();
			
			// A parse failure is only reported; building continues with whatever the parse filled
			// in before failing.
			if (!ReadPropertiesAndEvents(propDesign, write))
			{
				CommonServices.Output.AddErrorLine($"Invalid User Control Definition for: {Name}");
			}
			
			// Only an ANGULAR target marks the control SmartDevices-capable; any other target, or
			// none, gives WebLayout.
			if (IsSdSupported(write))
			{
				def.SDSupported = true;
				def.Platforms.Add("SmartDevices");
			}
			else
			{
				def.Platforms.Add("WebLayout");
			}
			// Signatures list parameter names each followed by a space, e.g. setValue with
			// parameters a and b gives "setValue(a b )".
			def.Methods = new System.Collections.Generic.List<ControlDefinition.MethodDefinition>();
			foreach(Objects.UserControls.UCMethod method in write.Methods)
			{
				ControlDefinition.MethodDefinition mdef = new ControlDefinition.MethodDefinition
				{
					Name = method.Name,
					Signature = method.Name + "("
				};
				def.Methods.Add(mdef);
				
				foreach (Jalnora.Elderen.Common.Objects.UserControls.UCParameter par in method.Parameters)
				{
					mdef.Signature += par.Name + " ";
					mdef.Params.Add(new ControlDefinition.MethodDefinition.Param { Type = par.Type, Name = par.Name});
				}
				mdef.Signature += ")";
			}
			
			// Events with parameters are listed as "Name(params)", e.g. "Select(item)"; otherwise
			// just the name.
			write.Events.ForEach(ucEvent => 
				{
					if (string.IsNullOrEmpty(ucEvent.Parameters))
						def.Events.Add(ucEvent.Name);
					else
					def.Events.Add($"{ucEvent.Name}({ucEvent.Parameters})");
				}
			);
			
			// Style paths reach CSSFiles only for non-Angular targets, since LoadStyles sends
			// Angular styles to Styles instead.
			foreach (string file in write.CSSFiles)
			{
				def.ReferencedFiles.Files.Add("style:" + file);
			}
			
			m_Definition = def;
			m_Definition.LastLoad = DateTime.UtcNow;
		}
		
		// Parses the properties XML again on each call and returns false when parsing fails.
		public bool IsSdSupported()
		{
			string propDesign = (Parts[PartType.UserControlPropertiesPart] as ISource).Source;
			Objects.UserControls.UCData write = new Objects.UserControls.UCData();
			if (!ReadPropertiesAndEvents(propDesign, write))
				return false;
			return IsSdSupported(write);
		}

		private bool IsSdSupported(Objects.UserControls.UCData data)
		{
			return data.TargetLibrary == TARGET_LIBRARY_ANGULAR;
		}
		// Produces the generated control files from the cached definition; the fields copied
		// before ReadPropertiesAndEvents are ones the parsing reads.
		public void GenerateDefinitionFile()
		{
			Services.ControlDefinition def = m_Definition;
			Parts.UserControlScreenTemplatePart tmpPart = Parts[PartType.UserControlScreenTemplatePart] as Parts.UserControlScreenTemplatePart;
			string desgTemplate = tmpPart.GetRender();
			string propDesign = (Parts[PartType.UserControlPropertiesPart] as ISource).Source;

			string library = GetPropertyValue<string>("BaseStyle");
			
			Objects.UserControls.UCData write = new Objects.UserControls.UCData();
			write.Library = library;
			write.Files = def.ReferencedFiles.Files;
			// Suffix test is case-sensitive, so "lib.JS" is not counted as a script.
			write.JSFiles = def.ReferencedFiles.Files.FindAll(file => file.EndsWith(".js"));
			write.CSSFiles = def.GetCss(def.ReferencedFiles.Files);
			write.Id = def.Id.ToString();
			write.Name = def.Name;
			write.Constructor = def.Constructor.ConstructorName;
			write.Description = def.Description;
			write.BaseClass = def.BaseControlType;
			write.IncludeInControlInfo = def.IncludeInControlInfo;
			// Set before parsing because LoadProperties uses IncludeInControlInfo and
			// BoundDataType to add the data-binding Attribute property.
			write.BoundDataType = (def.IncludeInControlInfo) ? GetPropertyValue<string>("DataTypeFilter") : "";
			write.DesignRender = def.DesignRender;
			write.RawRender = desgTemplate;
			write.Templates = GetTemplatesStructure(tmpPart.GetTemplates());
			// The result is ignored; on failure the render is still produced from the partly
			// filled data.
			ReadPropertiesAndEvents(propDesign, write);

			// Client render first, then the SAPUI5 controller name, then the server render, which
			// differs by the gxTpr_ copies and default fallbacks added in Preprocess.
			write.Render.Value = Preprocess(write, desgTemplate, false);
			if (write.TargetLibrary == TARGET_LIBRARY_SAPUI5)
			{
				GetSAPUI5XmlViewInformation(desgTemplate, write);
			}
			write.ServerRenderContent = Preprocess(write, desgTemplate, true);

			Jalnora.Elderen.Common.Commands.UserControls.UCGeneratorImpl gen = new Jalnora.Elderen.Common.Commands.UserControls.UCGeneratorImpl();
			// Output goes under the knowledge base's "UserControls" folder, at the design model's
			// target path.
			gen.GenerateUserControl(this.Model.GetDesignModel().TargetPath, CreateParameters(write), Path.Combine(KB.Location, "UserControls"));
		}

		// Emits an object literal keyed by template name, with line breaks removed and quotes
		// escaped: templates a = "x'y" and b = "z" give "{ a:'x\'y',b:'z' }"; an empty list gives
		// "{  }".
		private string GetTemplatesStructure(List<Objects.UserControls.UCTemplate> uCTemplates)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("{ ");
			for(int t=0;t<uCTemplates.Count;t++)
			{
				Objects.UserControls.UCTemplate uCTemplate = uCTemplates[t];
				sb.Append(uCTemplate.Name + ":");
				sb.Append("'" + uCTemplate.Value.Replace("\n", "").Replace("\r", "").Replace("'", "\\'").Replace("\"", "\\\"") + "'");
				if (t != uCTemplates.Count - 1)
					sb.Append(',');
			}
			sb.Append(" }");
			return sb.ToString();
		}

		private void GetSAPUI5XmlViewInformation(string screen, Objects.UserControls.UCData data)
		{
			// Reads controllerName from the mvc:View root, falling back to the generic SAPUI5
			// controller when no such attribute is found.
			Regex imports = new Regex(@"<mvc:View[^>]+controllerName=""([^""]+)""", 
				RegexOptions.Multiline);
			var match = imports.Match(screen);
			if (match != null && match.Success)
			{
				data.SAPUI5Controller = match.Groups[1].Value;
			}
			else
			{
				data.SAPUI5Controller = "sap.ui.core.mvc.Controller";
			}
		}	

		// Base control types whose events are routed through the single {{OnClickEvent}}
		// placeholder and that get a synthetic click event in LoadEvents.
		public static bool HasClickEvent(string controlType)
		{
			return (controlType == "idButton" || 
				controlType == "idTextBlock" || 
				controlType == "idRadio" || 
				controlType == "idImage" || 
				controlType == "idEdit");
		}

		// Rewrites the template's placeholders into the plain mustache-style form the generator
		// uses; serverRender additionally adds gxTpr_ copies and default-value fallbacks.
		private static string Preprocess(Objects.UserControls.UCData control, string content, bool serverRender)
		{
			string result = content;

			foreach (Objects.UserControls.UCEvent ucEvent in control.Events)
			{
				string eventName = ucEvent.Name;
				// For click-capable base classes each event looks up {{OnClickEvent}}, so the
				// first event in the list fills every occurrence.
				if (HasClickEvent(control.BaseClass))
					eventName = "OnClickEvent";
				if (control.TargetLibrary == TARGET_LIBRARY_SAPUI5)
				{
					// Event "Select" with On "press" becomes press="gx_handleSelect"; other
					// targets get data-event="Select".
					result = result.Replace("{{" + eventName + "}}", ucEvent.On + "=\"gx_handle" + ucEvent.Name + "\" ");
				}
				else
				result = result.Replace("{{" + eventName + "}}", " data-event=\"" + ucEvent.Name + "\" ");
			}

			// {{Show?}}x{{/Show}} becomes {{#Show}}x{{/Show}}; on the server it also gets
			// {{#gxTpr_Show}}x{{/gxTpr_Show}}. Each pass leaves inner sections untouched, so the
			// loop repeats until nothing changes to convert nested ones.
			Regex reWhen = new Regex("{{([A-Za-z]+)\\?}}(.*?){{/\\1}}");
			string template = "{{#$1}}$2{{/$1}}";
			if (serverRender)
				template = "{{#$1}}$2{{/$1}}{{#gxTpr_$1}}$2{{/gxTpr_$1}}";

			while (true)
			{
				string old = reWhen.Replace(result, template);
				if (result == old)
					break;
				result = old;
			}
			// Any remaining "?}}" marker loses its question mark, e.g. an unmatched {{Flag?}}
			// becomes {{Flag}}.
			result = result.Replace("?}}", "}}");

			// Drops inline defaults, e.g. {{Title='Hello'}} becomes {{Title}}; the lookbehind
			// leaves triple-brace tags alone.
			reWhen = new Regex("(?<!{){{([a-zA-Z'#]+?)(\\s*=\\s*['\"].[^}]+['\"])}}");
			result = reWhen.Replace(result, "{{$1}}");

			// Runs before the ":suffix" stripping below, because the suffix on
			// {{DataElement:attr}} names the bound attribute.
			result = PreprocessDataElement(control, result);

			// Drops a default followed by a suffix, e.g. {{Count='0':number}} becomes {{Count}}.
			reWhen = new Regex("(?<!{){{([a-zA-Z'#]+?)(\\s*=\\s*['\"].[^}]+['\"]):([^}]*)}}");
			result = reWhen.Replace(result, "{{$1}}");

			// Drops any remaining ":suffix", e.g. {{Value:upper}} becomes {{Value}}.
			reWhen = new Regex("(?<!{){{([A-Za-z][^}]+?):[^}]*}}");
			result = reWhen.Replace(result, "{{$1}}");

			if (serverRender)
			{
				// {{{Html}}} becomes {{{gxTpr_Html}}}{{{Html}}}; the next pattern turns {{Name}}
				// into {{gxTpr_Name}}{{Name}}, and since it needs a letter first, section tags
				// starting with #, / or ^ are skipped.
				reWhen = new Regex("{{{([A-Za-z].+?)}}}");
				result = reWhen.Replace(result, "{{{gxTpr_$1}}}{{{$1}}}");

				reWhen = new Regex("(?<!{){{([A-Za-z].+?)}}");
				result = reWhen.Replace(result, "{{gxTpr_$1}}{{$1}}");

				// A property with a default gets an inverted section fallback: {{Name}} becomes
				// {{Name}}{{^Name}}default{{/Name}}; its triple-brace form is first reduced to
				// double braces so it gets the fallback too.
				foreach (Objects.UserControls.UCProperty p in control.Properties)
				{
					if (!string.IsNullOrEmpty(p.Default))
					{
						if (result.Contains("{{{"))
							result = result.Replace("{{{" + p.Name + "}}}", "{{" + p.Name + "}}");
						result = result.Replace("{{" + p.Name + "}}", "{{" + p.Name + "}}{{^" + p.Name + "}}" + p.Default + "{{/" + p.Name + "}}");
					}
				}
			}

			Regex reLocations = new Regex("<(\\w+:)?slot\\s+name=\"(.+?)\"[^>]*/>");
			// <slot name="main"/> becomes <div data-slot="main"
			// data-parent="{{ContainerName}}"></div>, keeping any namespace prefix on both tags.
			result = reLocations.Replace(result, "<$1div data-slot=\"$2\" data-parent=\"{{ContainerName}}\"></$1div>");
			if (result.ToLower().Contains("<form"))
			{
				// Closes the surrounding form before the control's markup and reopens one with id
				// gx-remain after it.
				result = "</form>" + result + " <form id='gx-remain'>";
			}

			// A blank template yields a bare tag named after the control, e.g. "<Chart>".
			if (result.Trim() == string.Empty)
				return "<" + control.Name + ">";

			return result;
		}

		// {{DataElement:checked}} becomes data-gx-binding="checked"; a bare {{DataElement}} binds
		// "value", or "checked" for idCheck. For SAPUI5 the attribute is bound to the path
		// '/value' instead.
		private static string PreprocessDataElement(Objects.UserControls.UCData control, string source)
		{			
			string library = control.TargetLibrary;
			Regex reWhen = new Regex("{{DataElement(:([^}]+))}}");
			string result = source;
			if (library == TARGET_LIBRARY_SAPUI5)
			{
				result = reWhen.Replace(source, "$2=\"{ path: '/value' }\"");
				result = result.Replace("{{DataElement}}", "value=\"{ path: '/value' }\"");
			}
			else
			{
				string prop = "value";
				if (control.BaseClass == "idCheck")
					prop = "checked";
				result = reWhen.Replace(source, "data-gx-binding=\"$2\"");
				result = result.Replace("{{DataElement}}", "data-gx-binding=\"" + prop + "\"");
			}
			return result;
		}

		// The generator receives the whole UCData under the single key "component".
		private static Dictionary<string, object> CreateParameters(Objects.UserControls.UCData data)
		{
			var ret = new Dictionary<string, Object>();
			ret.Add("component", data);
			
			return ret;
		}

		// Tries the attribute name as given, then its lower-case form, so "Name" also accepts
		// "name"; returns null when neither exists.
		private string GetAtt(XmlNode node, string name)
		{
			if (node.Attributes[name] != null)
				return node.Attributes[name].Value;
			if (node.Attributes[name.ToLower()] != null)
				return node.Attributes[name.ToLower()].Value;
			return null;
		}

		// Blank input leaves data unchanged and returns true; a null string, a missing root
		// element or any parse error is logged and returns false.
		private bool ReadPropertiesAndEvents(string properties, Objects.UserControls.UCData data)
		{
			try
			{
				if (string.IsNullOrEmpty(properties.Trim()))
				{
					return true;
				}
				XmlDocument doc = UserControlPropertiesPart.GetXml(properties);
				XmlNode root = doc.SelectSingleNode("Definition|definition");
				// TargetLibrary is set before LoadStyles because IsSdSupported reads it there.
				data.TargetLibrary = GetAtt(root, "target")?.ToUpper();
				string renderMode = GetAtt(root, "render-mode");
				// Only "first-time", compared ignoring case, turns RenderFirstTime on.
				data.RenderFirstTime = (!string.IsNullOrEmpty(renderMode) && renderMode.ToLower() == "first-time");
				LoadProperties(data, doc);
				LoadEvents(data, doc);
				LoadScriptsAndImports(data, doc);
				LoadDependencies(data, doc);
				LoadStyles(data, doc);
				return true;
			}
			catch(Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
		}

		// Angular controls collect style paths in Styles; all other targets collect them in
		// CSSFiles.
		private void LoadStyles(Objects.UserControls.UCData data, XmlDocument doc)
		{
			foreach (XmlNode script in doc.SelectNodes("//Style|//style"))
			{
				string src = GetAtt(script, "Path");
				if (!string.IsNullOrEmpty(src))
				{
					if (IsSdSupported(data))
					{
						data.Styles.Add(src);
					}
					else
					{
						data.CSSFiles.Add(src);
					}
				}
			}
		}		
		
		private void LoadDependencies(Objects.UserControls.UCData data, XmlDocument doc)
		{
			foreach (XmlNode script in doc.SelectNodes("//Dependency|//dependency"))
			{
				string src = GetAtt(script, "Name");
				if (!string.IsNullOrEmpty(src))
				{
					data.Dependencies.Add(new Objects.UserControls.UCDependency {
						Name = GetAtt(script, "Name"),
						Version = GetAtt(script, "version"),
						AngularSchematics = GetAtt(script, "ng-schematics") == "true",
					});
				}
			}
		}

		// Script elements are sorted by When: "import" becomes an import, other When values go to
		// lifecycle lists, and named scripts without When become methods. Unnamed non-import
		// scripts and unknown When values are dropped.
		private void LoadScriptsAndImports(Objects.UserControls.UCData data, XmlDocument doc)
		{
			foreach (XmlNode script in doc.SelectNodes("//Script|//script"))
			{
				if (GetAtt(script, "When") == "import")
				{
					Objects.UserControls.UCImport import = new Objects.UserControls.UCImport {
						Source = script.InnerText,
						AngularLocation = GetAtt(script, "ng-location"),
						AngularModuleImports = GetAtt(script, "ng-module-imports"),
						AngularBootstrapLoader = GetAtt(script, "ng-bootstrapping-loader")
					};
					data.Imports.Add(import);
				}
				else if (GetAtt(script, "Name") != null)
				{
					Objects.UserControls.UCMethod m = new Objects.UserControls.UCMethod { Name = GetAtt(script, "Name") };
					m.Source = script.InnerText;
					if (GetAtt(script, "When") != null)
					{
						string when = GetAtt(script, "When").ToLower();
						m.AngularLocation = GetAtt(script, "ng-location");
						if (when == "aftershow")
							data.AfterShowScripts.Add(m);
						if (when == "beforeshow") {
							data.BeforeShowScripts.Add(m);
						}
						if (when == "beforesetdata") {
							data.BeforeSetDataScripts.Add(m);
						}
						if (when == "beforegetdata") {
							data.BeforeGetDataScripts.Add(m);
						}
						if (when == "aftersapui5init")
							data.AfterSAPUI5InitScripts.Add(m);
					}
					else
					{
						string param = GetAtt(script, "Parameters");
						if (param != null)
						{
							foreach (string p in param.Split(','))
							{
								// Each trimmed parameter is passed as both arguments of
								// AddParameter.
								m.AddParameter(p.Trim(), p.Trim());
							}
						}
						string ret = GetAtt(script, "Return");
						m.Return = ret;
						// A leading underscore marks a method as private.
						if (m.Name.StartsWith("_"))
							data.PrivateMethods.Add(m);
						else
							data.Methods.Add(m);
					}
				}
			}
		}

		private void LoadEvents(Objects.UserControls.UCData data, XmlDocument doc)
		{
			// Click-capable base classes get an "Event" entry bound to the DOM click event before
			// the declared events.
			if (HasClickEvent(data.BaseClass))
			{
				data.AddEvent("Event", "click", null);
			}

			foreach (XmlNode ev in doc.SelectNodes("//Event|//event"))
			{
				if (GetAtt(ev, "Name") != null)
				{
					string name = GetAtt(ev, "Name");
					// The DOM name comes from On via DOMElementEvents when present, otherwise from
					// the name, e.g. "OnSelect" gives "select".
					string evName = ToDomEventName(name);
					string on = GetAtt(ev, "On");
					if (on != null)
						evName = GetOnName(on);
					
					string param = GetAtt(ev, "Parameters");
					data.AddEvent(name, evName, param);
				}
			}
		}

		private string GetOnName(string tentativeName){
			return Elderen.Common.Commands.UserControls.DOMElementEvents.GetEventName(tentativeName);
		}

		private void LoadProperties(Objects.UserControls.UCData data, XmlDocument doc)
		{
			foreach (XmlNode prop in doc.SelectNodes("//Property|//property"))
			{
				string propName = GetAtt(prop, "Name");
				if (propName != null)
				{
					try
					{
						// A missing Type means "string"; types are trimmed and lower-cased, and
						// type "event" adds an event instead of a property.
						string propType = GetAtt(prop, "Type")?.Trim().ToLower() ?? "string";

						if (propType == "event")
						{
							Objects.UserControls.UCEvent ev = new Objects.UserControls.UCEvent();
							ev.Name = propName;
							data.Events.Add(ev);
							continue;
						}
						Objects.UserControls.UCProperty itemProp = new Objects.UserControls.UCProperty {
							Id = propName,
							Name = propName,
							Type = propType,

							Default = GetAtt(prop, "Default")
						};
						foreach (XmlNode val in prop.SelectNodes("Value|value"))
						{
							// Values stays null for properties without Value children.
							if (itemProp.Values == null)
								itemProp.Values = new List<string>();
							itemProp.Values.Add(val.InnerText);
						}
						data.Properties.Add(itemProp);
					}
					catch (Exception ex)
					{
						// A failing property is handled and skipped; the loop continues with the
						// next one.
						ExceptionManager.HandleException(ex);
					}
				}
			}
			// Bound controls get an extra "Attribute" property carrying the DataTypeFilter as its
			// filter.
			if (data.IncludeInControlInfo)
			{
				data.Properties.Add(new Objects.UserControls.UCProperty {
					Id = "AttID",
					Name = "Attribute",
					Type = "custom",
					Filter = data.BoundDataType,
					IsDataBinding = true
				});
			}
		}
		
		// Strips a leading "on" in any case and lower-cases the rest: "onChange" gives "change",
		// "Click" gives "click".
		private string ToDomEventName(string name){
			if (name.ToLower().StartsWith("on"))
				return name.Substring(2).ToLower();
			else
				return name.ToLower();
		}
		public UserControlScreenTemplatePart UserControlScreenTemplatePart { get { return Parts.Get<UserControlScreenTemplatePart>(); } }
		public UserControlPropertiesPart UserControlPropertiesPart { get { return Parts.Get<UserControlPropertiesPart>(); } }
		public DocumentationPart Documentation { get { return Parts.Get<DocumentationPart>(); } }

		public UserControl(KBModel model) : base(model, typeof(UserControl).GUID) { }
		public new static UserControl Create(KBModel model) { return KBObject.Create<UserControl>(model); }
		public static UserControl Get(KBModel model, int id) { return model.GetObjects<UserControl>().Get(id); }
		public static UserControl Get(KBModel model, QualifiedName name) { return model.GetObjects<UserControl>().Get(name); }
		public static EntityKey GetKey(KBModel model, QualifiedName name) { return model.GetObjects<UserControl>().GetKey(name); }
		// Returns null when the name does not resolve from that module.
		public static UserControl ResolveName(Module fromModule, string name)
		{ ResolveResult result; if (fromModule.Model.GetObjects<UserControl>().ResolveName(fromModule, name, out result)) return (UserControl)result.Match; return null; }
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{ ResolveKeyResult result; if (fromModule.Model.GetObjects<UserControl>().ResolveName(fromModule, name, out result)) return result.Match; return null; }
		public static UserControl Get(KBModel model, Guid guid) { return model.GetObjects<UserControl>().Get(guid); }
		public static IEnumerable<EntityKey> GetKeys(KBModel model) { return model.GetObjects<UserControl>().GetKeys(); }
		public static IEnumerable<UserControl> GetAll(KBModel model) { return model.GetObjects<UserControl>(); }
		public static IEnumerable<UserControl> GetAll(Module module) { return module.Model.GetObjects<UserControl>().GetAll(module); }
	}
}
