/*
 * Represents one object deletion taken from a DeleteAction during an import, behind the
 * IExportItem interface. The constructor copies type, guid, checksum, names and deletion date from
 * the action and leaves the key with id 0. PrepareImport stores the base model, and the Key getter
 * then swaps in the model's key once, found by guid. Until PrepareImport has run, Key keeps
 * returning the id 0 key and no lookup is spent. Members that would need object content either
 * return fixed defaults or throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.KnowledgeManager.KmwActions;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class DeleteObjectItem: IExportItem, IConfigurableGuid
	{
		/// <summary>
		/// Starts as EntityKey.Empty and is then set to (type, 0) by the action constructor; the
		/// Key getter may replace it with the base model's key.
		/// </summary>
		EntityKey m_Key;
		/// <summary>
		/// Only set once a lookup has actually run, which needs a base model. Reading Key before
		/// PrepareImport therefore does not use up the check.
		/// </summary>
		bool m_CheckedForRealKey;
        readonly OutputMessages m_Messages;
        KBModel m_BaseModel;
        Jalnora.Architecture.Common.Services.KBObjectStatus m_KMWStatus;
		string m_ServerChecksum;
		KBComposableEntityDescriptor m_Descriptor;
        QualifiedName m_QualifiedName;

		public DeleteObjectItem()
		{
		    // Starts empty because the ServerChecksum setter ignores null or empty values, so the
		    // getter never returns null.
		    m_ServerChecksum = String.Empty;
		    m_Key = EntityKey.Empty;
			m_Messages = new OutputMessages();
		}

		public DeleteObjectItem(DeleteAction deleteAction, KMFileInfo kminfo): this()
		{
			// Id 0 marks the key as unresolved; the Key getter resolves it against the base model.
			Key = new EntityKey(deleteAction.Type, 0);
			Guid = deleteAction.Guid;
            ServerChecksum = deleteAction.ServerChecksum;
            ObjectName = deleteAction.ObjectName;
            string fullyQualifiedName = deleteAction.FullyQualifiedName;
            // A blank fully qualified name falls back to ObjectName. The QualifiedName setter also
            // stores its string form.
            if (string.IsNullOrWhiteSpace(fullyQualifiedName))
                fullyQualifiedName = ObjectName;
            QualifiedName = new QualifiedName(Key.Type, fullyQualifiedName);
            // DateTime.MinValue is treated as "no date", which leaves VersionDate null.
            if(deleteAction.DeletionDate != DateTime.MinValue)
                VersionDate = deleteAction.DeletionDate;
			ImportFileInfo = kminfo;
		}

		public int VersionId
		{
			get; set;
		}

		public Guid Type
		{
			get { return m_Key.Type; }
		}

		public KBComposableEntityDescriptor Descriptor
		{
			// Looked up by type and cached on first use. A null result is not cached, so the
			// lookup repeats on the next access.
			get { return m_Descriptor ?? (m_Descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(Type)); }
		}

		public void PrepareImport(KBModel model, KBModel baseModel, Jalnora.Architecture.Common.Services.IKnowledgeManagerImport import)
		{
            m_BaseModel = baseModel;
		}

		public bool IsActive(KBModel model)
		{
			// The item counts as active while the given model still holds an object with this
			// guid.
			return model.Objects.Get(this.Guid) != null;
		}
		public Guid Guid { get; set; }

		public Guid ParentGuid { get { return Guid.Empty; } }

        public QualifiedName QualifiedName
        {
            get
            {
                // Only reached when the setter was never used, as with the parameterless
                // constructor. In that case StringQualifiedName is null and the value is built
                // from ObjectName.
                if(m_QualifiedName == null)
                    m_QualifiedName = new QualifiedName(Type, StringQualifiedName ?? ObjectName);
                return m_QualifiedName;
            }
            set
            {
                m_QualifiedName = value;
                // The value must not be null, because its string form is taken here.
                StringQualifiedName = value.ToString();
            }
        }

        private string StringQualifiedName { get; set; }

		public string ObjectName { get; set; }

		public string DisplayName
		{
            get { return QualifiedName.ToString(); }
		}

        public bool MetadataOnly
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

		public string GetFullName()
		{
			return ObjectName;
		}

		public EntityKey Key 
		{
			get
			{
				//if we donÂ´t have a key yet, we must to ask the KBModel for one that may exist, because the key that show up 
				//in the export file is not indicative of equality
				if(!m_CheckedForRealKey && m_Key != null && m_Key.Type != Guid.Empty && m_Key.Id == 0 && m_BaseModel != null)
				{
					m_CheckedForRealKey = true;
					KBObject obj = m_BaseModel.Objects.Get(Guid);
					// The model key is adopted only when the types match. Example: the action
					// gives type T, and the base model holds the same guid with key (T, 42); Key
					// becomes (T, 42). If the types differ, (T, 0) is kept and no lookup is tried
					// again.
					if(obj != null && m_Key.Type == obj.Type)
					{
						m_Key = obj.Key;
					}
				}
				return m_Key;
			}
			set {m_Key = value;}
		}

		//methods of item not used by Delete
		public KBObject Object
		{
			get { return null;}
		}

        public EntityKey GetOrCreateKey()
        {
            return null; //this object is DEAD.. things may misbehave, so using null instead.
        }

		public KBModel BaseModel { get { return null;} }

		public Common.Mode ExportItemMode { get { return Common.Mode.Delete;} }
		
		public void Save()
		{
			throw new InvalidOperationException();
		}
		
		public void Restore() {}

		public bool IsNull()
		{
			throw new InvalidOperationException();
		}
		public bool IsFullLoaded()
		{
			throw new InvalidOperationException();
		}
		public Jalnora.Architecture.Common.Services.KBObjectStatus Status
		{
			get {return m_KMWStatus;}
			set {m_KMWStatus = value;}
		}

		public IOutputMessages Output { get { return m_Messages; } }

		public bool IsCloned { get { return false; } }


        public IExportItem Clone()
		{
			return null;
		}
		
		public bool NeedsToBeUpdated()
		{
			throw new InvalidOperationException();
		}

        public KMFileInfo ImportFileInfo { get; set; }

        public DateTime? LastUpdate
        {
            get { return null; }
        }
        public DateTime? VersionDate
        {
            get; set;
        }

        public string ServerChecksum
        {
            get { return m_ServerChecksum; }
            set
            {
                // Null or empty assignments leave the previous value in place, so an action
                // without a checksum keeps String.Empty.
                if (!String.IsNullOrEmpty(value))
                    m_ServerChecksum = value;
            }
        }

        public string Checksum
        {
            get { return ""; }
        }

        public ExportItemOperation BaseOperation { get; set; }

        public string ObjectDescription
        {
            get;
            private set;
        }

        public UpdateConflict GetUpdateConflict()
        {
            return UpdateConflict.None;
        }

		public bool IsComposedBy(Guid keyTypes, IEnumerable<int> keys)
		{
			return false;
		}

		public bool GetPropertyValue<T>(string propName, out T value)
		{
			throw new NotImplementedException();
		}

		public bool GetAttributeValue<T>(string attrName, out T value)
		{
			// Delete items carry no attributes, so every lookup reports not found and gives back
			// default(T).
			value = default(T);
			return false;
		}

		/// <summary>
		/// Changing the guid after Key has been resolved does not trigger a new lookup, because
		/// m_CheckedForRealKey stays set.
		/// </summary>
		public void SetGuid(Guid guid) => Guid = guid;


	}
}
