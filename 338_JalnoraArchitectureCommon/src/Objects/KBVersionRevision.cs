/*
 * Represents one committed revision of a knowledge base version as a persisted entity. Static
 * lookups fetch revisions from a model by id, key, count, object or date range. Text searches go
 * through PreprocessSearchPattern, which turns a pattern into a starting revision id, an optional
 * ending revision id and attribute criteria, and the revisions service then uses these for paging.
 * The user, commit date, client id and comment are stored as XML attributes. A successful save
 * attaches a timestamp provider built from the commit date, and a delete removes linked revision
 * actions first.
 */
#pragma warning disable CS0618 // Type or member is obsolete
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework.Helpers;

namespace Jalnora.Architecture.Common.Objects
{
	[KBEntityDescriptorAttribute("KBVersion")]
	[System.Runtime.InteropServices.Guid("00000000-0000-0000-0000-000000000011")]
	public partial class KBVersionRevision : Entity, IKBVersionRevision
	{
		private static readonly Regex SearchPatternRegex = new Regex("", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.CultureInvariant);

		public bool IsDisabled { get; set; }

		/// <summary>
		/// The getter always returns RevisionOperation.Commit and the setter discards its value, so
		/// every revision reports itself as a commit whatever was assigned.
		/// </summary>
		public Guid Operation
		{
			get { return RevisionOperation.Commit; }
			set { }
		}

		public string OperationName { get { return null; } }
		public string OperationDescription { get { return null; } }

		public List<KBObjectHistory> Actions { get; set; }

		public string GetObjectName(EntityHistory h)
		{
			return null;
		}

		public int RevisionId
		{
			// The revision number is the first component of the entity key, or 0 for an entity
			// without a key.
			get { return this.Key != null ? this.Key.Id_1 : 0; }
		}

		public IDictionary<string, string> ContextualInfo { get; set; }

		IEnumerable<IRevisionAction> IKBVersionRevision.Actions { get { return null; } }
		public KBModel Model { get { return base.Model as KBModel; } }
		public KnowledgeBase KB { get { return Model.KB; } }
		public Guid ClientId { get; set; }
		public KBUser RevisionUser { get; set; }

		/// <summary>
		/// With forceAssign the user is always overwritten. Otherwise a user is set only while none
		/// is present, and a second assignment throws InvalidOperationException. Assigning null
		/// this way leaves the slot empty, so a later call can still assign.
		/// </summary>
		public void AssignRevisionUser(KBUser value, bool forceAssign)
		{
			if (forceAssign)
			{
				this.RevisionUser = value;
			}
			else
			{
				if (this.RevisionUser == null)
					this.RevisionUser = value;
				else
					throw new InvalidOperationException(KBVersionResources.ExceptionMessageRevisionUserAlreadyAssigned);
			}
		}

		public DateTime CommitDate { get; set; }
		/// <summary>
		/// Reports null when no revision user is set.
		/// </summary>
		string IKBVersionRevision.UserName { get { return RevisionUser == null ? null : RevisionUser.Name; } }

		///	<summary>Returns the version revision with the given Id.</summary>
		///	<param name="RevisionId">Revision number.</param>
		///	<returns>KBVersionRevision: null if the revision information for the given id could not be found.</returns>
		public static KBVersionRevision Get(KBModel model, int RevisionId)
		{
			// Builds the entity key from a fixed entity-type Guid and the model helper's key for
			// the revision number. The result is null when no entity has that key or the entity is
			// not a KBVersionRevision.
			EntityKey key = new EntityKey(new Guid("{B6AF9267-CF8D-4CCA-B086-3E2ACE796490}"), model.Helper.GenerateKey(RevisionId, string.Empty));

			return Get(model, key);
		}

		[Obsolete("Use 'GetAll' method instead.", true)]
		public static IEnumerable<KBVersionRevision> GetAllRevisions(KBModel model)
		{
			return GetAll(model);
		}

