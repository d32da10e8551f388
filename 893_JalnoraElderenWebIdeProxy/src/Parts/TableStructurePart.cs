/*
 * Splits a table's attributes into plain and formula lists for the web IDE. Each entry is a
 * TableStructItem that copies the attribute's name, data type text, description, formula text, and
 * key and formula flags. Both lists are filled together on the first read of either Attributes or
 * LogicalAttributes and reused afterwards.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxTableStructurePart : GxKBObjectPart
    {
        TableStructurePart m_innerPart;
        GxKBObject m_owner;
        List<TableStructItem> m_attributes;
        List<TableStructItem> m_formulas;

        internal GxTableStructurePart(TableStructurePart part, GxKBObject owner)
            : base(part)
        {
            m_innerPart = part;
            m_owner = owner;
        }

        public GxTableStructurePart()
            : base(null)
        {
        }

        public List<TableStructItem> Attributes
        {
            get
            {
                OnBeforeDataAccess();
                return m_attributes;
            }

        }

        public List<TableStructItem> LogicalAttributes
        {
            get
            {
                OnBeforeDataAccess();
                return m_formulas;
            }
        }

        void OnBeforeDataAccess()
        {
            // Rebuilds both lists if either is null, so they always come from the same pass over
            // the backing attributes.
            if (m_attributes == null || m_formulas == null)
            {
                m_attributes = new List<TableStructItem>();
                m_formulas = new List<TableStructItem>();
                foreach (TableAttribute ta in m_innerPart.Attributes)
                {
                    // Inferred attributes are left out unless redundant; a redundant inferred
                    // attribute stays and, because the formula test below also needs
                    // non-redundancy, goes to Attributes.
                    if (ta.IsInferred && !ta.IsRedundant)
                    {
                        continue;
                    }

                    // Only non-redundant formulas go to LogicalAttributes; a redundant formula,
                    // like every non-formula attribute including keys, is listed under Attributes.
                    if (ta.IsFormula && !ta.IsRedundant)
                    {
                        m_formulas.Add(new TableStructItem(ta));
                    }
                    else
                    {
                        m_attributes.Add(new TableStructItem(ta));
                    }
                }
            }
        }


        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }
    }

    public class TableStructItem
    {
        string m_name;
        string m_dataType;
        string m_description;
        string m_formula;
        bool m_isKey;
        bool m_isFormula;


        public TableStructItem()
        {
        }

        internal TableStructItem(TableAttribute att)
        {
            m_name = att.Name;
            m_isKey = att.IsKey;
            // Data type text is read from the attribute's DataTypeString property, the same
            // property the external parameter wrappers read.
            m_dataType = att.Attribute.GetPropertyValue<string>("DataTypeString");
            m_description = att.Attribute.Description;
            Formula fla = att.Attribute.Formula;
            // An attribute without a formula gets String.Empty rather than null.
            if (fla == null)
            {
                m_formula = String.Empty;
            }
            else
            {
                m_formula = fla.ToString();
            }
            m_isFormula = att.IsFormula;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public string DataType
        {
            get
            {
                return m_dataType;
            }
        }

        public string Description
        {
            get
            {
                return m_description;
            }
        }

        public string Formula
        {
            get
            {
                return m_formula;
            }
        }

        public bool IsKey
        {
            get
            {
                return m_isKey;
            }
        }

        public bool IsFormula
        {
            get
            {
                return m_isFormula;
            }
        }

    }
}
