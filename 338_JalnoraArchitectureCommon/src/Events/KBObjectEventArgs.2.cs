/*
 * Event data types for KB objects. KBObjectEventArgs can be built from a live object or from a
 * model and key. It keeps the model through a weak reference and the object through a
 * KBObjectWeakReference. When built from a key, it creates that reference and fills the Guid on
 * first access. The cancel, copy, save, specify, read-only and collection variants add their own
 * fields on top of it or of KBEventArgs.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Events;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Events
{
	public class KBObjectCancelEventArgs : KBObjectEventArgs, ICancelEventArgs
	{
		private bool m_Cancel = false;
		private string m_CancelMessage = string.Empty;

		public KBObjectCancelEventArgs(KBObject obj)
			: base(obj)
		{
			m_Cancel = false;
		}
		public KBObjectCancelEventArgs(KBModel model, EntityKey objKey) : base(model, objKey)
		{
			m_Cancel = false;
		}

		public bool Cancel
		{
			get { return m_Cancel; }
			// Setting false after true has no effect: if one handler sets true and a later one
			// sets false, Cancel stays true.
			set { m_Cancel |= value;  } //It should never be set to false after having done it to true
		}

		public string CancelMessage
		{
			get { return m_CancelMessage; }
			set { m_CancelMessage = value; }
		}
	}

	public class KBObjectBeforeCopyEventArgs : KBObjectCancelEventArgs
	{
		public KBObjectBeforeCopyEventArgs(KBObject obj) : base(obj)
		{
			// Starts as the source object's name; handlers may replace it.
			this.Name = obj.Name;
		}

		public string Name { get; set; }
	}
	
	public class KBObjectDataEventArgs : KBObjectEventArgs
	{
		private readonly object m_Data;
		public KBObjectDataEventArgs(KBObject kbObj, object data) : base(kbObj)
		{
			m_Data = data;
		}

		public object Data
		{
			get { return m_Data; }
		}
	}
	
	public class KBObjectEventArgs : KBEventArgs
	{
		private KBObjectWeakReference m_Object;
		private readonly WeakReference<KBModel> m_Model;
		private Guid? m_Guid;

		public KBObjectEventArgs(KBObject obj) : this(obj.Model, obj.Key)
		{
			m_Object = new KBObjectWeakReference(obj);
			// The key constructor runs first and stores the model and key. The object reference
			// and Guid are then taken from the live object, so neither needs a later lookup.
			m_Guid = obj.Guid;
		}

		public KBObjectEventArgs(KBModel model, EntityKey objKey) : base(model.KB)
		{
			m_Model = new WeakReference<KBModel>(model);
			Key = objKey;
		}


		public EntityKey Key { get; }

		public KBModel Model
		{
			get { return m_Model.GetTarget(); }
		}

		public KBObject KBObject
		{
			// When the key constructor was used, the reference is created on first read from Model
			// and Key and kept for later reads.
			get { return (m_Object ?? (m_Object = new KBObjectWeakReference(Model, Key))).Instance; }
		}

		public Guid Guid
		{
			get
			{
				if (m_Guid == null)
				{
					// A Guid not yet cached means resolving KBObject first. The value is then
					// cached, so later reads skip that lookup.
					Guid result = KBObject.Guid;
					m_Guid = result;
					return result;
				}

				return m_Guid.GetValueOrDefault();
			}
		}
	}

	public class KBObjectCopyEventArgs : KBEventArgs
	{
		public KBObjectCopyEventArgs(KBObject source, KBObject destination) : base(source.KB)
		{
			Source = source;
			Destination = destination;
		}

		public KBObject Source { get; }

		public KBObject Destination { get; }
	}
	
	public class KBObjectSaveEventArgs : KBObjectEventArgs
	{
		public KBObjectSaveEventArgs(KBObject kbObject, KBObject.SaveType saveType) : base(kbObject)
		{
			SaveType = saveType;
		}

		public KBObject.SaveType SaveType { get; }
	}

	public class KBObjectSpecifyEventArgs : KBObjectEventArgs
	{
		public KBObjectSpecifyEventArgs(KBModel model, EntityKey objKey, int success, int warning, int error)
			: base(model, objKey)
		{
			SuccessCount = success;
			WarningCount = warning;
			ErrorCount = error;
		}

		public int SuccessCount { get; }

		public int WarningCount { get; }

		public int ErrorCount { get; }
	}

	public class KBObjectCollectionEventArgs : KBEventArgs
	{
		public KBObjectCollectionEventArgs(KBModel model, IEnumerable<KBObject> objects) : base(model.KB)
		{
			Model = model;
			// Copies the sequence into a new KBObjectCollection, and Keys stays null here. In the
			// keys constructor Objects stays null, so handlers must check which one is set.
			Objects = new KBObjectCollection(objects);
		}

		public KBObjectCollectionEventArgs(KBModel model, IEnumerable<EntityKey> keys) : base(model.KB)
		{
			Model = model;
			Keys = keys;
		}

		public KBObjectCollectionEventArgs(KBModel model, KBObjectCollection objects) : base(model.KB)
		{
			Model = model;
			// The given collection is stored, not copied, so later changes to it show through
			// Objects.
			Objects = objects;
		}

		public KBModel Model { get; }

		public KBObjectCollection Objects { get; }

		public IEnumerable<EntityKey> Keys { get; }
	}

	public class KBObjectCollectionStatusEventArgs : KBObjectCollectionEventArgs
	{
		public bool Status { get; }

	    public KBObjectCollectionStatusEventArgs(
            KBModel model, 
            IEnumerable<EntityKey> keys, 
            bool status) : base(model, keys)
		{
            this.Status = status;
		}
	}

    public class KBObjectReadOnlyEventArgs : KBObjectEventArgs
    {       
        public bool IsReadOnly { get; set; }

        public KBObjectReadOnlyEventArgs(KBObject obj) : base(obj)
        {
        }
    }

    public class KBObjectCollectionCancelEventArgs : KBObjectCollectionEventArgs, ICancelEventArgs
    {
        private bool m_Cancel = false;
        private string m_CancelMessage = string.Empty;

        public KBObjectCollectionCancelEventArgs(KBModel model, IEnumerable<EntityKey> objKey) : base(model, objKey)
        {
        }

        public bool Cancel
        {
            get { return m_Cancel; }
            // Unlike KBObjectCancelEventArgs, this Cancel can be reset to false.
            set { m_Cancel = value; }
        }

        public string CancelMessage
        {
            get { return m_CancelMessage; }
            set { m_CancelMessage = value; }
        }
    }
}
