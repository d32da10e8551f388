using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   Represents a GeneXus Index.
    /// </summary>
    public class GXIndex
    {
        #region Properties
        private string name;
        /// <summary>
        ///   Index name <c>string</c>
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Name, RecordFormat, ExternalName and UniqueDuplicate have no default and start null.
        /// </summary>
        private string recordFormat;
        /// <summary>
        ///   Index recordFormat <c>string</c>
        /// </summary>
        public string RecordFormat
        {
            get { return recordFormat; }
            set { recordFormat = value; }
        }

        private string externalName;
        /// <summary>
        ///   Index Extenal name <c>string</c>
        /// </summary>
        public string ExternalName
        {
            get { return externalName; }
            set { externalName = value; }
        }
		
        /// <summary>
        /// UniqueDuplicate is free text, and no value is checked here.
        /// </summary>
        private string uniqueDuplicate;
        /// <summary>
        ///   Index Duplicate <c>string</c>
        /// </summary>
        public string UniqueDuplicate
        {
            get { return uniqueDuplicate; }
            set { uniqueDuplicate = value; }
        }

        private bool loadedFormKB;
        /// <summary>
        ///   True if the index was loaded from the KB.
        /// </summary>
        public bool LoadedFormKB
        {
            get { return loadedFormKB; }
            set { loadedFormKB = value; }
        }
		
        private bool isPKIndex;
        /// <summary>
        ///   True if the index is PK index.
        /// </summary>
        public bool IsPKIndex
        {
            get { return isPKIndex; }
            set { isPKIndex = value; }
        }

        private bool isFKIndex;
        /// <summary>
        ///   True if the index is FK index.
        /// </summary>
        public bool IsFKIndex
        {
            get { return isFKIndex; }
            set { isFKIndex = value; }
        }
		
        /// <summary>
        /// The list keeps insertion order. Being an ArrayList, it accepts any object through
        /// Attributes.Add; AddAttribute is the typed path.
        /// </summary>
        private ArrayList attributes;
        /// <summary>
        ///   Index attributes (a collection of AttributeOrder).
        /// </summary>
        public ArrayList Attributes
        {
            // XmlSerializer writes this get-only collection. The XmlInclude for AttributeOrder on
            // GXObject is what lets its untyped elements be serialized.
            get { return attributes; }
        }
        public void AddAttribute(AttributeOrder attribute)
        {
            attributes.Add(attribute);
        }

        #endregion

		/// <summary>
		///   Default Constructor.
		/// </summary>
        public GXIndex()
        {
            // Both key flags start false, and nothing stops both from being set.
            isPKIndex = false;
            isFKIndex = false;
            loadedFormKB = false;
            attributes = new ArrayList();
        }

    } //class
} // namespace