		///	<summary> Gets the model's version revisions in a lazy collection.</summary>
		///	<returns> IEnumerable<![CDATA[<KBVersionRevision>]]></returns>
		public static IEnumerable<KBVersionRevision> GetAll(KBModel model)
		{
			// OrderByDescending buffers its source, so the first enumerated item is produced only
			// after every revision entity has been read.
			return model.Entities.GetAll(RevisionEntityType).Select(entity => entity as KBVersionRevision).OrderByDescending(r => r.RevisionId);
		}

		public static KBVersionRevision Get(KBModel model, EntityKey key)
		{
			return model.Entities.Get(key) as KBVersionRevision;
		}

		public static IEnumerable<KBVersionRevision> GetLatestRevisions(KBModel model, int count)
		{
			// The service returns up to count entities starting at offset 0, and only those are
			// sorted newest first by revision id.
			return model.UdmService<UdmEntityTypeService>().GetEntities(RevisionEntityType, 0, count)
								.Select(entity => entity as KBVersionRevision).OrderByDescending(r => r.RevisionId);
		}

		public static IEnumerable<KBVersionRevision> GetLatestRevisionsByType(KBModel model, int count, Guid operation)
		{
			// The operation filter runs after the count limit, so fewer than count revisions can
			// come back. Because Operation always reports Commit, only a Commit argument keeps any
			// revision.
			return model.UdmService<UdmEntityTypeService>().GetEntities(RevisionEntityType, 0, count)
									.Select(entity => entity as KBVersionRevision)
									.Where(rev => rev.Operation == operation)
									.OrderByDescending(r => r.RevisionId);
		}

		public static IEnumerable<KBVersionRevision> GetBySearchPattern(KBModel model, string searchPattern, int pageSize, int pageNumber)
		{
			// Keys resolve lazily, one Get per item as the caller enumerates, and a key that does
			// not resolve yields null.
			foreach (var key in GetKeysBySearchPattern(model, searchPattern, pageSize, pageNumber))
			{
				yield return Get(model, key);
			}
		}

		public static IEnumerable<EntityKey> GetKeysBySearchPattern(KBModel model, string searchPattern, int pageSize, int pageNumber)
		{
			int fromRevId;
			int? toRevId;
			List<RevisionsQuery> revisionCriteria;

			// The pattern is turned into revision id bounds and criteria before the service is
			// asked for a page of revisions.
			PreprocessSearchPattern(model, searchPattern, out fromRevId, out toRevId, out revisionCriteria);

			return model.UdmService<IUdmRevisionsService>()
									.GetLastRevisions(fromRevId, toRevId, pageSize, pageNumber, revisionCriteria)
									.Select(entity => entity.Key);
		}

