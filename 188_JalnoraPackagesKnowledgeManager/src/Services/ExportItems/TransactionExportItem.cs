/*
 * Captures per-attribute redundancy and nullability from an imported transaction the first time it
 * is read, so they can later be reapplied to a transaction. CopyExtraDataTo requires ReadData to
 * have run first, and Restore clears the captured data so the next read loads it again.
 * KeepContent is always true and ignores assignments.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class TransactionExportItem : ExportItem
	{
		private readonly List<EntityKey> m_RedundantAttributes;
		private readonly Dictionary<EntityKey, TableAttribute.IsNullableValue> m_NullableAttributes;
		private bool m_ExtraDataLoaded;

		public TransactionExportItem(string readerData, KMFileInfo kminfo)
			: base(readerData, ObjClass.Transaction, kminfo)
		{
			this.m_RedundantAttributes = new List<EntityKey>();
			this.m_NullableAttributes = new Dictionary<EntityKey, TableAttribute.IsNullableValue>();
			this.m_ExtraDataLoaded = false;
		}

		protected override void ReadData(KBObject kbObject)
		{
			base.ReadData(kbObject);
			// Only the first read captures data; later reads keep the values captured first.
			if (this.m_ExtraDataLoaded)
				return;
			Jalnora.Elderen.Common.Objects.Transaction transaction = (Jalnora.Elderen.Common.Objects.Transaction)kbObject;
			foreach (TransactionAttribute attribute in transaction.Structure.GetAttributes())
			{
				// Dictionary.Add throws if the structure yields the same attribute key twice.
				this.m_NullableAttributes.Add(attribute.Key, attribute.IsNullable);
				if (attribute.IsRedundant)
					this.m_RedundantAttributes.Add(attribute.Key);
			}
			this.m_ExtraDataLoaded = true;
		}

		public bool CopyExtraDataTo(Jalnora.Elderen.Common.Objects.Transaction trn)
		{
			if (!this.m_ExtraDataLoaded)
				throw new InvalidOperationException(Messages.TrnTableDataNotLoaded);
			bool flag = false;
			foreach (TransactionAttribute attribute in trn.Structure.GetAttributes())
			{
				// Redundancy is set on every attribute, and one missing from the list means not
				// redundant. Nullability changes only for attributes that were captured. The
				// method returns true if anything changed.
				bool newValue = this.m_RedundantAttributes.Contains(attribute.Key);
				if (attribute.IsRedundant != newValue)
				{
					attribute.IsRedundant = newValue;
					flag = true;
				}
				if (this.m_NullableAttributes.ContainsKey(attribute.Key) && attribute.IsNullable != this.m_NullableAttributes[attribute.Key])
				{
					attribute.IsNullable = this.m_NullableAttributes[attribute.Key];
					flag = true;
				}
			}
			return flag;
		}

		protected internal override bool KeepContent
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public override void Restore()
		{
			base.Restore();
			this.m_RedundantAttributes.Clear();
			this.m_NullableAttributes.Clear();
			this.m_ExtraDataLoaded = false;
		}
	}
}
