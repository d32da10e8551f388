using System.Xml.Serialization;

namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary>
    ///   This class represent a Trasanction in GeneXus knowledge base.
    /// </summary>
    public class GXTransaction : GXObjectWAttributes
    {
        #region Properties
        /// <summary>
        /// The base table starts null, and callers must assign it before use.
        /// </summary>
        private GXTable baseTable;
        private GXTransactionLevelCollection levels;

        /// <summary>
        ///   Base table of the transaction (the first level).
        /// </summary>
        [XmlIgnore]
        public GXTable BaseTable
        {
            // Because of XmlIgnore the base table is not written, so a transaction read back from
            // XML has BaseTable null.
            get
            {
                return baseTable;
            }
            set
            {
                baseTable = value;
            }
        }

        /// <summary>
        ///   Sub-levels collection.
        /// </summary>
        public GXTransactionLevelCollection Levels
        {
            // Levels form a tree, since each GXTransactionLevel holds its own Levels. This
            // collection holds only the direct sub-levels.
            get
            {
                return levels;
            }
            set
            {
                levels = value;
            }
        }

        public bool HasSubLevels
        {
            get
            {
                // HasSubLevels counts direct sub-levels only, and it throws if Levels was set to
                // null.
                return levels.Count > 0;
            }
            set
            {
            }
        }
        #endregion Properties

        /// <summary>
        ///   Default constructor.
        /// </summary>
        public GXTransaction()
        {
            baseTable = null;
            levels = new GXTransactionLevelCollection();
        }

        #region Overrdies
        /// <summary>
        ///   If the object is a Transaction, this always is true.
        /// </summary>
        public override bool IsTransaction()
        {
            return true;
        }
        /// <summary>
        ///   If the object is a Data View, this always is false.
        /// </summary>
        public override bool IsDataView()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a relational Table, this always is false.
        /// </summary>
        /// <returns></returns>
        public override bool IsTable()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a SDT, this always is false.
        /// </summary>
        public override bool IsSubTypeGroup()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a report, this always is false.
        /// </summary>
        /// <returns></returns>
        public override bool IsReport()
        {
            return false;
        }

        /// <summary>
        ///    Gets the object identificator <c>TRN</c>.
        /// </summary>
        public override string ObjPreffix
        {
            get
            {
                // The prefix is always "TRN", and the setter discards its value.
                return "TRN";
            }
            set
            {
            }
        }
        #endregion
    }
}
