/*
 * Takes a snapshot of selected stored property values of a KBObject when constructed, and later
 * reports whether any of them now differ. GetValues chooses the properties by object type
 * (transactions, web panels, SDTs and data selectors) and then adds a common set. HasChanged
 * re-reads the same properties in the same type-driven pattern and compares each with
 * Object.Equals. An object in insert mode, or one whose key id is 0, always counts as changed. For
 * business-component transactions whose structure part is loaded and dirty, the string form of the
 * structure is compared as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
	internal class KBObjectInterfaceDescriptor
	{
		public KBObject KBObject { get; }
        readonly Dictionary<string, object> m_OldValues;
        /// <summary>
        /// Set only when the object was a business component with a loaded, dirty structure part;
        /// HasChanged compares the structure only when this is true.
        /// </summary>
        bool m_NeedCheckStructure = false;
        /// <summary>
        /// Key under which the structure's string form is kept in m_OldValues. It is a synthetic
        /// key and is never read as a property.
        /// </summary>
        const string StructurePropName = "_structure_content_";

        public KBObjectInterfaceDescriptor(KBObject kbObject)
        {
            this.m_OldValues = new Dictionary<string, object>();

			this.KBObject = kbObject;
            this.GetValues();
        }

        /// <summary>
        /// Uses the value GetIsBC stored, not the current one. It is true only when that stored
        /// value was a boolean true.
        /// </summary>
        private bool WasBusinessComponent => KBObject.Type == ObjClass.Transaction &&
                                             m_OldValues.TryGetValue("idISBUSINESSCOMPONENT", out object oldBc) && oldBc is bool b && b;

		void StoreValues(params string[] propertyNames)
		{
			foreach (var propertyName in propertyNames)
				m_OldValues[propertyName] = KBObject.GetStoredPropertyValue(propertyName);
		}

		bool m_IsInsert = false;
		/// <summary>
		/// Records the raw stored value, which may be null or not a bool, so that CheckProperty
		/// later compares like with like. The result falls back to the current property value when
		/// the stored one is not a bool.
		/// </summary>
		private bool GetIsBC()
        {
            object value = KBObject.GetStoredPropertyValue("idISBUSINESSCOMPONENT");
            m_OldValues["idISBUSINESSCOMPONENT"] = value;
            return value is bool v ? v : KBObject.GetPropertyValue<bool>("idISBUSINESSCOMPONENT");
        }

        private void GetValues()
        {
            m_OldValues.Clear();
            // No snapshot is taken here. m_IsInsert makes HasChanged return true without comparing
            // anything.
            if (KBObject.Mode == Jalnora.Common.Mode.Insert || KBObject.Key.Id == 0)
            {
                m_IsInsert = true;
                return;
            }

            var type = KBObject.Type;
			if (type == ObjClass.Transaction)
            {
                if(GetIsBC())
                {
                    StoreValues("SdtTypes");
                    // The reference string comes from the object fetched again by model and key,
                    // not from this instance, so the in-memory dirty structure can be compared
                    // against it.
                    m_NeedCheckStructure = KBObject.Parts.IsPartReady(PartType.Structure) && KBObject.Parts[PartType.Structure].Dirty;
                    if(m_NeedCheckStructure)
                        m_OldValues[StructurePropName] = GetStructureDescriptor(KBObject.Get(KBObject.Model, KBObject.Key));
                }
                StoreValues("URLAccess"); // Porque los SDT's pueden tener acceso web
			}
			else if (type == ObjClass.WebPanel)
				StoreValues("WEB_COMP", "URLAccess");
			else if (type == ObjClass.SDT || type == ObjClass.DataSelector)
				StoreValues("SdtTypes");

            StoreValues("Name", "Signatures", "PublicMethods", "IsMain", "CALL_PROTOCOL", "USE_ENCRYPTION");
        }

        private static string GetStructureDescriptor(KBObject kbObject)
        {
            if (kbObject == null)
                return string.Empty;

            var structurePart = kbObject.Parts.Get<StructurePart>();
            return structurePart != null ? structurePart.ToString() : string.Empty;
        }

		public override int GetHashCode() => KBObject.GetHashCode();

        bool CheckProperties(params string[] propertyNames) => propertyNames.Any(CheckProperty);
		bool CheckProperty(string propertyName)
		{
			// A property that was never snapshotted counts as changed. This is why HasChanged must
			// check the same type-dependent set that GetValues stored.
			if (!m_OldValues.TryGetValue(propertyName, out object oldValue))
				return true;
			var newValue = KBObject.GetStoredPropertyValue(propertyName);
			return !Object.Equals(oldValue, newValue);
		}

		public bool HasChanged()
		{
            if (m_IsInsert)
                return true;
			// Drops the cached scoped values for this object's key before its stored properties
			// are read again.
			ScopedValuesCache.ClearObject(KBObject.Key);

			var type = KBObject.Type;
			if (type == ObjClass.Transaction)
			{
                // A change in the business-component flag alone is enough to count as changed.
                if (CheckProperty("idISBUSINESSCOMPONENT"))
                    return true;
                // Based on the old flag. If the transaction was not a business component, SdtTypes
                // and the structure were never stored, so they are skipped here.
                if(WasBusinessComponent)
                {
                    if (CheckProperty("SdtTypes"))
                        return true;
                    if(m_NeedCheckStructure)
                    {
                        if (!m_OldValues.TryGetValue(StructurePropName, out object oldStructure))
                            return true;
                        else if (!Object.Equals(oldStructure, GetStructureDescriptor(KBObject)))
                            return true;
                    }
                }
                if (CheckProperty("URLAccess"))
                    return true;
            }
			else if (type == ObjClass.WebPanel)
			{
				if (CheckProperties("WEB_COMP", "URLAccess"))
					return true;
			}
			else if (type == ObjClass.SDT || type == ObjClass.DataSelector)
			{
				if (CheckProperty("SdtTypes"))
					return true;
			}

			return CheckProperties("Name", "Signatures", "PublicMethods", "IsMain", "CALL_PROTOCOL", "USE_ENCRYPTION");
		}
	}
}
