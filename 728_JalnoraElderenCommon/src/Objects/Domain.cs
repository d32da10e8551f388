/*
 * Defines two knowledge-base object types: Domain, which holds a data type, length, decimals,
 * sign, enumerated values and an optional base domain, and ExternalObject, which carries
 * structure, help and documentation parts. Each type has static lookup helpers that pass the call
 * to the model's typed collection, by id, qualified name, guid or name resolution from a module.
 * Both hook into saving: Domain first keeps its theme class references consistent and then may
 * reset EnumCompatibility, and ExternalObject stores its generic-type property. Domain's
 * base-domain key is written through CustomSetDomain into "idBasedOn" as a BasedOnReference, and a
 * set DomainKey is reported as a required reference.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Types;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Serialization;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Common;

namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// The composition attribute lists HelpPart and DocumentationPart, and these are the parts the
	/// Help and Documentation properties later cast out of Parts.
	/// </summary>
	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "Domain", "Domain", "Jalnora.Elderen.Common.Resources.Images, Domain", Namespace = "Domains",
		Flags = (ObjectTypeFlags)44, ModuleAssociation = ModuleAssociation.Node,
		ModuleInterfaceType = ModuleInterfaceType.InSameKBKnowledge)]
	[ObjectBaseType(ObjectBaseTypeValue.Basic)]
	[ObjectBaseType(ObjectBaseTypeValue.Extended)]
	[ObjectBaseType(ObjectBaseTypeValue.Structured)]
	[KBObjectComposition(true, typeof(HelpPart), typeof(DocumentationPart))]
	[Guid("00972A17-9975-449e-AAB1-D26165D51393")]
	[ObjectPropertyDefinition("ATT", DefinitionLoader = "Jalnora.Elderen.Resolvers.ATTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Domain : KBObject, IDomainTypedObject
	{
        /// <summary>
        /// Property name that SignificantNameLength reads from the model, not from the domain
        /// itself, so every domain in one model shares the same significant length.
        /// </summary>
        public static string SignificantNameProperty = "OBJNAME_LEN";
		/// <summary>
		/// The same property name is also written as a literal in ShouldResetCompatibilityProperty
		/// and GetEnumValue, so a rename must change all three places.
		/// </summary>
		public const string EnumeratedValuesProperty = "IDEnumDefinedValues";
		#region Overrides
        public override int SignificantNameLength
        {
            get
            {
                return Model.GetPropertyValue<int>(SignificantNameProperty);
            }
        }
		/// <summary>
		/// A domain is never a collection; the setter throws NotSupportedException and does not
		/// ignore the value.
		/// </summary>
		bool ITypedObject.IsCollection
		{
			get { return false; }
			set { throw new NotSupportedException(); }
		}

		int ITypedObject.Id
		{
			get { return base.Id; }
		}

		/// <summary>
		/// Reset restores the base state and then sets OBJ_TYPE again, the same way Initialize
		/// does, so a reset domain keeps its object type.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
            SilentSetPropertyValue("OBJ_TYPE", "id_OTYPE_DOM");
		}

		#region UDM Entity Events

		/// <summary>
		/// The base handler runs first; after it, theme class references are made consistent before
		/// the object is saved.
		/// </summary>
		protected internal override void OnBeforeSaveKBObject(KBObjectEventArgs args)
		{
			base.OnBeforeSaveKBObject(args);
            ThemeClassReferenceList.EnsureThemeClassReferencesConsistency(this);
		}

		/// <summary>
		/// After base processing, EnumCompatibility is reset to its default only when
		/// ShouldResetCompatibilityProperty returns true.
		/// </summary>
		protected override void OnBeforeSaveEntity(EntityEventArgs args)
		{
            base.OnBeforeSaveEntity(args);
			if (ShouldResetCompatibilityProperty())
			{
				ResetProperty("EnumCompatibility");
			}
		}

		/// <summary>
		/// Returns true only when EnumCompatibility is set, the enum values are absent or pass
		/// validation against the current Type, Signed, Length and Decimals, and the base reference
		/// is absent or is based on a Domain. Example: the flag is true, the values validate and
		/// there is no idBasedOn, so the result is true and the flag is reset; if the values fail
		/// validation, the result is false and the flag is kept.
		/// </summary>
		private bool ShouldResetCompatibilityProperty()
		{
			if (!GetPropertyValue<bool>("EnumCompatibility"))
			{
				return false;
			}
			EnumValues enumValues = GetPropertyValue<EnumValues>("IDEnumDefinedValues");
			if (enumValues != null && !EnumValuesValidResolver.Validate(enumValues, Type, Signed, Length, Decimals))
			{
				return false;
			}
			BasedOnReference basedOn = GetPropertyValue<BasedOnReference>("idBasedOn");
			if (basedOn != null && basedOn.BasedOn != BasedOnType.Domain)
			{
				return false;
			}
			return true;
		}
		#endregion

		/// <summary>
		/// Returns false when the base check fails, and also when the base check passes but an
		/// error was written to output.
		/// </summary>
		public override bool ValidateData(OutputMessages output)
		{
			return base.ValidateData(output) && !output.HasErrors;
		}

		#region UDM Entity Validations

		/// <summary>
		/// A domain that is an interface outside the root interface module skips the name check and
		/// reports no conflict.
		/// </summary>
		protected override bool ValidateUniqueName(string name, string nmspc, int significantLength, out Entity conflictingEntity)
		{
			if (IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(this))
			{
				conflictingEntity = null;
				return true;
			}

			if (!base.ValidateUniqueName(name, nmspc, significantLength, out conflictingEntity))
				return false;


			// While an import is running with the ConvertingFrom90 setting, only the base
			// uniqueness check applies and the SDT check below is skipped.
			if (BLServices.KnowledgeManager.GetIsImporting(this.KB) && BLServices.KnowledgeManager.GetCurrentImport(this.KB).Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
				return true;

			//validate with name length to improve performance 
			var kbObjects = name.Length < significantLength ? Model.Objects.GetByName((string)null, ObjClass.SDT, name) : Model.Objects.GetByPartialName(ObjClass.SDT, GetSignificantName(significantLength, name));
			// Only an SDT in the same module as this domain counts as a conflict; the first one
			// found is returned through conflictingEntity.
			conflictingEntity = kbObjects.Where(objSameName => QualifiedName.ModuleName.Equals(objSameName.QualifiedName.ModuleName)).FirstOrDefault();
			return conflictingEntity == null;
		}
		#endregion
		#endregion

        /// <summary>
        /// Stores the key wrapped in a new BasedOnReference under "idBasedOn"; a null key is
        /// wrapped as well.
        /// </summary>
        private void CustomSetDomain(EntityKey key)
        {
          SetPropertyValue( "idBasedOn",
            new BasedOnReference( key ));
        }

        public bool IsEnumerated
        {
            get
            {
                return GetPropertyValue<bool>("IsEnumerated");
            }
        }

		/// <summary>
		/// Scans the defined values in order with a case-insensitive comparison and returns the
		/// first match, or null when there are no values or no name matches.
		/// </summary>
		public EnumValue GetEnumValue(string enumName)
		{
			var enumValues = GetPropertyValue<EnumValues>("IDEnumDefinedValues");
			if (enumValues != null)
			{
				foreach (var enumValue in enumValues.Values)
				{
					if ((string.Compare(enumName, enumValue.Name, true) == 0))
					{
						return enumValue;
					}
				}
			}
			return null;
		}
        /// <summary>
        /// Gives the iterator below access to the base reference list.
        /// </summary>
        private IEnumerable<EntityReference> GetBaseReferencesFromData()
        {
            return base.GetReferencesFromData();
        }

        /// <summary>
        /// The iterator is lazy: it yields every base reference first and then, only when DomainKey
        /// is set, one required reference from this domain to that key.
        /// </summary>
        protected override IEnumerable<EntityReference> GetReferencesFromData()
		{
            foreach (EntityReference reference in GetBaseReferencesFromData())
            {
                yield return reference;
            }
            if (this.DomainKey != null)
            {
                yield return new EntityReference(Model, Key, this.DomainKey, 1, ReferenceType.Required);
            }
		}
        #region CTOR

        /// <summary>
		/// Initializes a new instance of the <see cref="Domain"/> class within a model.
		/// </summary>
		/// <param name="model">The model.</param>
		public Domain(KBModel model)
            : base(model, typeof(Domain).GUID)
		{
			this.Initialize();
		}

		/// <summary>
		/// OBJ_TYPE is set silently and dirty flags are cleared, so a newly built domain does not
		/// start out marked as changed.
		/// </summary>
		private void Initialize()
		{
            SilentSetPropertyValue("OBJ_TYPE", "id_OTYPE_DOM");
			ClearDirtyProperties();
		}

		#endregion

		public static Domain Create(KBModel model)
		{
			return Create<Domain>(model);
		}

		public static Domain Get(KBModel model, int id)
		{
			return model.GetObjects<Domain>().Get(id);
		}

		public static Domain Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Domain>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Domain>().GetKey(name);
		}

		/// <summary>
		/// Resolves the name as seen from fromModule and returns null when resolution fails;
		/// ResolveNameKey below does the same but returns only the key.
		/// </summary>
		public static Domain ResolveName(Module fromModule, string name)
		{
            ResolveResult result;
			if (fromModule.Model.GetObjects<Domain>().ResolveName(fromModule, name, out result))
				return (Domain)result.Match;

			return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Domain>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static Domain Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Domain>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Domain>().GetKeys();
		}

		public static IEnumerable<Domain> GetAll(KBModel model)
		{
			return model.GetObjects<Domain>();
		}

		/// <summary>
		/// Limits the result to the domains of the given module, while GetAll(model) returns every
		/// domain in the model.
		/// </summary>
		public static IEnumerable<Domain> GetAll(Module module)
		{
			return module.Model.GetObjects<Domain>().GetAll(module);
		}

		/// <summary>
		/// The data type is stored inside the ATTCUSTOMTYPE value, and Type exposes it cast to and
		/// from eDBType.
		/// </summary>
		private AttCustomType CustomType
		{
			get
			{
                return GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
			}
		}

		public eDBType Type
		{
			get
			{
				return (eDBType)CustomType.DataType;
			}
			set
			{
                // The setter reads the current custom type, changes only DataType and writes it
                // back with SilentSetPropertyValue, while Length, Decimals and Signed use
                // SetPropertyValue.
                AttCustomType custom = CustomType;
                custom.DataType = (int)value;
                SilentSetPropertyValue("ATTCUSTOMTYPE", custom);
			}
		}

		public int Length
		{
			get
			{
				return GetPropertyValue<int>("Length");
			}
			set
			{
				SetPropertyValue("Length", value);
			}
		}

		public int Decimals
		{
			get
			{
				return GetPropertyValue<int>("Decimals");
			}
			set
			{
				SetPropertyValue("Decimals", value);
			}
		}

		public bool Signed
		{
			get
			{
				return GetPropertyValue<bool>("Signed");
			}
			set
			{
				SetPropertyValue("Signed", value);
			}
		}

        /// <summary>
        /// When DomainKey is set and the cached object is missing or has a different key, the
        /// domain is loaded by id and cached; when DomainKey is null, the cached value, which may
        /// be null, is returned unchanged.
        /// </summary>
        public Domain DomainBasedOn
        {
            get
            {
                EntityKey key = DomainKey;
                Domain domainBasedOn = GetPropertyValue<Domain>("DomainBasedOn");
                if (key != null)
                {
                    if ((domainBasedOn == null) || (domainBasedOn.Key != key))
                    {
                        domainBasedOn = Get(Model, key.Id);
                        SetPropertyValue("DomainBasedOn", domainBasedOn);
                    }
                }
                return domainBasedOn;
            }
            set
            {
                // The object is cached first, and then its key, or null when value is null, is
                // passed to CustomSetDomain.
                SetPropertyValue("DomainBasedOn", value);
                // In case of Domain, we do not use Key to keep compatibility to old KB with BasedOnReference() property
                EntityKey key = null;
                if (value != null)
                {
                    key = value.Key;

                }
                CustomSetDomain(key);
            }
        }

        /// <summary>
        /// Checks only whether an object is cached; unlike DomainBasedOn, it never loads one.
        /// </summary>
        public bool IsDomainBasedOnLoaded
        {
            get
            {
                return GetPropertyValue<Domain>("DomainBasedOn") != null;
            }
        }

        [TypeConverter(typeof(DomainKeyConverter))]
        public EntityKey DomainKey
        {
            get
            {
                return GetPropertyValue<EntityKey>("DomainKey");
            }
            // The key goes into "idBasedOn" through CustomSetDomain, and the data version is then
            // marked as modified.
            set
            {
                CustomSetDomain(value);
                SetModeModified(Entity.Modification.DataVersionID, null);
            }
        }

		/// <summary>
		/// The as-cast gives null when Parts holds no HelpPart; Documentation works the same way.
		/// </summary>
		public HelpPart Help
		{
			get { return Parts[PartType.Help] as HelpPart; }
		}

        public DocumentationPart Documentation
        {
            get { return Parts[PartType.Documentation] as DocumentationPart; }
        }
	}

    [Guid("C163E562-42C6-4158-AD83-5B21A14CF30E")]
	[KBObjectDescriptor("{237F4BAF-ACD4-42EC-9DB5-7AA93E351117}", "ExternalObject", "ExternalObject", "Jalnora.Elderen.Common.Resources.Images, ExternalObject", Flags = 0,
		ModuleAssociation = ModuleAssociation.Node, ModuleInterfaceType = ModuleInterfaceType.InExternalKBPart)]
	[KBObjectComposition(true, typeof(EXOStructurePart), typeof(HelpPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("EXO", DefinitionLoader = "Jalnora.Elderen.Resolvers.EXODefinitionLoader, Jalnora.Elderen.Resolvers")]
	public partial class ExternalObject : KBObject
	{
		/// <summary>
		/// Returns true as soon as obj has a reference whose key equals this object's Key, and
		/// false when the enumeration yields nothing.
		/// </summary>
		public bool IsReferencedBy(KBObject obj)
		{
			foreach (EntityKey i in GetReferences(key => key == Key, obj.Model, obj.Key, 1))
			{
				return true;
			}
			return false;
		}

		#region UDM Entity Events
		/// <summary>
		/// After base processing, the generic-type property is saved through
		/// ExternalObjectGenericTypesExtendProperties.
		/// </summary>
		protected internal override void OnBeforeSaveKBObject(KBObjectEventArgs args)
		{
			base.OnBeforeSaveKBObject(args);
            ExternalObjectGenericTypesExtendProperties.SaveIsGenericProperty(this);
		}
		#endregion

		#region CTOR
		/// <summary>
		/// Initializes a new instance of the <see cref="ExternalObject"/> class within a model.
		/// </summary>
		/// <param name="model">The model.</param>
		public ExternalObject(KBModel model) : base(model, typeof(ExternalObject).GUID)
		{
		}
		#endregion

		public static ExternalObject Create(KBModel model)
		{
			return Create<ExternalObject>(model);
		}

		public static ExternalObject Get(KBModel model, int id)
		{
			return model.GetObjects<ExternalObject>().Get(id);
		}

		public static ExternalObject Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<ExternalObject>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<ExternalObject>().GetKey(name);
		}

		/// <summary>
		/// Returns null when the name cannot be resolved from fromModule.
		/// </summary>
		public static ExternalObject ResolveName(Module fromModule, string name)
		{
            Jalnora.Architecture.Common.Objects.ResolveResult result;
			if (fromModule.Model.GetObjects<ExternalObject>().ResolveName(fromModule, name, out result))
				return (ExternalObject)result.Match;

            return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
			if (fromModule.Model.GetObjects<ExternalObject>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static ExternalObject Get(KBModel model, Guid guid)
		{
			return model.GetObjects<ExternalObject>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<ExternalObject>().GetKeys();
		}

		public static IEnumerable<ExternalObject> GetAll(KBModel model)
		{
			return model.GetObjects<ExternalObject>();
		}

		public static IEnumerable<ExternalObject> GetAll(Module module)
		{
			return module.Model.GetObjects<ExternalObject>().GetAll(module);
		}

		/// <summary>
		/// Null when Parts holds no EXOStructurePart; Help and Documentation below work the same
		/// way.
		/// </summary>
		public EXOStructurePart EXOStructure
		{
            get { return Parts[PartType.EXOStructure] as EXOStructurePart; }
		}

        public HelpPart Help
        {
            get { return Parts[PartType.Help] as HelpPart; }
        }

        public DocumentationPart Documentation
        {
          get { return Parts[PartType.Documentation] as DocumentationPart; }
        }
	}
}
