/*
 * Queries the revisions of a model and exposes them through an enumerator-style wrapper. The
 * static methods ask KBVersionRevision for the latest revisions, the commit revisions, the
 * revisions of one object, or a single revision by id or name. The collection walks the result
 * with MoveNext and Current, and Current wraps the enumerator's current revision in a new
 * GxRevision on each read. GetRevisionByName with a filter loads one revision, then narrows its
 * cached entries in place to those that match the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using NormeTra.Common;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxRevisionCollection
	{
		/// <summary>
		/// The enumerator is taken once in the constructor, so callers must call MoveNext before
		/// the first Current, as with any IEnumerator.
		/// </summary>
		IEnumerator<KBVersionRevision> m_revisions;
		public GxRevisionCollection()
		{
		}
		internal GxRevisionCollection(IEnumerable<KBVersionRevision> rev)
		{
			m_revisions = rev.GetEnumerator();
		}

		/// <summary>
		/// Builds a new wrapper on every read, so two reads give distinct objects over the same
		/// revision.
		/// </summary>
		public GxRevision Current { get { return new GxRevision(m_revisions.Current); } }
		public bool MoveNext() { return m_revisions.MoveNext(); }
		public void Reset() { m_revisions.Reset(); }

		public static GxRevisionCollection GetRevisions(GxKBModel model, int count)
		{
			// A count of zero means no limit and becomes Int32.MaxValue.
			int countV = count == 0 ? Int32.MaxValue : count;
			return new GxRevisionCollection(KBVersionRevision.GetLatestRevisions(model.InnerModel, countV));
		}
		public static GxRevisionCollection GetCommitRevisions(GxKBModel model, int count)
		{
			int countV = count == 0 ? Int32.MaxValue : count;
			// Uses the same count rule as GetRevisions, limited to commit operations.
			return new GxRevisionCollection(KBVersionRevision.GetLatestRevisionsByType(model.InnerModel, countV, global::NormeTra.Common.ServerOperations.CommitOperation));
		}
		public static GxRevision GetRevision(GxKBModel model, int revisionId)
		{
			KBVersionRevision rev = new KBVersionRevision(model.InnerModel);
			// The revision entity is looked up by the type's Guid and the id, and its data is then
			// loaded into rev.
			Entity ent = model.InnerModel.Objects.GetEntity(typeof(KBVersionRevision).GUID, revisionId);
			Entity.LoadFrom<KBVersionRevision>(rev, ent);
			return new GxRevision(rev);
		}
		/// <summary>
		/// entityguid must be a valid Guid string, or the Guid constructor throws FormatException.
		/// </summary>
		public static GxRevisionCollection GetObjectRevisions(GxKBModel model, string entityguid, int entityid, int page, bool withlocks)
		{
			List<Guid> operations = new List<Guid>();
			// With locks, lock, steal-lock and unlock revisions are listed along with commits;
			// otherwise only commits are listed.
			if (withlocks)
			{
				operations.Add(global::NormeTra.Common.ServerOperations.CommitOperation);
				operations.Add(global::NormeTra.Common.ServerOperations.LockOperation);
				operations.Add(global::NormeTra.Common.ServerOperations.StealLockOperation);
				operations.Add(global::NormeTra.Common.ServerOperations.UnlockOperation);
			}
			else
				operations.Add(global::NormeTra.Common.ServerOperations.CommitOperation);

			return new GxRevisionCollection(
				KBVersionRevision.GetObjectRevisions(
				model.InnerModel,
				new EntityKey(new Guid(entityguid), entityid),
				9999,
				page,
				operations
				)
				);
		}

		public static GxRevision GetRevisionByName(GxKBModel model, string revisionName)
		{
			KBVersionRevision rev = new KBVersionRevision(model.InnerModel);
			// When several entities share the name, the first one is used.
			Entity ent = model.InnerModel.Objects.GetEntities(typeof(KBVersionRevision).GUID, revisionName).FirstOrDefault<Entity>();
			if (ent == null)
			{
				// When nothing matches, ArgumentNullException is thrown with the message "Revision
				// not found".
				throw new ArgumentNullException("Revision not found");
			}
			Entity.LoadFrom<KBVersionRevision>(rev, ent);
			return new GxRevision(rev);
		}

		public static GxRevision GetRevisionByName(GxKBModel model, string revisionName, string filter, string searchbox)
		{

			KBVersionRevision rev = new KBVersionRevision(model.InnerModel);
			Entity ent = model.InnerModel.Objects.GetEntities(typeof(KBVersionRevision).GUID, revisionName).FirstOrDefault<Entity>();
			if (ent == null)
			{
				throw new ArgumentNullException("Revision not found");
			}

			Entity.LoadFrom<KBVersionRevision>(rev, ent);
			List<GxRevisionEntry> entries = new List<GxRevisionEntry>();

			GxRevision gxRevision = new GxRevision(rev);

			foreach (GxRevisionEntry entry in gxRevision.Entries)
			{

				String typeAux = "";
				// For a commit, the type matched is each entry's own operation; for other
				// revisions it is the revision's operation name.
				if (!gxRevision.OperationName.Equals("Commit"))
					typeAux = gxRevision.OperationName;
				else
					typeAux = entry.Operation;

				// Matching is a trimmed, case-insensitive substring search on the entry name, its
				// type description or that type text. An empty filter matches every entry, and so
				// does a whitespace-only one, because it trims to an empty string that every
				// string contains. Example: filter " proc " matches an entry whose type
				// description is "Procedure".
				if (
					entry.Name.Trim().ToLower().Contains(filter.Trim().ToLower()) ||
					entry.EntityKey.TypeDescription.Trim().ToLower().Contains(filter.Trim().ToLower()) ||
					typeAux.Trim().ToLower().Contains(filter.Trim().ToLower()) || filter.Length.Equals(0)
					)
				{
					entries.Add(entry);
				}
			}
			// Entries returns the cached list, so clearing and refilling it leaves only the
			// matching entries on the returned revision.
			gxRevision.Entries.Clear();
			foreach (GxRevisionEntry entry in entries)
			{
				gxRevision.Entries.Add(entry);
			}
			return gxRevision;
		}


		public static Boolean ExistsRevisionByName(GxKBModel model, string revisionName)
		{
			KBVersionRevision rev = new KBVersionRevision(model.InnerModel);
			Entity ent = model.InnerModel.Objects.GetEntities(typeof(KBVersionRevision).GUID, revisionName).FirstOrDefault<Entity>();

			// True when at least one revision entity has this name.
			return ent != null;
		}
	}
}
