/*
 * Represents a placeholder for a knowledge-base object that a reference expects but that could not
 * be found. It records the expected type, name, namespace, an include flag and an external flag as
 * attributes of its underlying Entity. Static factories either build a new entity through
 * CreateParameters.GetForLoad and fill in the expected-object attributes, or load an existing one
 * through LoadParameters by id, by name, or by name plus namespace via the namespace index. Each
 * instance property reads or writes those Entity attributes and falls back to null, false or None
 * when no Entity is attached. The property-definition override keeps the displayed name pinned to
 * the recorded expected name.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Objects
{
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "MissingKBObject", "MissingKBObject",
		"Jalnora.Architecture.Common.Resources.Icons, ToBeDefined",
		Namespace="MissingObjects",
		Flags = ObjectTypeFlags.NoShow | ObjectTypeFlags.NoCreatable | ObjectTypeFlags.NoOpenable, ModuleAssociation = ModuleAssociation.NoModule,
		Description="ToBeDefined")]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("TBD", DefinitionLoader="Jalnora.Elderen.Resolvers.TBDDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KBObjectComposition(true, new Type[] { })]
	[Guid("497C0353-2904-4b7e-8711-D0CA41AC4460")]
	public partial class MissingKBObject : KBObject
	{
		public static MissingKBObject Create(KBModel model)
		{
			// Builds an entity of the missing-object type with no expected-object attributes
			// filled in; the CreateFrom overloads are the ones that record what was expected.
			CreateParameters
				createParameters = new CreateParameters(model, KBObject.MissingKBObjectType);
			Entity missing = createParameters.GetForLoad() as Entity;
			return new MissingKBObject(missing);
		}
		public static MissingKBObject GetFor(KBModel model, Guid type, string name)
		{
			// The key is built from the given type, not the missing-object type, so this wraps
			// whatever entity of that type carries the name.
			LoadParameters 
				loadParameters = new LoadParameters(model, EntityKey.GetFrom(type), name);
			IModelEntity 
				missing = loadParameters.Get();
			return new MissingKBObject(missing as Entity);
		}
		public static MissingKBObject GetFor(KBModel model, string @namespace, string name)
		{
			LoadParameters 
				loadParameters = new LoadParameters(model, EntityKey.GetFrom(KBObject.MissingKBObjectType), name);
			// Choosing the namespace index and setting the namespace attribute narrows the lookup
			// to this name within this namespace; GetKeyFor repeats the same steps but returns
			// only the key.
			loadParameters.IndexName = MissingKBObject.IndexByNamespace;
			loadParameters[MissingKBObject.AttNamespace] = @namespace;
			IModelEntity 
				missing = loadParameters.Get();
			return new MissingKBObject(missing as Entity);
		}
		public static EntityKey GetKeyFor(KBModel model, string @namespace, string name)
		{
			LoadParameters
				loadParameters = new LoadParameters(model, EntityKey.GetFrom(KBObject.MissingKBObjectType), name);
			loadParameters.IndexName = MissingKBObject.IndexByNamespace;
			loadParameters[MissingKBObject.AttNamespace] = @namespace;
			return loadParameters.GetKey();
		}
		public static MissingKBObject CreateFrom(KBModel model, Guid type, string name)
		{
			CreateParameters
				createParameters = new CreateParameters(model, KBObject.MissingKBObjectType);
			// If the name resolves to an existing object, its real type and stored name are
			// recorded instead of the arguments; an unresolved name records the given type and
			// name unchanged.
			EntityKey 
				key = ResolveNameKey(model, type, name);
			createParameters[MissingKBObject.AttReferencedType] = key != null ? key.Type : type;
			createParameters[MissingKBObject.AttReferencedName] = key != null ? key.GetName(model) : name;
			Entity missing = createParameters.GetForLoad() as Entity;
			return new MissingKBObject(missing);
		}
		public static MissingKBObject CreateFrom(KBModel model, string @namespace, string name)
		{
			return CreateFrom(model, @namespace, name, false);
		}
		public static MissingKBObject CreateFrom(KBModel model, string @namespace, string name, bool isExternal)
		{
			CreateParameters
				createParameters = new CreateParameters(model, KBObject.MissingKBObjectType);
			EntityKey 
				key = ResolveNameKey(model, @namespace, name);
			// An unresolved name falls back to the missing-object type itself, because no expected
			// type was given; the namespace and external flag are stored whether or not the name
			// resolved.
			createParameters[MissingKBObject.AttReferencedType] = key != null ? key.Type : KBObject.MissingKBObjectType;
			createParameters[MissingKBObject.AttReferencedName] = key != null ? key.GetName(model) : name;
			createParameters[MissingKBObject.AttReferencedNamespace] = @namespace;
			createParameters[MissingKBObject.AttExternalObject] = isExternal;
			Entity missing = createParameters.GetForLoad() as Entity;
			return new MissingKBObject(missing);
		}
		public static MissingKBObject CreateFrom(KBModel model, string fullname)
		{
			CreateParameters
				createParameters = new CreateParameters(model, KBObject.MissingKBObjectType);
			// The full name is stored as given, with no resolution and no type or namespace.
			createParameters[MissingKBObject.AttReferencedName] = fullname;
			Entity missing = createParameters.GetForLoad() as Entity;
			return new MissingKBObject(missing);
		}
		public static MissingKBObject Get(KBModel model, int id)
		{
			EntityKey 
				key = new EntityKey(KBObject.MissingKBObjectType, id);
			LoadParameters
				loadParameters = new LoadParameters(model, key);
			IModelEntity 
				missing = loadParameters.Get();
			return new MissingKBObject(missing as Entity);
		}
		public static MissingKBObject Get(KBModel model, string name)
		{
			LoadParameters 
				loadParameters = new LoadParameters(model, EntityKey.GetFrom(KBObject.MissingKBObjectType), name);
			IModelEntity 
				missing = loadParameters.Get();
			return new MissingKBObject(missing as Entity);
		}
		public static EntityKey GetKey(KBModel model, string name)
		{
			LoadParameters 
				loadParameters = new LoadParameters(model, EntityKey.GetFrom(KBObject.MissingKBObjectType), name);
			return loadParameters.GetKey();
		}
		public static IEnumerable<MissingKBObject> GetAll(KBModel model)
		{
			// Iterates lazily; the foreach casts each returned object to MissingKBObject, so an
			// element of another class would throw InvalidCastException during enumeration.
			foreach (MissingKBObject obj in model.GetSortedObjectsByType(false, KBObject.MissingKBObjectType))
			{
				yield return obj;
			}
			yield break;
		}
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			PropertiesDefinition name = propDefinition.GetCategory(Constants.Properties.Identification.Key);
			// Enables the identification category so its name property is available.
			name.Enabled = true;

			PropertyDefinition<String> referencedName = name.GetProperty<String>(Constants.Properties.Identification.Name.Key);
			referencedName.Changing += delegate(Object sender, PropertyChangingEventArgs<String> args)
			{
				// Each attempted edit first resets the displayed value to ReferencedName. The new
				// value then goes to DoNameChanging with cancellation preset to true, so the edit
				// stays cancelled unless DoNameChanging clears the flag.
				referencedName.Value = this.ReferencedName;
				CancelEventArgs _args = new CancelEventArgs(true);
				this.DoNameChanging(args.NewValue, _args);
				args.Cancel = _args.Cancel;
			};
			referencedName.Resolver = new ReadOnlyResolver(false);
		}
		private void AddReferencePropertyDefinition(PropertiesDefinition c, string propKey)
		{
		}
		// Accepts any name, including empty or multi-line ones, since Singleline lets the dot
		// match newlines; a new Regex is built on each access.
		protected override Regex RegexValidateName { get { return new Regex(".*", RegexOptions.Singleline); } }
		public string GetReferencedFullName()
		{
			// Returns this object's own Name, not the ReferencedName attribute.
			return Name;
		}
		public KBObjectReference InnerReference
		{
			get
			{
				// The include flag is stored as a bool: true reads back as Include, while false or
				// a missing entity reads as None. The setter stores true only for Include, so any
				// other reference value is saved as false.
				return (Entity != null && (bool)Entity[MissingKBObject.AttIsInclude] ?
							KBObjectReference.Include :
							KBObjectReference.None);
			}
			set
			{
				if (Entity != null)
				Entity[MissingKBObject.AttIsInclude] = value == KBObjectReference.Include;
			}
		}
		public string ReferencedNamespace
		{
			get
			{
				return Entity != null ? (String)Entity.GetProperty(MissingKBObject.AttReferencedNamespace) : null;
			}
			set
			{
				if (Entity != null)
				Entity.SetProperty(MissingKBObject.AttReferencedNamespace, value);
			}
		}
		public Nullable<Guid> ReferencedType
		{
			get
			{
				return Entity != null ? (Nullable<Guid>)Entity.GetProperty(MissingKBObject.AttReferencedType) : null;
			}
			set
			{
				if (Entity != null)
				Entity.SetProperty(MissingKBObject.AttReferencedType, value);
			}
		}
		[DisplayName("Expected Type")]
		public KBObjectDescriptor ReferencedTypeDescriptor
		{
			get
			{
				Nullable<Guid> type = ReferencedType;
				// Null when no expected type is recorded, otherwise the descriptor registered for
				// that type guid.
				return type != null ? KBObjectDescriptor.GetFromType(type.Value) : null;
			}
		}
		[DisplayName("Expected Name")]
		public string ReferencedName
		{
			get
			{
				return Entity != null ? (String)Entity.GetProperty(MissingKBObject.AttReferencedName) : null;
			}
		}
		public bool IsExternalProgram
		{
			get
			{
				// False when no entity is attached; otherwise the stored flag set by the namespace
				// CreateFrom overload.
				return Entity != null && (bool)Entity.GetProperty(MissingKBObject.AttExternalObject);
			}
		}
		protected static readonly Object s_SyncRoot;
		protected static ReadOnlyResolver s_ReadOnlyResolver;
		// Creates the shared lock object and a read-only resolver once per type, before first use
		// of the class.
		static MissingKBObject()
		{
			s_SyncRoot = new Object();
			s_ReadOnlyResolver = new ReadOnlyResolver(true);
		}
	}
}
