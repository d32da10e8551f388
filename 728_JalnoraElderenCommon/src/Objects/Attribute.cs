/*
 * Models a data attribute, which has a storage type, length, decimals and sign, and can also have
 * a formula, a supertype attribute and a domain it is based on. Most values live in the object's
 * property bag. The supertype and the domain are each held as a key plus a cached object, and
 * their getters reload the object whenever the cached one no longer matches the key. Validation
 * binds unresolved formula tokens to attribute ids. Saving warns about subtype properties that
 * differ from their defaults. The domain and supertype are reported as hard BasedOn references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Converters;
using System.ComponentModel;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.References;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("ADBB33C9-0906-4971-833C-998DE27E0676")]
	[KBObjectComposition(true, typeof(HelpPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("ATT", DefinitionLoader = "Jalnora.Elderen.Resolvers.ATTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Attribute", "Attribute", "Jalnora.Elderen.Common.Resources.Images, Attribute",
		Namespace = "Attributes", ModuleAssociation = ModuleAssociation.Embedded)]
	[KmwElement(Name = "Attribute", CustomPropertyFilterType = typeof(KmwObjectSerializer), IgnoreElementList = "type")]
	[ObjectBaseType(ObjectBaseTypeValue.Basic)]
	public class Attribute : KBObject, IDomainTypedObject
	{
		/// <summary>The name of the enumerated values property ("IDEnumDefinedValues").</summary>
		public const string IDEnumDefinedValues = "IDEnumDefinedValues";

		public Attribute(KBModel model)
            : base(model, typeof(Attribute).GUID)
		{
            Initialize();
		}

        private void Initialize()
        {
            // The type marker is set silently and the dirty flags are cleared afterwards, so a
            // newly built attribute does not start out modified. Reset applies the same marker
            // again.
            SilentSetPropertyValue("OBJ_TYPE", "id_OTYPE_ATT");
            ClearDirtyProperties();
        }

		#region Static Methods
		public static Attribute Create(KBModel model)
		{
			return Create<Attribute>(model);
		}

		public static Attribute Get(KBModel model, int id)
		{
			return model.GetObjects<Attribute>().Get(id);
		}

		public static Attribute Get(KBModel model, string name)
		{
			return model.GetObjects<Attribute>().Get(new QualifiedName(ObjClass.Attribute, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<Attribute>().GetKey(new QualifiedName(ObjClass.Attribute, name));
		}

		public static Attribute Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Attribute>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Attribute>().GetKeys();
		}

		public static IEnumerable<Attribute> GetAll(KBModel model)
		{
			return model.GetObjects<Attribute>();
		}

		public static IEnumerable<Attribute> GetByPartialName(KBModel model, string name)
		{
			return model.GetObjects<Attribute>().GetByPartialName(name);
		}
		#endregion

		public AttributeClass Class
		{
			get { return GetPropertyValue<AttributeClass>("Class"); }
			set { SetPropertyValue("Class", value); }
		}

        internal AttCustomType CustomType
        {
            get { return GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"); }
        }

        public eDBType Type
        {
            // The storage type is not a property of its own. It is the DataType integer inside the
            // ATTCUSTOMTYPE value, cast to eDBType.
            get { return (eDBType)CustomType.DataType; }
            set
            {
                // Reads the ATTCUSTOMTYPE value, changes only DataType, and stores the value back
                // with SilentSetPropertyValue. The other setters in this class use
                // SetPropertyValue instead.
                var customType = CustomType;
                customType.DataType = (int)value;
                SilentSetPropertyValue("ATTCUSTOMTYPE", customType);
            }
        }

		public int Length
		{
			get { return GetPropertyValue<int>("Length"); }
			set { SetPropertyValue("Length", value); }
		}

		public int Decimals
		{
			get { return GetPropertyValue<int>("Decimals"); }
			set { SetPropertyValue("Decimals", value); }
		}

		public bool Signed
		{
			get { return GetPropertyValue<bool>("Signed"); }
			set { SetPropertyValue("Signed", value); }
		}

		public Attribute SuperType
		{
			get
			{
				// The key is what decides the result. If a key is set and the cached object is
				// missing or has a different key, the attribute is loaded by key.Id and cached. If
				// no key is set, the cached value is returned as it is.
				EntityKey key = SuperTypeKey;
				Attribute value = GetPropertyValue<Attribute>("SuperType");

				if (key != null)
					if (value == null || value.Key != key)
					{
						value = Get(Model, key.Id);					
						SetPropertyValue("SuperType", value);
					}

				return value;
			}
			set
			{
				// The object and its key are stored together so the getter's consistency check
				// holds; a null value clears the key as well.
				SetPropertyValue("SuperType", value);

				EntityKey superTypeKey = null;
				if (value != null)
					superTypeKey = value.Key;
				SetPropertyValue("SuperTypeKey", superTypeKey);
			}
		}

		public bool IsSuperTypeLoaded
		{
			// Only checks whether an object is cached. Unlike SuperType, it never loads anything.
			get { return GetPropertyValue<Attribute>("SuperType") != null; }
		}

		public Domain DomainBasedOn
		{
			get
			{
				EntityKey key = DomainKey;
				Domain value = GetPropertyValue<Domain>("DomainBasedOn");

				if (key != null)
					if (value == null || value.Key != key)
					{
						value = Domain.Get(Model, key.Id);
						SetPropertyValue("DomainBasedOn", value);
					}

				return value;
			}
			set
			{
				SetPropertyValue("DomainBasedOn", value);

				EntityKey domainKey = null;
				if (value != null)
					domainKey = value.Key;
				// The domain key is stored as a BasedOnReference in idBasedOn through
				// CustomSetDomain, which is the same path the DomainKey setter uses.
				CustomSetDomain(domainKey);
			}
		}

		public bool IsDomainBasedOnLoaded
		{
			get { return GetPropertyValue<Domain>("DomainBasedOn") != null; }
		}

		public string Title
		{
			get { return GetPropertyValue<string>("HORIZONTAL_DESCRIPTION"); }
			set { SetPropertyValue("HORIZONTAL_DESCRIPTION", value); }
		}

		public string ColumnTitle
		{
			get { return GetPropertyValue<string>("VERTICAL_DESCRIPTION"); }
			set { SetPropertyValue("VERTICAL_DESCRIPTION", value); }
		}

		public string ContextualTitleProperty
		{
			get { return GetPropertyValue<string>("ContextualTitle"); }
			set { SetPropertyValue("ContextualTitle", value); }
		}

		public Formula Formula
		{
			get { return GetPropertyValue<Formula>("Formula"); }
			set { SetPropertyValue("Formula", value); }
		}

		[TypeConverter(typeof(AttributeKeyConverter))]
		public EntityKey SuperTypeKey
		{
			get { return GetPropertyValue<EntityKey>("SuperTypeKey"); } 
			set
			{
				SetPropertyValue("SuperTypeKey", value);
				SetPropertyValue("SuperType", null); // to load the one indicated
                SetModeModified(Modification.Affected,null);
			}
		}

		[TypeConverter(typeof(DomainKeyConverter))]
		public EntityKey DomainKey
		{
			get { return GetPropertyValue<EntityKey>("DomainKey"); }
			set
			{
				CustomSetDomain(value);
                SetModeModified(Modification.Affected, null);
			}
		}

		public HelpPart Help
		{
			get { return this.Parts[PartType.Help] as HelpPart; }
		}

		public DocumentationPart Documentation
		{
			get { return this.Parts[PartType.Documentation] as DocumentationPart; }
		}

		#region Overrides
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			// Puts BrowsableAttribute.No at index 0 and copies any existing attributes after it.
			// When the definition has no attribute array yet, a one-element array is created.
			System.Action<PropDefinition> hide = delegate(PropDefinition pd)
			{
				if (pd.Attributes == null)
					pd.Attributes = new System.Attribute[] { System.ComponentModel.BrowsableAttribute.No };
				else
				{
					System.Attribute[] attributes = new System.Attribute[pd.Attributes.Length + 1];
					attributes[0] = System.ComponentModel.BrowsableAttribute.No;
					pd.Attributes.CopyTo(attributes, 1);
					pd.Attributes = attributes;
				}
			};

			// Each property is hidden only if the definition contains it, so a missing Folder or
			// ObjectVisibility definition is skipped.
			if (propDefinition.Contains("Folder"))
			{
				var pd = propDefinition["Folder"];
				hide(pd);
			}
			if (propDefinition.Contains("ObjectVisibility"))
			{
				var pd = propDefinition["ObjectVisibility"];
				hide(pd);
			}
		}

		public override int SignificantNameLength
		{
			get { return Model.GetPropertyValue<int>("ATTNAME_LEN"); }
		}

		public bool IsCollection
		{
			// An attribute is never a collection, so the setter always throws
			// NotSupportedException.
			get { return false; }
			set { throw new NotSupportedException(); }
		}
		#endregion

		public bool IsSubtypeOf(Attribute att)
		{
			// Every attribute counts as a subtype of itself. Otherwise the check climbs the
			// supertype chain recursively: if C's supertype is B and B's supertype is A, then
			// C.IsSubtypeOf(A) calls B.IsSubtypeOf(A), which calls A.IsSubtypeOf(A) and returns
			// true.
			if (this == att)
				return true;

			return this.SuperType != null && this.SuperType.IsSubtypeOf(att);
		}
	
		private void CustomSetDomain(EntityKey key)
		{
			SetPropertyValue("idBasedOn", new BasedOnReference(key));
		}

		public override void Reset()
		{
			// Class and SuperTypeKey are read before base.Reset clears them and are restored
			// silently afterwards, but only when they were non-null.
			var origClass = GetPropertyValue("Class");
			var origSuperTypeKey = GetPropertyValue("SuperTypeKey");

			base.Reset();

			SilentSetPropertyValue("OBJ_TYPE", "id_OTYPE_ATT");
			if (origClass != null) SilentSetPropertyValue("Class", origClass);
			if (origSuperTypeKey != null) SilentSetPropertyValue("SuperTypeKey", origSuperTypeKey);
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool result = true;

			try
			{
				// Formula
				if (this.Formula != null)
					foreach (Token token in this.Formula)
						if (token.TokenId == TokensIds.ELDEREN_ATTRIBUTE || token.TokenId == TokensIds.ELDEREN_MACRO)
							if (token.Id == 0)
							{
								// Only attribute or macro tokens with Id 0 are looked up, by their
								// text. A token that resolves has the key id written back into the
								// formula, so validation changes the formula. A token that does
								// not resolve adds an error.
								EntityKey key = GetKey(this.Model, token.Text);
								if (key == null)
								{
									result = false;
									output.Add(new OutputError(Messages.FormatAttributeInvalidInFormula(token.Text, this.Name)));
								}
								else
									token.Id = key.Id;
							}
			}
			catch (Exception e)
			{
				// An exception fails the validation and is logged, but no message is added to
				// output.
				result = false;
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
			}

			// The non-short-circuit & makes base.ValidateData run and report its own messages even
			// when the formula check already failed.
			return base.ValidateData(output) & result;
		}


		protected internal override void OnBeforeSaveKBObject(KBObjectEventArgs args)
        {
            base.OnBeforeSaveKBObject(args);

            // Silent mode is used here, and nothing is fixed. Any messages that are produced
            // become warnings in the common output.
            foreach(string s in CheckSubtypeProperties(false, true))
                CommonServices.Output.AddWarningLine(s);

            // This is to ensure that ThemeClassReferences contains at most the same classes as ClassReferences.
            ThemeClassReferenceList.EnsureThemeClassReferencesConsistency(this);
        }

		/// <summary>
		/// This is an iterator, so no property is checked or reset until the caller enumerates the
		/// result.
		/// </summary>
		public IEnumerable<string> CheckSubtypeProperties(bool fixIssues)
		{
			return CheckSubtypeProperties(fixIssues, false);
		}

		private IEnumerable<string> CheckSubtypeProperties(bool fixIssues, bool silentMode)
		{
			// The check only applies when IS_SUBTYPE is true and the supertype key differs from
			// this attribute's own key.
			if(GetPropertyValue<bool>("IS_SUBTYPE") && SuperTypeKey != Key)
			{            
				string[] propertiesToCheck = new string[] {
					"Formula",
					"ATTCUSTOMTYPE",
					"Decimals",
					"Length",
                    "AttAvgLen",
                    "AttMaxLen",
					"Signed",
                    "AUTONUMBER",
                    "AUTONUMBER_START",
                    "AUTONUMBER_STEP",
                    "AUTONUMBER_FORREPLICATION"
                };
                bool hasIssues = false;

                string message;
				foreach(string propName in propertiesToCheck)
                    if (ResetSubtypePropertyIfNeeded(propName, fixIssues, silentMode, out message))
                    {
                        hasIssues = true;
                        yield return message;
                    }

                // These two properties are reported in silent mode only if one of the first list
                // already had an issue. Outside silent mode they are always reported.
                string[] propertiesToCheck2 = new string[] { "idBasedOn", "DomainKey" };
                foreach (string propName in propertiesToCheck2)
                    if (ResetSubtypePropertyIfNeeded(propName, fixIssues, silentMode, out message))
                        if (!silentMode || hasIssues)
                            yield return message;
            }
		}

		/// <summary>
		/// Properties still at their default value are fine. In silent mode, a non-default value
		/// equal to the supertype's is reset without a message, and the method returns false. Any
		/// other non-default value returns true with a "fixed" message after a reset when fixIssues
		/// is set, or a "found" message otherwise.
		/// </summary>
		private bool ResetSubtypePropertyIfNeeded(string propName, bool fixIssues, bool silentMode, out string message)
		{
            message = null;
			PropertyManager.PropertySpecDescriptor descriptor = GetPropertyDescriptor(propName);
            if (!descriptor.IsDefaultValue)
            {
                if (silentMode && object.Equals(GetPropertyValue(propName), this.SuperType.GetPropertyValue(propName)))
                    ResetProperty(propName);
                else
                {
                    if (fixIssues)
                    {
                        ResetProperty(propName);
                        message = Messages.FormatSubtypeInvalidPropertyFixed(this.Name, descriptor.DisplayName);
                    }
                    else
                        message = Messages.FormatSubtypeInvalidPropertyFound(this.Name, descriptor.DisplayName);
                    return true;
                }
            }
            return false;
		}
		
		/// <summary>
		/// Gives the iterator below a named private method through which it can reach the base
		/// implementation.
		/// </summary>
		private IEnumerable<EntityReference> GetBaseReferencesFromData()
		{
			return base.GetReferencesFromData();
		}

		protected override IEnumerable<EntityReference> GetReferencesFromData()
		{
			foreach(EntityReference reference in GetBaseReferencesFromData())
				yield return reference;

			// After the base references, the domain and the supertype each add a hard BasedOn
			// reference from this attribute when their key is set.
			if(DomainKey != null)
				yield return new EntityReference(Model, Key, DomainKey, ReferenceTypes.BasedOn, ReferenceType.Hard);

			if (SuperTypeKey != null)
				yield return new EntityReference(Model, Key, SuperTypeKey, ReferenceTypes.BasedOn, ReferenceType.Hard);
		}

		/// <summary>
		/// Looks at incoming BasedOn references from attributes and keeps each one whose formula
		/// lists this attribute's key. The null-conditional chain compared with true skips
		/// attributes that are missing or have no formula.
		/// </summary>
		public IList<Attribute> GetFormulasUsedIn()
		{
			List<Attribute> formulas = new List<Attribute>();

			foreach (EntityReference reference in GetReferencesTo())
				if (reference.LinkType == ReferenceTypes.BasedOn)
					if (reference.From.Type == ObjClass.Attribute)
					{
						var att = Get(Model, reference.From.Id);
						if (att?.Formula?.Attributes.Contains(Key) == true)
							formulas.Add(att);
					}

			return formulas;
		}

		public IList<Attribute> GetAttributesUsedInFormula()
		{
			List<Attribute> atts = new List<Attribute>();
			// Attributes are listed in the order they first appear in the formula. Repeated keys
			// and keys that no longer load are skipped.
			if (this.Formula != null)
				foreach (EntityKey key in this.Formula.Attributes)
				{
					Attribute att = Get(Model, key.Id);
					if (att != null && !atts.Contains(att))
						atts.Add(att);
				}

			return atts;
		}

		/// <summary>
		/// Returns true if the attribute is referenced by any table or any data view
		/// </summary>
		/// <returns><c>True</c> if the attribute is referenced by any table or any data view</returns>
		public bool IsReferencedByTable()
		{
			// Try to retrieve value from cache
			bool retVal;
			// The result is cached per key in ScopedValuesCache under "IsReferencedByTable", so
			// repeated calls skip the queries below.
			if (ScopedValuesCache.TryGetValue<bool>(this.Key, "IsReferencedByTable", out retVal))
				return retVal;

			if (IsCurrentVersion)
				// Only query the current version since if this object is in model A, references from model
				// B to the object will NOT be returned.
				retVal = Model.GetReferencesTo(this.Key, 0, new Guid[] { ObjClass.Table, ObjClass.DataView }).Any();
			else
				retVal = Table.GetAll(Model).Any(tbl => tbl.GetAttributes().Any(att => att.Guid == this.Guid)) ||
					DataView.GetAll(Model).Any(dvw => dvw.GetAttributes().Any(att => att.Guid == this.Guid));

			// Finally store value in cache before return
			ScopedValuesCache.SetValue(this.Key, "IsReferencedByTable", retVal);

			return retVal;
		}

		/// <summary>
		/// This explicit ITypedObject member forwards to the object's own Id.
		/// </summary>
		int ITypedObject.Id
		{
			get { return this.Id; }
		}
    }
}
