/*
 * Knowledge base object for a subtype group. It names an associated database table and keeps a
 * list of subtype-to-supertype attribute pairs. GetAttribute finds an entry by its own name, and
 * IsSupertype checks whether a name appears as any entry's supertype. Both scan the list in order
 * with case-sensitive Equals. Of the kind tests, only IsSubTypeGroup returns true, and the prefix
 * is SG.
 */
using System;

namespace Jalnora.ReverseEngineering.Core.GX
{
    public class GXSubTypeGroup : GXObject
    {
        #region Properties
        private string associatedDBTableName;
        public string AssociatedDBTableName
        {
            get { return associatedDBTableName; }
            set { associatedDBTableName = value; }
        }

        private GXSubTypeAttributeCollection attributes;

        public GXSubTypeAttributeCollection Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }
        #endregion

        #region Constructors
        public GXSubTypeGroup()
        {
            associatedDBTableName = "";
            attributes = new GXSubTypeAttributeCollection();
        }
        #endregion

        #region Methods
        public GXSubTypeAttribute GetAttribute(string attName)
        {
            foreach (GXSubTypeAttribute attr in attributes)
            {
                // Returns the first match, so a later entry with a duplicate name is never found.
                // An entry whose Name is null throws here.
                if (attr.Name.Equals(attName)) return attr;
            }
            return null;
        }

        public bool IsSupertype(string attName)
        {
            foreach (GXSubTypeAttribute attr in attributes)
            {
                // Compares against SuperType, not Name. For one entry with Name=CustId and
                // SuperType=PersonId, IsSupertype("PersonId") is true and IsSupertype("CustId") is
                // false.
                if (attr.SuperType.Equals(attName)) return true;
            }
            return false;
        }
        #endregion

        #region Overrids
        /// <summary>
        ///   If the object is a Transaction, this always is false.
        /// </summary>
        public override bool IsTransaction()
        {
            return false;
        }

        public override bool IsDataView()
        {
            return false;
        }

        public override bool IsTable()
        {
            return false;
        }

        public override bool IsSubTypeGroup()
        {
            return true;
        }

        public override bool IsReport()
        {
            return false;
        }

        public override string ObjPreffix
        {
            get { return "SG"; }
            // Assignments are ignored, so the prefix is always SG.
            set
            {}
        }
        #endregion
    }//class
}//namespace
