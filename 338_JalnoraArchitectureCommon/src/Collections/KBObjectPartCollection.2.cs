/*
 * Holds the parts of one KBObject, keyed by part type Guid. It raises PartRead whenever the base
 * dictionary reports an item read, except while SupressPartRead is locked. The query members take
 * that lock around their reads and release it in finally, so inspecting parts does not fire
 * PartRead. The default-setting members instead raise flags on the owning object's Flags for the
 * duration of the change. The owner is held through a weak reference, and adds are rejected unless
 * the part belongs to that same owner instance.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using System;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Defaults;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Architecture.Common.Resources;

namespace Jalnora.Architecture.Common.Collections
{
	public class KBObjectPartCollection : KBPartCollection<KBObject, KBObjectPart>
	{

		public event EventHandler<KBObjectPartEventArgs> PartRead;

		internal void OnPartRead(KBObjectPart part)
		{
			if ( PartRead != null )
			{
				PartRead( this, new KBObjectPartEventArgs( part ) );
			}
		}

		/// <summary>
		/// Weak so the collection does not keep its parent object alive; KBObject and Object read
		/// the current target.
		/// </summary>
		readonly WeakReference<KBObject> m_KBObject;
		readonly StackedFlag m_SupressPartRead;

		/// <summary>
		/// Initializes a new instance of the <see cref="KBObjectPartCollection"/> class.
		/// </summary>
		/// <param name="kbObject">Parent KBObject.</param>
		public KBObjectPartCollection(KBObject kbObject)
		{
			m_KBObject = new WeakReference<KBObject>(kbObject);
			this.m_SupressPartRead = new StackedFlag();
		}

		private KBObject KBObject
		{
			get { return m_KBObject.GetTarget(); }
		}

		protected override bool OnBeforeItemAdd(KBObjectPart item)
		{
			// This is a reference comparison, not key equality, so a part from another in-memory
			// instance of the same object is still rejected. The message names the part, this
			// collection's owner and the part's own owner.
			if (!ReferenceEquals(KBObject, item.KBObject))
			{
				string objectName = $"{item.Name} ({item.Type})";
				string parentName = $"{KBObject.Name} ({KBObject.Key})";
				string partName = $"{item.KBObject.Name} ({item.KBObject.Key})";

				throw new GxException(Messages.FormatPartAddedWithWrongObject(objectName, parentName, partName));
			}

			return base.OnBeforeItemAdd(item);
		}

        public IEnumerable<EntityKey> PartKeys
        {
            get
            {
                SupressPartRead.Lock();
                try
                {
                    // Select is lazy, so ToList forces the enumeration before the finally block
                    // unlocks. Returning the bare query would read the parts after suppression had
                    // ended.
                    return Values.Select(part => part.Key).ToList();
                }
                finally
                {
                    SupressPartRead.Unlock();
                }
            }
        }

		/// <summary>
		/// Returns true if the specified part has been loaded from disk.
		/// </summary>
		/// <remarks>
		/// Note that if the part is not available, the part is always ready, since there is nothing to load.
		/// </remarks>
		public bool IsPartReady(Guid partType)
		{
            SupressPartRead.Lock();
            try
            {
                KBObjectPart part;
                // A part type not held in the collection yields false.
                if (!this.TryGetValue(partType, out part))
                {
                    return false;
                }

                return part.IsReady;
            }
            finally
            {
                SupressPartRead.Unlock();
            }
		}

		public bool IsDefault(Guid part)
		{
            SupressPartRead.Lock();
            try
            {
                KBObjectPart p;
                return base.TryGetValue(part, out p) && p.IsDefault;
            }
            finally
            {
                SupressPartRead.Unlock();
            }
		}

		public void SetDefaultProviderData(Guid part, string provider, string data)
		{
			// SettingDefaultKey is true only while the provider data is written, and finally
			// clears it even if that throws. A part type not held makes the call a silent no-op.
			KBObject.Flags.SettingDefaultKey = true;
			try
			{
				KBObjectPart p;
				if (base.TryGetValue(part, out p))
					p.Default.SetProviderData(provider, data);
			}
			finally
			{
				KBObject.Flags.SettingDefaultKey = false;
			}
		}

		public void SetIsDefault(Guid part, bool value)
		{
			KBObject.Flags.SettingDefaultKey = true;
			try
			{
				KBObjectPart p;
				if (base.TryGetValue(part, out p))
					p.Default.SilentSetIsDefault(value);
			}
			finally
			{
				KBObject.Flags.SettingDefaultKey = false;
			}
		}
		public bool CanCalculateMultipleDefaults()
		{
            SupressPartRead.Lock();
            try
            {
                bool found = false;
                foreach (KBObjectPart kbObjPart in this.Values)
                {
                    // Returns at the second part able to calculate a default. With parts A (can),
                    // B (cannot) and C (can), found becomes true at A and the method returns true
                    // at C; a single capable part gives false.
                    if (((IApplyDefaultTarget)kbObjPart).CanCalculateDefault())
                    {
                        if (found)
                            return true;
                        found = true;
                    }
                }
                return false;
            }
            finally
            {
                SupressPartRead.Unlock();
            }
		}

		public bool HasDirtyDefaults()
		{
            SupressPartRead.Lock();
            try
            {
                foreach (IApplyDefaultTarget defaultTarget in this.Values)
                {
                    // A default counts as dirty when the part could calculate one but is not
                    // currently marked default.
                    if (defaultTarget.CanCalculateDefault() && !defaultTarget.IsDefault)
                        return true;
                }
                return false;
            }
            finally
            {
                SupressPartRead.Unlock();
            }
		}

        public void RecalculateDefaults()
        {
            KBObject.Flags.SettingDefaultKey = true;
            try
            {
                // The first phase clears IsDefaultCalculated on each capable part under
                // SettingDefaultKey. Unlike the query members, this enumeration is not done under
                // SupressPartRead.
                foreach (IApplyDefaultTarget defaultTarget in this)
                {
                    if (defaultTarget.CanCalculateDefault())
                        defaultTarget.IsDefaultCalculated = false;
                }
            }
            finally
            {
                KBObject.Flags.SettingDefaultKey = false;
            }

            KBObject.Flags.RefreshingDefaults = true;
            try
            {
                // The second phase enumerates again with RefreshingDefaults set, so any loading
                // that the enumeration causes happens while the owner is flagged as refreshing
                // defaults.
                foreach (KBObjectPart part in this)
                {
                    //forces part to be loaded
                }
            }
            finally
            {
                KBObject.Flags.RefreshingDefaults = false;
            }
        }

		public KBObject Object { get { return this.KBObject; } }

        internal StackedFlag SupressPartRead
        {
            get { return m_SupressPartRead; }
        }

        protected override void OnItemRead(KBObjectPart item)
        {
            // While suppressed, only the PartRead raise is skipped; base.OnItemRead runs either
            // way.
            if (!SupressPartRead.Locked)
            {
                this.OnPartRead(item);
            }

            base.OnItemRead(item);
        }
    }
}
