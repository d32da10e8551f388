/*
 * Resolves a model table id to a Table and records whether it stands for a subtype view. The Table
 * constructor only maps the id. The id constructor tries Interop first, then a p_tname1 fact with
 * data-view inspector info, then an r_name fact, and some of these fallbacks set IsSubtypeView and
 * a name override. Equality compares tableId and, for subtype views, the override name.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper.Processing;
using System;
using System.Linq;

namespace Jalnora.Specifier.Helper
{
    using Jalnora.Elderen.Common.Objects;
    using Jalnora.Specifier.Helper.Requests;

    public class DynTable
    {
        /// <summary>
        /// Holds the mapped id when built from a Table, and the given id in the other constructor
        /// unless the subtype path remaps it.
        /// </summary>
        internal int tableId;
        private readonly Table _table;
        private bool _isSubtypeView;
        private string _tableName;

        public Table table
        {
            get { return _table; }
        }

        public bool IsSubtypeView
        {
            get { return _isSubtypeView; }
            internal set { _isSubtypeView = value; }
        }

        public string TableName
        {
            get { return _tableName ?? table.Name; }
            internal set { _tableName = value; }
        }

        public DynTable(Table table)
        {
            this._table = table;
            this.tableId = CalroRaServices.Tables.GetMappedTableId(table.Model, table.Id);
        }

        public DynTable(int modelId, int tableId)
        {
            this.tableId = tableId;
            this._table = Interop.GetTable(modelId, tableId);
            if (table == null)
            {
                // The third fact parameter is a list whose second element is a source table id and
                // whose third element is a list of attribute ids.
                var ft = PrologFact.Call(String.Format("p_tname1({0},{1},T,Source,Type)", modelId, tableId));
                var args = ft != null ? PrologFact.ParseList(ft.Parameters[2]) : null;
                // TryParse writes into the tableId parameter, so the nested DynTable and the later
                // r_name query see the source id, while this.tableId keeps the id passed in.
                if (args != null && args.Count >= 3 && Int32.TryParse(args[1], out tableId))
                {
                    var dyn = new DynTable(modelId, tableId);
                    // Attribute names are sorted and joined with underscores, so Code and Amount
                    // give Amount_Code, which becomes the suffix of the SourceTableKey property.
                    var attKeys = string.Join("_", PrologFact.ParseList(args[2]).Select(att => Interop.GetAttribute(modelId, Int32.Parse(att)).Name).OrderBy(keyItem => keyItem));
                    var ti = DynServiceHelper.GetInspectorInfo(DynServiceHelper.FindDataView(Interop.GetModel(modelId), dyn), attKeys);
                    bool hasOwnKey = false;
                    if (ti != null && (ti.ContainsProperty("SourceTableKey" + attKeys) || ti.ContainsProperty("TableKey")))
                    {
                        // A SourceTableKey for these attributes wins over TableKey, and hasOwnKey
                        // records which of the two supplied the name.
                        TableName = (hasOwnKey = ti.ContainsProperty("SourceTableKey" + attKeys)) ? ti.GetPropertyValue("SourceTableKey" + attKeys) as string : ti.GetPropertyValue("TableKey") as string;

                        // With an own key or a SubtypeGroup flag, the table is looked up by name;
                        // otherwise the table the nested DynTable found for the source id is
                        // reused.
                        if (hasOwnKey || (ti.ContainsProperty("SubtypeGroup") && (bool)ti.GetPropertyValue("SubtypeGroup")))
                        {
                            var model = Interop.GetModel(modelId);
                            _table = Table.Get(model, TableName);
                            // If no table has that name, or its inspector info differs, the code
                            // takes the associated table of a data view named _subtype plus the
                            // name that has a platform with Dbms 20.
                            if (table == null || !DynServiceHelper.GetInspectorInfo(DynServiceHelper.FindDataView(model, new DynTable(table))).Equals(ti))
                            {
                                var subgroup = string.Format("_subtype{0}", TableName);
                                var dvsource = DataView.GetAll(model).FirstOrDefault(dv => dv.Name == subgroup && dv.DataViewStructure.Platforms.Find(dvPlat => dvPlat.Dbms == 20) != null);
                                if (dvsource != null)
                                {
                                    _table = KBObject.Get(model, dvsource.AssociatedTableKey) as Table;
                                }
                            }

                            // Once a table is resolved, the constructor ends with the mapped id
                            // and IsSubtypeView left false.
                            if (ti != null && table != null && (hasOwnKey || (ti.ContainsProperty("SubtypeGroup") && (bool)ti.GetPropertyValue("SubtypeGroup"))))
                            {
                                this.tableId = CalroRaServices.Tables.GetMappedTableId(table.Model, table.Id);
                                return;
                            }
                        }
                        else
                        {
                            _table = dyn._table;
                        }
                        IsSubtypeView = true;
                    }
                }

                if (table == null)
                {
                    // Last fallback: the first element of the r_name fact's second parameter list.
                    var t1 = PrologFact.Call(String.Format("r_name({0},TableName)", tableId));
                    var tableName = t1 != null ? PrologFact.ParseList(t1.Parameters[1])[0] : null;
                    if (tableName != null)
                    {
                        if (tableName.StartsWith("'"))
                        {
                            // Strips surrounding single quotes, so 'ORDERS' becomes ORDERS.
                            tableName = tableName.Substring(1, tableName.Length - 2);
                        }
                        _table = Table.Get(Interop.GetModel(modelId), tableName);
                        IsSubtypeView = true;
                    }
                }
            }
        }

        public override bool Equals(object obj)
        {
            DynTable other = obj as DynTable;
            // Only this instance's IsSubtypeView decides whether the override names are compared.
            return other != null && this.tableId == other.tableId
                && (!IsSubtypeView || _tableName == other._tableName);
        }

        public override int GetHashCode()
        {
            return table.GetHashCode();
        }

        public static bool operator ==(DynTable left, DynTable right)
        {
            // When either side is null, static object.Equals returns true only if both are null.
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return Equals(left, right);
            else
                return left.Equals(right);
        }

        public static bool operator !=(DynTable left, DynTable right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return !Equals(left, right);
            return !left.Equals(right);
        }

        public override string ToString()
        {
            // A subtype view with override X over table Y and id 12 prints SubtypeGrp(X) in Y(12);
            // a plain one prints Y(12).
            return string.Format(@"{0}{1}({2})",(_isSubtypeView? "SubtypeGrp(" + _tableName + ") in " : ""), table?.Name, this.tableId);
        }
    }
}
