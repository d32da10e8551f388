/*
 * Turns user control definitions into Prolog-style fact lines, writes them to .ari files, and
 * writes a .supportfiles list of resource copy lines for each control. WriteControlAri gathers one
 * control's directory, name, method, property, column and event facts into a FactTable, which
 * groups lines by category key. CreateDefinitionAri runs this for every control into one shared
 * table and skips the work when the existing file is current. GetRelativeFileName maps a resource
 * reference to a source path and a target folder; the support file writer and the web-folder copy
 * both use it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Elderen.Services.UserControls;
using Jalnora.Common.Helpers.Prolog;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Objects.UserControls
{
	public class UserControlsAriGenerator
	{
		/// <summary>
		/// File name of the combined definition file, written under the target model's spec path.
		/// </summary>
		public static string DefinitionFile = "userControls.v2.ari";
		public static bool CHECK_ALWAYS = true;
		public static string SHARED_FOLDER = "shared";

		public class FactTable
		{
			/// <summary>
			/// One list per category key. The first AddFact for a key creates its list and later
			/// calls append to it, so duplicate facts are kept.
			/// </summary>
			private Dictionary<string, List<string>> m_Facts = new Dictionary<string, List<string>>();

			public void AddFact(string key, string fact)
			{
				List<string> list;
				if (!m_Facts.TryGetValue(key, out list))
				{
					list = new List<string>();
					m_Facts[key] = list;
				}
				list.Add(fact);
			}

			/// <summary>
			/// Writes each category's facts together, in the order they were added within that
			/// category; lines from different keys never mix.
			/// </summary>
			public void Write(StreamWriter sw)
			{
				foreach (KeyValuePair<string, List<string>> entry in m_Facts)
				{
					foreach (string fact in entry.Value)
					{
						sw.WriteLine(fact);
					}
				}
			}
		}

		internal static void GetRelativeFileName(ControlDefinition def, string file, bool shared, out  string fromFile, out  string toFile)
		{
			if (string.IsNullOrEmpty(file) || file.Contains("://") || file.StartsWith("//"))
			{
				//The file is a URL
				fromFile = string.Empty;
				toFile = string.Empty;
				return;
			}
			// Example: base "MyCtl\" and file "/js/lib/a.js?v=2" become "js\lib\a.js" once
			// separators are swapped and the leading slash and query are removed. That gives
			// fromFile "UserControls\MyCtl\js\lib\a.js" and toFile "MyCtl\js\lib".
			file = file.Replace("/", "\\");
			// Shared resources live under the common shared folder instead of the control's own
			// base directory. One trailing backslash is trimmed so the joins below don't double
			// it.
			string baseDir = (shared) ? SHARED_FOLDER : def.ResourceBaseDirectory;
			if (baseDir.EndsWith("\\"))
				baseDir = baseDir.Substring(0, baseDir.Length - 1);
			string subdir = "";
			if (file.StartsWith("\\"))
				file = file.Substring(1);
			if (file.Contains("?"))
				file = file.Substring(0, file.IndexOf("?"));
			if (file.Contains("\\"))
			{
				subdir = "\\" + file.Substring(0, file.LastIndexOf("\\"));
				file = file.Substring(file.LastIndexOf("\\") + 1);
			}
			fromFile = "UserControls\\" + baseDir + subdir + "\\" + file;//Reads where the resource is to be found.
			toFile = baseDir + subdir;//Writes where the resource is to be placed at MSBuild time.
		}

		private static void WriteFile(StreamWriter sw, ControlDefinition def, string file, bool shared)
		{
			string fromFile, toFile;

			GetRelativeFileName(def, file, shared, out fromFile, out toFile);
			if (!string.IsNullOrEmpty(fromFile))
				sw.WriteLine(fromFile + " " + toFile);
		}

		public static bool WriteControlAri(KBModel model, string file, ControlDefinition def)
		{
			StreamWriter sw = null;
			try
			{
				FactTable facts = new FactTable();
				// File.CreateText replaces any existing file, and the using block closes it even
				// when writing fails.
				using (sw = File.CreateText(file))
				{

					WriteControlAri(model, facts, def);
					facts.Write(sw);
					sw.Flush();
				}

				return true;
			}
			catch (Exception ex)
			{
				// Any failure, including a path that can't be written, is logged and reported as
				// false instead of being thrown.
				ExceptionManager.LogException(new GxException("Error writing ari for UserControl '" + def.Name + "'", ex));
				return false;
			}
		}

		internal static void WriteControlAri(KBModel model, FactTable facts, ControlDefinition def)
		{
			try
			{
				// KB-specific controls map to the fixed UserControls directory. Others use the
				// last segment of DefinitionDirectory: "C:\UC\MyCtl" gives 'MyCtl', and a path
				// with no backslash is used whole.
				if (def.KBSpecific)
				{
					facts.AddFact("directory",
						"usercontrol_directory_i('" +
						def.Name.ToLower() +
						"', ['UserControls']).");

				}
				else
				{
					facts.AddFact("directory",
						"usercontrol_directory_i('" + def.Name.ToLower() + "', ['" + def.DefinitionDirectory.Substring(def.DefinitionDirectory.LastIndexOf(@"\") + 1) + "']).");
				}

				facts.AddFact("name",
					"usercontrol_i('" + def.Name.ToLower() + "', ['" + def.Name + "','" + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(def.Name) + "']).");
				WriteControlMethods(facts, def);
				WriteControlProperties(model, facts, def);
				WriteControlColumns(model, facts, def);
				// Column properties get mapping facts here through the four-argument
				// AssertPropertyMapping, which writes one only when the names differ or
				// ForceDeclaration is set. Their typed facts come from WriteControlColumns.
				if (def.GetColumnPropertiesDefinition() != null)
				{
					foreach (PropDefinition prop in def.GetColumnPropertiesDefinition())
					{
						AssertPropertyMapping(def.Name.ToLower(), facts, prop, "usercontrol_column_property_mapping_i");
					}
				}
				foreach (ControlDefinition.MethodDefinition mi in def.Methods)
				{
					facts.AddFact("methodsMapping", usercontrol_method_mapping_i(def.Name, mi.Name));
				}
				foreach (string evt in def.Events)
				{
					facts.AddFact("eventMapping",
						"usercontrol_event_mapping_i('" +
						def.Name.ToLower() +
						"', '" +
						Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(evt) +
						"', '" +
						evt +
						"').");
				}
			}
			catch (Exception ex)
			{
				// The error is logged and swallowed, so a loop over many controls goes on to the
				// next one. Any facts already added for this control stay in the table.
				ExceptionManager.LogException(new GxException("Error processing UserControl '" + def.Name + "'", ex));
			}

		}
		
		private static void WriteControlMethods(FactTable facts, ControlDefinition def)
		{
			try
			{
				// List controls also expose Refresh, Select and Deselect. Select and Deselect take
				// one int argument, and each of the three gets both a method fact and a mapping
				// fact.
				if (def.ControlType == "list")
				{
					var methodAndParams = new (string Name, string Return, string[] Parms)[] {
						(Name: "Refresh", Return: "object", Parms: Array.Empty<string>()),
						(Name: "Select", Return: "object", Parms: new[] { "[int]" }),
						(Name: "Deselect", Return: "object", Parms: new[] { "[int]" })
					};
					foreach ((string Name, string Return, string[] Parms) item in methodAndParams)
					{
						facts.AddFact("method", usercontrol_method_i(def.Name, item.Name, item.Return, item.Parms));
						facts.AddFact("methodsMapping", usercontrol_method_mapping_i(def.Name, item.Name));
					}
				}
				foreach (ControlDefinition.MethodDefinition mi in def.Methods)
				{
					// Return and parameter types are reduced by GetSpecType(string): "VarChar"
					// becomes char and any unknown type becomes object. A null type throws, and
					// the catch below ends method output for this control.
					string retType = GetSpecType(mi.ReturnType);
					List<string> plist = new List<string>();
					foreach (ControlDefinition.MethodDefinition.Param p in mi.Params)
					{
						plist.Add("[" + GetSpecType(p.Type) + "]");
					}
					facts.AddFact("method", usercontrol_method_i(def.Name, mi.Name, retType, plist));
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(new GxException("Error processing UserControl '" + def.Name + "'", ex));
			}
		}
		/// <summary>
		/// Example: control "MyCtl", method "Select", return "object" and parameters ["[int]"] give
		/// usercontrol_method_i('myctl', 'select', [object], [[int]]).
		/// </summary>
		private static string usercontrol_method_i(string UserControl, string Method, string RetType, IList<string> Parameters)
		{
			return "usercontrol_method_i('" + UserControl.ToLower() + "', '" + Method.ToLower() + "', [" + RetType + "], [" + string.Join(",", Parameters) + "]).";
		}
		/// <summary>
		/// Keys on the lower-cased names and keeps the method's original spelling as the last
		/// argument, as in usercontrol_method_mapping_i('myctl', 'select', 'Select').
		/// </summary>
		private static string usercontrol_method_mapping_i(string UserControl, string Method)
		{
			return "usercontrol_method_mapping_i('" + UserControl.ToLower() + "', '" + Method.ToLower() + "', '" + Method + "').";
		}
		private static void WriteControlProperties(KBModel model, FactTable facts, ControlDefinition def)
		{
			try
			{
				PropertiesDefinition propsDef = def.GetPropertiesDefinition();
				// Adds the standard Class (char), Enabled and Visible (bool) properties only when
				// the definition doesn't declare them already, so a declared version is not
				// asserted twice.
				void assert_prop(string prop, Type type)
				{
					if (!propsDef.Contains(prop))
						AssertPropertyMapping(model, def.Name.ToLower(), facts, new PropDefinition(prop, type), "usercontrol_property_mapping_i");
				}
				assert_prop("Class", typeof(char));
				assert_prop("Enabled", typeof(bool));
				assert_prop("Visible", typeof(bool));

				foreach (PropDefinition prop in propsDef)
				{
					AssertPropertyMapping(model, def.Name.ToLower(), facts, prop, "usercontrol_property_mapping_i");
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(new GxException("Error processing UserControl '" + def.Name + "'", ex));
			}
		}

		private static void WriteControlColumns(KBModel model, FactTable facts, ControlDefinition def)
		{
			try
			{
				if (def.GetColumnPropertiesDefinition() != null)
				{
					foreach (PropDefinition prop in def.GetColumnPropertiesDefinition())
					{
						AssertProperty(model, def.Name.ToLower(), facts, prop, "usercontrol_column_property_i");
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(new GxException("Error processing UserControl '" + def.Name + "'", ex));
			}
		}

		public static void CreateDefinitionAri(KBModel model, IEnumerable<ControlDefinition> controls, bool forceGenerate = false)
		{
			// Without a target model spec path there is nowhere to write, so nothing is generated.
			// The path is resolved relative to the knowledge base location.
			string rootPath = model.Environment.TargetModel?.SpecPath;
			if (string.IsNullOrEmpty(rootPath))
				return;
			rootPath = Path.Combine(model.KB.Location, rootPath);
			string path = Path.Combine(rootPath, UserControlsAriGenerator.DefinitionFile);

			// An existing file is kept unless a KB-specific control was loaded after the file was
			// last written. A missing file or forceGenerate always leads to a rebuild.
			if (!forceGenerate && File.Exists(path))
			{
				// No force generate, but if any of the controls is KBSpecific, check date.
				DateTime lastSave = new FileInfo(path).LastWriteTimeUtc;
				foreach (var control in controls)
				{
					if (control.KBSpecific && control.LastLoad > lastSave)
					{
						forceGenerate = true;
						break;
					}
				}
			}
			else
				forceGenerate = true;

			if (forceGenerate)
			{
				Trace.WriteLine(DefinitionFile);

				string control = string.Empty;
				if(!Directory.Exists(rootPath))
				{
					Directory.CreateDirectory(rootPath);
				}

				try
				{
					// All controls share one table, so the file is grouped by fact category rather
					// than by control.
					FactTable facts = new FactTable();
					using (StreamWriter sw = File.CreateText(path))
					{
						foreach (ControlDefinition def in controls)
						{
							control = def.Name;
							WriteControlAri(model, facts, def);
						}
						facts.Write(sw);
					}
				}
				catch (IOException ex)
				{
					// Only I/O errors are caught here; errors from processing a single control are
					// already logged inside WriteControlAri.
					ExceptionManager.LogException(new GxException("IOError processing UserControl '" + control + "'", ex));
				}
			}
		}

		private static void AssertProperty(KBModel model, string controlName, FactTable sw, PropDefinition prop, string ruleName)
		{
			if (prop.HasFlag("NoSpecify"))
				return;

			string dataType = GetSpecType(model, prop);
			string scope = GetFlagScope(prop);
			// Writes ruleName(control, name, type, ro, scope). For example, an int column property
			// with no flags gives type [int,9,0,0], ro 0 and scope any.
			sw.AddFact("property", ruleName + "('" + controlName + "', '" + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(GetDisplayName(prop)) + "', " + dataType + ", " + GetROProperty(prop) + ", " + scope + ").");
		}
		private static string GetSpecType(KBModel model, PropDefinition prop)
		{
			string dataType;
			// An explicit SpecDatatype flag takes precedence. It is lower-cased and trimmed, and
			// unless it is already bracketed it gets a default size: "Char" gives [char,1024,0,0],
			// "int" gives [int,9,0,0] and "date" gives [date,0,0,0].
			if (prop.HasFlag("SpecDatatype", out dataType))
			{
				dataType = dataType.ToLower().Trim();
				if (!dataType.StartsWith("["))
				{
					switch (dataType)
					{
						case "char":
							dataType = "[" + dataType + ",1024,0,0]";
							break;
						case "int":
							dataType = "[" + dataType + ",9,0,0]";
							break;
						default:
							dataType = "[" + dataType + ",0,0,0]";
							break;
					}
				}
			}
			else
			{
				//Based on .Net type
				if (prop.PropertyType == typeof(GxEventReference))
					dataType = "[event,0,0,0]";
				else if (prop.PropertyType == typeof(int))
					dataType = "[int,9,0,0]";
				else if (prop.PropertyType == typeof(System.Drawing.Color))
					dataType = "[int,9,0,0]";
				else if (prop.PropertyType == typeof(bool))
					dataType = "[boolean,0,0,0]";
				else if (prop.PropertyType == typeof(ControlAttVarReference) && prop.HasFlag("DataTypeFilter"))
				{
					// References to an attribute or variable take their type from DataTypeFilter.
					// numeric, boolean and character map to fixed types, an empty filter maps to
					// unknown, and any other value is treated as an SDT name.
					string filter;
					prop.HasFlag("DataTypeFilter", out filter);
					switch (filter.ToLower().ToLower())
					{
						case "numeric":
							dataType = "[int,9,0,0]";
							break;
						case "boolean":
							dataType = "[boolean,0,0,0]";
							break;
						case "character":
							dataType = "[char,1024,0,0]";
							break;
						case "":
							dataType = "[unknown,1024,0,0]";
							break;
						default:
							// Starts as a plain object type. If an SDT of that name is a
							// collection, the type becomes an objectcollection of its item, with
							// dots in the qualified name turned into backslashes; the first
							// matching collection wins.
							dataType = "[o('" + filter + "'),0,0,0]";
							if (model != null)
							{
								foreach (KBObject attribute in model.Objects.GetByName(null, Jalnora.Elderen.Common.ObjClass.SDT, filter))
								{
									SDT sdt = attribute as SDT;
									if (sdt != null && sdt.SDTStructure.Root.GetPropertyValue<bool>("AttCollection"))
									{
										dataType = "[o(objectcollection('" + sdt.QualifiedName.ToString().Replace('.', '\\') + "." + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(sdt.SDTStructure.Root.GetPropertyValue<string>("idCollectionItemName")) + "')),0,0,0]";
										break;
									}
								}
							}
							break;
					}
				}
				else
				{
					// Any other .NET type, char included, is treated as a character type of length
					// 1024.
					dataType = "[char,1024,0,0]";
				}
			}
			return dataType;
		}

		private static string GetFlagScope(PropDefinition prop)
		{
			// The flag value is matched case-sensitively. Only "DesignTime" and "Runtime" are
			// recognised, so a missing flag or any other spelling gives any.
			string scope = string.Empty;
			prop.HasFlag("FlagScope", out scope);
			switch (scope)
			{
				case "DesignTime":
					scope = "dt";
					break;
				case "Runtime":
					scope = "rt";
					break;
				default:
					scope = "any";
					break;
			}
			return scope;
		}

		private static string GetDisplayName(PropDefinition prop)
		{
			// Only the exact lower-case names "visible" and "enabled" are re-cased. A display name
			// of InternalCaption, in any casing, is exposed as Caption.
			if (prop.Name.Equals("visible") || prop.Name.Equals("enabled"))
				//Core visible, enabled are lower case.
				return Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(prop.Name);
			if (prop.DisplayName.ToLower().Equals("internalcaption"))
				return "Caption";
			return prop.DisplayName;
		}

		private static string GetROProperty(PropDefinition prop)
		{
			//"property" (usercontrol_property_i) predicate has 
			//an argument 'ro' (read-only) that states that a property is 
			//read-only if the control is added to a form. (Because someone 
			//has to write the code to set it).

			//"property2" (usercontrol_property_mapping_i) predicate has 
			//a FlagRunTimeReadonly that states that this property is read only 
			//at Runtime. (For example Tabs panel Active Tab can only be read).
			if (prop.HasFlag("RunTimeReadonly"))
				return "1";
			return "0";
		}

		private static void AssertPropertyMapping(string controlName, FactTable sw, PropDefinition prop, string ruleName)
		{
			if (prop.HasFlag("NoSpecify"))
				return;

			string displayName = GetDisplayName(prop);
			// A fact is written only when ForceDeclaration is set or the Prolog-cased property
			// name differs from the display name.
			if (prop.HasFlag("ForceDeclaration") || Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(prop.Name) != displayName)
				sw.AddFact(ruleName, ruleName + "('" + controlName + "', '" + displayName + "', '" + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(displayName) + "', '" + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(prop.Name) + "', " + GetROProperty(prop) + ").");
		}

		/// <summary>
		/// Unlike the four-argument overload, this one writes a fact whenever NoSpecify is absent,
		/// and it also includes the data type and scope.
		/// </summary>
		private static void AssertPropertyMapping(KBModel model, string controlName, FactTable sw, PropDefinition prop, string ruleName)
		{
			if (prop.HasFlag("NoSpecify"))
				return;

			string dataType = GetSpecType(model, prop);
			string scope = GetFlagScope(prop);

			string displayName = GetDisplayName(prop);

			sw.AddFact(ruleName, ruleName + "('" + controlName + "', '" + displayName + "', '" + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(displayName) + "', '" + Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(prop.Name) + "', " + dataType + ", " + GetROProperty(prop) + ", " + scope + ").");
		}

		private static string FixPropName(string name)
		{
			if (name.Equals("visible") || name.Equals("enabled"))
				//Core visible, enabled are lower case.
				return Jalnora.Common.Helpers.Prolog.PrologWriter.ToPrologCase(name);
			return name;
		}

		private static string GetSpecType(string type)
		{
			// Case-insensitive; every type it does not recognise, such as a date or an SDT,
			// becomes object.
			switch (type.ToLower())
			{
				case "character":
				case "longvarchar":
				case "varchar":
					return "char";
				case "numeric":
					return "int";
				case "boolean":
					return "boolean";
				default:
					return "object";
			}
		}
		public static void CreateDatFile(string folder, IUserControlsContainer container)
		{
			foreach (ControlDefinition def in container.Controls)
			{
				// KB-specific controls get no support file. Each other control gets its own
				// Name.supportfiles file in the given folder.
				if (!def.KBSpecific)
				{
					string path = Path.Combine(folder, def.Name + ".supportfiles");
					string sharedFolder = Path.Combine(container.UserControlsPath, SHARED_FOLDER);
					StreamWriter sw = File.CreateText(path);
					// The first two lines hold the control's version marker and a wildcard pattern
					// that matches the marker of any version.
					sw.WriteLine("=" + def.Name + "." + def.Version + ".VER");
					sw.WriteLine("-" + def.Name + ".*.VER");
					try
					{
						// Each resource line is "source target", taken from GetRelativeFileName,
						// and URL references are skipped. Shared files resolve under the shared
						// folder instead of the control's base directory.
						WriteFile(sw, def, def.RuntimeRender, false);
						foreach (string file in def.ReferencedFiles.Files)
						{
							WriteFile(sw, def, file, false);
						}
						foreach (string file in def.ReferencedFiles.SharedFiles)
						{
							WriteFile(sw, def, file, true);
						}
						foreach (string file in def.SupportFiles.Files)
						{
							WriteFile(sw, def, file, false);
						}
						foreach (string file in def.SupportFiles.SharedFiles)
						{
							WriteFile(sw, def, file, true);
						}

						// A wildcard line covers only one directory level, so the directory and
						// every nested subdirectory each get a line. Example: DefinitionDirectory
						// "C:\UC\MyCtl", dir "img" and base "MyCtl" give
						// "UserControls\MyCtl\img\*.* MyCtl\img".
						foreach (string dir in def.SupportFiles.Directories)
						{
							WriteDir(sw, def, Path.Combine(def.DefinitionDirectory, dir).Substring(def.DefinitionDirectory.Length), false);
							foreach (var item in Directory.GetDirectories(Path.Combine(def.DefinitionDirectory, dir), "*.*", SearchOption.AllDirectories))
							{
								WriteDir(sw, def, item.Substring(def.DefinitionDirectory.Length), false);
							}
						}
						// Shared directories are made relative to the container's shared folder
						// and written under the shared base.
						foreach (string dir in def.SupportFiles.SharedDirectories)
						{
							WriteDir(sw, def, Path.Combine(sharedFolder, dir).Substring(sharedFolder.Length), true);
							foreach (var item in Directory.GetDirectories(Path.Combine(sharedFolder, dir), "*.*", SearchOption.AllDirectories))
							{
								WriteDir(sw, def, item.Substring(sharedFolder.Length), true);
							}
						}
						sw.Flush();
						sw.Close();
					}
					catch (IOException e)
					{
						ExceptionManager.LogException(e);
						ExceptionManager.LogException(new GxException("IOError processing UserControl '" + def.Name + "'", e));
					}
				}
			}
		}

		private static void WriteDir(StreamWriter sw, ControlDefinition def, string dir, bool shared)
		{
			// Chooses the base directory and trims its trailing backslash the same way
			// GetRelativeFileName does. The dir argument must already start with a separator, as
			// the callers' Substring results do.
			string baseDir = (shared) ? SHARED_FOLDER : def.ResourceBaseDirectory;
			if (baseDir.EndsWith("\\"))
				baseDir = baseDir.Substring(0, baseDir.Length - 1);

			sw.WriteLine("UserControls\\" + baseDir + dir + "\\*.* " + baseDir + dir);
		}
	}
}
