/*
 * Stores a reminder tied to a KB user, a model and a revision of that model. Each is kept only as
 * primitive property values, and the model and revision objects are rebuilt on each read.
 * FromModel must be set before Revision can be read, because the revision is looked up among that
 * model's entities.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.NormeTra.Entities
{
	[Guid("0B6D3248-955A-48b6-932D-C2C318C14F91")]
	[KBEntityDescriptor("CommitReminderEntity")]
	internal class CommitReminderEntity : Entity
	{
		const string LOCKS = "Locks";
		const string REMINDREQUESTUSER = "RemindRequestUser";
		const string MODELID = "VersionId";
		const string MODELTYPE = "ModelType";
		const string REVISIONID = "RevisionsId";

		public CommitReminderEntity(KBModel model)
			: base(model, typeof(CommitReminderEntity).GUID)
		{
			this.Name = @"CommitReminderEntity";
		}

		/// <summary>
		/// Registers the stored fields: RemindRequestUser as an int, the model's key split into
		/// VersionId (id) and ModelType (type guid), and RevisionsId.
		/// </summary>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			propDefinition.Add(new PropDefinition(REMINDREQUESTUSER, typeof(Int32)));
			propDefinition.Add(new PropDefinition(MODELID, typeof(Int32)));
			propDefinition.Add(new PropDefinition(MODELTYPE, typeof(Guid)));
			propDefinition.Add(new PropDefinition(REVISIONID, typeof(Int32)));
		}

		public new KBModel Model
		{
			get { return base.Model as KBModel; }
		}

		public KBVersionRevision Revision
		{
			get
			{
				KBVersionRevision revision = new KBVersionRevision(FromModel);
				// Enumerable.First throws InvalidOperationException when no KnowledgeBaseRevision
				// in FromModel has the stored RevisionsId.
				Entity.LoadFrom(revision, FromModel.GetEntitiesByType(EntityType.BuiltInType.KnowledgeBaseRevision).First(rev => rev.Id == GetPropertyValue<Int32>(REVISIONID)));
				return revision;
			}
			set
			{
				// Only the id is kept; the model it belongs to comes from FromModel.
				this.SetPropertyValue(REVISIONID, value.Id);
			}
		}

		public KBModel FromModel
		{
			get
			{
				return KBModel.Get(this.Model.KB, new EntityKey(GetPropertyValue<Guid>(MODELTYPE), GetPropertyValue<Int32>(MODELID)));
			}
			set
			{
				this.SetPropertyValue(MODELID, value.Key.Id);
				this.SetPropertyValue(MODELTYPE, value.Key.Type);
			}
		}

	}
}
