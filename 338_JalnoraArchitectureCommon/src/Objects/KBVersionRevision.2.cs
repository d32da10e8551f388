/*
 * Represents a stored revision of a knowledge-base version: who committed it, when, under which
 * operation, and which object versions it touched. Static methods load revisions by id, by key,
 * newest-first, or through a free-text search pattern. GetFilters tokenizes the pattern with
 * SearchPatternRegEx into filters and free words, then builds RevisionsQuery alternatives for the
 * model to run. The fields are written as an XML "Revision" node with actions joined by '|', and
 * are read back lazily through EnsureDeserialization. During a save, the KB timestamp provider is
 * swapped for one that returns the commit date and is restored afterwards; the touched object
 * versions are then recorded in the revision's composition.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Udm.Framework.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Most getters call EnsureDeserialization before returning their backing field, so stored data
	/// is read only when first needed.
	/// </summary>
	[KBEntityDescriptor("KBVersion")]
	[System.Runtime.InteropServices.Guid("00000000-0000-0000-0000-000000000011")]
	public class KBVersionRevision : Entity, IKBVersionRevision
	{
		/// <summary>
		/// Name of a bool property that OnAfterSaveEntity reads; when it is true, the composition
		/// is saved even if no new version is created.
		/// </summary>
		public const string FORCE_SAVE_COMPOSITION_PROPERTY = "ForceSaveComposition";

		/// <summary>
		/// Object history entries of this revision; FromXml fills the list and ToXml writes it
		/// joined with '|'.
		/// </summary>
		private List<KBObjectHistory> m_Actions;
		/// <summary>
		/// DateTime.MinValue means unknown: ToXml then omits the attribute and FromXml derives a
		/// value.
		/// </summary>
		private DateTime m_CommitDate;
		/// <summary>
		/// Guid.Empty is accepted as a match for a "Commit" operation in GetLatestRevisionsByType.
		/// </summary>
		private Guid m_Operation;
		private Guid m_ClientId;
		/// <summary>
		/// Set through AssignRevisionUser so the entity's UserId stays in step with this user.
		/// </summary>
		private KBUser m_RevisionUser;

		/// <summary>
		/// Plain settable implementation of IKBVersionRevision that holds values with no entity
		/// behind them.
		/// </summary>
		public class Helper : IKBVersionRevision
		{
			#region Properties
			public System.Guid Guid { get; set; }
			public System.Guid Operation { get; set; }
			public string Comment { get; set; }
			public string UserName { get; set; }
			public int RevisionId { get; set; }
			public System.DateTime CommitDate { get; set; }
			public bool IsDisabled { get; set; }
			public List<IRevisionAction> Actions { get; set; }
			IEnumerable<IRevisionAction> IKBVersionRevision.Actions { get { return Actions; } }
			public System.Collections.Generic.IDictionary<string, string> ContextualInfo { get; set; }

			#endregion
		}

		/// <summary>
		/// Settable action record; the explicit IKBVersionRevision.Actions getter builds one per
		/// history entry.
		/// </summary>
		public class ActionHelper : IRevisionAction
		{
			#region Properties
			public Guid Guid { get; set; }

			public EntityKey Key { get; set; }

			public string Name { get; set; }

			public string Type { get; set; }

			public string Description { get; set; }

			public Jalnora.Common.Mode Operation { get; set; }

			public string UserName { get; set; }

			public DateTime Timestamp { get; set; }
			#endregion
		}

		/// <summary>
		/// Before filters round a partial date up to the end of the period and after filters round
		/// it down to the start.
		/// </summary>
		private enum DateTimeRoundingMode
		{
			TowardsMaxValue,
			TowardsMinValue
		}

		public bool IsDisabled { get; set; }

		public Guid Operation
		{
			get
			{
				EnsureDeserialization(); return m_Operation;
			}
			// Also writes the guid text to Description, so the entity description mirrors the
			// operation.
			set { m_Operation = value; Description = value.ToString(); }
		}

		public string OperationName
		{
			get
			{
				// Descriptor is looked up on every read; nothing is cached.
				KBOperationDescriptor opDesc = PackageManager.Manager.GetOperationDescriptor(Operation);
				return opDesc.Name;
			}
		}

		public string OperationDescription
		{
			get
			{
				KBOperationDescriptor opDesc = PackageManager.Manager.GetOperationDescriptor(Operation);
				return opDesc.Description;
			}
		}

		public List<KBObjectHistory> Actions
		{
			get { EnsureDeserialization(); return m_Actions; }
			set { m_Actions = value; }
		}
		/// <summary>
		/// Returns the name of the exact object version recorded in the history entry, or an empty
		/// string when the model has no such version.
		/// </summary>
		public string GetObjectName(EntityHistory h)
		{
			var obj = Model.Objects.GetVersion(h.Key, h.Version);
			if (obj != null)
			{
				return obj.Name;
			}
			return string.Empty;
		}

		/// <summary>
		/// The revision number is the entity id.
		/// </summary>
		public int RevisionId => Id;

		public System.Collections.Generic.IDictionary<string, string> ContextualInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Lazily yields one ActionHelper per history entry, filling name, description and guid
		/// according to the kind of entity.
		/// </summary>
		IEnumerable<IRevisionAction> IKBVersionRevision.Actions
		{
			get
			{
				foreach (var action in Actions)
				{
					// Key, operation and user are copied before any lookup, so an action whose
					// lookup throws is still yielded with these values.
					ActionHelper revAction = new ActionHelper() { Key = action.Key, Operation = action.Operation, UserName = action.Username };
					try
					{
						if (EntityType.BuiltInType.KnowledgeBase == action.Key.Type)
						{
							revAction.Description = "Knowledge Base";
							revAction.Name = "Properties";
							revAction.Guid = this.KB.Guid;
						}
						else if (EntityType.BuiltInType.KnowledgeBaseVersion == action.Key.Type)
						{
							// Version-level changes take their name and guid from the KBVersion
							// with the key's id.
							var kbVersion = KBVersion.Get(KB, action.Key.Id);
							revAction.Description = "Version Properties";
							revAction.Name = kbVersion.Name;
							revAction.Guid = kbVersion.Guid;
						}
						else if (action.Key.Type == EntityType.BuiltInType.Model)
						{
							// When the environment entity is missing, its stored object name goes
							// into the description and the name is a fixed label.
							Entity model = this.Model.KB.GetEntityByModelTypeIdVersionId(this.Model, action.Key.Type, action.Key.Id, action.Version);
							if (model != null)
							{
								revAction.Name = model.Name;
								revAction.Description = "Environment Properties";
								revAction.Guid = model.Guid;
							}
							else
							{
								revAction.Description = "Environment:'" + action.ObjectName + "'";
								revAction.Name = "MODEL";
							}
						}
						else
						{
							KBObject k = Model.Objects.GetVersion(action.Key, action.Version);
							// An object whose recorded version no longer exists is skipped and not
							// yielded at all.
							if (k == null)
								continue;
							revAction.Name = k.Name;
							revAction.Description = k.Description;
							revAction.Guid = k.Guid;
							revAction.Timestamp = k.LastUpdate;
						}
					}
					catch (Exception ex)
					{
						// The failure is only logged; the partly filled action is still yielded
						// below.
						TraceManager.Error(string.Format("Could not get action from KBObjectHistory '{0}'", action), ex);
					}
					yield return revAction;
				}
			}
		}

		/// <summary>
		/// Hides the base Model; the cast yields null when the base model is not a KBModel.
		/// </summary>
		public new KBModel Model
		{
			get { return base.Model as KBModel; }
		}

		/// <summary>
		/// Returns the Knowledge Base which contains this revision.
		/// </summary>
		public KnowledgeBase KB
		{
			get { return Model.KB; }
		}

		public Guid ClientId
		{
			get { EnsureDeserialization(); return m_ClientId; }
			set { m_ClientId = value; }
		}

		public KBUser RevisionUser
		{
			get { EnsureDeserialization(); return m_RevisionUser; }
			set
			{
				AssignRevisionUser(value, false);
			}
		}

		/// <summary>
		/// UserId is rewritten only when it differs from the user's id or when forceAssign is true;
		/// a null user resets the assigned user instead.
		/// </summary>
		public void AssignRevisionUser(KBUser value, bool forceAssign)
		{
			m_RevisionUser = value;
			if (value != null)
			{
				if (value.Id != UserId || forceAssign)
					UserId = value.Id;
			}
			else
			{
				ResetAssignedUser();
			}
		}

		public System.DateTime CommitDate
		{
			get { EnsureDeserialization(); return m_CommitDate; }
			set { m_CommitDate = value; }
		}

		string IKBVersionRevision.UserName
		{
			get { return RevisionUser.Name; }
		}

		/// <summary>
		/// The entity type id is this class's GUID attribute; the action list starts empty so ToXml
		/// and FromXml can use it at once.
		/// </summary>
		public KBVersionRevision(KBModel model) : base(model, typeof(KBVersionRevision).GUID)
		{
			m_Actions = new List<KBObjectHistory>();
		}

		/// <summary>
		/// Returns null when no entity has this id; otherwise LoadFrom fills a fresh instance from
		/// the stored entity.
		/// </summary>
		public static KBVersionRevision Get(KBModel model, int RevisionId)
		{
			Entity entity = model.Objects.GetEntity(typeof(KBVersionRevision).GUID, RevisionId);
			if (entity == null)
				return null;
			return Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(model), entity);
		}

		/// <summary>
		/// Marked obsolete as an error, so any call fails to compile; GetAll is the replacement.
		/// </summary>
		[Obsolete("Use 'GetAll' method instead.", true)]
		public static IEnumerable<KBVersionRevision> GetAllRevisions(KBModel model)
		{
			return model.GetEntitiesByType(typeof(KBVersionRevision).GUID)
				.Select(entity => new
				{
					entity,
					rev = new KBVersionRevision(model)
				})
				.Select(a => Entity.LoadFrom<KBVersionRevision>(a.rev, a.entity));
		}

		/// <summary>
		/// Lazy: each enumeration loads new instances.
		/// </summary>
		public static IEnumerable<KBVersionRevision> GetAll(KBModel model)
		{
			return model.GetEntitiesByType(typeof(KBVersionRevision).GUID)
				.Select(entity => Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(model), entity));
		}

		public static KBVersionRevision Get(KBModel model, EntityKey key)
		{
			// Keys of any other entity type are rejected.
			if (key.Type != typeof(KBVersionRevision).GUID)
				throw new InvalidOperationException();

			Entity entity = model.Objects.GetEntity(key);
			if (entity != null)
			{
				return Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(model), entity);
			}
			return null;
		}

		/// <summary>
		/// Walks model keys newest first from the current UTC time and keeps only revision keys;
		/// LINQ is lazy, so Take(count) stops loading after count revisions.
		/// </summary>
		public static IEnumerable<KBVersionRevision> GetLatestRevisions(KBModel model, int count)
		{
			return model.GetKeysDescendingStartingAt(DateTime.UtcNow)
			.Where(key => key.Type == typeof(KBVersionRevision).GUID)
			.Select(key => new
			{
				key,
				entity = model.Objects.GetEntity(key.Type, key.Id),
			})
			.Select(a => Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(model), a.entity))
			.Take(count);
		}

		/// <summary>
		/// Operations are filtered before Take, so count is the number of matching revisions, not
		/// the number scanned.
		/// </summary>
		public static IEnumerable<KBVersionRevision> GetLatestRevisionsByType(KBModel model, int count, Guid operation)
		{
			return model.GetKeysDescendingStartingAt(DateTime.UtcNow)
			.Where(key => key.Type == typeof(KBVersionRevision).GUID)
			.Select(key => new
			{
				key,
				entity = model.Objects.GetEntity(key.Type, key.Id),
			})
			.Select(a => Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(model), a.entity))
			.Where(revision => (revision.Operation.Equals(operation)) || (PackageManager.Manager.GetOperationDescriptor(operation).Name.Equals("Commit") &&
				(revision.Operation.Equals(Guid.Empty))))
			.Take(count);
		}

		/// <summary>
		/// pageNumber is one-based here and passed zero-based to the model.
		/// </summary>
		public static IEnumerable<KBVersionRevision> GetBySearchPattern(KBModel model, string searchPattern, int pageSize, int pageNumber)
		{
			DateTime? before, after;
			List<RevisionsQuery> queries;
			GetFilters(model, searchPattern, out before, out after, out queries);
			return model.GetRevisionsBy(after, before, pageSize, pageNumber - 1, (IEnumerable<RevisionsQuery>)queries);
		}

		/// <summary>
		/// Same filters as GetBySearchPattern, but returns only entity keys.
		/// </summary>
		public static IEnumerable<EntityKey> GetKeysBySearchPattern(KBModel model, string searchPattern, int pageSize, int pageNumber)
		{
			DateTime? before, after;
			List<RevisionsQuery> queries;
			GetFilters(model, searchPattern, out before, out after, out queries);
			return model.GetRevisionKeysBy(after, before, pageSize, pageNumber - 1, queries);
		}

		/// <summary>
		/// Splits the search pattern into typed filters, a date range and free words, then builds
		/// the list of alternative queries.
		/// </summary>
		static private void GetFilters(KBModel model, string searchPattern, out DateTime? before, out DateTime? after, out List<RevisionsQuery> queries)
		{
			// A null pattern is treated as empty.
			searchPattern = (searchPattern ?? "").Trim();

			// \G anchors each match where the previous one ended, so the pattern is consumed token
			// by token from left to right.
			MatchCollection keywords = SearchPatternRegEx.Matches(searchPattern);
			IList<string> filterUsers = new List<string>();
			IList<string> filterComments = new List<string>();
			IList<string> filterObjects = new List<string>();
			IList<string> filterObjectTypes = new List<string>();
			IList<Guid> filterOpration = new List<Guid>();
			IList<int> filterRevisionsIds = new List<int>();
			before = null;
			after = null;
			List<string> garbage = new List<string>();
			// Checks run in a fixed order and the first group that matched decides the token's
			// kind.
			foreach (Match match in keywords)
			{
				if (match.Groups[USER_GROUP].Success)
				{
					filterUsers.Add(match.Groups[USER_GROUP].Value);
					continue;
				}
				if (match.Groups[OBJECT_NAME_GROUP].Success)
				{
					filterObjects.Add(match.Groups[OBJECT_NAME_GROUP].Value);
					continue;
				}
				if (match.Groups[OBJECT_TYPE_GROUP].Success)
				{
					filterObjectTypes.Add(match.Groups[OBJECT_TYPE_GROUP].Value);
					continue;
				}
				if (match.Groups[COMMENT_GROUP].Success)
				{
					filterComments.Add(match.Groups[COMMENT_GROUP].Value);
					continue;
				}
				// An operation name that PackageManager does not know is dropped: it is neither a
				// filter nor a free word.
				if ((match.Groups[OPERATION_GROUP].Success) && (PackageManager.Manager.GetOperationDescriptor(match.Groups[OPERATION_GROUP].Value) != null))
				{
					filterOpration.Add(PackageManager.Manager.GetOperationDescriptor(match.Groups[OPERATION_GROUP].Value).Id);
					continue;
				}
				if (match.Groups[DATE_GROUP].Success)
				{
					DateTime date = ApproximateDate(match);

					if (match.Groups[DATE_GROUP].Value == "before")
					{
						// Keeps the latest before date, so with several before tokens the widest
						// range wins.
						if ((before != null) && (date <= before.Value))
							continue;

						before = date;
					}
					else
					{
						// Keeps the earliest after date, for the same reason.
						if ((after != null) && (date >= after.Value))
							continue;

						after = date;
					}
					continue;
				}
				if (match.Groups[REVISION_ID_GROUP].Success)
				{
					filterRevisionsIds.Add(int.Parse(match.Groups[REVISION_ID_GROUP].Value));
					continue;
				}
				// Words that fit no keyword form become free words.
				if (match.Groups[GARBAGE_GROUP].Success)
				{
					garbage.Add(match.Groups[GARBAGE_GROUP].Value);
					continue;
				}
			}
			// Type names map to descriptor ids by exact name; unknown names are dropped.
			List<Guid> objectTypesGuid = PackageManager.Manager.GetKBObjectDescriptors().Where((KBObjectDescriptor descriptor) => { return filterObjectTypes.Contains(descriptor.Name); })
				.Select((KBObjectDescriptor descriptor) => { return descriptor.Id; })
				.ToList();
			queries = new List<RevisionsQuery>();
			// Builds one query that adds all free words, joined by spaces, as one extra comment.
			// Then, for each free word, it adds one query with the word as a user, one with it as
			// an object, and, if it parses as an int, one with it as a revision id. For example,
			// "fix 42" yields 1 + 2 + 3 = 6 queries.
			if (garbage.Count > 0)
			{
				string gar = string.Empty;
				garbage.ForEach(item => gar += item + ' ');

				// Copies are extended, so the shared filter lists stay unchanged for the other
				// queries.
				var comments = filterComments.ToList();
				comments.Add(gar.TrimEnd());

				var q = new RevisionsQuery()
				{
					objectTypesGuids = objectTypesGuid,
					comments = comments,
					objects = filterObjects,
					revisionsIds = filterRevisionsIds,
					users = filterUsers,
					operations = filterOpration
				};
				queries.Add(q);

				foreach (string other in garbage)
				{
					var users = filterUsers.ToList();
					users.Add(other);
					q = new RevisionsQuery()
					{
						objectTypesGuids = objectTypesGuid,
						comments = filterComments,
						objects = filterObjects,
						users = users,
						operations = filterOpration,
						revisionsIds = filterRevisionsIds
					};
					queries.Add(q);

					var objects = filterObjects.ToList();
					objects.Add(other);
					q = new RevisionsQuery()
					{
						objectTypesGuids = objectTypesGuid,
						comments = filterComments,
						objects = objects,
						users = filterUsers,
						operations = filterOpration,
						revisionsIds = filterRevisionsIds
					};
					queries.Add(q);

					int number;
					if (int.TryParse(other, out number))
					{
						var revisionsIds = filterRevisionsIds.ToList();
						revisionsIds.Add(number);
						q = new RevisionsQuery()
						{
							objectTypesGuids = objectTypesGuid,
							comments = filterComments,
							objects = filterObjects,
							users = filterUsers,
							operations = filterOpration,
							revisionsIds = revisionsIds
						};
						queries.Add(q);
					}
				}
			}
			else
			{
				// Without free words, the typed filters form a single query.
				var q = new RevisionsQuery()
				{
					objectTypesGuids = objectTypesGuid,
					comments = filterComments,
					objects = filterObjects,
					users = filterUsers,
					operations = filterOpration,
					revisionsIds = filterRevisionsIds
				};
				queries.Add(q);
			}
		}

		/// <summary>
		/// pageNumber is one-based; the model receives it zero-based.
		/// </summary>
		public static IEnumerable<KBVersionRevision> GetObjectRevisions(KBModel model, EntityKey key, int pageSize, int pageNumber, IEnumerable<Guid> operations)
		{
			return model.GetRevisionsBy(key, pageSize, pageNumber - 1, operations);
		}
		/// <summary>
		/// Only the date range and operations filter; every other list is empty.
		/// </summary>
		public static IEnumerable<KBVersionRevision> GetRevisionsByDate(KBModel model, DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<Guid> operations)
		{
			RevisionsQuery q = new RevisionsQuery()
			{
				objectTypesGuids = new List<Guid>(),
				comments = new List<string>(),
				objects = new List<string>(),
				users = new List<string>(),
				revisionsIds = new List<int>(),
				operations = operations
			};
			List<RevisionsQuery> queries = new List<RevisionsQuery>();
			queries.Add(q);
			return model.GetRevisionsBy(after, before, pageSize, pageNumber - 1, (IEnumerable<RevisionsQuery>)queries);
		}

		/// <summary>
		/// Approximate the dates in order to obtain delta less than 1 year.
		/// </summary>
		static private DateTime ApproximateDate(Match dateMatch)
		{
			// Year
			int year = int.Parse(dateMatch.Groups[YEAR_GROUP].Value);
			// Two-digit years are expanded by the current UI culture's calendar.
			if (year < 100) // 2 digits
				year = CultureInfo.CurrentUICulture.Calendar.ToFourDigitYear(year);

			// The regex group holds the keyword, so only "before" rounds toward the end of the
			// period.
			DateTimeRoundingMode roundMode = (dateMatch.Groups[DATE_GROUP].Value ==
				"before")
					? DateTimeRoundingMode.TowardsMaxValue
					: DateTimeRoundingMode.TowardsMinValue;

			// Month
			int month;
			int day;
			if (dateMatch.Groups[MONTH_GROUP].Success)
			{
				month = int.Parse(dateMatch.Groups[MONTH_GROUP].Value);

				// Day
				day = (dateMatch.Groups[DAY_GROUP].Success)
					? int.Parse(dateMatch.Groups[DAY_GROUP].Value)
					: 0;
			}
			else
			{
				// With only a year, before means December and after means January.
				month = (roundMode == DateTimeRoundingMode.TowardsMinValue) ? 1 : 12;
				day = 0;
			}
			// A missing day becomes 1 for after and the month's last day for before.
			if (day == 0)
				day = ((roundMode == DateTimeRoundingMode.TowardsMinValue) ? 1 : DateTime.DaysInMonth(year, month));
			else if (day > DateTime.DaysInMonth(year, month))
			{
				// A day past the month's end, such as 31 in a 30-day month, clamps to 30 for
				// after. For before, it moves to day 1 of the next month, wrapping December into
				// January of the next year.
				if (roundMode == DateTimeRoundingMode.TowardsMinValue)
					day = DateTime.DaysInMonth(year, month);
				else
				{
					day = 1;
					if (month == 12)
					{
						month = 1;
						++year;
					}
					else
						++month;
				}
			}

			// Time
			int hour, minute, second;
			// Default time is the start of the day for after and 23:59:59 for before; any given
			// parts override it below.
			if (roundMode == DateTimeRoundingMode.TowardsMinValue)
			{
				hour = minute = second = 0;
			}
			else
			{
				hour = 23;
				minute = second = 59;
			}
			if (dateMatch.Groups[HOUR_GROUP].Success)
			{
				hour = int.Parse(dateMatch.Groups[HOUR_GROUP].Value);

				if (dateMatch.Groups[MINUTE_GROUP].Success)
				{
					minute = int.Parse(dateMatch.Groups[MINUTE_GROUP].Value);

					if (dateMatch.Groups[SECOND_GROUP].Success)
						second = int.Parse(dateMatch.Groups[SECOND_GROUP].Value);
				}
			}

			return new DateTime(year, month, day, hour, minute, second);
		}

		/// <summary>
		/// XML is written into a string first and then encoded as UTF-8 bytes.
		/// </summary>
		protected override byte[] SerializeData()
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter mXmlWriter = new XmlTextWriter(sw))
				{
					XmlWriterHelper writer = new XmlWriterHelper(mXmlWriter);
					ToXml(writer);
				}
				return Encoding.UTF8.GetBytes(sw.ToString());
			}
		}

		private void ToXml(XmlWriterHelper writer)
		{
			writer.BeginNode("Revision");
			writer.WriteAttribute("ClientId", m_ClientId.ToString());
			// A missing user is stored as an empty UserId.
			writer.WriteAttribute("UserId", (m_RevisionUser == null) ? string.Empty : m_RevisionUser.Id.ToString());
			if (m_CommitDate != DateTime.MinValue)
				writer.WriteAttribute("CommitDate", m_CommitDate.ToBinary().ToString());
			// Reads through the property, which runs EnsureDeserialization before the value is
			// written.
			writer.WriteAttribute("Operation", Operation.ToString());

			StringBuilder objString = new StringBuilder();
			// Separator is empty only before the first entry, so no leading '|' is written;
			// FromXml splits on '|', so entries must not contain it.
			string separator = "";
			foreach (KBObjectHistory h in m_Actions)
			{
				objString.Append(separator).Append(h.SerializeToString());
				separator = "|";
			}
			writer.WriteElement("Objects", objString.ToString());
			writer.EndNode();
		}

		protected override void DeserializeData(byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			// If no document can be built, the fields keep their current values.
			if (doc != null)
			{
				XmlNode revisionNode = doc.SelectSingleNode("/Revision");
				FromXml(revisionNode);
			}
		}

		private void FromXml(XmlNode infoNode)
		{
			XmlDocumentHelper doc = new XmlDocumentHelper(infoNode);
			string clientIdString;
			doc.ReadAttribute("ClientId", out clientIdString);
			ClientId = new Guid(clientIdString);

			int userId;
			doc.ReadAttribute("UserId", out userId);
			// Goes through the setter, so UserId is kept in step with the loaded user.
			RevisionUser = this.Model.KB.LoadKBUser(userId);

			string commitDateString;
			doc.ReadAttribute("CommitDate", out commitDateString);
			// A missing attribute leaves m_CommitDate at MinValue, which triggers the derivation
			// below.
			if (!string.IsNullOrEmpty(commitDateString))
			{
				m_CommitDate = DateTime.FromBinary(long.Parse(commitDateString));
			}

			string operationString;
			doc.ReadAttribute("Operation", out operationString);
			if (!string.IsNullOrEmpty(operationString))
			{
				m_Operation = new Guid(operationString);
			}

			string entitiesString = "";
			doc.ReadElementString("Objects", ref entitiesString);
			// Cleared first so that deserializing again does not duplicate entries.
			m_Actions.Clear();
			if (!string.IsNullOrEmpty(entitiesString))
			{
				foreach (string entity in entitiesString.Split('|'))
				{
					EntityHistory holder = new EntityHistory();
					holder.DeserializeFromString(entity);
					holder.KB = base.KB;
					// Ignore old results missing some info (environment versions are an example)
					if (PackageManager.Manager.IsKBObject(holder.Type) && (holder.Id == 0 || holder.Version == 0))
						continue;

					string name;
					// A version entry with id 0 is named after the trunk version.
					if ((holder.Type == EntityType.BuiltInType.KnowledgeBaseVersion) && (holder.Id == 0))
					{
						name = KBVersion.GetTrunk(KB).Name;
					}
					else
					{
						name = holder.GetName();
					}

					KBObjectHistory a = new KBObjectHistory(holder.Key, holder.LastChange, holder.Version,
						holder.Operation, name, holder.Username);
					m_Actions.Add(a);
				}
			}

			// Obtain commit date from revision properties.
			if (m_CommitDate == DateTime.MinValue)
			{
				// Since for old revisions this field is not there, we calculate it now.
				DateTime commitDate = (m_Actions.Where(action => PackageManager.Manager.IsKBObject(action.Type))
					.Select(action => new
					{
						action = action,
						revision = Model.Objects.GetVersion(action.Key, action.Version),
					})
					.Where(a => a.revision != null)
					.Select(a => a.revision.Timestamp))
					.Concat(Enumerable.Repeat(Timestamp, 1))
					.Max();
				// Max takes the newest timestamp among the existing object versions and the
				// revision's own Timestamp; Repeat keeps the sequence non-empty so Max cannot
				// throw. A MinValue result means nothing is known, so nothing is saved.
				if (commitDate != DateTime.MinValue)
				{
					TraceManager.DebugF($"Changing KBVersionRevision.CommitDate to: {commitDate.ToString(DateTimeFormatInfo.InvariantInfo)}");
					m_CommitDate = commitDate;
					// Save the result so that further reads will have it.
					EntityManager.Save(this, new SavePreferences()
					{
						ForceSave = true, // We don't want to create a new version for the revision.
						CreateNewVersion = false,
					});
				}
			}

		}

		/// <summary>
		/// Read lazily from base.Comment, with null turned into an empty string, and then kept.
		/// </summary>
		string m_Comment;
		public string Comment
		{
			get { return m_Comment ?? (m_Comment = base.Comment ?? ""); }
			set { m_Comment = value; }
		}

		/// <summary>
		/// Holds the KB's previous timestamp provider from OnBeforeSaveEntity until
		/// RestoreTimestampProvider.
		/// </summary>
		WeakReference<IUdmTimestampProvider> CurrentProvider { get; set; }

		protected override void OnBeforeSaveEntity(EntityEventArgs args)
		{
			base.OnBeforeSaveEntity(args);
			if (String.IsNullOrEmpty(args.Flags.SaveComments))
			{
				// An explicit save comment in the flags takes precedence over the revision's
				// Comment.
				args.Flags.SaveComments = Comment;
			}

			//Make set to Entity members call assignments so the entity table gets updated
			RevisionUser = RevisionUser;
			Operation = Operation;

			// Set commit date
			CurrentProvider = new WeakReference<IUdmTimestampProvider>(base.KB.TimestampProvider);
			// While the save runs, the KB's timestamps come from this revision's commit date.
			base.KB.TimestampProvider = new CommitDateProvider(this);
		}

		protected override void OnAfterSaveEntity(EntityEventArgs args)
		{
			// Restored first, so any saves made later in this handler use the previous provider.
			RestoreTimestampProvider();

			base.OnAfterSaveEntity(args);
			// Composition is written on delete, when a new version is actually created, or when
			// the force property is set.
			if (Mode == Jalnora.Common.Mode.Delete || (Model.ShouldCreateNewVersion(args.Entity) && args.Flags.CreateNewVersion) || this.GetPropertyValue<bool>(FORCE_SAVE_COMPOSITION_PROPERTY))
			{
				foreach (KBObjectHistory obj in this.Actions)
				{
					try
					{
						Entity objVersion = this.Model.Objects.GetVersion(obj.Key, obj.Version);
						if (objVersion == null)
						{
							// Since the history in Revision changes is inconsistent (some 'Draft' revisions having version 0) 
							// we try to 'fish' it from the KB, looking for version number.
							foreach (Entity candidate in this.Model.KB.GetEntitiesByTypeIdOrderByVersionDesc(obj.Key.Type, obj.Key.Id))
							{
								// Candidates are compared by version number, because the
								// exact-version lookup can miss entries.
								if (candidate.VersionId == obj.Version)
								{
									objVersion = candidate;
									break;
								}
							}
						}
						if (objVersion != null)
						{
							// Links the found object version to this revision.
							base.SaveInComposition(objVersion);
						}
					}
					catch (Exception ex)
					{
						// If there's a concurrency exception, ignore it. String-based detection because
						// the class is not exposed and I don't want to write reflection code for a simple check.
						if (ex.GetType().FullName != "gxioSQL.EntityVersionCompositionDataAdapter+EntityVersionCompositionDuplicateKeyException")
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Also restores the provider when the save fails, so the swap never outlives a save.
		/// </summary>
		protected override void OnAfterSaveEntityFailed(EntityEventArgs args)
		{
			RestoreTimestampProvider();
		}

		void RestoreTimestampProvider()
		{
			// Reads the saved provider back from the weak reference and clears the field before
			// putting the provider back on the KB.
			var provider = CurrentProvider.GetTarget();
			CurrentProvider = null;
			base.KB.TimestampProvider = provider;
		}

		public override void Delete()
		{
			// Delegates to the overload with false.
			this.Delete(false);
		}

		/// <summary>
		/// Captures the commit date when constructed and returns that fixed value as the current
		/// timestamp.
		/// </summary>
		class CommitDateProvider : IUdmTimestampProvider
		{
			DateTime Timestamp { get; set; }
			public CommitDateProvider(IKBVersionRevision revision)
			{
				Timestamp = revision.CommitDate;
			}
			public DateTime? CurrentTimestamp { get { return this.Timestamp; } }
		}

		/// <summary>
		/// Token grammar: after:/before: take a 2- or 4-digit year, optionally followed by month
		/// and day together with a repeated - or / separator, then an optional T
		/// hour:minute[:second]. user:, object:, type: and operation: take word characters, and
		/// comment: takes quoted text or a word. #digits is a revision id and any other non-space
		/// run is a free word. Each token must be followed by whitespace or the end of the pattern.
		/// </summary>
		static readonly Regex SearchPatternRegEx = new Regex(
			@"\G((?<date>after|before)\:(?<year>(\d{2}){1,2})((?<sep>[-/])(?<month>(0?[1-9])|(1[0-2]))(\k<sep>(?<day>(0?[1-9])|([12][0-9])|(3[01])))(T(?<hour>(0?[0-9])|(1[0-9])|(2[0-3]))((?<sep2>[:])(?<minute>(0?[0-9])|([1-5][0-9])))(\k<sep2>(?<second>(0?[0-9])|([1-5][0-9])))?)?)?|user\:(?<user>\w+)|object\:(?<object>\w+)|comment\:(?(\""|\')(?<quote>\""|\')(?<comment>.+?)\k<quote>|(?<comment>\w+))|type\:(?<type>\w+)|#(?<id>[0-9]+)|operation\:(?<operation>\w+)|(?<other>([^ ]+)))(\s+|$)",
		RegexOptions.IgnoreCase |
		RegexOptions.Compiled |
		RegexOptions.ExplicitCapture |
		RegexOptions.CultureInvariant);

		/// <summary>
		/// These names must match the named groups in SearchPatternRegEx; ExplicitCapture means
		/// only named groups capture.
		/// </summary>
		private const string USER_GROUP = "user";
		private const string COMMENT_GROUP = "comment";
		private const string OBJECT_NAME_GROUP = "object";
		private const string OBJECT_TYPE_GROUP = "type";
		private const string DATE_GROUP = "date";
		private const string YEAR_GROUP = "year";
		private const string MONTH_GROUP = "month";
		private const string DAY_GROUP = "day";
		private const string HOUR_GROUP = "hour";
		private const string MINUTE_GROUP = "minute";
		private const string SECOND_GROUP = "second";
		private const string OPERATION_GROUP = "operation";
		private const string GARBAGE_GROUP = "other";
		private const string REVISION_ID_GROUP = "id";
	}
}