		private static void PreprocessSearchPattern(KBModel model, string searchPattern, out int fromRev, out int? toRev, out List<RevisionsQuery> criteria)
		{
			// These defaults are also the result for a null or empty pattern: start at revision 0,
			// no upper bound and no criteria.
			fromRev = 0;
			toRev = null;
			criteria = null;

			if (String.IsNullOrEmpty(searchPattern))
				return;

			DateTime? fromDate = null;
			DateTime? toDate = null;

			// Matches are handled in order. Later date terms overwrite earlier dates, while user
			// and operation terms add to the criteria.
			foreach (Match m in SearchPatternRegex.Matches(searchPattern))
			{
				if (m.Value == "today")
				{
					// Covers the current UTC day. A call at 15:30 UTC sets fromDate to 00:00 of
					// that day and toDate to 24 hours later.
					var today = DateTime.UtcNow.Date;
					fromDate = today;
					toDate = today.AddDays(1d);
				}
				else if(m.Value == "yesterday")
				{
					// Covers the previous UTC day, from the midnight before today up to today's
					// midnight.
					var todayYesterday = DateTime.UtcNow.Date;
					toDate = todayYesterday;
					fromDate = todayYesterday.AddDays(-1d);
				}
				else if (m.Value == "last week")
					fromDate = Date.NowUTC().AddDays(-7);
				else if (m.Groups["user"].Success)
				{
					// Users are matched by comparing the first key component as a string, ignoring
					// case. A key that is not a string never matches. When no user matches, the
					// criterion holds Guid.Empty.
					var user = model.UdmService<UdmEntityTypeService>()
										.GetEntities(KBUser.EntityType)
										.FirstOrDefault(u => String.Compare(u.Key.Id_1 as String, m.Groups["user"].Value, StringComparison.OrdinalIgnoreCase) == 0);

					var userCriteria = new RevisionsQuery
					{
						Attribute = Guid.Parse("B5C062DB-BAC6-466A-A241-2BC054E66F30"),	//KB's revision attribute holding UserID value - used when Created by
						Value = user != null ? user.Key.Id_1 : Guid.Empty
					};

					// The list is created only when a user or operation term appears, so a pattern
					// made only of date terms leaves criteria null.
					if (criteria == null)
						criteria = new List<RevisionsQuery> { userCriteria };
					else
						criteria.Add(userCriteria);
				}
				else if (m.Value == "model" && toDate == null && fromDate == null)
				{
					// The model term sets the start to the model's creation date, but only if no
					// earlier term has set either date.
					fromDate = model.CreationDate;
				}
				else if (m.Value == "date" && m.Groups["day"].Success && m.Groups["month"].Success && m.Groups["year"].Success)
				{
					// The captured parts are joined as year-month-day and parsed, and the range
					// spans that one day.
					var date = m.Groups["year"].Value + '-' + m.Groups["month"].Value + '-' + m.Groups["day"].Value;
					DateTime.TryParse(date, out DateTime result);

					fromDate = result;
					toDate = result.AddDays(1d);
				}
				else if (m.Value == "timespan" && m.Groups["fromDay"].Success && m.Groups["fromMonth"].Success && m.Groups["fromYear"].Success && m.Groups["toDay"].Success && m.Groups["toMonth"].Success && m.Groups["toYear"].Success)
				{
					var from = m.Groups["fromYear"].Value + '-' + m.Groups["fromMonth"].Value + '-' + m.Groups["fromDay"].Value;
					DateTime.TryParse(from, out DateTime resultFrom);

					fromDate = resultFrom;

					var to = m.Groups["toYear"].Value + '-' + m.Groups["toMonth"].Value + '-' + m.Groups["toDay"].Value;
					DateTime.TryParse(to, out DateTime resultTo);

					toDate = resultTo;
				}
				else if (m.Value == "operations" && m.Groups["ids"].Success)
				{
					// Ids are split on commas and each is parsed with Guid.Parse, which throws
					// FormatException for text that is not a Guid.
					var operations = m.Groups["ids"].Value.Split(',');

					var operationCriteria = operations.Select(op => new RevisionsQuery
					{
						Attribute = Guid.Parse("D35E9F05-F944-4DE0-913E-2F30CD0F1C91"),	//KB revision attribute holding operation id value
						Value = Guid.Parse(op)
					});

					if (criteria == null)
						criteria = new List<RevisionsQuery>(operationCriteria);
					else
						criteria.AddRange(operationCriteria);
				}
			}

			// Dates become revision ids. Scanning oldest first, the first revision committed at or
			// after fromDate supplies the lower bound. If none qualifies, fromRev stays 0.
			if (fromDate != null)
			{
				var revisions = model.UdmService<UdmEntityTypeService>()
													.GetEntities(RevisionEntityType, oldestFirst: true)
													.Where(e => DateOf(e) >= fromDate)
													.Take(1)
													.ToArray();

				if (revisions.Length > 0)
					fromRev = revisions[0].Key.Id_1;
			}

			// Scanning newest first, the first revision committed at or before toDate gives the
			// inclusive upper bound. If none qualifies, toRev stays null.
			if (toDate != null)
			{
				var revisions = model.UdmService<UdmEntityTypeService>()
													.GetEntities(RevisionEntityType, oldestFirst: false)
													.Where(e => DateOf(e) <= toDate.GetValueOrDefault())
													.Take(1)
													.ToArray();

				if (revisions.Length > 0)
					toRev = revisions[0].Key.Id_1;
			}
		}

