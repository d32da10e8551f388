/*
 * Gathers the model object keys to compile and passes them, with per-object compile details, to
 * the run service. The key list is built by a yield-based iterator that the constructor stores
 * without running. It is enumerated only inside Do, so the object list command's state is read at
 * that point. One path lists the objects specified for a single generator; the other follows build
 * arguments, main objects and the startup object. GetCompileItemsInfo turns the keys into
 * CompileItemInfo records, marking mains, objects to compile and an optional principal. A null key
 * stands for a dummy object that is compiled as a main.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Packages;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands
{
	public class CompileListCommand : ICancelableCommand, IGxCommandDescription
	{
		readonly KBModel m_Model;
		readonly IObjectListCommand m_ObjectListCommand;
		/// <summary>
		/// Deferred sequence; each enumeration reruns the selection logic against the current
		/// object list command.
		/// </summary>
		readonly IEnumerable<EntityKey> m_ObjList;
		/// <summary>
		/// Set only by the build constructor; the generator constructor leaves it at the default
		/// value of BuildOptions.
		/// </summary>
		readonly BuildOptions m_Options;
        
		public CompileListCommand(KBModel model, IObjectListCommand objectListCommand, GeneratorType genType)
		{
			m_Model = model;
			m_ObjectListCommand = objectListCommand;
			// The iterator is created here but not run, so no model access happens during
			// construction.
			m_ObjList = GetListToCompile(genType);
		}

		public CompileListCommand(KBModel model, IObjectListCommand objectListCommand, BuildArgs args, IList<EntityKey> mainKeys)
		{
			m_Model = model;
			m_ObjectListCommand = objectListCommand;
			m_ObjList = GetBuildListToCompile(args, mainKeys);
			m_Options = args.Options;
		}

		public CommandKey Key
        {
			get
			{
				return CommandKeys.IxroRen.Compile;
			}
		}

		#region Get objects to compile logic

		/// <summary>
		/// With an explicit ObjectsToSpecify list, yields those objects that this generator can
		/// compile. For RPG and CBL it first walks a distinct AllList, keeping only objects tied to
		/// this generator, and skips those keys in the second loop. Without a list, it yields every
		/// generable object specified for the generator, then the mains, then a null dummy key when
		/// any developer menu is generated.
		/// </summary>
		protected IEnumerable<EntityKey> GetListToCompile(GeneratorType generator)
		{
			if (m_ObjectListCommand.ObjectsToSpecify != null)
			{
				// Stays null unless the RPG/CBL pass runs; null means the second loop skips
				// nothing.
				HashSet<EntityKey> alreadyAdded = null;
				if (generator == GeneratorType.RPG || generator == GeneratorType.CBL)
				{
					// Runs only when AllList exists and is a different instance from
					// ObjectsToSpecify.
					if (m_ObjectListCommand.AllList != null && m_ObjectListCommand.AllList != m_ObjectListCommand.ObjectsToSpecify)
					{
						alreadyAdded = new HashSet<EntityKey>();
						foreach (var key in m_ObjectListCommand.AllList)
						{
							// Passing true rejects a main whose first specified generator is not
							// this generator.
							if (!alreadyAdded.Contains(key) && IsObjectToCompile(key, generator, true))
							{
								alreadyAdded.Add(key);
								yield return key;
							}
						}
					}
				}
				foreach (EntityKey objKey in m_ObjectListCommand.ObjectsToSpecify)
				{
					if (alreadyAdded == null || !alreadyAdded.Contains(objKey))
					{
						if (IsObjectToCompile(objKey, generator, false))
							yield return objKey;
					}
				}
			}
			else
			{
				foreach (Guid typeGuid in ModelDefinitionsHelper.GetGenerableTypes(generator))
				{
					foreach (EntityKey objKey in m_Model.Objects.GetKeys(typeGuid))
					{
						if (IsSpecified(objKey, generator))
							yield return objKey;
					}
				}
				// GetMainsToCompile excludes this generator and both Java generators, so these
				// mains come from other generators.
				foreach (EntityKey objKey in GetMainsToCompile(generator))
					yield return objKey;

				// The null key becomes the dummy CompileItemInfo entry, created as main and to
				// compile.
				if (AnyDeveloperMenuGenerated(m_Model))
					yield return null; // Dummy object
			}

		}

		/// <summary>
		/// Checks run in order. CSharpWeb, CSharpWin and NetCore always give a menu, and CBL and
		/// RPG never do. An SD interface also needs a frontend-enabled generator other than
		/// SmartDevices, ObjectiveC or Swift, plus an SD object with offline connectivity. Any
		/// generator still in play is decided by the DMENU_MAK property.
		/// </summary>
		public static bool DeveloperMenuGenerated(GxGenerator env)
		{
			if (env.GeneratorType == GeneratorType.CSharpWeb || env.GeneratorType == GeneratorType.CSharpWin || env.GeneratorType == GeneratorType.NetCore)
				return true;

			if (env.GeneratorType == GeneratorType.CBL || env.GeneratorType == GeneratorType.RPG)
				return false;

			if (env.UIType == UIType.SD)
			{
				if (env.GeneratorType == GeneratorType.SmartDevices || env.GeneratorType == GeneratorType.ObjectiveC ||
					env.GeneratorType == GeneratorType.Swift || !GeneratorHelper.IsFrontendGeneratorEnabled(env))
					return false;

				if (!SpecificationListHelper.AnySDWithOfflineConnectivity(env.Model))
					return false;
			}

			object menuProp = env.Properties["DMENU_MAK"];
			// A missing property counts as enabled; otherwise only a value equal to "YES" does.
			return (menuProp == null || menuProp.Equals("YES"));
		}

		public static bool AnyDeveloperMenuGenerated(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			// A model without a BeldeLia view is treated as producing a developer menu.
			return (beldeLia != null) ? beldeLia.Generators.Any(DeveloperMenuGenerated) : true;
		}

		/// <summary>
		/// When every given key is a Module, yields exactly those keys and stops. Otherwise it can
		/// yield mains first, when the CompileMains option is set or keys were given. Under the
		/// Compile option it then yields the build targets, with unspecified mains replaced by the
		/// startup object. The yieldedKeys set stops a key being yielded twice across both stages.
		/// </summary>
		private IEnumerable<EntityKey> GetBuildListToCompile(BuildArgs args, IList<EntityKey> mainObjKeys)
		{
			// Precondition: all mainObjKeys are applications.
			if (mainObjKeys.Count > 0 && mainObjKeys.All(mainObjKey => mainObjKey.Type == KBObjectClasses.Module))
			{
				foreach (EntityKey mainObjKey in mainObjKeys)
				{
					yield return mainObjKey;
				}
				yield break;
			}

			HashSet<EntityKey> yieldedKeys = new HashSet<EntityKey>();
			if (args.HasOption(BuildOptions.CompileMains) || mainObjKeys.Count > 0)
			{
				// SD mains are skipped in this stage; HashSet.Add both tests for and records each
				// key.
				foreach (EntityKey mainObjKey in GetMainsToCompile(0))
				{
					if (!IsSDKey(mainObjKey) && yieldedKeys.Add(mainObjKey))
					{
						yield return mainObjKey;
					}
				}					
			}
			
			if (args.HasOption(BuildOptions.Compile))
			{
				// With no keys given, this stage runs only if some generator produces a developer
				// menu.
				if (mainObjKeys.Count > 0 || AnyDeveloperMenuGenerated(m_Model))
				{
					// The startup object is looked up once, on the first unspecified key, and then
					// reused.
					bool startupObjIncluded = false;
					EntityKey startupObjKey = null;
					// With no keys given, GetKeysFromList yields a single null, which drives the
					// no-mains branch below.
					foreach (EntityKey buildObjKey in GetKeysFromList(mainObjKeys))
					{
						EntityKey mainObjKey;
						// Replace not specified main objects with startup object.
						if (buildObjKey != null && !m_ObjectListCommand.MainObjects.Contains(buildObjKey))
						{
							if (!startupObjIncluded)
							{
								startupObjIncluded = true;
								startupObjKey =  BuildCommandFactory.GetStartupObject(args.ModelSet);
							}
							mainObjKey = startupObjKey;
						}
						else
						{
							mainObjKey = buildObjKey;
						}

						// A null key, meaning no target or no startup object, adds the full
						// GetListToCompile result of each generator that compiles without mains.
						if (mainObjKey == null)
						{
							foreach (GxGenerator gen in m_Model.GetAs<BeldeLia>().Generators.Where(gen => gen.ShouldCompileNoMains()))
							{
								foreach (EntityKey objKey in GetListToCompile(gen.GeneratorType))
								{
									if (yieldedKeys.Add(objKey))
										yield return objKey;
								}
							}
						}
						// HashSet accepts null, so the null key is yielded at most once. Each new
						// SD key is yielded as null, the dummy entry.
						if (yieldedKeys.Add(mainObjKey))
						{
							yield return IsSDKey(mainObjKey) ? null : mainObjKey;
						}
					}
				}
			}
		}

		/// <summary>
		/// An empty list becomes one null element so the caller's loop still runs once.
		/// </summary>
		private IEnumerable<EntityKey> GetKeysFromList(IList<EntityKey> mainObjKeys)
		{
			if (mainObjKeys.Count == 0)
				return Enumerable.Repeat<EntityKey>(null, count: 1);

			return mainObjKeys.SelectMany(GetTargetKeys);
		}


		/// <summary>
		/// A deployment unit category expands to the keys of its members with specifiable types;
		/// any other key is yielded unchanged.
		/// </summary>
		private IEnumerable<EntityKey> GetTargetKeys(EntityKey objKey)
		{
			if (objKey.Type == ObjClass.DeploymentUnitCategory)
			{
				IEnumerable<EntityKey> keys = Objects.DeploymentUnitCategory.Get(m_Model, objKey.Id).DeploymentUnitDefinition.Members.
					Select(m => new { m, mainObjKey = m.ObjectKey }).
					Where(a => KBObjectHelper.IsSpecifiable(a.mainObjKey.Type)).
					Select(a => a.mainObjKey);

				foreach (var key in keys)
				{
					yield return key;
				}
			}
			else
			{
				yield return objKey;
			}
		}

		private static bool IsSDKey(EntityKey key)
		{
			return key != null && KBObjectHelper.IsSDObject(key);
		}

		/// <summary>
		/// Yields each specified main whose generator is not excluded and whose user interface
		/// supports the object's type. A main without an AppGenerator property uses the model's
		/// default generator. If that definition is null, the main is yielded without checks.
		/// </summary>
		private IEnumerable<EntityKey> GetMainsToCompile(GeneratorType excludeGenerator)
		{
			GeneratorType[] excludeGenerators = new [] { excludeGenerator, GeneratorType.JavaWeb, GeneratorType.JavaWin };
			BeldeLia model = m_Model.GetAs<BeldeLia>();
			// The Java generators are always in the exclusion set; if every model generator falls
			// in it, nothing is yielded.
			if (model.Generators.All(env => excludeGenerators.Contains(env.GeneratorType)))
			{
				// Si especificamos todos los mains para todos los generadores, quitamos los Java!
				yield break;
			}
			GeneratorCategoryReference defaultCatRef = new GeneratorCategoryReference() { Definition = model.Generator };
			foreach (var mainKey in m_ObjectListCommand.MainObjects)
			{
				GxGenerator env = (m_Model.Objects.Get(mainKey).GetPropertyValue<GeneratorCategoryReference>("AppGenerator") ?? defaultCatRef).Definition;

				if (env == null || !excludeGenerators.Contains(env.GeneratorType) &&
					SupportInEnvironment(ModelDefinitionsManager.GetGeneratorDefinition(env.Generator).UserInterface, mainKey.Type))
					yield return mainKey;
			}
		}

		/// <summary>
		/// Only the exact string "Win" counts as the Win interface; any other value is treated as
		/// non-Win.
		/// </summary>
		private static bool SupportInEnvironment(string userInterface, Guid guidType)
		{
			// Esta en el proyecto, la categoria es win!
			if (userInterface == "Win")
				return !KBObjectHelper.IsWebObject(guidType);	// No arrastro los objetos WEB a la categoria WIN.
			else
				return !KBObjectHelper.IsWinObject(guidType);	// Idem al anterior, por las dudas.
		}

		private bool IsSpecified(EntityKey objKey, GeneratorType genType)
		{
			return m_ObjectListCommand.SpecHelper.GetObjectGenerators(objKey).Contains(genType);
		}

		/// <summary>
		/// For a main that is generated, the caller's generator is replaced by the main's first
		/// specified generator, or the default value if it has none. The object must then be
		/// generable by, and specified for, that generator. Example: a main specified for CBL,
		/// checked for RPG with onlyThisGenerator, returns false.
		/// </summary>
		private bool IsObjectToCompile(EntityKey objKey, GeneratorType generator, bool onlyThisGenerator)
		{
			GeneratorType gen = generator;
			
			if (m_ObjectListCommand.SpecHelper.StoredCache.IsMain(objKey) &&
				m_ObjectListCommand.SpecHelper.StoredCache.GenerateObject(objKey))
			{
				// Cuando es un main, se obvia el generator y que importa la especificacion.
				gen = m_ObjectListCommand.SpecHelper.GetObjectGenerators(objKey).FirstOrDefault();
				if (onlyThisGenerator && gen != generator)
					return false;
			}
			return ModelDefinitionsHelper.CanGenerate(gen, objKey.Type) && (IsSpecified(objKey, gen));
		}

		#endregion

		#region ICommand members

		/// <summary>
		/// The deferred key list is materialized inside the scoped cache block, so its model reads
		/// and the compile run both happen there. An empty list returns true without calling the
		/// compiler.
		/// </summary>
		public bool Do()
		{
			using (new ScopedModelObjectCache())
			{
				IList<EntityKey> keysToCompile = m_ObjList.ToList();
				return keysToCompile.Count == 0 || CalroRaServices.Run.Compile(m_Model, GetCompileItemsInfo(keysToCompile), null, m_Options.HasFlag(BuildOptions.Rebuild));
			}
		}

		/// <summary>
		/// Seeds one entry per key in AllList, or per specifiable object in the model. It then
		/// flags mains, keys to compile and possibly one principal. Keys that were not seeded get
		/// fresh entries through GetCompileItemInfo, and a repeated key overwrites its earlier
		/// entry.
		/// </summary>
		private IEnumerable<CompileItemInfo> GetCompileItemsInfo(IEnumerable<EntityKey> compileKeys)
		{
			BeldeLia model = m_Model.GetAs<BeldeLia>();
			IDictionary<EntityKey, CompileItemInfo> compileInfo = new Dictionary<EntityKey, CompileItemInfo>();

			if (m_ObjectListCommand.AllList != null)
			{
				#region m_ObjectListCommand.AllList

				foreach (var keyTmp in m_ObjectListCommand.AllList)
				{
					// Here WasSpecified means the key appears in ObjectsToSpecify.
					AddCompileInfo(compileInfo, keyTmp,
									new CompileItemInfo(model, keyTmp, m_ObjectListCommand.SpecHelper,
														m_ObjectListCommand.AnyFrontend())
									{
										WasSpecified = m_ObjectListCommand.ObjectsToSpecify.Contains(keyTmp)
									});
				}

				#endregion
			}
			else
			{
				#region All specifiable objects in model

				foreach (Guid type in KBObjectHelper.SpecifiableTypes)
				{
					// Computed once per type, so every object of a type that any model generator
					// can generate is marked as specified.
					bool wasSpecified = model.Generators.Any(env => ModelDefinitionsHelper.CanGenerate(env.GeneratorType, type));
					foreach (EntityKey key in m_Model.Objects.GetKeys(type))
					{
						AddCompileInfo(compileInfo, key,
										new CompileItemInfo(model, key, m_ObjectListCommand.SpecHelper, m_ObjectListCommand.AnyFrontend())
										{
											WasSpecified = wasSpecified
										});
					}
				}

				#endregion
			}

			foreach (EntityKey objKey in m_ObjectListCommand.MainObjects)
			{
				GetCompileItemInfo(compileInfo, model, objKey).IsMain = true;
			}

			foreach (EntityKey compileKey in compileKeys)
			{
				// A null compile key resolves to the EntityKey.Empty entry.
				GetCompileItemInfo(compileInfo, model, compileKey).ShouldCompile = true;
			}

			if (m_Options.HasFlag(BuildOptions.BuildCalled))
			{
				// Only a single build object is marked principal; a null list or any other count
				// marks none.
				if (m_ObjectListCommand.BuildObjects?.Count == 1)
				{
					GetCompileItemInfo(compileInfo, model, m_ObjectListCommand.BuildObjects.First()).IsPrincipal = true;
				}
			}
			return compileInfo.Values;
		}

		private CompileItemInfo GetCompileItemInfo(IDictionary<EntityKey, CompileItemInfo> compileInfo, BeldeLia model, EntityKey key)
		{
			// A null key is stored under EntityKey.Empty, since Dictionary rejects null keys,
			// while the new item keeps Key as null.
			EntityKey entityKey = key ?? EntityKey.Empty;
			CompileItemInfo itemInfo;
			if (!compileInfo.TryGetValue(entityKey, out itemInfo))
			{
				itemInfo = new CompileItemInfo(model, key, m_ObjectListCommand.SpecHelper, m_ObjectListCommand.AnyFrontend());
				AddCompileInfo(compileInfo, entityKey, itemInfo);
			}
			return itemInfo;
		}

		private static void AddCompileInfo(IDictionary<EntityKey, CompileItemInfo> compileInfo, EntityKey key, CompileItemInfo info)
		{
			compileInfo[key] = info;
		}
		
		public bool Undo()
		{
			throw new NotSupportedException();
		}

		#endregion


		#region ICancelableCommand members

		/// <summary>
		/// Cancels through the shared run service rather than through any state held by this
		/// command.
		/// </summary>
		public void Cancel()
		{
			CalroRaServices.Run.Cancel();
		}

		#endregion

		#region IGxCommandDescription Members

		public string Name
		{
			get
			{
				return Messages.CompileListCommandName;
			}
		}

		public string Description
		{
			get
			{
				return Messages.CompileListCommandDescription;
			}
		}

		#endregion
	}

	/// <summary>
	/// Per-object compile record. GetCompileItemsInfo sets its flags, and Environments is computed
	/// on first read and then cached.
	/// </summary>
	public class CompileItemInfo
	{
		private List<GxGenerator> m_Environments;
		private readonly BeldeLia m_Model;
		private readonly SpecificationListHelper m_SpecHelper;
		private readonly bool m_AnyFrontendToCompile;

		public EntityKey Key { get; }

		public bool IsMain { get; set; }

		public bool WasSpecified { get; set; }

		public bool ShouldCompile { get; set; }

		public bool IsPrincipal { get; set; }

		/// <summary>
		/// Modules use the model's generator, plus each frontend-enabled generator when any
		/// frontend is compiled. Other objects use the model generator matching each specified
		/// generator type, and First throws if none matches. Without a SpecHelper the result stays
		/// null.
		/// </summary>
		public IEnumerable<GxGenerator> Environments
		{
			get
			{
				if (m_Environments == null && m_SpecHelper != null)
				{
					if (Key.Type == KBObjectClasses.Module)
					{
						m_Environments = new List<GxGenerator> { m_Model.Generator };
						if (m_AnyFrontendToCompile)
						{
							foreach(GeneratorType generatorType in SpecificationListHelper.FrontendEnabledGenerators(m_Model.Model))
							{
								m_Environments.Add(m_Model.GetGenerator(generatorType));
							}
						}
					}
					else
					{
						m_Environments = m_SpecHelper.GetObjectGenerators(Key).Select(gen => m_Model.Generators.First(env => env.GeneratorType == gen)).ToList();
					}
				}
				return m_Environments;
			}
		}

		public bool HasReferenceTo(EntityKey toKey)
		{
			// Returns false without a SpecHelper; otherwise checks this key's outgoing references
			// for toKey.
			return m_SpecHelper != null && m_SpecHelper.ReferencesCache.GetReferencesFrom(Key).Select(r => r.Key).Contains(toKey);
		}

		/// <summary>
		/// Leaves the model and SpecHelper unset, so Environments returns null and HasReferenceTo
		/// returns false.
		/// </summary>
		public CompileItemInfo(EntityKey key) : this(null, key, null, true)
		{
		}

		internal CompileItemInfo(BeldeLia model, EntityKey key, SpecificationListHelper specHelper, bool anyFrontendToCompile)
		{
			if (key == null)
			{
				// Dummy Object:
				ShouldCompile = true;
				IsMain = true;
			}
			Key = key;
			m_Model = model;
			m_SpecHelper = specHelper;
			m_AnyFrontendToCompile = anyFrontendToCompile;
		}

		public override string ToString()
		{
			return $"Key: {Key}, IsMain: {IsMain}, WasSpecified: {WasSpecified}, ShouldCompile: {ShouldCompile}";
		}
	}
}
