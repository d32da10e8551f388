/*
 * Extension methods on KBModel that look up full names and modules, check existence and resolve
 * qualified names to objects or entity keys, mostly by delegating to KBModelArchitecture. They
 * come in two parallel families: one takes KBObject values and loads the resolved objects, the
 * other works only with EntityKey values and loads nothing. The list-returning resolvers keep only
 * results whose status is Resolved. The single-name resolvers catch every exception and return an
 * empty or null result instead.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Modules
{
	public static partial class ObjectNameResolver
	{
		public static QualifiedName GetFullName(this Objects.KBModel context, KBObject resolveFor)
		{
			// resolveFor is dereferenced for its Key, so it must not be null.
			return GetFullName(context, resolveFor.Key);
		}

		public static Module GetModule(this Objects.KBModel context, KBObject resolveFor)
		{
			return KBModelArchitecture.GetExtension(context).GetModule(resolveFor);
		}

		public static IEnumerable<KBObject> Resolve(this Objects.KBModel context, string objectType, IEnumerable<Guid> moduleGuids, string objectQualifiedName)
		{
			List<KBObject> retObjects = new List<KBObject>();
			// Any result whose status is not Resolved is dropped without notice, so an empty list
			// can mean no match or all matches unresolved.
			foreach (UnResolvedResult result in KBModelArchitecture.GetExtension(context).Resolve(objectType, moduleGuids, objectQualifiedName))
			{
				if (result.GetStatus() == ResolveStatus.Resolved)
				{
					// A key that resolves but loads no object is skipped, so the list can be
					// shorter than the number of resolved results.
					KBObject obj = context.GetWithFolderScope<KBObject>(result.ObjectKey);
					if (obj != null)
						retObjects.Add(obj);
				}
			}

			return retObjects;
		}

		public static Boolean Exists(this Objects.KBModel context, KBObject resolveFor)
		{
			// Unlike the EntityKey overload, this checks through the ModulesRoot object rather
			// than KBModelArchitecture.
			return (context.Get<ModulesRoot>().Exists(resolveFor.Key));
		}

		public static ResolveResult Resolve(this Objects.KBModel context, Guid? moduleGuid, String objectName, IList<KBObject> searchPath)
		{
			try
			{
				ResolveResult reslt = KBModelArchitecture.GetExtension(context).Resolve(moduleGuid, objectName, searchPath);
				return reslt;
			}
			catch (Exception)
			{
				// Any failure becomes a result wrapping null, so callers get a value instead of an
				// exception.
				return new ResolveResult(null);
			}
		}

		public static QualifiedName GetFullName(this Jalnora.Architecture.Common.Objects.KBModel context, Jalnora.Udm.Framework.EntityKey resolveFor)
		{
			QualifiedName fullname = KBModelArchitecture.GetQualifiedName(context, resolveFor);

			return fullname;
		}

		public static Module GetModule(this Jalnora.Architecture.Common.Objects.KBModel context, Jalnora.Udm.Framework.EntityKey resolveFor)
		{
			return KBModelArchitecture.GetModule(context, resolveFor);
		}

		public static IEnumerable<Jalnora.Udm.Framework.EntityKey> ResolveKeys(this Jalnora.Architecture.Common.Objects.KBModel context, string objectType, IEnumerable<Guid> moduleGuids, string objectQualifiedName)
		{
			List<Jalnora.Udm.Framework.EntityKey> retObjects = new List<Jalnora.Udm.Framework.EntityKey>();
			foreach (UnResolvedKeyResult result in KBModelArchitecture.Resolve(context, objectType, moduleGuids, objectQualifiedName))
			{
				if (result.GetStatus() == ResolveStatus.Resolved)
				{
					// Keys are added as returned, with no load and so no null filtering, unlike
					// the KBObject overload.
					retObjects.Add(result.ObjectKey);
				}
			}

			return retObjects;
		}

		public static Boolean Exists(this Jalnora.Architecture.Common.Objects.KBModel context, Jalnora.Udm.Framework.EntityKey resolveFor)
		{
			return (KBModelArchitecture.Exists(context, resolveFor));
		}

		public static ResolveKeyResult Resolve(this Jalnora.Architecture.Common.Objects.KBModel context, Guid? moduleGuid, String objectName, IList<Jalnora.Udm.Framework.EntityKey> searchPath)
		{
			try
			{
				return KBModelArchitecture.Resolve(context, moduleGuid, objectName, searchPath);
			}
			catch (Exception)
			{
				// Unlike the KBObject overload, failure yields null here, so callers must check
				// for null.
				return null;
			}
		}
	}
}
