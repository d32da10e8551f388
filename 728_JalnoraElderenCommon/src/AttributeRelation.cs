/*
 * Pairs a base attribute with a related attribute of a knowledge-base model, keeping both as weak
 * references that are resolved through the model each time Base or Related is read. If a reference
 * no longer resolves, those getters throw a GxException naming the attribute id and the model id.
 * GetBase and GetRelated are static so that TableRelation can pass them as method groups when it
 * projects its attribute pairs.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public class AttributeRelation
	{
		readonly KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute> m_Base;
		readonly KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute> m_Related;

		/// <summary>
		/// Turns plain ids into Attribute keys and hands them to the EntityKey constructor, so both
		/// ids are looked up in the same model.
		/// </summary>
		public AttributeRelation(KBModel model, int attBase, int attRelated)
			: this(model, EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(attBase), EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(attRelated))
		{
		}

		public AttributeRelation(KBModel model, EntityKey attBase, EntityKey attRelated)
		{
			m_Base = new KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute>(model, attBase.Id);
			m_Related = new KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute>(model, attRelated.Id);
		}

		public AttributeRelation(Jalnora.Elderen.Common.Objects.Attribute attBase, Jalnora.Elderen.Common.Objects.Attribute attRelated)
		{
			m_Base = new KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute>(attBase);
			m_Related = new KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute>(attRelated);
		}

		public Jalnora.Elderen.Common.Objects.Attribute Base
		{
			get { return GetAttribute(m_Base); }
		}

		public Jalnora.Elderen.Common.Objects.Attribute Related
		{
			get { return GetAttribute(m_Related); }
		}

		Jalnora.Elderen.Common.Objects.Attribute GetAttribute(KBObjectWeakReference<Jalnora.Elderen.Common.Objects.Attribute> w_att)
		{
			// The attribute is resolved on every call and not kept, so one that is gone from the
			// model shows up here as an exception rather than as a stale object.
			Jalnora.Elderen.Common.Objects.Attribute att = w_att.Instance;
			if (att == null)
				throw new GxException(string.Format("Attribute '{0}' does not exist in model '{1}'.", w_att.Key.Id, w_att.Model.Id));
			return att;
		}

		internal static Jalnora.Elderen.Common.Objects.Attribute GetBase(AttributeRelation relation)
		{
			return relation.Base;
		}

		internal static Jalnora.Elderen.Common.Objects.Attribute GetRelated(AttributeRelation relation)
		{
			return relation.Related;
		}

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0} -> {1}", m_Base.Name, m_Related.Name);
        }
    }
}
