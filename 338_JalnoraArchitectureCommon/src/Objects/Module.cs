/*
 * Models a knowledge-base module. It provides static lookups by id, guid, qualified name or name;
 * enumeration of members, objects and submodules; guarded deletion; and a transitive search for
 * other modules that this module's objects reference. Every membership query passes candidates
 * through CanAccess, which consults the global ControlInequality configuration, so the same module
 * can list different members depending on whether that control is enabled. Modules always report
 * the root module as parent, and the root and none modules are built from fixed ids.
 * GetReferencedModules seeds a visited set and delegates to the recursive
 * CollectReferencedModules, which walks outgoing references and maps each target to its owning
 * module.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using Jalnora.Common.Collections;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Represents a module in the KnowledgeBase.
	/// </summary>
	[Guid("C88FFFCD-B6F8-0000-8FEC-00B5497E2117")]
	[KBObjectDescriptor("", "Module", "Module",
		"Jalnora.Architecture.Common.Resources.Icons,Module",
		Namespace="Objects",
		Flags = ObjectTypeFlags.NoFolder | ObjectTypeFlags.NoCreatable)]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("MODULE_OBJ", DefinitionLoader="Elderen.Architecture.Resolvers.MODULE_OBJDefinitionLoader, Elderen.Architecture.Resolvers")]
	public partial class Module : KBObject, IDescriptive, IKBObjectParent, IKBObject, IPropertyBag
	{
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			propDefinition.GetCategory(Constants.Properties.Identification.Key).Enabled = true;
		}
		public static Module Get(KBModel model, int id)
		{
			EntityKey key = new EntityKey(Module.ModuleType, id);
			return Get(model, key) as Module;
		}
		public static Module Get(KBModel model, QualifiedName name)
		{
			// Finds the descriptor whose core name is Module and asks its factory for the object
			// by the qualified name's string form.
			KBObjectDescriptor kBObjectDescriptor = KBObjectDescriptor.GetFromFilter((KBObjectDescriptor desc) => "Module".Equals(desc.CoreName));
			return (Module)KBObject.GetFactory(model, kBObjectDescriptor.Type).GetKBObject(name.ToString());
		}
		public static Module Get(KBModel model, Guid guid)
		{
			return Get(model, EntityKey.GetFrom(guid)) as Module;
		}
		public static Module ResolveName(Module fromModule, string name)
		{
			if (String.IsNullOrEmpty(name))
				return null;

			// The lookup is by name among all modules; fromModule supplies only the model, so the
			// name is not resolved relative to it. Whatever entity the lookup returns is wrapped
			// in a new Module.
			LoadParameters loadParameters = new LoadParameters(fromModule.Model, EntityKey.GetFrom(Module.ModuleType), name);
			IModelEntity module = loadParameters.Get();
			return new Module(module as Entity);
		}
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			if (String.IsNullOrEmpty(name))
				return null;

			LoadParameters loadParameters = new LoadParameters(fromModule.Model, EntityKey.GetFrom(Module.ModuleType), name);
			return loadParameters.GetKey();
		}
		public static IEnumerable<Module> GetAll(KBModel model)
		{
			foreach (Module module in model.GetSortedObjectsByType(false, Module.ModuleType))
			{
				yield return module;
			}
			yield break;
		}
		public static Module GetRoot(KBModel model)
		{
			return new Module(model, ROOT_GUID);
		}
		internal static Module GetNone(KBModel model)
		{
			// Builds the placeholder ModuleNone in memory with the reserved none id instead of
			// loading it from the model.
			return new ModuleNone() { Model = model, Id = Module.ModuleNoneId };
		}
		public const string RootModuleName = "Root Module";
		public static readonly Guid ModuleType = typeof(Module).GUID;
		internal static readonly Guid ROOT_GUID = new Guid("00000000-0000-0000-0000-000000000019");
		public override void Delete()
		{
			IEnumerable<KBObject> members = GetAllMembers();
			// A module that still has members cannot be deleted; the exception message comes from
			// the resource string.
			if (members != null && members.Any())
				throw new KBOperationException(ResourceAccessor.GetString("KB_DeleteModuleWithMembers"));
			// The submodule check runs unless the module is encrypted and the trunk version has an
			// encrypted Definition part; only in that case is it skipped.
			bool flag = !Encrypted || !Model.TrunkVersion.EncryptedParts.Any((VersionPart vp) => vp.PartType == VersionPartType.Definition);
			if (flag)
			{
				IEnumerable<Module> submodules = Submodules;
				// A submodule blocks deletion when any of its members is accessible from this
				// module under CanAccess.
				IEnumerable<Module> enumerable = (submodules != null) ? submodules.Where(m => m.GetAllMembers().Any(o => CanAccess(this, o))) : null;
				if (enumerable != null && enumerable.Any())
				{
					throw new KBOperationException(ResourceAccessor.GetString("KB_DeleteModuleWithAnyMember"));
				}
			}
			base.Delete();
		}
		public static bool CanAccess(Module module, KBObject obj)
		{
			// Access is allowed when no module is given or the control is unconfigured or
			// disabled; only with it enabled does the answer depend on BelongToSameModule. For
			// example, with Enabled false every object is accessible from every module.
			ControlInequalityConfiguration config = ControlInequality.Configuration;
			bool isEnabled = config != null && config.Enabled;
			return module == null || !isEnabled || ControlInequality.BelongToSameModule(module, obj);
		}
		public IEnumerable<IKBObject> Members
		{
			get
			{
				// Queries the ByParent index with this module as both the Parent and the Folder
				// value.
				List<KBModelQueryIndexValue> parameters = new List<KBModelQueryIndexValue>()
				{
					new KBModelQueryIndexValue("Parent", (IKBObject)this)
				};
				parameters.Add(new KBModelQueryIndexValue("Folder", (IKBObject)this));
				foreach (EntityKey item2 in new KBModelQuery("ByParent", parameters, SortCriteria.NoOrder()).Execute(Model))
				{
					LoadParameters item3 = new LoadParameters(Model, item2);
					Entity entity = item3.Get() as Entity;
					if (entity != null)
					{
						// For each entity that loads, the objects built from its key are checked
						// for one that is not a module and passes CanAccess. If one is found, that
						// object and a parent reference to the entity are both yielded. Keys whose
						// entity does not load yield a bare KBObjectReference.
						KBObject[] source = KBObject.CreateFrom(Model, item2, null, KBObjectParts.None);
						if (source.Any((KBObject o) => !(o is Module) && CanAccess(this, o)))
						{
							yield return source.First((KBObject o) => !(o is Module) && CanAccess(this, o));
						}
						if (source.Any((KBObject o) => !(o is Module) && CanAccess(this, o)))
						{
							yield return new KBObjectParentReference(entity);
						}
					}
					else
					{
						yield return new KBObjectReference(item2);
					}
				}
				yield break;
			}
		}
		public IEnumerable<Module> Submodules
		{
			get
			{
				EntityCollectionLoader<Entity> loader = new EntityCollectionLoader<Entity>(Model, this, new EntityKey("Module"), Entity.KeyAttributeId);
				foreach (Entity child in loader.GetChildren())
				{
					yield return new Module(child);
				}
				yield break;
			}
		}
		public IEnumerable<KBObject> GetMembers(Guid type)
		{
			// Keeps only the Members items that are KBObjectReference instances, resolves each
			// with GetKBObject, then filters by the requested type and CanAccess. The other two
			// member methods follow the same path with a type list or with no type filter.
			return from o in Members.Select(delegate(IKBObject obj)
				{
					KBObjectReference kbObjectReference = obj as KBObjectReference;
					if (kbObjectReference == null)
					{
						return null;
					}
					return kbObjectReference.GetKBObject();
				}).Where(delegate(KBObject obj)
				{
					if (obj != null && obj.Type == type)
					{
						return CanAccess(this, obj);
					}
					return false;
				})
										   select o;
		}
		public IEnumerable<KBObject> GetMembers(params Guid[] types)
		{
			return from o in Members.Select(delegate(IKBObject obj)
				{
					KBObjectReference kbObjectReference = obj as KBObjectReference;
					if (kbObjectReference == null)
					{
						return null;
					}
					return kbObjectReference.GetKBObject();
				}).Where(delegate(KBObject obj)
				{
					if (obj != null && types.Contains(obj.Type))
					{
						return CanAccess(this, obj);
					}
					return false;
				})
										   select o;
		}
		public IEnumerable<KBObject> GetAllMembers()
		{
			return from o in Members.Select(delegate(IKBObject obj)
				{
					KBObjectReference kbObjectReference = obj as KBObjectReference;
					if (kbObjectReference == null)
					{
						return null;
					}
					return kbObjectReference.GetKBObject();
				}).Where(delegate(KBObject obj)
				{
					if (obj != null)
					{
						return CanAccess(this, obj);
					}
					return false;
				})
										   select o;
		}
		public IEnumerable<KBObject> Objects
		{
			get
			{
				foreach (EntityKey entityKey in new KBModelQuery("ByParent", new KBModelQueryIndexValue("Parent", this)).Execute(Model))
				{
					// Only the first object created from each key is considered, and it is yielded
					// only when accessible from this module.
					KBObject localObj = KBObject.CreateFrom(Model, entityKey, null, KBObjectParts.None)[0];
					if (CanAccess(this, localObj))
						yield return localObj;
				}
				yield break;
			}
		}
		public bool IsRoot
		{
			get
			{
				return Id == Module.ModuleRootId;
			}
		}
		internal virtual bool IsNone
		{
			get
			{
				return false;
			}
		}
		public string DisplayName
		{
			get
			{
				return Name;
			}
		}
		protected override bool ValidateNameString(string name)
		{
			if (String.IsNullOrEmpty(name))
			{
				return false;
			}
			// Both lookaheads are tested at every position, so this rejects any name containing
			// Root or None in any casing, such as myroots. The check applies only when the model
			// is case sensitive.
			if (Model.IsCaseSensitive && Regex.IsMatch(name, "(?=.+)(?=Root|None)", RegexOptions.IgnoreCase))
			{
				return false;
			}
			return true;
		}
		public override EntityKey ParentKey 
		{
			get
			{
				// Every module reports the root module's key as its parent; the setter only
				// asserts in debug builds and changes nothing.
				return this.Model[Module.ModuleRootId];
			}
			set
			{
				Debug.Assert(false);
			}
		}
		internal virtual string GetFullyQualifiedName(KBObject kbObject)
		{
			// Prefixes this module's name and a backslash with the name path of the object's
			// owning module. For a non-root module A asked about an object whose module is B, the
			// result is B\ followed by A\, giving B\A\. When called with itself or on the root,
			// only the own-name part remains.
			return ((kbObject == this || IsRoot) ? "" : (kbObject.Module != null ? kbObject.Module.GetFullyQualifiedName(kbObject.Module) : "")) + (String.IsNullOrEmpty(Name) ? "" : Name + "\\");
		}
		string IDescriptive.Description
		{
			get
			{
				return null;
			}
		}
		public HashSet<EntityKey> GetReferencedModules()
		{
			// Seeding the visited set with the parent (root) key keeps the walk from descending
			// into the root module.
			HashSet<EntityKey> visitedKeys = new HashSet<EntityKey>();
			visitedKeys.Add(ParentKey);
			HashSet<EntityKey> referencedModulesKeys = new HashSet<EntityKey>();
			CollectReferencedModules(this, visitedKeys, referencedModulesKeys);

			// The root and this module are removed from the result, so a module never lists itself
			// even when a reference cycle leads back to it.
			return new HashSet<EntityKey>(referencedModulesKeys.Where(k => k != ParentKey && k != Key));
		}

		public IEnumerable<Jalnora.Architecture.Common.Parts.PackagedModuleDependency> GetDependenciesModules()
		{
			// Reads the module's versioned property group for its local version. Each foreign-key
			// property with a valid module key becomes a dependency; an absent group, or one with
			// no foreign keys, gives an empty sequence.
			MemberwiseTypeDescriptor<Jalnora.Architecture.Common.Properties.ModuleVersionedPropertiesGroup> packageDependenciesDescriptor = this.GetPropertiesMemberwise<Jalnora.Architecture.Common.Properties.ModuleVersionedPropertiesGroup>(this.LocalVersion);
			if (packageDependenciesDescriptor != null && packageDependenciesDescriptor.ForeignKeys.Count() > 0)
			{
				var ids = packageDependenciesDescriptor.ForeignKeys.Select(f => packageDependenciesDescriptor.GetProperty(f.Name) as Jalnora.Architecture.Common.Properties.ModuleVersionedProperty);
				ids = ids.Where(id => id != null && id.ModuleKey != null && id.ModuleKey.IsValid);
				return ids.Select(id => new Jalnora.Architecture.Common.Parts.PackagedModuleDependency(id.Ids));
			}

			return Enumerable.Empty<Jalnora.Architecture.Common.Parts.PackagedModuleDependency>();
		}

		[Obsolete("This is an implementation detail, use the overload with no arguments instead", true)]
		public void GetReferencedModules(Module module, HashSet<EntityKey> visitedKeys, HashSet<EntityKey> referencedKeys)
		{
		}
		private static void CollectReferencedModules(Module module, HashSet<EntityKey> visitedKeys, HashSet<EntityKey> referencedKeys)
		{
			// The visited check stops the recursion on cycles, so each module is expanded at most
			// once.
			if (visitedKeys.Contains(module.Key))
				return;
			visitedKeys.Add(module.Key);

			IEnumerable<EntityReference> references = KBObject.GetKBObject(module, ObjectPartType.Definition).OutgoingDirectReferences;
			// References whose target is itself a module are dropped, so only modules that own
			// referenced objects are collected.
			references = references.Where(r => r.ToType != Module.ModuleType);

			Module[] obtainedModules = references.Select(module.GetModuleFromReference).Where(m => m != null).ToArray();
			foreach (Module referenced in obtainedModules)
			{
				// Recursion happens only for keys not already collected, making this a depth-first
				// search over newly found modules.
				if (referencedKeys.Add(referenced.Key))
				{
					CollectReferencedModules(referenced, visitedKeys, referencedKeys);
				}
			}
		}
		public bool HasReferenceTo(Module module)
		{
			HashSet<EntityKey> referencedModules = GetReferencedModules();
			return referencedModules.Contains(module.Key);
		}
		System.Guid IKBObject.Type { get { return Module.ModuleType; } }
		int IKBObject.Id { get { return (int)Module.ModuleRootId; } }

		private Module GetModuleFromReference(EntityReference reference)
		{
			// Null when the target object cannot be obtained; otherwise the module owning that
			// object.
			KBObject target = Get(Model, reference.ToKey);
			return target != null ? target.Module : null;
		}
	}
}
