/*
 * Holds a table's attribute list: which attributes belong to the table, which are key, redundant
 * or nullable, and stores it as an XML document of Attribute nodes. The foreign-key and redundant
 * lists are built on first read and cached. Any change to the attribute collection raises
 * DataChanged, which marks the part as modified and clears both caches so the next read rebuilds
 * them. The description attribute is looked up through the transaction levels that map to the
 * owning table. SetRedundancy and validation both work through the same attribute lookup by entity
 * key.
 */
#pragma warning disable 1587

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("TableStructure", "Jalnora.Elderen.Common.Resources.Images, TableStructurePart", Description="Structure", SupportDefault=false, HasIdentifiableInfo=true)]
    [Guid("00000000-0000-0000-0002-000000000004")]
    public class TableStructurePart : KBObjectPart
	{
		/// <summary>
		/// Lazy cache of key-base attributes from superordinated relations; null means it must be
		/// rebuilt.
		/// </summary>
		BaseCollection<TableAttribute> m_ForeignKeyAttributes;
        /// <summary>
        /// Lazy cache of the attributes flagged redundant; null means it must be rebuilt.
        /// </summary>
        BaseCollection<TableAttribute> m_RedundantAttributes;
		BaseCollection<TableAttribute> m_Attributes;

		/// <summary>
		/// Subscribing here is what keeps the two caches and the modified state in step with edits
		/// to the collection.
		/// </summary>
		void Initialize()
		{
            m_Attributes = new BaseCollection<TableAttribute>();
            m_Attributes.DataChanged += new EventHandler(Attributes_DataChanged);
		}		
				
        public IBaseCollection<TableAttribute> PrimaryKey
		{
			// Built anew on each read by filtering on IsKey, so it is never cached or stale.
			get	{ return Attributes.FindAll(att => att.IsKey); }
		}
        
        public TableAttribute DescriptionAttribute
        {
            get
            {
                // The first associated transaction whose level for this table names a description
                // attribute that is in this structure wins.
                foreach (Transaction trn in Table.AssociatedTransactions)
                {
                    TransactionLevel level = trn.Structure.GetLevelOfTable(Table);
                    if (level != null)
                    {
                        if (level.DescriptionAttribute != null)
                        {
                            TableAttribute tblAtt = GetAttribute(level.DescriptionAttribute);
                            if (tblAtt != null)
                                return tblAtt;
                        }
                    }
                }

                // Fallback is the last key attribute in collection order, so the table needs at
                // least one key attribute for this to return a value.
                return PrimaryKey[PrimaryKey.Count - 1];
            }
        }

        /// <summary>
        /// Cases not listed below are left alone, for example asking for non-redundant on an
        /// attribute that is already non-redundant.
        /// </summary>
        public void SetRedundancy(Jalnora.Elderen.Common.Objects.Attribute att, bool redundant)
        {
            TableAttribute tblAtt = GetAttribute(att);
            //table attribute not found, so create a redundant table attribute and add it to the collection
            if (tblAtt == null && redundant)
            {
                // An attribute added only to be redundant is marked external, so that turning
                // redundancy off later removes it again instead of keeping it.
                tblAtt = new TableAttribute(this, att);
                tblAtt.IsRedundant = true;
                tblAtt.IsExternalRedundant = true;
                Attributes.Add(tblAtt);
            }
            //Non redundant table attribute, so transform it in a redundant table attribute
            else if (tblAtt != null && tblAtt.IsRedundant == false && redundant)
            {
                tblAtt.IsRedundant = true;
                // The attribute already belongs to the table, so it is marked non-external and
                // stays in the table if redundancy is turned off again.
                tblAtt.IsExternalRedundant = false;
            }
            //already redundant table attribute, but generated automatically, so transform it in a not redundant table attribute
            else if (tblAtt != null && tblAtt.IsRedundant && tblAtt.IsExternalRedundant == false && redundant == false)
            {
                tblAtt.IsRedundant = false;
            }
            //already redundant table attribute, but generated externally, so remove it
            else if (tblAtt != null && tblAtt.IsRedundant && tblAtt.IsExternalRedundant && redundant == false)
                Attributes.Remove(tblAtt);
        }
        #region 'SERIALIZACION'
        protected override void DeserializeData(byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);

			if (doc != null)
			{
				// Existing attributes are dropped first, so the XML replaces the structure instead
				// of merging with it.
				m_Attributes.Clear();

				foreach (XmlNode tableAttributeRawNode in doc.SelectNodes("/Attributes/Attribute"))
					DeserializeTableAttribute(tableAttributeRawNode);
			}
		}

        void DeserializeTableAttribute(XmlNode tbaRawNode)
        {
            XmlDocumentHelper helper = new XmlDocumentHelper(tbaRawNode);

            int attId;
            // Id is the only required XML attribute, and a node without it aborts loading with an
            // error naming the table.
            if (!helper.ReadAttribute("Id", out attId))
                throw new GxException(Messages.FormatAttributeInStructureMissing(Table.Name));

            TableAttribute tableAttribute = new TableAttribute(this, attId);

            bool readed = false;
            // Flags missing from the XML keep the TableAttribute defaults, because false values
            // are never written.
            if (helper.ReadAttribute("IsKey", ref readed))
                tableAttribute.IsKey = readed;

            if (helper.ReadAttribute("IsRedundant", ref readed))
                tableAttribute.IsRedundant = readed;

            if (helper.ReadAttribute("IsExternalRedundant", ref readed))
                tableAttribute.IsExternalRedundant = readed;

            string value;
            if (helper.ReadAttribute("IsNullable", out value))
                tableAttribute.IsNullable = TableAttribute.IsNullableValueConverter.Parse<StringStorage>(this.Model, value); ;

            m_Attributes.Add(tableAttribute);
        }

		protected override byte[] SerializeData()
		{
			using (StringWriter stringWriter = new StringWriter())
			{
				// The XML writer is disposed before the StringWriter is read, so all buffered
				// output is already in the string.
				using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
				{
	                XmlWriterHelper writer = new XmlWriterHelper(xmlTextWriter);
	                writer.BeginNode("Attributes");

	                foreach (TableAttribute tableAttribute in m_Attributes)
					{
						SerializeTableAttribute(writer, tableAttribute);
	                }
	                writer.EndNode();
				}

				// The result is UTF-8 bytes, which DeserializeData turns back into an XmlDocument.
				return Encoding.UTF8.GetBytes(stringWriter.ToString());
			}
		}

        static void SerializeTableAttribute(XmlWriterHelper writer, TableAttribute tblAtt)
        {
            writer.BeginNode("Attribute");

            writer.WriteAttribute("Id", tblAtt.Id);

            // Only true flags are written, which keeps the XML short; reading treats an absent
            // flag as the default.
            if (tblAtt.IsKey)
                writer.WriteAttribute("IsKey", tblAtt.IsKey);

            if (tblAtt.IsRedundant)
                writer.WriteAttribute("IsRedundant", tblAtt.IsRedundant);

            if (tblAtt.IsExternalRedundant)
                writer.WriteAttribute("IsExternalRedundant", tblAtt.IsExternalRedundant);

            // IsNullable is always written, in its string form, to match the parser on load.
            writer.WriteAttribute("IsNullable", tblAtt.IsNullable.ToString());
            
            writer.EndNode();
        }
        
        #endregion
        
        #region Validation

        public override bool ValidateData(OutputMessages output)
        {
            bool validateOK = true;

            foreach (TableAttribute table in this.Attributes)
            {
                // The &= operator runs every attribute's validation even after one fails, so all
                // errors are reported.
                validateOK &= table.ValidateData(output);
            }
            // Validates if the redundant atts attached to the tbl are still valid.
            if (validateOK && Table.Mode != Mode.Create && this.RedundantAttributes.Count > 0)
            { 
               IList<EntityKey> possible = CalroRaServices.Tables.GetPossibleRedundantAttributes(Table);
               foreach (TableAttribute tbAtt in this.RedundantAttributes)
               {
                   // A redundant attribute that the service no longer lists as possible for this
                   // table adds an error and fails validation.
                   if (!possible.Contains(tbAtt.Attribute.Key))
                   {
                       output.Add(new OutputError(Messages.FormatTableAttributeCannotBeRedundant(Table.Name, tbAtt.Name)));
                       validateOK = false;
                   }
               }
            }
            return validateOK;
        }

        #endregion

        public override IEnumerable<EntityReference> GetPartReferences()
        {
            // Each table attribute yields one reference from this part's entity to the attribute
            // with that Id.
            return Attributes.Select(tblAtt => new EntityReference(Model, Key,
                EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(tblAtt.Id),
                (int)ReferenceQualifierType.Reference, ReferenceType.Case));
        }

        public IBaseCollection<TableAttribute> ForeignKeyAttributes
        {
            get
            {
                if (m_ForeignKeyAttributes == null)
                {
                    m_ForeignKeyAttributes = new BaseCollection<TableAttribute>();
                    // The base attribute of each attribute relation to a superordinated table
                    // counts, if it is in this structure, and appears only once even when several
                    // relations share it.
                    foreach (TableRelation relation in this.Table.SuperordinatedTables)
                    {
                        foreach (AttributeRelation attRel in relation.Attributes)
                        {
                            TableAttribute baseTableAtt = GetAttribute(attRel.Base);
                            if (baseTableAtt != null && !m_ForeignKeyAttributes.Contains(baseTableAtt))
                            {
                                m_ForeignKeyAttributes.Add(baseTableAtt);
                            }
                        }
                    }
                }
                // Callers get a read-only view, so they cannot change the cache directly.
                return m_ForeignKeyAttributes.AsReadOnly();
            }
        }

        public IBaseCollection<TableAttribute> RedundantAttributes
        {
            get
            {
                if (m_RedundantAttributes == null)
                {
                    m_RedundantAttributes = new BaseCollection<TableAttribute>();
                    foreach (TableAttribute tblAtt in Attributes)
                    {
                        if (tblAtt.IsRedundant)
                        {
                            m_RedundantAttributes.Add(tblAtt);
                        }
                    }
                }
                // A read-only view; the cache is filled in collection order.
                return m_RedundantAttributes.AsReadOnly();
            }
        }

        #region Event handlers...

        /// <summary>
        /// Raised by the attribute collection on any change; the next read of either cached list
        /// rebuilds it.
        /// </summary>
        void Attributes_DataChanged(object sender, EventArgs args)
        {
            SetModeModified(Entity.Modification.Data);
            m_ForeignKeyAttributes = null;
            m_RedundantAttributes = null;
        }

        #endregion

        public TableAttribute GetAttribute(EntityKey attKey)
        {
            // Keys of any entity type other than Attribute give null without searching.
            if (attKey.Type != ObjClass.Attribute)
                return null;

            // Attributes are matched by Id alone, and the first match is returned, or null if
            // there is none.
            return Attributes.Find(tblAtt => tblAtt.Id == attKey.Id);
        }

        public TableAttribute GetAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
            return GetAttribute(attribute.Key);
        }

        #region Constructors

        public TableStructurePart(KBObject kbObject)
            : this(typeof(TableStructurePart).GUID, kbObject)
        {
        }

        protected TableStructurePart(Guid partGuid, KBObject kbObject)
            : base(partGuid, kbObject)
        {
            Initialize();
        }

        #endregion

        #region Properties
        
        new public Table Table
        {
            get
            {
                // The "as" cast gives null when the owning object is not a Table.
                return base.KBObject as Table;
            }
        }

        [KmwElement(Name="Key", CustomSerializerType=typeof(TableStructureKmwSerializer))]
        public BaseCollection<TableAttribute> Attributes
        {
            get { return m_Attributes; }
            set 
            {
                BaseCollection<TableAttribute> oldValue = m_Attributes;
                m_Attributes = value;
                // The change notification fires only when a different collection instance is
                // assigned.
                if (oldValue != value)
                    OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Attributes", value, oldValue));
            }
        }

		#endregion

    }    
}
