/*
 * Holds the ordered value items for one condition, each a QueryElementOrValueItem that points back
 * here for its attribute. Values come in as raw objects, as a ready BindingList, or as text parsed
 * by SetValuesFromStr. They go out as objects through ValuesCollection, as comma-joined text
 * through GetStrValues, or as a dictionary keyed by each item's text. The collection's attribute
 * drives parsing, both here and in each item's Value setter, and the clone methods build
 * collections that share the existing item objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using System.Data;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.GXplorer.Common.Parts
{
    public class QueryValueCollection : PropertiesObject
    {
        #region private variables

        private readonly QueryStructurePart m_Structure;
        /// <summary>
        /// Replaced wholesale by the ValuesCollection setter, so a reference taken earlier from
        /// BindingList can go stale.
        /// </summary>
        private BindingList<QueryElementOrValueItem> my_values;
        private Jalnora.Elderen.Common.Objects.Attribute my_att;
        /// <summary>
        /// Built by InitializeDataSet as one "AllValues" table with a single Int64 "Values" column
        /// and no rows.
        /// </summary>
        private DataSet	allposiiblevalues;
        #endregion

        #region constructors

        public QueryValueCollection(QueryStructurePart structure, IList<object> values)
        {
            this.m_Structure = structure;
            my_values = new BindingList<QueryElementOrValueItem>();

            if (values != null)
            {
                foreach (object obj in values)
                {
                    // my_att has not been assigned yet at this point, so each item is given null;
                    // items reach the attribute through this collection instead.
                    my_values.Add(new QueryElementOrValueItem(my_att, structure, this, obj));
                }
            }
            my_att = null;

            this.InitializeDataSet();
        }
        /// <summary>
        /// Uses the supplied BindingList itself, not a copy, so adding to that list later changes
        /// this collection.
        /// </summary>
        public QueryValueCollection(QueryStructurePart structure,BindingList<QueryElementOrValueItem> values)
        {
            this.m_Structure = structure;
            if (values != null)
                my_values = values;
            else
                my_values = new BindingList<QueryElementOrValueItem>();

            this.InitializeDataSet();

        }
        public QueryValueCollection(QueryStructurePart structure, BindingList<QueryElementOrValueItem> values, Jalnora.Elderen.Common.Objects.Attribute att)
            :this(structure,values)
        {
            my_att = att;
        }
        /// <summary>
        /// The chained constructor runs first, so the items it creates see no attribute until this
        /// assignment.
        /// </summary>
        public QueryValueCollection(QueryStructurePart structure, IList<object> values, Jalnora.Elderen.Common.Objects.Attribute att)
            :this(structure,values)
        {
            my_att = att;
        }
        #endregion
        #region private methods

        private void InitializeDataSet()
        {
            DataTable dataTable = new System.Data.DataTable("AllValues");
            DataColumn dataColumn = new System.Data.DataColumn("Values", typeof(Int64));

            DataSet dataSet = new DataSet();
            dataTable.Columns.Add(dataColumn);
            dataSet.Tables.Add(dataTable);
            this.allposiiblevalues = dataSet;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Joins each item's Value with a comma and drops the trailing comma, e.g. items "1" and
        /// "2" give "1,2," and then "1,2"; an empty collection gives "".
        /// </summary>
        public string GetStrValues()
        {
            string valuesString = "";
            foreach (QueryElementOrValueItem item in my_values)
                valuesString += item.Value + ",";
            // Ahora le saco la coma que me sobra.
            if (valuesString.Length > 1)
                valuesString = valuesString.Substring(0, (int)valuesString.Length - 1);
            return valuesString;

        }

        /// <summary>
        /// Parses the whole text as a condition with the collection's attribute and hands the
        /// result to the ValuesCollection setter, which rebuilds every item. A null parse result
        /// leaves the current items in place.
        /// </summary>
        public void SetValuesFromStr(string values)
        {
            QueryLanguageParser xp = new QueryLanguageParser(this.m_Structure, ParserType.Condition, false, true);
            ValuesCollection = xp.Parse(values, my_att);
        }
        #endregion

        #region public props

        public DataSet AllPossibleValues
        {
            get
            {
                return this.allposiiblevalues;
            }
        }

        public IList<object> ValuesCollection
        {
            get
            {
                // Returns a new list on each read, holding the wrapped objects and skipping items
                // whose object is null.
                return this.ConvertToIList();
            }
            set
            {
                // Null is ignored. Otherwise a new BindingList replaces the old one, with every
                // object wrapped in a new item owned by this collection.
                if (value != null)
                {
                    my_values = new BindingList<QueryElementOrValueItem>();
                    foreach (object obj in value)
                    {
                        my_values.Add(new QueryElementOrValueItem(my_att, this.m_Structure, this, obj));
                    }
                }
            }
        }
        public Jalnora.Elderen.Common.Objects.Attribute Attribute
        {
            set
            {
                // Null is ignored, so the attribute cannot be cleared through this setter.
                if (value != null)
                {
                    my_att = value;
                }
            }
            get
            {
                return this.my_att;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Copies the first table's first column into a new "AllValues" table whose "Values" column
        /// holds strings, formatting each cell with DateTimeHelper.ConvertToString and isonlydate.
        /// Other tables and columns are not carried over, and a source with no tables yields an
        /// empty data set with the same name.
        /// </summary>
        private DataSet ConvertDateTimeValuesToString(DataSet ds, bool isonlydate)
        {
            DataSet dataset = new DataSet(ds.DataSetName);
            DataTable table = null;
            if (ds.Tables.Count == 0)
            {
                return dataset;
            }
            DataTable existingValues = ds.Tables[0];
            table = new DataTable("AllValues");
            table.Columns.Add(new DataColumn("Values", typeof(String)));
            System.Collections.IEnumerator eEIDValues = existingValues.Rows.GetEnumerator();
            while (eEIDValues.MoveNext())
            {
                DataRow row = eEIDValues.Current as DataRow;
                // The cast requires every first cell to be a DateTime; a DBNull or any other type
                // throws InvalidCastException.
                table.Rows.Add(new object[] { DateTimeHelper.ConvertToString((DateTime)row[0], isonlydate) });
            }
            dataset.Tables.Add(table);
            return dataset;
        }
        #endregion

        #region public props

        public QueryStructurePart QueryStructurePart
        {
            get
            {
                return this.m_Structure;
            }
        }

        public BindingList<QueryElementOrValueItem> BindingList
        {
            get
            {
                return this.my_values;
            }
        }

        #endregion

        #region private methods

        private IList<object> ConvertToIList()
        {
            IList<object> values = new List<object>();
            foreach (QueryElementOrValueItem valitem in my_values)
            {
                if (valitem.GetObjValue() != null)
                    values.Add(valitem.GetObjValue());
            }
            return values;
        }

        /// <summary>
        /// Shallow: the new list holds the same item objects, whose parent stays this collection,
        /// along with the same structure and attribute.
        /// </summary>
        public QueryValueCollection Clone()
        {
            BindingList<QueryElementOrValueItem> values = new BindingList<QueryElementOrValueItem>();

            foreach (QueryElementOrValueItem valuesItem in my_values)
                values.Add(valuesItem);

            return new QueryValueCollection(this.m_Structure, values, my_att);
        }

        public QueryValueCollection CloneOnlyValues()
        {
            BindingList<QueryElementOrValueItem> values = new BindingList<QueryElementOrValueItem>();

            foreach (QueryElementOrValueItem valuesItem in my_values)
            {
                // Keeps only QueryValue items that are not parameters; QueryElement items and
                // items with no object are left out.
                if (valuesItem.GetObjValue() is QueryValue && !(valuesItem.GetObjValue() as QueryValue).IsParameter())
                {
                    values.Add(valuesItem);
                }
            }

            return new QueryValueCollection(this.m_Structure, values, my_att);
        }

        public IDictionary<string, object> GetDictionary()
        {
            IDictionary<string, object> dictRes = new Dictionary<string, object>();

            foreach (QueryElementOrValueItem valuesItem in my_values)
            {
                // Keys are the items' text forms, so Dictionary.Add throws ArgumentException when
                // two items render the same text, such as two empty values.
                dictRes.Add(valuesItem.Value, valuesItem);
            }

            return dictRes;
        }
        #endregion

    }
}