		public static IEnumerable<KBVersionRevision> GetObjectRevisions(KBModel model, EntityKey key, int pageSize = 25, int pageNumber = 0, IEnumerable<Guid> operations = null)
		{
			// The object criterion matches both parts of the object's key.
			var opByObject = new RevisionsQuery()
			{
				Attribute = KBObject.KeyAttributeId,
				Value = key.Id_1,
				Value2 = key.Id_2
			};

			var opByRevision = operations == null ? null :
				operations.Select(op => new RevisionsQuery
				{
					Attribute = Guid.Parse("D35E9F05-F944-4DE0-913E-2F30CD0F1C91"),	//KB revision attribute holding operation id value
					Value = op
				});

			var criteria = new List<RevisionsQuery> { opByObject};

			if(opByRevision != null)
				criteria.AddRange(opByRevision);

			// Skip count is pageSize times pageNumber, so size 25 and page 2 skip 50. ToArray runs
			// the query at once, unlike the lazy lookups above.
			return model.UdmService<UdmEntityTypeService>()
									.GetEntitiesByAttribute(KBObject.KeyAttributeId, criteria, 0, Math.Abs(pageSize * pageNumber), pageSize)
									.Select(e => e as KBVersionRevision)
									.ToArray();
		}

		public static IEnumerable<KBVersionRevision> GetRevisionsByDate(KBModel model, DateTime? after, DateTime? before, int pageSize = 25, int pageNumber = 0, IEnumerable<Guid> operations = null)
		{
			int fromRev;
			int? toRev;
			List<RevisionsQuery> revisionCriteria;

			// The dates are written into the pattern text with their default string formatting,
			// and a null date leaves only the keyword.
			PreprocessSearchPattern(model, $"after {after} before {before}", out fromRev, out toRev, out revisionCriteria);

			//Operations
			if (operations != null)
			{
				// Preprocessing can leave the criteria null, so a list is created here only when
				// operations are supplied.
				if (revisionCriteria == null)
					revisionCriteria = new List<RevisionsQuery>();

				revisionCriteria.AddRange(operations.Select(op => new RevisionsQuery
				{
					Attribute = Guid.Parse("D35E9F05-F944-4DE0-913E-2F30CD0F1C91"), //KB revision attribute holding operation id value
					Value = op
				}));
			}

			var revisionEntities = model.UdmService<IUdmRevisionsService>()
										.GetLastRevisions(fromRev, toRev, pageSize, pageNumber, revisionCriteria);

			return revisionEntities.Select(e => e as KBVersionRevision);
		}

		private static DateTime DateOf(Entity entity)
		{
			// Reads the stored CommitDate attribute, which the date-to-revision conversion
			// compares against.
			return entity.GetAttributeValue<DateTime>("CommitDate");
		}

		protected override byte[] SerializeData()
		{
			return SerializationHelper.XmlStringPersistentSerialize(this.SerializeDataHelper);
		}

		private void SerializeDataHelper(XmlWriterHelper xmlWriterHelper)
		{
			// A missing user is written as Guid.Empty with a null name.
			xmlWriterHelper.WriteAttribute("UserId", ExtendedAttribute.ToString(RevisionUser == null ? Guid.Empty : RevisionUser.Key.GetSingleKey<Guid>()));
			xmlWriterHelper.WriteAttribute("UserName", ExtendedAttribute.ToString(RevisionUser == null ? null : RevisionUser.Name));
			xmlWriterHelper.WriteAttribute("CommitDate", ExtendedAttribute.ToString(CommitDate));
			xmlWriterHelper.WriteAttribute("ClientId", ExtendedAttribute.ToString(ClientId));
			xmlWriterHelper.WriteAttribute("Comment", ExtendedAttribute.ToString(Comment));
		}

		protected override void DeserializeData(byte[] data)
		{
			SerializationHelper.XmlStringPersistentDeserialize(data, DeserializeDataHelper);
		}

