namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   GeneXus Table.
    /// </summary>
    public class GXTable : GXObjectWAttributes
    {
        #region Properties
        private GXIndexCollection indexes;
        /// <summary> 
        ///   The Indexes of the Table.
        /// </summary>
        public GXIndexCollection Indexes
        {
            get { return indexes; }
            set { indexes = value; }
        }

        /// <summary>
        /// HasIndexes, HasSuperords and HasSubords are computed from the collection counts. Their
        /// empty setters only let XmlSerializer write them.
        /// </summary>
        public bool HasIndexes
        {
            get
            {
                return indexes.Count > 0;
            }
            set
            {
            }
        }

        public bool HasSuperords
        {
            get
            {
                return superordTables.Count > 0;
            }
            set
            {
            }
        }

        public bool HasSubords
        {
            get
            {
                return subordTables.Count > 0;
            }
            set
            {
            }
        }


        /// <summary>
        /// The setters ignore their value. Foreign keys are added to the collections the
        /// constructor creates.
        /// </summary>
        private GXForeignKeyCollection superordTables;
        public GXForeignKeyCollection SuperordTables
        {
            get { return superordTables; }
            set { }
        }

        private GXForeignKeyCollection subordTables;
        public GXForeignKeyCollection SubordTables
        {
            get { return subordTables; }
            set { }
        }

        #endregion

        #region Constructors
        /// <summary>
        ///   Default constructor.
        /// </summary>
        public GXTable()
        {
            // Each new table takes the next value of a static counter, so the first table gets 1
            // and the second gets 2. Tables built by XmlSerializer also advance the counter, and
            // it is never reset while the process runs.
            id = lastTableId++;
            indexes = new GXIndexCollection();
            superordTables = new GXForeignKeyCollection();
            subordTables = new GXForeignKeyCollection();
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

        /// <summary>
        ///   If the object is a Data View, this always is false.
        /// </summary>
        public override bool IsDataView()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a relational Table, this always is true.
        /// </summary>
        /// <returns></returns>
        public override bool IsTable()
        {
            return true;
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
        ///    Gets the object identificator <c>TBL</c>.
        /// </summary>
        public override string ObjPreffix
        {
            get
            {
                return "TBL";
            }
            set
            {
            }
        }
        #endregion

        #region Private static members
        /// <summary>
        /// This counter is shared by every GXTable in the process, which keeps each new table's id
        /// distinct.
        /// </summary>
        private static int lastTableId = 1;
        #endregion
    }
}
