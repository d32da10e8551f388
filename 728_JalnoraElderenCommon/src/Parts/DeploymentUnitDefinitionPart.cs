/*
 * Holds the member objects listed in a deployment unit's definition. Byte serialization in both
 * directions is delegated to DeploymentUnitDefinitionConverter. A nested serializer writes each
 * member as a Member element whose object value comes from the same converter, using a GUID-based
 * string form when the serialization context has the Excel mapping option. Changes reported by the
 * member list mark the part modified, and the references add one declared-in reference per member
 * object to those of the base part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.DeploymentUnit;


namespace Jalnora.Elderen.Common.Parts
{
	[Guid("122EA32D-7FFA-4C47-9CBF-0829C2F060FE")]
	[KBObjectPartDescriptor("DeploymentUnitDefinition", "Jalnora.Genexus.Common.Resources.Images, DeploymentUnitDefinitionPart", Description="Definition")]
	public class DeploymentUnitDefinitionPart : KBObjectPart
	{
		private BaseCollection<DefinitionMember> m_Members;

		private void Initialize()
		{
			// PreserveDefault stays locked while the collection is created and hooked. The finally
			// block unlocks it even if setup throws.
			this.PreserveDefault.Lock();
			try
			{
				this.m_Members = new BaseCollection<DefinitionMember>();
				this.m_Members.DataChanged += new EventHandler(MembersChanged);
			}
			finally
			{
				PreserveDefault.Unlock();
			}
		}

		private void MembersChanged(object sender, EventArgs args)
		{
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.SurfaceChange, null);
		}

		protected override byte[] SerializeData()
		{
			return DeploymentUnitDefinitionConverter.ToByteArray(this);
		}

		protected override void DeserializeData(byte[] data)
		{
			DeploymentUnitDefinitionConverter.FromByteArray(this, data);
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// Keeps the base part's references and appends one DeclaredIn reference per member
			// object key.
			return base.GetPartReferences().Concat(Members.Select(member => new EntityReference(Model, Key, member.ObjectKey, 1, ReferenceType.DeclaredIn)));
		}

		public DeploymentUnitDefinitionPart(KBObject kbObject)
			: this(typeof(DeploymentUnitDefinitionPart).GUID, kbObject)
		{
		}

		protected DeploymentUnitDefinitionPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			this.Initialize();
		}

		/// <summary>
		/// Returns null when the owning object is not a DeploymentUnitCategory, because the value
		/// is converted with as.
		/// </summary>
		public DeploymentUnitCategory DeploymentUnitCategory
		{
			get
			{
				return ((KBObject)base.KBObject) as Jalnora.Elderen.Common.Objects.DeploymentUnitCategory;
			}
		}

		/// <summary>
		/// Members has no setter, so the collection instance is fixed and only its contents change.
		/// This keeps the MembersChanged subscription attached.
		/// </summary>
		[KmwCollection(CollectionName="Definition", CustomSerializerType=typeof(KmwDefinitionMembersSerializer))]
		public BaseCollection<DefinitionMember> Members
		{
			get
			{
				return this.m_Members;
			}
		}

		private class KmwDefinitionMembersSerializer : KmwDefaultSerializer
		{
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, Jalnora.Common.Helpers.Kmw.SerializationContext context)
			{
				DefinitionMember member = value as DefinitionMember;
				// Values that are not DefinitionMember fall back to the default serializer
				// unchanged.
				if (member == null)
				{
					return base.Serialize(container, property, type, value, writer, options, context);
				}

				writer.WriteStartElement("Member");
				KMString k;

				// With the ForExcelMapping option, the member object is rendered as a
				// KMGuidString. Otherwise it is rendered as a plain KMString.
				if (Jalnora.Architecture.Common.Objects.KmwObjectSerialization.HasOption(context, Jalnora.Architecture.Common.Objects.SerializationMode.ForExcelMapping))
				{
					k = DeploymentUnitDefinitionConverter.SerializeMemberObject<KMGuidString>(member);
				}
				else
				{
					k = DeploymentUnitDefinitionConverter.SerializeMemberObject<KMString>(member);
				}
				// The rendered data is written as an "object" element inside Member. Returning
				// true tells the caller this value has been written.
				writer.WriteValue(KmwElementType.Element, "object", k.Data);
				writer.WriteEndElement();

				return true;
			}
		}
	}
}
