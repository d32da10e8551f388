using System;

using Jalnora.ReverseEngineering.Core.GX;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary>
	///   GeneXus Data View.
	/// </summary>
	public class GXDataView : GXObject
	{
        #region Properties
        /// <summary>
        /// This holds GXDVAttribute wrappers; each one may point at a GXAttribute through its
        /// Attribute property.
        /// </summary>
        private GXDVAttributeCollection attributes;
        /// <summary> 
        ///   The attributes of the Table.
        /// </summary>
        public GXDVAttributeCollection Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }

        private string associatedTableName;
        /// <summary>
        ///   Table associated with the View.
        /// </summary>
        public string AssociatedTableName
        {
            get { return associatedTableName; }
            set { associatedTableName = value; }
        }

        private GXIndexCollection indexes;
        /// <summary>
        ///   Indexes of the table.
        /// </summary>
        public GXIndexCollection Indexes
        {
            get { return indexes; }
            set { indexes = value; }
        }

        /// <summary>
        /// ExternalName, ExternalSchema and AssociatedTableName start null, while Datastore and
        /// RecordFormat start empty.
        /// </summary>
        private string externalName;
        /// <summary>
        ///   Table associates with the view.
        /// </summary>
        public string ExternalName
        {
            get { return externalName; }
            set { externalName = value; }
        }

        private string externalSchema;
        /// <summary>
        ///   Schema that the view is created.
        /// </summary>
        public string ExternalSchema
        {
            get { return externalSchema; }
            set { externalSchema = value; }
        }

        private string datastore;
        public string Datastore
        {
            get { return datastore; }
            set { datastore = value; }
        }

        private string recordFormat;
        public string RecordFormat
        {
            get { return recordFormat; }
            set { recordFormat = value; }
        }
        #endregion

		/// <summary> 
		///   Default constructor.
		/// </summary>
		public GXDataView()
		{
            datastore = "";
            recordFormat = "";
            attributes = new GXDVAttributeCollection();
            indexes = new GXIndexCollection();
		}

		#region Methods
		/// <summary> 
		///   Get GXDVAttribute given the Attribute name.
		/// </summary>
		public GXDVAttribute GetAttribute(string attName)
		{
			// The match is exact and case-sensitive, unlike GXObjectWAttributes.GetAttribute,
			// which ignores case. The first match wins, no match gives null, and an entry with a
			// null Name throws NullReferenceException.
			foreach(GXDVAttribute att in attributes)
				if (att.Name.Equals(attName)) return att;
			return null;
		}


		/// <summary> 
		///   Get Index given the name.
		/// </summary>
		public GXIndex GetIndex(string name)
		{
			// The match is case-sensitive and the first match wins. GXIndex.Name has no default,
			// so an index added without a name makes this throw.
			foreach(GXIndex index in indexes)
				if (index.Name.Equals(name)) return index;
			return null;
		}
        #endregion

		#region Overrids
		/// <summary> 
		///   If the object is a transaction.
		/// </summary>
		public override bool IsTransaction()
		{
			return false;
		}/// <summary> 
		///   If the object is a view.
		/// </summary>
		public override bool IsDataView()
		{
			// Each GXObject subclass returns true from exactly one Is* predicate; for a data view
			// it is this one.
			return true;
		}/// <summary> 
		///   If the object is a table.
		/// </summary>
		public override bool IsTable()
		{
			return false;
		}/// <summary> 
		///   If the object is a sub type group.
		/// </summary>
		public override bool IsSubTypeGroup()
		{
			return false;
		}/// <summary> 
		///   If the object is a report.
		/// </summary>
		public override bool IsReport()
		{
			return false;
		}


		/// <summary> 
		///   Object Preffix.
		/// </summary>
		public override string ObjPreffix
		{
			// The prefix is always "DV", and the setter discards its value. Having a setter at all
			// lets XmlSerializer write the property; the value is ignored when the XML is read
			// back.
			get { return "DV";}
			set 
			{
 
			}
		}
		#endregion
        #region Additional Properties


        /// <summary>
        /// HasIndexes is computed from Indexes.Count. Its empty setter only exists so XmlSerializer
        /// writes it, and it is ignored on read.
        /// </summary>
        public bool HasIndexes
        {
            get
            {
                return indexes.Count > 0;
            }
            set
            { }
        }

        #endregion Additional Properties
     
	}//class
}//namespace
