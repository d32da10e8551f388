/*
 * Holds the parts of one KBObject keyed by part type, and manages which parts count as defaults
 * through the owning model's default-part calculator and Defaults store. Adding a temp part whose
 * owner object is not new goes through Persist, and OnBeforeItemAdd returns false in every case.
 * Changes to a default's provider and data register the object with the current transaction before
 * they are stored. Every item read also raises the PartRead event, after the base handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Collections
{
	public class KBObjectPartCollection : KBPartCollection<KBObject, KBObjectPart>
	{
		public KBObjectPartCollection(KBObject kbObject)
		{
			m_KBObject = kbObject;
		}

		KBObject KBObject
		{
			get { return m_KBObject; }
		}

		protected override bool OnBeforeItemAdd(KBObjectPart item)
		{
			var tempPart = item as KBObjectTempPart;
			if (tempPart != null && !tempPart.Owner.KBObject.IsNew)
				tempPart.Persist(); //this will take care of adding itself to the collection
			return false;
		}

		public IEnumerable<EntityKey> PartKeys
		{
			get
			{
				return ((IEnumerable<KBObjectPart>)this).Select(x => x.Key);
			}
		}

		public bool IsPartReady(Guid partType)
		{
			// A part counts as ready when it is already loaded, when the object is new, or when no
			// read is in progress and the object has no dirty parts. The last two conditions
			// ignore partType.
			return ContainsKey(partType) || m_KBObject.IsNew || (!IsReading && !KBObject.HasDirtyParts);
		}

		public bool IsDefault(Guid part)
		{
			IKBObjectDefaultPartCalculator calculator = m_KBObject.KBModel.DefaultPartCalculator;
			// A calculator that implements the second interface answers for any part. Otherwise
			// only its single DefaultType counts, and with no calculator nothing is default.
			IKBObjectDefaultPartCalculator2 calculator2 = calculator as IKBObjectDefaultPartCalculator2;
			if (calculator2 != null)
				return calculator2.IsDefault(part);
			return calculator != null && calculator.DefaultType == part;
		}

		public void SetDefaultProviderData(Guid part, string provider, string data)
		{
			// When Defaults already reports a state for this part, an identical provider and data
			// pair returns early and skips transaction registration.
			if (m_KBObject.KBModel.Defaults.GetState(this, part, out string currentProvider, out string currentData))
			{
				if (currentProvider == provider && currentData == data)
					return;

				TransactionMonitor.GetCurrent(true).RegisterTransacted(KBObject);

				m_Defaults[part] = (provider, data);
				return;
			}

			TransactionMonitor.GetCurrent(true).RegisterTransacted(KBObject);

			// Dictionary.Add throws if the part already has an entry, whereas the indexer
			// assignment in the branch above overwrites it.
			if (m_Defaults == null)
				m_Defaults = new Dictionary<Guid, (string Provider, string Data)> { { part, (provider, data) } };
			else
				m_Defaults.Add(part, (provider, data));
		}

		public void SetIsDefault(Guid part, bool value)
		{
			IKBObjectDefaultPartCalculator2 calculator = (KBObject.KBModel.DefaultPartCalculator as IKBObjectDefaultPartCalculator2);
			// An older calculator without SetIsDefault is wrapped and installed on the model, so
			// later calls find the second interface directly. With no calculator at all, the call
			// does nothing.
			if (calculator == null)
			{
				IKBObjectDefaultPartCalculator old = KBObject.KBModel.DefaultPartCalculator;
				if (old != null)
					KBObject.KBModel.DefaultPartCalculator = calculator = new KBObjectDefaultPartCalculatorWrapper(old);
			}

			if (calculator != null)
				calculator.SetIsDefault(part, value);
		}

		public bool CanCalculateMultipleDefaults()
		{
			return KBObject.KBModel.DefaultPartCalculator != null;
		}

		public bool HasDirtyDefaults()
		{
			var defaults = KBObject.KBModel.Defaults;
			if (defaults != null)
				return defaults.HasDirtyDefaults(this);
			return false;
		}

		public void RecalculateDefaults()
		{
			var defaults = KBObject.KBModel.Defaults;
			if (defaults != null)
				defaults.Recalculate(this);
		}


		public KBObject Object
		{
			get { return KBObject; }
		}

		readonly KBObject m_KBObject;
		Dictionary<Guid, (string Provider, string Data)> m_Defaults;

		internal StackedFlag SupressPartRead
		{
			get { return m_SupressPartRead; }
		}
		readonly StackedFlag m_SupressPartRead = new StackedFlag();

		public event EventHandler<KBObjectPartEventArgs> PartRead
		{
			add { m_PartRead.Add(value); }
			remove { m_PartRead.Remove(value); }
		}

		internal void OnPartRead(KBObjectPart part)
		{
			m_PartRead.Raise(this, new KBObjectPartEventArgs(part));
		}

		/// <summary>
		/// Runs the base read handling first, then notifies PartRead subscribers with the same
		/// part.
		/// </summary>
		protected override void OnItemRead(KBObjectPart item)
		{
			base.OnItemRead(item);
			OnPartRead(item);
		}

		readonly EventHandlerList m_PartRead = new EventHandlerList();
	}
}
