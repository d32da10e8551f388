using System;

namespace Jalnora.Architecture.Common.Services
{
    /// <summary>
    /// Plain holder for the name, type name and icon of one result item.
    /// </summary>
    public class BasicResultItem : IBasicResultItem
    {
        public string ObjectName
        {
            get;
            set;
        }

        public string ObjectTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// The icon is held as set; this class does not create or dispose it.
        /// </summary>
        public System.Drawing.Icon Icon
        {
            get;
            set;
        }
    }

    #region Class:IndexerEvents
    /// <summary>
    /// Predefined events
    /// </summary>
    public static class IndexerEvents
    {
        /// <summary>
        /// A process has finished
        /// </summary>
        public const String IndexProcessFinished = "event://FullTextSearch/IndexProcessFinished";
        /// <summary>
        /// An object has been indexed or removed from index
        /// </summary>
        public const String ObjectIndexed = "event://FullTextSearch/ObjectIndexed";
        /// <summary>
        /// The design model will be re-indexed
        /// </summary>
        public const String BeforeIndexingDesignModel = "event://FullTextSearch/BeforeIndexingDesignModel";
    }
    #endregion
}
