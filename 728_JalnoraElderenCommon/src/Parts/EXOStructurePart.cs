/*
 * Keeps the structure of an external object as four change-tracked collections: generic types,
 * properties, methods and events. Both constructors end in Initialize, which creates the
 * collections and hooks their DataChanged events so that edits mark the part modified. Items
 * flattens the members and their parameters into one sequence. GetPartReferences walks that
 * sequence and rewrites each reference to an SDT level as a strong reference to the owning SDT
 * plus a weak one to the level. ValidateData reports duplicate names per category, and byte
 * serialization is handed to EXOStructureConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("00000000-0000-0000-0002-000000000005")]
	[KBObjectPartDescriptor("EXOStructure", "Jalnora.Elderen.Common.Resources.Images, EXOStructurePart", Description = "Structure", HasInterface = true)]
	public class EXOStructurePart : KBObjectPart
	{
		IBaseCollection<ExternalObjectGenericType> m_ExternalGenericTypes;
		IBaseCollection<ExternalObjectProperty> m_ExternalProperties;
		IBaseCollection<ExternalObjectMethod> m_ExternalMethods;
		IBaseCollection<ExternalObjectEvent> m_ExternalEvents;
		/// <summary>
		/// Builds empty collections and subscribes to each one's DataChanged, so that adding,
		/// removing or changing entries in these collections flags the part as modified.
		/// </summary>
		private void Initialize()
		{
			m_ExternalGenericTypes = new BaseCollection<ExternalObjectGenericType>();
			m_ExternalProperties = new BaseCollection<ExternalObjectProperty>();
			m_ExternalMethods = new BaseCollection<ExternalObjectMethod>();
			m_ExternalEvents = new BaseCollection<ExternalObjectEvent>();
			((BaseCollection<ExternalObjectGenericType>)m_ExternalGenericTypes).DataChanged += new EventHandler(EXOStructurePart_DataChanged);
			((BaseCollection<ExternalObjectProperty>)m_ExternalProperties).DataChanged += new EventHandler(EXOStructurePart_DataChanged);
			((BaseCollection<ExternalObjectMethod>)m_ExternalMethods).DataChanged += new EventHandler(EXOStructurePart_DataChanged);
			((BaseCollection<ExternalObjectEvent>)m_ExternalEvents).DataChanged += new EventHandler(EXOStructurePart_DataChanged);
		}

		void EXOStructurePart_DataChanged(object sender, EventArgs e)
		{
			// Marks the part as changed so that the framework treats it as needing to be saved.
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Set, null);
		}

		#region Public Properties

		/// <summary>
		/// Returns one more than the highest Id among the generic types, so gaps are never reused:
		/// ids 2, 5 and 3 give 6, and an empty collection gives 1.
		/// </summary>
		public int NextGenericTypeId
		{
			get
			{
				int maxId = 0;
				foreach (ExternalObjectGenericType genericProperty in m_ExternalGenericTypes)
				{
					if (genericProperty.Id > maxId)
					{
						maxId = genericProperty.Id;
					}
				}
				return maxId + 1;
			}
		}

		public IStructureItem ExternalPropertiesRoot
		{
			// Builds a new root object on each read, wrapping whatever ExternalProperties holds at
			// that moment.
			get { return new ExternalObjectPropertiesRoot(this.ExternalProperties); }
		}

		#endregion 

		#region Serialization

		protected override byte[] SerializeData()
		{
			byte[] result;
			// The converter writes the encoded structure of this part into result.
			EXOStructureConverter.ToByteArray(this, out result);
			return result;
		}

		protected override void DeserializeData(byte[] data)
		{
			// The converter reads data and fills this part's collections.
			EXOStructureConverter.FromByteArray(this, data);
		}

		#endregion

		#region References

		/// <summary>
		/// Runs lazily: the references are produced only as the caller enumerates them, from the
		/// Items present at that moment.
		/// </summary>
		public override IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences()
		{
			foreach (ExternalObjectItem item in Items)
			{
				foreach (EntityReference reference in KBObject.GetPropertiesReferences(this.Model, this.Key, item))
				{
					// References whose target type GUID is that of an SDT level are expanded. All
					// other references pass through unchanged.
					if (reference.To.Type == typeof(SDTLevelEntity).GUID)
					{
						// Resolves the SDT that owns the referenced level, so that the object
						// depends strongly on the whole SDT.
						global::Jalnora.Elderen.Common.Objects.SDT sdt = SDTLoader.GetParent(this.Model, reference.To);
						yield return new EntityReference(reference.Model, reference.From, sdt.Key, 1, ReferenceType.Strong);
						// The original level target is still reported, but as a weak reference.
						yield return new EntityReference(reference.Model, reference.From, reference.To, 4, ReferenceType.Weak);
					}
					else
					{
						yield return reference;
					}
				}
			}

		}

		#endregion

		#region Properties

		/// <summary>
		/// Yields in a fixed order: all properties, then each method followed by its parameters,
		/// then each event followed by its parameters.
		/// </summary>
		public IEnumerable<ExternalObjectItem> Items
		{
			get
			{
				foreach (ExternalObjectProperty property in m_ExternalProperties)
				{
					yield return property;
				}

				foreach (ExternalObjectMethod method in m_ExternalMethods)
				{
					yield return method;
					foreach (ExternalObjectParameter parameter in method.Parameters)
					{
						yield return parameter;
					}
				}

				foreach (ExternalObjectEvent evnt in m_ExternalEvents)
				{
					yield return evnt;
					foreach (ExternalObjectParameter parameter in evnt.Parameters)
					{
						yield return parameter;
					}
				}

			}
		}
		#endregion

		/// <summary>
		/// Keeps checking after the first duplicate, so every clash is written to output. Names are
		/// compared after ToLower, so "Size" and "size" collide.
		/// </summary>
		public override bool ValidateData(Jalnora.Common.Diagnostics.OutputMessages output)
		{
			bool success = true;
			string name;

			List<string> names = new List<string>();
			foreach (ExternalObjectGenericType genericProperty in m_ExternalGenericTypes)
			{
				name = genericProperty.Name.ToLower();
				if (names.Contains(name))
				{
					// Each later occurrence of a name already seen adds one error. Three entries
					// named "X" give two errors.
					output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatExternalObjectDuplicateGenericType(genericProperty.Name)));
					success = false;
				}
				else
				{
					names.Add(name);
				}
			}

			names.Clear();
			foreach (ExternalObjectProperty property in m_ExternalProperties)
			{
				name = property.Name.ToLower();
				if (names.Contains(name))
				{
					output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatExternalObjectDuplicateProperty(property.Name)));
					success = false;
				}
				else
				{
					names.Add(name);
				}
			}

			// The list is not cleared before this loop, so method keys are checked against the
			// property names as well. A key is the lowered name plus the parameter count: Run with
			// 1 and with 2 parameters gives "run_1" and "run_2", so both pass.
			foreach (ExternalObjectMethod method in m_ExternalMethods)
			{
				name = string.Format("{0}_{1}", method.Name.ToLower(), method.ParametersCount);
				if (names.Contains(name))
				{
					output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatExternalObjectDuplicateMethod(method.Name)));
					success = false;
				}
				else
				{
					names.Add(name);
				}
			}

			// Events get a fresh list and the same name-plus-count key as methods.
			names.Clear();
			foreach (ExternalObjectEvent evnt in m_ExternalEvents)
			{
				name = string.Format("{0}_{1}", evnt.Name.ToLower(), evnt.ParametersCount);
				if (names.Contains(name))
				{
					output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatExternalObjectDuplicateMethod(evnt.Name)));
					success = false;
				}
				else
				{
					names.Add(name);
				}
			}
			
			// Because of the short-circuit, the base validation runs only when no duplicate was
			// found.
			return success && base.ValidateData(output);
		}
		/// <summary>
		/// Uses this class's own GUID as the part GUID. The protected overload lets a caller pass a
		/// different GUID.
		/// </summary>
		public EXOStructurePart(KBObject kbObject) : this(typeof(EXOStructurePart).GUID, kbObject) {}
		protected EXOStructurePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { Initialize(); }

		public global::Jalnora.Elderen.Common.Objects.ExternalObject ExternalObject
		{
			// Is null when the owning object is not an ExternalObject.
			get { return KBObject as global::Jalnora.Elderen.Common.Objects.ExternalObject; }
		}

		/// <summary>
		/// Represents the collection of the ExternalObjectGenericType objects of the part.
		/// </summary>
		#pragma warning disable 1591
		[KmwCollection]
		#pragma warning restore 1591
		public IBaseCollection<ExternalObjectGenericType> ExternalGenericTypes
		{
			get
			{
				return m_ExternalGenericTypes;
			}
			set
			{
				// Replaces the whole collection. The change event fires only when the new
				// reference differs from the old one; assigning the same instance raises nothing.
				IBaseCollection<ExternalObjectGenericType> old_val = m_ExternalGenericTypes;
				m_ExternalGenericTypes = value;
				if (old_val != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "ExternalGenericTypes", value, old_val, null));
			}
		}

		/// <summary>
		/// Represents the collection of the ExternalObjectProperty objects of the part.
		/// </summary>
		#pragma warning disable 1591
		[KmwCollection]
		#pragma warning restore 1591
		public IBaseCollection<ExternalObjectProperty> ExternalProperties
		{
			get
			{
				return m_ExternalProperties;
			}
			set
			{
				// Same replace-and-notify pattern as ExternalGenericTypes, applied to the property
				// collection.
				IBaseCollection<ExternalObjectProperty> old_val = m_ExternalProperties;
				m_ExternalProperties = value;
				if (old_val != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "ExternalProperties", value, old_val, null));
			}
		}

		/// <summary>
		/// Represents the collection of the ExternalObjectMethod objects of the part.
		/// </summary>
		#pragma warning disable 1591
		[KmwCollection]
		#pragma warning restore 1591
		public IBaseCollection<ExternalObjectMethod> ExternalMethods
		{
			get
			{
				return m_ExternalMethods;
			}
			set
			{
				// Same replace-and-notify pattern, applied to the method collection.
				IBaseCollection<ExternalObjectMethod> old_val = m_ExternalMethods;
				m_ExternalMethods = value;
				if (old_val != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "ExternalMethods", value, old_val, null));
			}
		}

		/// <summary>
		/// Represents the collection of the ExternalObjectEvent objects of the part.
		/// </summary>
		#pragma warning disable 1591
		[KmwCollection]
		#pragma warning restore 1591
		public IBaseCollection<ExternalObjectEvent> ExternalEvents
		{
			get
			{
				return m_ExternalEvents;
			}
			set
			{
				// Same replace-and-notify pattern, applied to the event collection.
				IBaseCollection<ExternalObjectEvent> old_val = m_ExternalEvents;
				m_ExternalEvents = value;
				if (old_val != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "ExternalEvents", value, old_val, null));
			}
		}
	}
}