		private void DeserializeDataHelper(XmlNode node)
		{
			// UserId and UserName are read without checks. The other three attributes are applied
			// only when present, and keep their current values otherwise.
			RevisionUser = new KBUser(
				Guid.Parse(ExtendedAttribute.ToString(node.Attributes["UserId"].Value)),
				ExtendedAttribute.ToString(node.Attributes["UserName"].Value));
			if(node.Attributes["CommitDate"]!=null)
				CommitDate = ExtendedAttribute.ToDateTime(node.Attributes["CommitDate"].Value);
			if(node.Attributes["ClientId"]!=null)
				ClientId = ExtendedAttribute.ToGuid(node.Attributes["ClientId"].Value);
			if (node.Attributes["Comment"] != null)
				Comment = ExtendedAttribute.ToString(node.Attributes["Comment"].Value);
		}

		public string Comment { get; set; }

		protected override void OnBeforeSaveEntity(EntityEventArgs args)
		{
			base.OnBeforeSaveEntity(args);
			// The provider is cleared before saving, rebuilt after a successful save and cleared
			// again on failure, so it exists only after a completed save.
			Timestamp = null;
		}
		protected override void OnAfterSaveEntity(EntityEventArgs args)
		{
			base.OnAfterSaveEntity(args);
			Timestamp = new WeakReference<IUdmTimestampProvider>(new TimestampProvider(this));
		}
		protected override void OnAfterSaveEntityFailed(EntityEventArgs args)
		{
			base.OnAfterSaveEntityFailed(args);
			Timestamp = null;
		}

		/// <summary>
		/// Only a weak reference is held here, so the provider can be collected unless other code
		/// keeps it alive.
		/// </summary>
		private WeakReference<IUdmTimestampProvider> Timestamp { get; set; }

		/// <summary>
		/// Deletes all revision actions
		/// </summary>
		private void DeleteActions()
		{
			// Each action reached through a link of KBVersionRevisionAction.LinkType is loaded by
			// the link's Key1 and deleted.
			this.GetEntityLinks(KBVersionRevisionAction.LinkType)
					.Select(link => this.Model.Entities.Get<KBVersionRevisionAction>(link.Key1))
					.ForEach(a => a.Delete());
		}

		///<inheritdoc/>
		public override void Delete()
		{
			// Actions are deleted first, while this revision still exists to read its links from.
			DeleteActions();
			base.Delete();
		}

		/// <summary>
		/// A plain settable implementation of IKBVersionRevision that holds values without an
		/// entity or model behind them.
		/// </summary>
		public class Helper : IKBVersionRevision
		{
			public Guid Guid { get; set; }
			public Guid Operation { get; set; }
			public string Comment { get; set; }
			public string UserName { get; set; }
			public int RevisionId { get; set; }
			public DateTime CommitDate { get; set; }
			public bool IsDisabled { get; set; }
			public List<IRevisionAction> Actions { get; set; }
			IEnumerable<IRevisionAction> IKBVersionRevision.Actions { get { return null; } }
			public IDictionary<string, string> ContextualInfo { get; set; }
		}

		/// <summary>
		/// A plain settable implementation of IRevisionAction that carries action details without
		/// an entity.
		/// </summary>
		public class ActionHelper : IRevisionAction
		{
			public Guid Guid { get; set; }
			public EntityKey Key { get; set; }
			public string Name { get; set; }
			public string Type { get; set; }
			public string Description { get; set; }
			public Mode Operation { get; set; }
			public string UserName { get; set; }
			public DateTime Timestamp { get; set; }
		}

		private class TimestampProvider : IUdmTimestampProvider
		{
			private DateTime CurrentTimestampDate { get; set; }

			public TimestampProvider(IKBVersionRevision revision)
			{
				// The commit date is copied when the provider is built, so later changes to the
				// revision do not reach it.
				CurrentTimestampDate = revision.CommitDate;
			}

			/// <summary>
			/// Always returns a value, never null, because it wraps the non-nullable date captured
			/// at construction.
			/// </summary>
			public DateTime? CurrentTimestamp { get { return this.CurrentTimestampDate; } }
		}
	}
}
#pragma warning restore CS0618 // Type or member is obsolete
