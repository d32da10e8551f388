/*
 * Builds lookup tables that map generator types, methods, properties, events and functions to
 * IReference entries, drawing on JSON metadata and external-object descriptions. The constructor
 * loads sources in a fixed order: each named embedded resource (searched in the executing
 * assembly, then the calling assembly), then the supplied external objects, then a
 * custom_metadata.json in the working directory if present. All three share the alreadyLoaded set,
 * so the first source to define a qualified name wins unless a later JSON "overrides" array
 * replaces it. Lookups reduce an expression to a lowercase "type.member" key through GetKey and
 * return null when the key is absent. Naming, locations and constructors of generator types are
 * delegated to the ITypesManager.
 */
using Jalnora.Architecture.Interfaces;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Types
{
	public class TypesLoader : ITypesLoader
	{
		/// <summary>
		/// Type part of the key for function calls whose name has no dot, so a call to "Now" is
		/// looked up as "core.now".
		/// </summary>
		readonly string CORE_FUNCTIONS = "Core";
		private const string CUSTOM_TYPES_METADATA_FILE = "custom_metadata.json";

		/// <summary>
		/// Keys flagged "unavailable": true in JSON metadata; a later definition of the same key
		/// without the flag removes the key again.
		/// </summary>
		HashSet<string> unavailable = new HashSet<string>();
		/// <summary>
		/// Qualified names of modules and external objects already processed; shared by every load,
		/// so repeats are skipped unless they come from an "overrides" array.
		/// </summary>
		HashSet<string> alreadyLoaded = new HashSet<string>();
		/// <summary>
		/// Member tables are keyed by lowercase GetKey strings; types also holds the function
		/// entries of modules that do not generate a class.
		/// </summary>
		Dictionary<string, IReference> types;
		Dictionary<string, IReference> methods;
		Dictionary<string, IReference> properties;
		Dictionary<string, IReference> events;
		Dictionary<string, IReference> functions;
		ITypesManager typesManager;
		public TypesLoader(List<string> api_metadata_def, ITypesManager tm, IEnumerable<IEXOMetadata> exos)
		{
			typesManager = tm;
			types = new Dictionary<string, IReference>();
			methods = new Dictionary<string, IReference>();
			properties = new Dictionary<string, IReference>();
			events = new Dictionary<string, IReference>();
			functions = new Dictionary<string, IReference>();

			var currentAssembly = Assembly.GetExecutingAssembly();
			var callingAssembly = Assembly.GetCallingAssembly();
			foreach (string module in api_metadata_def)
			{
				// A resource name found in neither assembly is skipped without error.
				Stream stream = currentAssembly.GetManifestResourceStream(module);
				if (stream == null)
					stream = callingAssembly.GetManifestResourceStream(module);
				if (stream != null)
					LoadStream(stream);
			}

			LoadExternalObjects(exos);

			// Relative path, so it resolves against the process working directory; because it
			// loads last, its "overrides" can replace anything loaded before.
			if (File.Exists(CUSTOM_TYPES_METADATA_FILE))
			{
				using (FileStream fs = new FileStream(CUSTOM_TYPES_METADATA_FILE, FileMode.Open))
					LoadStream(fs);
			}
		}
		public IEnumerable<IReference> GetTypes()
		{
			foreach (var type in types.Values)
				yield return type;
		}
		/// <summary>
		/// Component entries are stored under the qualified name exactly as written in the
		/// metadata, while function entries in the same table use lowercase GetKey strings, so the
		/// caller must pass the matching form.
		/// </summary>
		public IReference GetTypeReference(string qualifiedName)
		{
			if (types.ContainsKey(qualifiedName))
				return types[qualifiedName];
			return null;
		}

		/// <summary>
		/// The expression overloads build the key from the target expression's data type and the
		/// member name, then fall through to the string lookup.
		/// </summary>
		public IReference GetMethodReference(MethodStatement method)
		{
			return GetMethodReference(GetKey(method));
		}

		public IReference GetMethodReference(MethodExpression method)
		{
			return GetMethodReference(GetKey(method));
		}

		public IReference GetMethodReference(string qualifiedName)
		{
			if (methods.ContainsKey(qualifiedName))
				return methods[qualifiedName];
			return null;
		}

		public IReference GetPropertyReference(PropertyExpression pty)
		{
			return GetPropertyReference(GetKey(pty));
		}

		public IReference GetPropertyReference(GeneratorType generatorType, string propName)
		{
			return GetPropertyReference(GetKey(generatorType, propName));
		}

		public IReference GetPropertyReference(string qualifiedName)
		{
			if (properties.ContainsKey(qualifiedName))
				return properties[qualifiedName];
			return null;
		}

		/// <summary>
		/// The key combines the control's generator type with the action name, e.g. type "Button"
		/// and action "Click" give "button.click".
		/// </summary>
		public IReference GetEventReference(IUIControl uiModelControl, string actionName)
		{
			GeneratorType generatorType = GeneratorType.FromType(uiModelControl.GeneratorType);
			return GetEventReference(GetKey(generatorType, actionName));
		}
		public IReference GetEventReference(string qualifiedName)
		{
			if (events.ContainsKey(qualifiedName))
				return events[qualifiedName];
			return null;
		}
		public IReference GetFunctionReference(FunctionExpression exp)
		{
			return GetFunctionReference(GetKey(exp));
		}
		public IReference GetFunctionReference(string qualifiedName)
		{
			if (functions.ContainsKey(qualifiedName))
				return functions[qualifiedName];
			return null;
		}
		public string GetKey(GeneratorType targetType, string member)
		{
			return GetKey(targetType.Type, member);
		}

		public string GetKey(PropertyExpression pty)
		{
			var genType = GeneratorType.FromType(pty.Target.ExprDataType);
			return GetKey(genType.Type, pty.PropName);
		}
		/// <summary>
		/// The name is split at its last dot, so "Geo.Maps.distance" becomes type "Geo.Maps",
		/// member "distance" and key "geo.maps.distance"; a name without a dot is filed under Core.
		/// </summary>
		public string GetKey(FunctionExpression exp)
		{
			if (exp.FuncName.Contains("."))
			{
				var i = exp.FuncName.LastIndexOf('.');
				return GetKey(exp.FuncName.Substring(0, i), exp.FuncName.Substring(i + 1));
			}
			return GetKey(CORE_FUNCTIONS, exp.FuncName);
		}
		public string GetKey(MethodStatement method)
		{
			var genType = GeneratorType.FromType(method.TargetExpression.ExprDataType);
			return GetKey(genType.Type, method.Method);
		}
		public string GetKey(MethodExpression method)
		{
			var genType = GeneratorType.FromType(method.Target.ExprDataType);
			return GetKey(genType.Type, method.MethName);
		}

		/// <summary>
		/// Returns true for any key never marked unavailable, including keys that have no reference
		/// at all.
		/// </summary>
		public bool IsAvailable(MethodExpression exp)
		{
			return !unavailable.Contains(GetKey(exp));
		}
		public bool IsAvailable(MethodStatement exp)
		{
			return !unavailable.Contains(GetKey(exp));
		}
		public bool IsAvailable(FunctionExpression exp)
		{
			return !unavailable.Contains(GetKey(exp));
		}
		public bool IsAvailable(PropertyExpression exp)
		{
			return !unavailable.Contains(GetKey(exp));
		}

		/// <summary>
		/// Reads one JSON object per stream. "modules" is processed before "overrides", so
		/// overrides in the same stream win. Disposing the readers also closes the stream.
		/// </summary>
		public void LoadStream(Stream stream)
		{
			using (StreamReader sr = new StreamReader(stream))
			using (JsonTextReader reader = new JsonTextReader(sr))
			{
				//Cargo la lista de módulos a considerar
				JObject reflectionJSON = (JObject)JToken.ReadFrom(reader);
				var definitions = (JArray)reflectionJSON.GetValue("modules");
				if (definitions != null)
					loadDefinition(definitions, false);
				var overrides = (JArray)reflectionJSON.GetValue("overrides");
				if (overrides != null)
					loadDefinition(overrides, true);
			}
		}

		private void loadDefinition(JArray definitions, bool overrides)
		{
			//Recorro todos los módulos
			foreach (var jsonToken in definitions)
			{
				var moduleDef = (JObject)jsonToken;
				//Identifico el nombre del componente en EldeRen
				string qualifiedName = (string)moduleDef.GetValue("name");
				//Si el componente no fue importado ya, lo cargo
				if (!alreadyLoaded.Contains(qualifiedName) || overrides)
				{
					if (!alreadyLoaded.Contains(qualifiedName))
						alreadyLoaded.Add(qualifiedName);
					//Obtengo el nombre de la variable en JavaScript que contiene la referencia al componente
					string implementationName = GetElementImplementationName(moduleDef);

					//Para los componentes, puede estar especificado el módulo de referencia
					string componentModuleReference = (string)moduleDef.GetValue("externalModuleName");

					string componentCtor = (string)moduleDef.GetValue("ctor");

					// When "generatesClass" is present and false, every method becomes a
					// standalone function and no component entry is created for the module; events
					// are not read in that branch.
					if (ImportAllClassMethodsAsFunctions(moduleDef))
					{
						//Cargo definiciones de métodos y propiedades.
						var jMethods = moduleDef.GetValue("methods");
						if (jMethods != null)
						{
							foreach (var jsonMethodToken in jMethods)
							{
								var methodDef = (JObject)jsonMethodToken;
								string methodExternalName = GetElementExternalName(methodDef);
								string methodImplementationName = GetElementImplementationName(methodDef);
								string qualifiedFunctionName = $"{implementationName}_{methodExternalName}";
								bool isAsync = GetElementIsAsync(methodDef);
								bool modifiesInstance = GetElementModifiesInstance(methodDef);
								bool isStaticFunction = GetElementIsStatic(methodDef);

								//Si el método esta definido en un modulo especifico, le cargo la definicion.
								var methodModuleReference = componentModuleReference;
								if (methodDef.TryGetValue("externalModuleName", out JToken jModuleReference))
									methodModuleReference = jModuleReference.ToString();

								string methodKey = GetKey(qualifiedName, (string)methodDef.GetValue("name"));
								// The same function description goes into both functions and types
								// under the method key.
								functions[methodKey] = new FunctionReference(methodImplementationName, qualifiedFunctionName, methodModuleReference, isAsync, modifiesInstance, isStaticFunction, null);
								types[methodKey] = new FunctionReference(methodImplementationName, qualifiedFunctionName, methodModuleReference, isAsync, modifiesInstance, isStaticFunction, null);
								// An override that turns a method into a function drops the old
								// method entry, so the key resolves only as a function.
								if (overrides && methods.ContainsKey(methodKey))
									methods.Remove(methodKey);
								registerAvailability(methodKey, methodDef);

							}
						}
						var jProperties = moduleDef.GetValue("properties");
						if (jProperties != null)
						{
							foreach (var jsonPropertyToken in jProperties)
							{
								var propertyDef = (JObject)jsonPropertyToken;
								string propKey = GetKey(qualifiedName, (string)propertyDef.GetValue("name"));

								properties[propKey] = new MemberReference(GetElementImplementationName(propertyDef), implementationName, componentModuleReference, GetElementIsAsync(propertyDef));
								registerAvailability(propKey, propertyDef);
							}
						}
					}
					else
					{
						// Modules without a name get no type entry, but their members are still
						// registered under keys built from an empty type part.
						if (qualifiedName != null)
							types[qualifiedName] = new ComponentReference(implementationName, componentModuleReference, null, componentCtor, null);

						//Cargo definiciones de métodos y propiedades
						var jMethods = moduleDef.GetValue("methods");
						if (jMethods != null)
						{
							foreach (var jsonMethodToken in jMethods)
							{
								var methodDef = (JObject)jsonMethodToken;
								string methodKey = GetKey(qualifiedName, (string)methodDef.GetValue("name"));

								methods[methodKey] = new MemberReference(GetElementImplementationName(methodDef), implementationName, componentModuleReference, GetElementIsAsync(methodDef));
								// The reverse case: an override that turns a function back into a
								// method removes the function entry.
								if (overrides && functions.ContainsKey(methodKey))
									functions.Remove(methodKey);
								registerAvailability(methodKey, methodDef);
							}
						}
						var jProperties = moduleDef.GetValue("properties");
						if (jProperties != null)
						{
							foreach (var jsonPropertyToken in jProperties)
							{
								var propertyDef = (JObject)jsonPropertyToken;
								string propKey = GetKey(qualifiedName, (string)propertyDef.GetValue("name"));

								properties[propKey] = new MemberReference(GetElementImplementationName(propertyDef), implementationName, componentModuleReference, GetElementIsAsync(propertyDef));
								registerAvailability(propKey, propertyDef);
							}
						}
						var jEvents = moduleDef.GetValue("events");
						if (jEvents != null)
						{
							foreach (var jsonEventToken in jEvents)
							{
								var eventDef = (JObject)jsonEventToken;
								string evKey = GetKey(qualifiedName, (string)eventDef.GetValue("name"));

								// Events get no availability registration, so the unavailable flag
								// has no effect on them.
								events[evKey] = new MemberReference(GetElementImplementationName(eventDef), implementationName, componentModuleReference, GetElementIsAsync(eventDef));
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// There is no override path here: an object whose qualified name was already loaded, for
		/// example from an embedded resource, is skipped whole.
		/// </summary>
		public void LoadExternalObjects(IEnumerable<IEXOMetadata> exos)
		{
			foreach (var exo in exos)
			{
				var qualifiedName = exo.QualifiedNameString;
				if (!alreadyLoaded.Contains(qualifiedName))
				{
					alreadyLoaded.Add(qualifiedName);
					string implementationName = unwrapEXOInfo(exo, out string constructorMember);
					string moduleName = exo.JSMPath; //Object module
					string packageReference = exo.JSMReference;

					if (qualifiedName != null)
					{
						// Alias used by GetAlias, e.g. "Geo.Maps.Map" becomes "Geo_Maps_Map".
						var internalPackageReference = exo.QualifiedNameString.Replace(".", "_");
						types[qualifiedName] = new ComponentReference(implementationName, moduleName, internalPackageReference, constructorMember, packageReference);
					}
					foreach (var exoMth in exo.Methods)
					{
						string exoMethodName = unwrapMethodInfo(exoMth, out bool isAsync, out string exoMethodImportModuleName, out bool isStaticFunction);
						// Methods whose call type marks them as functions are stored in functions
						// and types, like methods of JSON modules that do not generate a class;
						// all other methods become instance methods.
						if (isStaticFunction)
						{
							var methodImplementationName = exoMethodName;
							var qualifiedFunctionName = $"{implementationName}_{exoMethodName}";
							var modifiesInstance = exoMth.IsStatic;
							// An "importfrom=" marker in the method's JSMName overrides the
							// object's module.
							var methodModuleName = exoMethodImportModuleName == null ? moduleName : exoMethodImportModuleName;
							var methodKey = GetKey(qualifiedName, exoMth.Name);
							functions[methodKey] = new FunctionReference(methodImplementationName, qualifiedFunctionName, methodModuleName, isAsync, false, modifiesInstance, packageReference);
							types[methodKey] = new FunctionReference(methodImplementationName, qualifiedFunctionName, methodModuleName, isAsync, false, modifiesInstance, packageReference);
						}
						else
						{
							var methodImplementationName = exoMethodName;
							var methodModuleName = exoMethodImportModuleName == null ? moduleName : exoMethodImportModuleName;
							var methodKey = GetKey(qualifiedName, exoMth.Name);
							methods[methodKey] = new MemberReference(methodImplementationName, implementationName, methodModuleName, isAsync);
						}
					}
					foreach (var exoProp in exo.Properties)
					{
						var exoPropertyName = unwrapPropertyInfo(exoProp, out bool isAsync);
						var propImplementationName = string.IsNullOrEmpty(exoPropertyName) ? exoProp.Name : exoPropertyName;
						var propKey = GetKey(qualifiedName, exoProp.Name);
						// Properties always use the object's module; no importfrom marker is read
						// for them.
						properties[propKey] = new MemberReference(propImplementationName, implementationName, moduleName, isAsync);
					}
				}
			}
		}

		/// <summary>
		/// An empty JSMName gives exo.Name and no constructor. Otherwise, "&lt;ctor=create&gt; Map"
		/// yields constructor "create" and name "Map", and a JSMName without markers is used as the
		/// name after trimming.
		/// </summary>
		private string unwrapEXOInfo(IEXOMetadata exo, out string constructor)
		{
			if (string.IsNullOrEmpty(exo.JSMName))
			{
				constructor = null;
				return exo.Name;
			}
			var jsName = exo.JSMName.Trim();
			parseJSName(jsName, out List<string> props, out string jsName1);

			constructor = parseAssignedAttribute("ctor", props);
			if (!string.IsNullOrEmpty(jsName1))
				return jsName1;
			return exo.Name;
		}

		/// <summary>
		/// Unlike properties, the async flag here comes from JSMAsync, not from an "async" marker
		/// in the name.
		/// </summary>
		private string unwrapMethodInfo(IEXOMethod mth, out bool isAsync, out string importModuleName, out bool isStaticFunction)
		{
			isAsync = mth.JSMAsync;
			isStaticFunction = mth.JSMCallType == "idJsModuleInternalCallTypeFunction";
			if (string.IsNullOrEmpty(mth.JSMName))
			{
				importModuleName = null;
				return mth.Name;
			}
			var jsName = mth.JSMName.Trim();
			parseJSName(jsName, out List<string> props, out string jsName1);

			importModuleName = parseAssignedAttribute("importfrom", props);
			if (!string.IsNullOrEmpty(jsName1))
				return jsName1;
			return mth.Name;
		}

		private string unwrapPropertyInfo(IEXOProperty pty, out bool isAsync)
		{
			if (string.IsNullOrEmpty(pty.JSMName))
			{
				isAsync = false;
				return pty.Name;
			}
			var jsName = pty.JSMName.Trim();
			parseJSName(jsName, out List<string> props, out string jsName1);
			isAsync = props.Contains("async");
			if (!string.IsNullOrEmpty(jsName1))
				return jsName1;
			return pty.Name;
		}
		/// <summary>
		/// For "&lt;importfrom=geo/lib, async&gt; distance", props becomes ["importfrom=geo/lib",
		/// "async"] and jsName1 becomes "distance"; a string not starting with "&lt;" is taken
		/// whole as the name with no props.
		/// </summary>
		private void parseJSName(string jsName, out List<string> props, out string jsName1)
		{
			if (jsName.StartsWith("<"))
			{
				var pos = jsName.LastIndexOf(">");
				var ps = jsName.Substring(1, pos - 1);
				props = new List<string>(ps.Split(',').Select((x) => { return x.Trim(); }));
				jsName1 = jsName.Length > pos ? jsName.Substring(pos + 1).Trim() : null;
			}
			else
			{
				props = new List<string>();
				jsName1 = jsName;
			}
		}

		/// <summary>
		/// The prefix match ignores case, but the value keeps its own case: "CTOR=Create" searched
		/// as "ctor" returns "Create". The first match wins, and null is returned when none
		/// matches.
		/// </summary>
		private string parseAssignedAttribute(string attributeName, List<string> props)
		{
			var prefix = attributeName + "=";
			foreach (var prop in props)
			{
				if (prop.Trim().ToLower().StartsWith(prefix))
					return prop.Trim().Substring(prefix.Length);
			}
			return null;
		}

		/// <summary>
		/// The last definition processed for a key decides, so an override without the flag makes
		/// an unavailable key available again.
		/// </summary>
		private void registerAvailability(string fnQualifiedName, JObject fDef)
		{
			if (!isReferenceAvailable(fDef))
			{
				if (!unavailable.Contains(fnQualifiedName))
					unavailable.Add(fnQualifiedName);
			}
			else
			{
				if (unavailable.Contains(fnQualifiedName))
					unavailable.Remove(fnQualifiedName);
			}
		}

		/// <summary>
		/// True only when "generatesClass" is present and false; a missing flag means the module is
		/// treated as a class.
		/// </summary>
		private bool ImportAllClassMethodsAsFunctions(JObject fDef)
		{
			return (fDef.TryGetValue("generatesClass", out JToken jGenerates) && !jGenerates.ToObject<bool>());
		}

		private bool isReferenceAvailable(JObject fDef)
		{
			// A reference counts as available unless "unavailable" is present and true.
			return (!fDef.TryGetValue("unavailable", out JToken jUnavailable) || !jUnavailable.ToObject<bool>());
		}

		/// <summary>
		/// The name comes from implementationName, falling back to externalName and then to name,
		/// and is passed through TypeToObjectName.
		/// </summary>
		private string GetElementImplementationName(JObject fDef)
		{
			string rawName;
			if (fDef.TryGetValue("implementationName", out JToken jImplementationName))
			{
				rawName = jImplementationName.ToString();
			}
			else
				rawName = GetElementExternalName(fDef);
			return TypesManager.TypeToObjectName(rawName);
		}

		private string GetElementExternalName(JObject fDef)
		{
			string rawName;
			if (fDef.TryGetValue("externalName", out JToken jImport))
			{
				rawName = jImport.ToString();
			}
			else
				rawName = (string)fDef.GetValue("name");
			return TypesManager.TypeToObjectName(rawName);
		}
		/// <summary>
		/// "notifiesGenerator" takes precedence over "isAsync" even when it is false; a definition
		/// with neither flag is synchronous.
		/// </summary>
		private bool GetElementIsAsync(JObject fDef)
		{
			if (fDef.TryGetValue("notifiesGenerator", out JToken jAsync))
				return (jAsync.Value<bool>());
			//Note: notifiesGenerator only works for methods and properties. For functions/functions, in order to determine if they are async, the property isAsync is used.
			else if (fDef.TryGetValue("isAsync", out JToken jIsAsync))
				return (jIsAsync.Value<bool>());
			return false;
		}
		private bool GetElementModifiesInstance(JObject fDef)
		{
			return (fDef.TryGetValue("modifiesInstance", out JToken jAsync) && jAsync.Value<bool>());
		}
		private bool GetElementIsStatic(JObject fDef)
		{
			return (fDef.TryGetValue("isStatic", out JToken jStatic) && jStatic.Value<bool>());
		}
		/// <summary>
		/// Both parts are lowercased, and an empty part leaves only the other: ("Geo", "Map") gives
		/// "geo.map", ("Geo", "") gives "geo", and (null, "Now") gives "now".
		/// </summary>
		private string GetKey(string typeName, string memberName)
		{
			if (string.IsNullOrEmpty(typeName))
				return memberName.ToLower();
			if (string.IsNullOrEmpty(memberName))
				return typeName.ToLower();
			return $"{typeName.ToLower()}.{memberName.ToLower()}";
		}
		/// <summary>
		/// Adds nothing unless the types manager returns a location; the base TypesManager returns
		/// null, so only subclasses lead to imports. The duplicate check compares only the Type
		/// part, so generator types that differ only in their parameters share one import.
		/// </summary>
		public void AddImport(ITypesContainer container, GeneratorType generatorType)
		{
			if (container == null)
				return;
			string refLocation = GetLocation(generatorType);
			if (string.IsNullOrEmpty(refLocation))
				return;
			if (!AlreadyImported(container, generatorType.Type))
			{
				var imp = new TypeImport()
				{
					GeneratorType = generatorType.ToString()
				};
				container.Imports.Add(imp);
			}
		}

		public static bool AlreadyImported(ITypesContainer container, string importName)
		{
			var imp = container.Imports.Find((im) =>
			{
				return (im.GeneratorType != null) && (GeneratorType.FromType(im.GeneratorType).Type == importName);
			});
			return imp != null;
		}


		public string GetName(string sGeneratorType)
		{
			return typesManager.GetName(GeneratorType.FromType(sGeneratorType));
		}
		public string GetDescriptor(string sGeneratorType)
		{
			var genType = GeneratorType.FromType(sGeneratorType);
			// E.g. type "Numeric" with length 10 and 2 decimals gives "Numeric-10-2".
			return $"{genType.Type}-{genType.Length}-{genType.Decimals}";
		}
		public string GetLocation(string sGeneratorType)
		{
			return typesManager.GetLocation(GeneratorType.FromType(sGeneratorType));
		}
		public string GetLocation(GeneratorType generatorType)
		{
			return typesManager.GetLocation(generatorType);
		}
		public string GetCtor(string sGeneratorType)
		{
			return typesManager.GetCtor(GeneratorType.FromType(sGeneratorType));
		}
		public string GetComponent(string sGeneratorType)
		{
			return typesManager.GetComponent(GeneratorType.FromType(sGeneratorType));
		}
		/// <summary>
		/// Looks up the types table by the raw Type string, so it returns an alias only for
		/// external-object components; JSON components have a null alias.
		/// </summary>
		public string GetAlias(string sGeneratorType)
		{
			var genType = GeneratorType.FromType(sGeneratorType);

			var typeRef = GetTypeReference(genType.Type);
			if (typeRef != null)
			{
				return typeRef.GetAliasName();
			}
			return null;
		}
		public string GetBase(string sGeneratorType)
		{
			return typesManager.GetBase(GeneratorType.FromType(sGeneratorType));
		}
	}
}
