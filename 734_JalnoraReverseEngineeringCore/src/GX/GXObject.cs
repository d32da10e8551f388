/*
 * Abstract base for knowledge base objects. It holds an id, name, folder, description, product
 * code and a warning list, asks subclasses for five kind tests and a prefix, and writes itself as
 * XML. Serialize builds an XmlSerializer for the base type, and the XmlInclude attributes let it
 * handle the listed subclasses and the warning and fix types. The constructor reads the current
 * product and creates an empty warning collection, so HasWarnings and HasMaxLevelWarning can be
 * used on a new object.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.Warnings;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary>
	///   GeneXus Object.
	/// </summary>
    [XmlInclude(typeof(GXReport))]
    [XmlInclude(typeof(AttributeOrder))]
    [XmlInclude(typeof(GXTable))]
    [XmlInclude(typeof(GXSubTypeGroup))]
    [XmlInclude(typeof(GXDataView))]
    [XmlInclude(typeof(GXTransaction))]
    [XmlInclude(typeof(GXSubordAttribute))]
    [XmlInclude(typeof(GXForeignKey))]
    [XmlInclude(typeof(WarningFixCollection))]
    [XmlInclude(typeof(SelectObjectFix))]
    [XmlInclude(typeof(DeselectObjectFix))]
    [XmlInclude(typeof(ChangeTypeFix))]
    [XmlInclude(typeof(ChoosePrimaryKeyFix))]
    [XmlInclude(typeof(Warning))]
    public abstract class GXObject
    {
        #region Properties
        /// <summary>
        /// Protected so subclasses can assign it; GXTable sets it from a static counter. The Id
        /// property has no setter.
        /// </summary>
        protected int id;
        /// <summary>
        /// Set once in the constructor. The Product setter ignores values, so it does not change
        /// afterward.
        /// </summary>
        private int product;
        private string name;
        private string description;
        private string folder;

        /// <summary> 
        ///   Warnings - <c>WarningCollection</c>
        /// </summary>
        private WarningCollection warnings;
        public WarningCollection Warnings
        {
            get { return warnings; }
            set { warnings = value; }
        }

        // Are Level 2 warnings in the GXObject and its attributes?
        public bool HasMaxLevelWarning()
        {
            // Returns true at the first warning with level MAX and false for an empty list. Only
            // this object's own Warnings collection is scanned.
            foreach (Warning w in warnings)
            {
                if (w.Level == WarningLevel.MAX)
                {
                    return true;
                }
            }
            return false;
        }

        private bool loadedFormKB;
        /// <summary>
        ///   Flag to determin is the GXObject was loaded formKB.
        /// </summary>
        public bool LoadedFormKB
        {
            get { return loadedFormKB; }
            set { loadedFormKB = value; }
        }

        public int Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Folder
        {
            get { return folder; }
            set { folder = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public int Product
        {
            get { return product; }
            // The empty setter keeps the property read/write, which XmlSerializer needs in order
            // to write it. The stored product stays unchanged.
            set{}
        }

        public string DVGPath
        {
            // Returns the executable's folder from Windows Forms on every read; nothing is stored.
            get { return Application.StartupPath; }
            set{}
        }

        public bool HasWarnings
        {
            get
            {
                // Throws if Warnings has been set to null.
                return warnings.Count > 0;
            }
            set
            { }
        }

        #endregion

        /// <summary> 
        ///   Default Constructor.
        /// </summary>
        public GXObject()
        {
            id = 0;
            name = "";
            folder = "";
            description = "";
            loadedFormKB = false;
            // Uses the product setting that is current when the object is built.
            product = (int)DVGSystemClass.Product;
			
            warnings = new WarningCollection();
        }

        #region Methods
        /// <summary> 
        ///  Object type.
        /// </summary>
        public abstract bool IsTransaction();
		/// <summary>  
        ///  Object type.
        /// </summary>
        public abstract bool IsDataView();
		/// <summary> 
        ///  Object type.
        /// </summary>
        public abstract bool IsTable();
		/// <summary> 
        /// Object type
        /// </summary>
        public abstract bool IsSubTypeGroup();
		/// <summary> 
        /// Object type
        /// </summary>
        public abstract bool IsReport();


        /// <summary> 
        ///   Object Preffix - <c>string</c>
        /// </summary>
        public abstract string ObjPreffix
        {
            get;
            set;

        }
        #endregion


        /// <summary> 
        ///   Serialize GXObject.
        /// </summary>
        public void Serialize(string fileName)
        {
            // The serializer is built for the abstract base with an empty default namespace.
            // Subclasses are written with a type attribute because of the XmlInclude list, and a
            // runtime type not covered there makes Serialize throw.
            XmlSerializer ser = new XmlSerializer(typeof(GXObject),"");
            // StreamWriter creates or overwrites fileName as UTF-8 text.
            System.IO.TextWriter WriteFileStream = new StreamWriter(fileName);
            ser.Serialize(WriteFileStream, this);
            WriteFileStream.Close();
        }

    } // class
} // namespace
