/*
 * Holds the fields of one full-text index entry as plain string get/set properties. Each backing
 * field starts with a placeholder value, so a getter returns that placeholder until its setter
 * runs. The internal constants are short lowercase field names; they are not read anywhere in this
 * class.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.FullTextSearch
{
    public class IndexRecord : IIndexableItem
    {
        internal const string MODEL = "model";
        internal const string URI = "uri";
        internal const string OBJ_URI = "objuri";
        internal const string TAG = "tag";
        internal const string TYPE_NAME = "typeName";
        internal const string PART_NAME = "partname";
        internal const string NAME = "name";
        internal const string CONTENT = "content";
        internal const string MODIFIED = "modified";
        internal const string MODIFIED_DATA = "modifiedData";

        #region fields
        /// <summary>
        /// Model defaults to the text "0", while every other field defaults to an "Error:" marker
        /// string, so an unset model cannot be spotted by that prefix.
        /// </summary>
        private string m_model = "0";
        private string m_uri = "Error:empty uri";
        private string m_objectTypeName = "Error:empty type name";
        private string m_partName = "Error:empty part name";
        private string m_objectName = "Error:empty object name";
        private string m_tag = "Error:empty tag";
        private string m_content = "Error:empty content";
        /// <summary>
        /// Shares its placeholder text with m_uri, so an unset ObjUri and an unset Uri return the
        /// same value.
        /// </summary>
        private string m_objUri = "Error:empty uri";
        #endregion


        #region ModelId
        /// <summary>
        /// The model is kept as text, not a number; the setter stores any value unchanged, null
        /// included, and the same holds for every property below.
        /// </summary>
        public string Model
        {
            get
            {
                return m_model;
            }
            set
            {
                m_model = value;
            }
        }
        #endregion

        
        #region Objuri
        public string ObjUri
        {
            get
            {
                return m_objUri;
            }
            set
            {
                m_objUri = value;
            }
        }
        #endregion

        #region Uri
        public string Uri
        {
            get
            {
                return m_uri;
            }
            set
            {
                m_uri = value;
            }
        }
        #endregion


        #region Type
        public string ObjectTypeName
        {
            get
            {
                return m_objectTypeName;
            }
            set
            {
                m_objectTypeName = value;
            }
        }
        #endregion

        #region Part Name
        public string PartName
        {
            get
            {
                return m_partName;
            }
            set
            {
                m_partName = value;
            }
        }
        #endregion

        #region Name
        public string ObjectName
        {
            get
            {
                return m_objectName;
            }
            set
            {
                m_objectName = value;
            }
        }
        #endregion



        public string Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }
        #region Content
        /// <summary>
        /// Exposes m_content; the lowercase name is the public member name callers bind to.
        /// </summary>
        public string content
        {
            get
            {
                return m_content;
            }
            set
            {
                m_content = value;
            }
        }
        #endregion
    }

}
