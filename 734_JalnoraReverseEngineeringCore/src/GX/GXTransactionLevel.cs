using System;

namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   This class represent a Transaction Level in GeneXus knowledge base.
    /// </summary>
    public class GXTransactionLevel
    {
        #region Properties
        /// <summary>
        /// Unlike GXTransaction.BaseTable, this property has no XmlIgnore, so the level's table is
        /// written in full inside the saved XML.
        /// </summary>
        private GXTable baseTable;
        /// <summary>
        ///   Base table of the transaction level.
        /// </summary>
        public GXTable BaseTable
        {
            get
            {
                return baseTable;
            }
            set
            {
                baseTable = value;
            }
        }

        private GXAttributeCollection attributes;
        /// <summary>
        ///   Attribute collection of the transaction level.
        /// </summary>
        public GXAttributeCollection Attributes
        {
            get
            {
                return attributes;
            }
            set
            {
                attributes = value;
            }
        }

        /// <summary>
        /// Each level can nest further levels to any depth.
        /// </summary>
        private GXTransactionLevelCollection levels;
        /// <summary>
        ///   Collection of sub-levels.
        /// </summary>
        public GXTransactionLevelCollection Levels
        {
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
                // Counts only direct sub-levels, and throws if Levels was set to null.
                return levels.Count > 0;
            }
            set
            {}
        }
        #endregion Properties

        /// <summary>
        ///   Default constructor.
        /// </summary>
        public GXTransactionLevel()
        {
            baseTable = null;
            attributes = new GXAttributeCollection();
            levels = new GXTransactionLevelCollection();
        }
    }
}
