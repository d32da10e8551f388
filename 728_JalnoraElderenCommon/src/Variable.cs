/*
 * Holds one variable of a VariablesPart, with its values kept in a property bag under keys such as
 * "Name", "ATTCUSTOMTYPE", "idBasedOn" and "Domain". The constructor binds it to the part, whose
 * owning object supplies Model. Every change passes through OnPropertyValueChanged, which fills in
 * the description of a new variable from its based-on attribute and forwards the change to the
 * part while InVarsCollection is set. Help items and the documentation page are created on first
 * use. A nonzero Id together with the owning object identifies a variable, and MoveToPart and
 * Clone put a copy into another part.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Wiki;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common
{
	[ObjectPropertyDefinition("ATT",
		DefinitionLoader = "Jalnora.Elderen.Resolvers.ATTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[Types.ObjectBaseType(Types.ObjectBaseTypeValue.Basic)]
	[Types.ObjectBaseType(Types.ObjectBaseTypeValue.Extended)]
	[Types.ObjectBaseType(Types.ObjectBaseTypeValue.Structured)]
	[Types.ObjectBaseType(Types.ObjectBaseTypeValue.StructuredLevel)]
	[Types.ObjectBaseType(Types.ObjectBaseTypeValue.BusinessComponent)]
	[Types.ObjectBaseType(Types.ObjectBaseTypeValue.ExternalObject)]
	[KmwElement()]
	public class Variable : PropertiesObject, IAttributeTypedObject, IDomainTypedObject, ITypedObject, INamedObject, IModelable, IDescriptive
	{
		/// <summary>
		/// The owning part, which is the source of KBObject and Model; while it is null, both of
		/// those are null.
		/// </summary>
		private VariablesPart m_Part;
		/// <summary>
		/// Stays null until HelpItems is first read.
		/// </summary>
		private Parts.HelpItemsCollection m_Items;
		private WikiPage m_Page;
		/// <summary>
		/// While true, each property change is also passed to the part through
		/// Variable_PropertyValueChanged.
		/// </summary>
		internal bool InVarsCollection;

		/// <summary>
		/// part must not be null because its KBObject is read directly. The silent setters store
		/// the owner and object type without raising change events.
		/// </summary>
		public Variable(VariablesPart part)
		{
			m_Part = part;
			this.SilentSetPropertyValue("EldeRenObject", part.KBObject);
			this.SilentSetPropertyValue("OBJ_TYPE", "id_OTYPE_VAR");
			InternalBag.SetPropertyValue("Model", Model);
			Parts.ExternalObject.ExternalObjectGenericTypesExtendProperties.UpdateDefinitionsVariable(Model, this);
		}

		public Variable(string name, VariablesPart part) : this(part)
		{
			this.Name = name;
		}

		/// <summary>
		/// Reports help-item edits as a change of "idHELPSOURCE" with placeholder values, so they
		/// reach the same listeners as ordinary property changes.
		/// </summary>
		void Items_DataChanged(object sender, EventArgs e)
		{
			OnPropertyValueChanged(new PropertyValueChangedArgs(this, "idHELPSOURCE", "newvalue", "oldvalue"));
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs e)
		{
			base.OnPropertyValueChanged(e);

			// The base call runs first, so the new value is already stored. Only a variable with
			// Id 0 takes the attribute's description here, which overwrites any description it
			// already had.
			if (e.Name == "idBasedOn" && this.Id == 0)
			{
				// Add to variable description the values of the attribute (only in new variables)
				BasedOnReference bor = e.Value as BasedOnReference;
				if (bor != null)
				{
					Attribute based_on = KBObject.Get(Model, bor.Key) as Attribute;
					if (based_on != null)
					{
						this.SetPropertyValue("Description", based_on.Description);
					}
				}
			}

			if (InVarsCollection)
			{
				this.Part.Variable_PropertyValueChanged(this, e);
			}
		}

		public Jalnora.Architecture.Common.Objects.KBModel Model
		{
			get { return KBObject?.Model; }
		}

		public KBObject KBObject
		{
			get { return this.Part?.KBObject; }
		}

		public VariablesPart Part
		{
			get { return m_Part; }
			internal set { m_Part = value; }
		}

		/// <summary>
		/// 0 marks a variable that has no id yet; this decides description seeding, equality,
		/// hashing and the isNew result of MoveToPart.
		/// </summary>
		public int Id
		{
			get;
			set;
		}

		[KmwElement(Type = KmwElementType.Name)]
		public string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set { SetPropertyValue("Name", value); }
		}

		public bool IsCollection
		{
			get { return (bool)this["AttCollection"]; }
			set { this.SetPropertyValue("AttCollection", value); }
		}

		public string Description
		{
			get { return GetPropertyValue<string>("Description"); }
			set { this.SetPropertyValue("Description", value); }
		}

		AttCustomType CustomType
		{
			get { return this.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"); }
		}

		/// <summary>
		/// The setter changes DataType on the current custom type and stores it back silently, so
		/// no change event or forwarding to the part follows.
		/// </summary>
		public eDBType Type
		{
			get { return (eDBType)CustomType.DataType; }
			set
			{
				AttCustomType ct = this.CustomType;
				ct.DataType = (int)value;
				this.SilentSetPropertyValue("ATTCUSTOMTYPE", ct);
			}
		}

		public bool IsStandard
		{
			get { return GetPropertyValue<bool>("IsStandardVariable"); }
			protected set { this.SetPropertyValue("IsStandardVariable", value); }
		}

		public bool IsAutoDefined
		{
			get { return GetPropertyValue<bool>("idIsAutoDefinedVariable"); }
			set { this.SetPropertyValue("idIsAutoDefinedVariable", value); }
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

		[TypeConverter(typeof(DomainConverter))]
		public Domain DomainBasedOn
		{
			// "Domain" acts as a cache refreshed from DomainKey. For example, a key with id 7 and
			// a cached domain with another key reloads domain 7 and stores it. With no key, the
			// cached value is returned as it is.
			get
			{
				var key = this.DomainKey;
				Domain domain = this.GetPropertyValue<Domain>("Domain");
				if (key != null)
				{
					if (domain == null || domain.Key != key)
					{
						domain = Domain.Get(this.Model, key.Id);
						this.SetPropertyValue("Domain", domain);
					}
				}
				return domain;
			}
			set
			{
				this.SetPropertyValue("idBasedOn", (value == null) ? (null as BasedOnReference) : new BasedOnReference(value.Key, value.QualifiedName));
				this.SetPropertyValue("Domain", value);
			}
		}

		[TypeConverter(typeof(DomainKeyConverter))]
		public EntityKey DomainKey
		{
			get
			{
				return this.GetPropertyValue<EntityKey>("DomainKey");
			}
			// Setting a key clears the cached "Domain", so the next DomainBasedOn read loads the
			// domain for that key.
			set
			{
				this.SetPropertyValue("idBasedOn", (value == null) ? (null as BasedOnReference) : new BasedOnReference(value));
				this.SetPropertyValue("Domain", null);
			}
		}

		/// <summary>
		/// Same effect as the DomainBasedOn setter but without change events, so no description
		/// seeding and no forwarding to the part take place.
		/// </summary>
		internal void SilentSetDomainBasedOn(Domain domain)
		{
			this.SilentSetPropertyValue("idBasedOn", (domain == null) ? (null as BasedOnReference) : new BasedOnReference(domain.Key, domain.QualifiedName));
			this.SilentSetPropertyValue("Domain", domain);
		}

		public Attribute AttributeBasedOn
		{
			// Returns null when the based-on reference points to something other than an
			// attribute, such as a domain.
			get
			{
				BasedOnReference bor = this.GetPropertyValue<BasedOnReference>("idBasedOn");

				if (bor != null && bor.BasedOn == BasedOnType.Attribute)
					return Attribute.Get(Model, bor.Key.Id);

				return null;
			}
			set
			{
				this.SetPropertyValue("idBasedOn", (value != null) ? new BasedOnReference(value.Key) : null);
			}
		}

		/// <summary>
		/// The target keeps its own name, and properties that are not browsable or still at their
		/// default in the source are left unchanged. Each copied value goes through
		/// SetPropertyValue and so raises change events.
		/// </summary>
		public void CopyPropertiesFrom(Variable var)
		{
			foreach (Property p in var.Properties)
			{
				if (p.Name == "Name")
					continue;

				if (!p.Context.PropertyDescriptor.IsBrowsable)
					continue;

				if (var.IsPropertyDefault(p.Name))
					continue;

				this.SetPropertyValue(p.Name, p.Value);
			}
		}

		/// <summary>
		/// If the target part already has a variable with this name, that variable receives this
		/// one's properties. A standard name produces the standard definition without copying. Any
		/// other name produces a new variable filled by CopyPropertiesFrom.
		/// </summary>
		public Variable MoveToPart(VariablesPart varsPart, out bool isNew)
		{
			Variable var = varsPart.GetVariable(this.Name);

			if (var == null)
			{
				if (Parts.Variables.VariableDefinition.IsStandard(this.Name))
					var = Parts.Variables.VariableDefinition.DefineStandard(varsPart, this.Name);
				else
				{
					var = new Variable(this.Name, varsPart);
					var.CopyPropertiesFrom(this);
				}
			}
			else
			{
				var.CopyPropertiesFrom(this);
			}

			// The assignment sets the out parameter: a result whose Id is 0 is added to varsPart
			// and reported as new.
			if (isNew = var.Id == 0)
			{
				varsPart.Add(var);
			}
			return var;
		}

		/// <summary>
		/// Besides reference equality from the base, two variables are equal when they have the
		/// same runtime type, the same Id and the same owning object.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;

			if (obj == null)
				return false;

			if (GetType() != obj.GetType())
				return false;

			Variable var = (Variable)obj;
			return this.Id == var.Id && this.KBObject.Equals(var.KBObject);
		}

		public override int GetHashCode()
		{
			// Only a nonzero Id mixes the owner's hash with the id; otherwise the base hash is
			// used.
			if (this.Id != 0)
				return this.KBObject.GetHashCode() ^ this.Id.GetHashCode();
			else
				return base.GetHashCode();
		}

		/// <summary>
		/// Casting to object avoids calling this operator again while testing for null.
		/// </summary>
		public static bool operator ==(Variable left, Variable right)
		{
			if ((object)left != null)
				return left.Equals(right);

			return (object)right == null;
		}

		public static bool operator !=(Variable left, Variable right)
		{
			return !(left == right);
		}

		#region Help Items

		[KmwCollection(CollectionName = "Help")]
		public Parts.HelpItemsCollection HelpItems
		{
			get { return m_Items ?? this.InitHelpItems(); }
		}

		/// <summary>
		/// The second null check inside the lock means only one collection is created and the
		/// DataChanged handler is attached once.
		/// </summary>
		private Parts.HelpItemsCollection InitHelpItems()
		{
			lock (this)
			{
				if (m_Items == null)
				{
					m_Items = new Parts.HelpItemsCollection();
					m_Items.DataChanged += new EventHandler(Items_DataChanged);
				}
			}
			return m_Items;
		}
		#endregion

		#region HelpDefinition

		[KmwElement(Name = "Documentation")]
		public WikiPage DocumentationPage
		{
			// Never returns null, because an empty WikiPage is created on first read.
			get { return m_Page ?? (m_Page = new WikiPage()); }
			internal set { m_Page = value; }
		}

		#endregion

		#region Static methods

		public static bool IsValidName(string name)
		{
			return name != null && Jalnora.Udm.Framework.Entity.MatchesNameRegEx(name);
		}

		#endregion

		string IDescriptive.Type
		{
			get { return Messages.Variable; }
		}

		string IDescriptive.Description
		{
			// Prefixes "&" unless it is already there: "Count" becomes "&Count", "&Count" stays
			// the same, and a null name gives null.
			get { return this.Name == null ? this.Name : ((this.Name.StartsWith("&") ? "" : "&") + this.Name); }
		}

		public bool IsReadOnly
		{
			get { return KBObject?.IsReadOnly ?? false; }
		}

		/// <summary>
		/// Copies through an XML round trip into a new variable bound to the given part, then marks
		/// the copy as not standard.
		/// </summary>
		public Variable Clone(VariablesPart part)
		{
			Variable newVar = new Variable(part);
			newVar.DeserializeFromXml(this.SerializeToXml());
			newVar.IsStandard = false;
			return newVar;
		}

		/// <summary>
		/// Makes the base ClearDirtyProperties reachable inside the assembly;
		/// VariableTransformation calls it after each load.
		/// </summary>
		internal void ClearDirtyProperties()
		{
			base.ClearDirtyProperties();
		}
	}
}
