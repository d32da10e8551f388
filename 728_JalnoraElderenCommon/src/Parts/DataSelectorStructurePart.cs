/*
 * Models a data selector as a tree of levels rooted at Root, plus a parameter list and a variables
 * part, and serializes the structure through DPStructureConverter. From this data it derives a
 * callable signature, the entities its structured type depends on, the part's entity references,
 * validation results and indexable text. The signature and dependency sets are built lazily and
 * cached in fields that InternalSetModeModified clears, so they are rebuilt after each
 * modification. Level edits reach that path through OnLevelChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("a2bc65a1-999f-4e9b-b837-72285cc9bb16")]
	[KBObjectPartDescriptor("DataSelectorStructure", "Jalnora.Genexus.Common.Resources.Images, DataSelectorStructurePart")]
	public class DataSelectorStructurePart : KBObjectPart, IIndexable, ICallableInfo, IStructuredTypeInfoContainer
	{
		/// <summary>
		/// Cached signature list built by Signatures; null means it must be rebuilt.
		/// </summary>
		BaseCollection<Jalnora.Elderen.Common.Objects.Signature> m_Parms;
		/// <summary>
		/// Cached entity keys returned by GetStructuredTypesDependencies; null means they are not
		/// yet computed since the last modification.
		/// </summary>
		private HashSet<EntityKey> m_StrRefs;
		#region ICallableInfo Members

		IEnumerable<Jalnora.Elderen.Common.Objects.Signature> ICallableInfo.GetSignatures()
		{
			return Signatures;
		}

		public IBaseCollection<Jalnora.Elderen.Common.Objects.Signature> Signatures
		{
			get
			{
				// Builds exactly one signature, in which every parameter becomes an input
				// parameter of a single rule definition with an empty name, in collection order.
				if (m_Parms == null)
				{
					m_Parms = new BaseCollection<Jalnora.Elderen.Common.Objects.Signature>();
					RuleDefinition definition = new RuleDefinition(string.Empty);
					foreach (DataSelectorParameter param in Parameters)
					{
						definition.AddParameter(param.Content as Jalnora.Common.Properties.PropertiesObject, RuleDefinition.ParameterAccess.PARM_IN, true);
					}
					m_Parms.Add(new Jalnora.Elderen.Common.Objects.Signature(KBObject, definition));
				}
				// Callers get a read-only view, so the cached list cannot be altered through this
				// property.
				return m_Parms.AsReadOnly();
			}
		}

		IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
		{
			// Flattens the dependencies of each signature; with the single signature built above,
			// this is just its dependencies.
			return this.Signatures.SelectMany(signature => signature.GetDependencies());
		}

		protected override void InternalSetModeModified(Jalnora.Udm.Framework.Entity.Modification modification, object data)
		{
			base.InternalSetModeModified(modification, data);
			// Clearing both caches here keeps Signatures and the structured-type dependencies in
			// step with edits.
			this.m_Parms = null;
			this.m_StrRefs = null;
		}
		#endregion

		#region IStructuredTypeInfoContainer Members

		IEnumerable<StructuredTypeInfo> IStructuredTypeInfoContainer.GetStructuredTypes()
		{
			// The type name embeds the timestamp ticks, so it changes whenever Timestamp does;
			// ticks of 5000 give "T5000".
			yield return new StructuredTypeInfo(Module, new StructureTypeReference(Type, this.Id, "T" + this.Timestamp.Ticks.ToString()), "DS_StructureTimestamp");
		}

		IEnumerable<EntityKey> IStructuredTypeInfoContainer.GetStructuredTypesDependencies()
		{
			if (m_StrRefs == null)
			{
				// A set is used so that an entity referenced by several attributes, conditions or
				// orders is listed once.
				var dependencies = new HashSet<EntityKey>();
				foreach (DataSelectorAttribute attribute in GetAttributes())
				{
					dependencies.Add(attribute.Attribute.Key);
				}
				foreach (DataSelectorCondition condition in GetConditions())
				{
					foreach (EntityReference reference in condition.GetReferences())
					{
						dependencies.Add(reference.To);
					}
				}
				foreach (DataSelectorOrderItem order in GetOrders())
				{
					foreach (EntityReference reference in order.GetReferences())
					{
						dependencies.Add(reference.To);
					}
				}
				m_StrRefs = dependencies;
			}

			return m_StrRefs;
		}
		#endregion

		#region Constructors
		public DataSelectorStructurePart(KBObject kbObject)
			: this(typeof(DataSelectorStructurePart).GUID, kbObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSelectorStructurePart"/> class.
		/// </summary>
		/// <param name="partGuid">The part GUID.</param>
		/// <param name="kbObject">The owner object.</param>
		protected DataSelectorStructurePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
			// Runs during construction, so Parameters, Root and Variables are set for every new
			// part.
			Initialize();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Backing store for Parameters. Initialize attaches Parameters_BeforeItemAdd only to the
		/// collection it creates, so a collection assigned through the setter does not carry that
		/// handler.
		/// </summary>
		private BaseCollection<DataSelectorParameter> m_Parameters;

		[KmwCollection]
		/// <summary>
		/// Gets or sets the parameters.
		/// </summary>
		/// <value>The parameters.</value>
		/// <stereotype>Collection</stereotype>
		public BaseCollection<DataSelectorParameter> Parameters
		{
			get { return m_Parameters; }
			set
			{
				BaseCollection<DataSelectorParameter> oldValue = (BaseCollection<DataSelectorParameter>)m_Parameters;
				m_Parameters = (BaseCollection<DataSelectorParameter>)value;
				// The change event fires only when the assigned value differs from the previous
				// one; assigning the same value raises nothing.
				if ((oldValue != (BaseCollection<DataSelectorParameter>)value))
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Parameters", value, oldValue, (string[])(null)));
				}
			}
		}


		private DataSelectorLevel m_Root;

		[KmwElement(Name = "Level")]
		/// <summary>
		/// Gets or sets the Root.
		/// </summary>
		/// <value>The Root.</value>
		/// <stereotype>Collection</stereotype>
		public DataSelectorLevel Root
		{
			get { return m_Root; }
			set
			{
				DataSelectorLevel oldValue = (DataSelectorLevel)m_Root;
				m_Root = (DataSelectorLevel)value;
				if ((oldValue != (DataSelectorLevel)value))
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Root", value, oldValue, (string[])(null)));
				}
			}
		}

		private VariablesPart m_Variables;
		[KmwElement(Name = "Variables")]
		public VariablesPart Variables
		{
			get { return m_Variables; }
			set
			{
				var oldValue = m_Variables;
				m_Variables = value;
				if (oldValue != value)
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Variables", value, oldValue, (string[])null));
				}
			}
		}


		private void Initialize()
		{
			this.m_Parameters = new BaseCollection<DataSelectorParameter>();
			this.m_Parameters.BeforeItemAdd += Parameters_BeforeItemAdd;
			this.m_Root = new DataSelectorLevel(this);
			// The root level takes the owner's name and description as they are at construction.
			this.m_Root.Name = this.KBObject.Name;
			this.m_Root.Description = this.KBObject.Description;
			// Variables live in a separate VariablesPart bound to the same owner object.
			m_Variables = new VariablesPart(KBObject);
		}
		#endregion

		private void Parameters_BeforeItemAdd(object sender, CollectionItemCancellableEventArgs<DataSelectorParameter> e)
		{
			// Cancels adding any parameter whose content is a Variable with a standard variable
			// name, so such parameters never enter the collection.
			e.Cancel = e.Data.Content is Variable && VariableDefinition.IsStandard(e.Data.Name);
		}

		protected override byte[] SerializeData()
		{
			byte[] data;
			// Both serialization and deserialization go through DPStructureConverter, which
			// defines the stored byte layout.
			DPStructureConverter.ToByteArray(this, out data);
			return data;
		}

		protected override void DeserializeData(byte[] data)
		{
			DPStructureConverter.FromByteArray(this, data);
		}

		internal void OnLevelChanged(DataSelectorLevel level)
		{
			// Any change inside a level marks the whole part as updated; which level changed is
			// not used.
			base.SetModeModified(Udm.Framework.Entity.Modification.Update, null);
		}

		public IEnumerable<DataSelectorCondition> GetConditions()
		{
			return this.Root.GetAllItems<DataSelectorCondition>();
		}

		public IEnumerable<DataSelectorOrderItem> GetOrders()
		{
			return this.Root.GetAllItems<DataSelectorOrderItem>();
		}

		public IEnumerable<DataSelectorAttribute> GetAttributes()
		{
			return this.Root.GetAllItems<DataSelectorAttribute>();
		}

		/// <summary>
		/// Produced lazily with yield, so each enumeration walks the current tree again and nothing
		/// is cached.
		/// </summary>
		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// Each attribute yields a Uses reference from this part to the attribute with a count
			// of 1; conditions and orders supply their own ready-made references.
			foreach (DataSelectorAttribute dsAtt in this.GetAttributes())
			{
				yield return new EntityReference(this.KBObject.Model, this.Key, dsAtt.Attribute.Key, 1, ReferenceType.Uses);
			}

			foreach (DataSelectorCondition condition in this.GetConditions())
			{
				foreach (EntityReference reference in condition.GetReferences())
				{
					yield return reference;
				}
			}

			foreach (DataSelectorOrderItem order in this.GetOrders())
			{
				foreach (EntityReference reference in order.GetReferences())
				{
					yield return reference;
				}
			}

			// Variable references come last, after all attribute, condition and order references.
			foreach (EntityReference reference in m_Variables.GetPartReferences())
			{
				yield return reference;
			}
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Sections are joined with CRLF, and each member's own ToString supplies its text.
			return Parameters + "\r\n" + Root + "\r\n" + Variables;
		}


		public override bool ValidateData(OutputMessages output)
		{
			bool ret = base.ValidateData(output);
			// Each check runs even after an earlier one failed, so all messages are collected.
			ret = ValidateLevel(this.Root, output) && ret;
			ret = m_Variables.Validate(output) && ret;
			// Standard variables found in the variables part are reported as errors, alongside the
			// filter that keeps them out of Parameters.
			foreach (Variable variable in m_Variables.Variables)
			{
				if (variable.IsStandard)
				{
					output.Add(new OutputError(Messages.FormatStandardVarCannotBeDSParameter(variable.Name)));
					ret = false;
				}
			}
			return ret;
		}

		/// <summary>
		/// Checks only the conditions and orders listed directly on the given level; ValidateData
		/// passes the root.
		/// </summary>
		private bool ValidateLevel(DataSelectorLevel level, OutputMessages output)
		{
			bool ret = true;

			//Validate conditions
			foreach (DataSelectorCondition condition in level.Conditions)
			{
				ret = condition.Validate(output) && ret;
			}

			foreach (DataSelectorOrderItem order in level.Orders)
			{
				ret = order.Validate(output) && ret;
			}

			return ret;
		}

		#region IIndexable Members

		public IndexableContent Content
		{
			get
			{
				// Without both parameters and root, the part is indexed as empty content.
				if (Parameters != null && Root != null)
				{

					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					// The two texts are joined without a separator.
					sb.Append(Parameters);
					sb.Append(Root);
					return new IndexableContent(sb.ToString(), ContentType.EntityReference);
				}
				else
					return IndexableContent.Empty;
			}
		}

		public IContentAnalyzer Analyzer
		{
			get { return null; }
		}
		#endregion
	}
}
