/*
 * Specializes ResolveResultBase twice: once over KBObject items, named by their module-qualified
 * full name, and once over entity keys, named by looking the key up in a model. NoMatch builds a
 * result with no matches for the given type and name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Architecture.Common.Objects
{
    public class ResolveResult: ResolveResultBase<KBObject>
    {
        public ResolveResult(Guid? type, string name, IEnumerable<KBObject> matches)
            : base(type, name, matches)
        {
        }

        public ResolveResult(string name)
            : this(null, name, Array.Empty<KBObject>())
        {
        }

        protected override Guid GetItemType(KBObject obj)
        {
            return obj.Type;
        }

        protected override string GetItemName(KBObject obj)
        {
			// Items are named by their module path, for example "Sales.Invoice", rather than by
			// their bare name.
			return Jalnora.Architecture.Common.Modules.ObjectModuleHelper.FullyQualifiedName(obj);
        }

        public static ResolveResult NoMatch(Guid? type, string name)
        {
            return new ResolveResult(type, name, Array.Empty<KBObject>());
        }
    }

	public class ResolveKeyResult : ResolveResultBase<Udm.Framework.EntityKey>
	{
		private readonly KBModel m_Model;
		public ResolveKeyResult(KBModel model, Guid? type, string name, IEnumerable<Udm.Framework.EntityKey> matches)
			: base(type, name, matches)
		{
			// This model is used only to turn keys into names in GetItemName.
			m_Model = model;
		}

		public static ResolveKeyResult NoMatch(Guid? type, string name)
		{
			return new ResolveKeyResult(null, type, name, Array.Empty<Udm.Framework.EntityKey>());
		}

		protected override Guid GetItemType(Udm.Framework.EntityKey key)
		{
			return key.Type;
		}

		protected override string GetItemName(Udm.Framework.EntityKey key)
		{
			// Falls back to the localized "unknown" text when the model returns no name for the
			// key.
			return m_Model.Objects.GetName(key)?.QualifiedName.ToString() ?? Jalnora.Architecture.Common.Resources.Messages.Unknown;
		}
	}
}
