/*
 * Reads the schema of a MySQL database into the given Data.Database.DataSet by running SHOW
 * statements over one connection and copying their rows into the Tables, Views, Attributes,
 * PrimaryKeys, ForeignKeys, Indexes and IndexColumns tables. LoadDBInformation stores the target
 * set, calls CreateDataTables, opens the connection and calls LoadInformation, which lists the
 * tables and hands each base table or view to its loader. Tables get columns, primary keys,
 * foreign keys and indexes, while views get only columns. Each of the four query helpers returns
 * an empty table when its query throws, so a failed query only yields fewer rows.
 */
using System;
using System.Data;
using Jalnora.ReverseEngineering.Data.Database;
using DataTable = Jalnora.ReverseEngineering.Data.Database.DataTable;
using DataRow = Jalnora.ReverseEngineering.Data.Database.DataRow;

namespace Jalnora.ReverseEngineering.Data.QueryProviders.Loaders
{
	/// <summary>
	/// Manejador de informacion en bases de datos MySql.
	/// </summary>
    public class MySqlDatabaseInfoLoader : DatabaseInfoLoader
    {
        /// <summary>
        /// Counter behind the FKID values. It is never reset in this class, so the numbering keeps
        /// rising across repeated LoadDBInformation calls on the same instance.
        /// </summary>
        private long lastFKId;

        public override void LoadDBInformation(Data.Database.DataSet dSet)
        {
            // The set is stored in the field before anything else runs, because every loader below
            // reads its target tables from dataSet.
            this.dataSet = dSet;

            try
            {
                CreateDataTables();
                // This one connection is kept in the shared field and reused by every query
                // helper, so it has to be open before LoadInformation runs.
                connection = queryProvider.GetDbConnection();
                connection.Open();

                LoadInformation();

            }
            catch (Exception e)
            {
                // Any exception is reported through the DBEventsHandler singleton and is not
                // rethrown, so the caller receives whatever rows were loaded before the failure.
                Runtime.DBEventsHandler.Instance.SendError(String.Format("Error loading database information"), e);
            }
            finally
            {
                connection.Close();
            }
        }

        private void LoadInformation()
        {
            string tblName = "";
            string ttype = "";

            // SHOW FULL TABLES adds a Table_type column. If it returns no rows, which is also the
            // result when the query throws, the plain SHOW TABLES form is tried next.
            DataTable tablesInfo = GetTablesInfo(true);
            if (tablesInfo.Rows.Count == 0)
            {
                tablesInfo = GetTablesInfo(false);
            }

            foreach (DataRow row in tablesInfo.Rows)
            {
                // MySQL names the table-name column of SHOW TABLES after the database, for example
                // Tables_in_shop for a database named shop.
                tblName = (row["Tables_in_" + connInfo.Database]).ToString().Trim();
                ttype = (row["Table_type"]).ToString().Trim();

                // An empty type is treated as a base table. Types other than BASE TABLE and VIEW
                // are skipped.
                if (ttype.Equals(""))
                {
                    ttype = "BASE TABLE";
                }

                if (ttype.Equals("BASE TABLE"))
                {
                    LoadTable(tblName);
                }
                else if (ttype.Equals("VIEW"))
                {
                    LoadView(tblName);
                }
            }
        }

        private void LoadTable(string tblName)
        {
            DataTable tables = dataSet.Tables["Tables"];

            DataRow dr = new DataRow();
            dr.AddColumn("TBLNAME", tblName);
            dr.AddColumn("TBLSCHEMA", connInfo.Database);

            tables.Rows.Add(dr);

            // Attributes are loaded first because LoadAttributes also adds the primary key rows.
            LoadAttributes(tblName);
            LoadForeignKeys(tblName);
            LoadIndexes(tblName);
        }

        private void LoadView(string tblName)
        {
            DataTable Views = dataSet.Tables["Views"];

            DataRow dr = new DataRow();
            dr.AddColumn("VIEWNAME", tblName);
            dr.AddColumn("VIEWSCHEMA", connInfo.Database);

            Views.Rows.Add(dr);

            LoadAttributes(tblName);
        }

        private void LoadAttributes(string tblName)
        {
            DataTable attInfo = GetAttributesInfo(tblName);
            DataTable Attributes = dataSet.Tables["Attributes"];

            foreach (DataRow row in attInfo.Rows)
            {
                DataRow dr = new DataRow();

                string attName = row["Field"].ToString().Trim();

                dr.AddColumn("OBJSCHEMA", connInfo.Database);
                dr.AddColumn("OBJNAME", tblName);
                dr.AddColumn("ATTNAME", attName);


                // The type text is split at its parentheses. For example, varchar(45) gives type
                // varchar and length 45, int gives type int and length 0, and int(11) unsigned
                // gives int and 11, dropping the text after the closing parenthesis.
                string attType = row["Type"].ToString().Trim();
                string enumValues = "";
                int p1 = attType.IndexOf("(");
                int p2 = attType.IndexOf(")");
                string typeName = "";
                string attLength = "0";

                if (p1 != -1)
                {
                    typeName = attType.Substring(0, p1);

                    //Codigo para tratamiento de la informacion de Enuns: En el caso de enums 
                    //se asigna el tipo de dato a char y el contenido definido por el enum
                    //se copia a una cadena dentro del atributo enumvalues
                    if (queryProvider.IsEnumType(typeName))
                    {
                        typeName = "char";
                        enumValues = (attType.Substring((p1 + 1), p2 - p1 - 1));
                    }
                    else
                        attLength = (attType.Substring((p1 + 1), p2 - p1 - 1));

                }
                else
                {
                    typeName = attType;
                }

                dr.AddColumn("ATTTYPE", typeName);
                dr.AddColumn("ATTLENGTH", attLength);


                string attDesc = "";
                // If reading the Comment value throws, the description is left empty.
                try
                {
                    attDesc = row["Comment"].ToString().Trim();
                }
                catch
                { }

                dr.AddColumn("ATTDSC", attDesc);
                dr.AddColumn("ATTNULL", row["Null"].ToString().Trim());
                dr.AddColumn("ATTAUTONUM", row["Extra"].ToString().Trim());
                dr.AddColumn("ENUMVALUES", enumValues.Trim());

                Attributes.Rows.Add(dr);

                // Each column marked PRI adds its own PrimaryKeys row, so a composite key gives
                // one row per column, in the order SHOW FULL COLUMNS lists them.
                if ((row["Key"].ToString().Trim()).Equals("PRI"))
                {
                    AddPrimaryKey(tblName, attName);
                }
            }
        }

        private void LoadForeignKeys(string tblName)
        {
            DataTable tablesinfo = GetCreateTableInfo(tblName);
            foreach (DataRow row in tablesinfo.Rows)
            {
                string create = row["Create Table"];

                // The CREATE TABLE text is read line by line. Each trimmed line starting with
                // CONSTRAINT is passed on, and AddForeignKey keeps only those that contain FOREIGN
                // KEY.
                string[] stuff = create.Split(new char[] { '\n' });
                foreach (string st in stuff)
                {
                    string s = st.Trim();

                    if (s.StartsWith("CONSTRAINT"))
                    {
                        AddForeignKey(tblName, s);
                    }
                }
            }
        }

        private void AddForeignKey(string tblName, string constraint)
        {
            DataTable foreignKeys = dataSet.Tables["ForeignKeys"];

            // Offsets are taken from fixed keyword lengths. For CONSTRAINT `fk` FOREIGN KEY (`a`)
            // REFERENCES `t` (`x`), p+13 skips FOREIGN KEY and the space and opening parenthesis
            // before `a`, while index-2 stops before the ) preceding REFERENCES. The span from
            // index+12 to y1-3 yields t without backticks, and the final character is dropped from
            // the master list.
            int p = constraint.IndexOf("FOREIGN KEY");
            if (p != -1)
            {
                int index = constraint.IndexOf("REFERENCES");
                int x1 = p + 13;
                int x2 = index - 2;
                int y1 = constraint.IndexOf("(", index + 12) + 1;
                int y2 = constraint.Length - 1;

                // The name after REFERENCES, the referenced table, goes into slaveTable and is
                // written as FKTBLNAME.
                string slaveTable = constraint.Substring(index + 12, (y1 - 3) - (index + 12));
                string slaveFields = constraint.Substring(x1, x2 - x1);
                string masterFields = constraint.Substring(y1, y2 - y1);

                string[] slavePieces = slaveFields.Split(new char[] { ',' });
                string[] masterPieces = masterFields.Split(new char[] { ',' });

                // All column pairs of one constraint share a single FKID, such as I003 for the
                // third constraint read.
                lastFKId++;
                // Local and referenced columns are paired by position. Splitting a piece such as `
                // b` on backticks leaves the bare name at index 1.
                for (int i = 0; i < slavePieces.Length; i++)
                {
                    string[] slave = slavePieces[i].Split(new char[] { '`' });
                    string[] master = masterPieces[i].Split(new char[] { '`' });

                    DataRow dr = new DataRow();
                    dr.AddColumn("TBLSCHEMA", connInfo.Database);
                    dr.AddColumn("TBLNAME", tblName);
                    dr.AddColumn("ATTNAME", (slave[1]).Trim());
                    dr.AddColumn("FKTBLSCHEMA", connInfo.Database);
                    dr.AddColumn("FKTBLNAME", slaveTable);
                    dr.AddColumn("FKATTNAME", (master[1]).Trim());
                    dr.AddColumn("FKID", "I00" + lastFKId.ToString());

                    foreignKeys.Rows.Add(dr);
                }
            }
        }

        private void AddPrimaryKey(string tblName, string attName)
        {
            DataTable primaryKeys = dataSet.Tables["PrimaryKeys"];

            DataRow dr = new DataRow();
            dr.AddColumn("TBLSCHEMA", connInfo.Database);
            dr.AddColumn("TBLNAME", tblName);
            dr.AddColumn("ATTNAME", attName);
            primaryKeys.Rows.Add(dr);
        }

        private void LoadIndexes(string tblName)
        {
            DataTable knowIndexes = GetIndexesInfo(tblName);

            DataTable indexes = dataSet.Tables["Indexes"];
            DataTable indexCols = dataSet.Tables["IndexColumns"];
            // SHOW INDEX returns one row per column of each index, so the names seen so far are
            // kept to write each index only once.
            System.Collections.ArrayList idxProcessed = new System.Collections.ArrayList();

            foreach (DataRow row in knowIndexes.Rows)
            {
                string idxName = (row["Key_name"]).ToString().Trim();

                #region ObtainIndex

                if (!idxProcessed.Contains(idxName))
                {
                    DataRow idxrow = new DataRow();

                    idxrow.AddColumn("TBLSCHEMA", connInfo.Database);
                    idxrow.AddColumn("TBLNAME", tblName);
                    idxrow.AddColumn("IDXNAME", idxName);
                    // Non_unique is copied as returned, so a value of 0 means the index is unique.
                    idxrow.AddColumn("IDXUNIQUE", (row["Non_unique"]).ToString().Trim());

                    indexes.Rows.Add(idxrow);
                    idxProcessed.Add(idxName);
                } 
                #endregion
                
                #region Index Columns Obtaining

                // Every row, including the first row of each index, also adds an IndexColumns row.
                // Seq_in_index gives its position within the index, and Collation gives its sort
                // order.
                string colName = (row["Column_name"]).ToString().Trim();
                DataRow rowCol = new DataRow();

                rowCol.AddColumn("TBLSCHEMA", connInfo.Database);
                rowCol.AddColumn("TBLNAME", tblName);
                rowCol.AddColumn("IDXNAME", idxName);
                rowCol.AddColumn("ATTNAME", colName);
                rowCol.AddColumn("ATTORDER", (row["Collation"]).ToString().Trim());
                rowCol.AddColumn("ATTPOS", (row["Seq_in_index"]).ToString().Trim());

                indexCols.Rows.Add(rowCol);

                #endregion


            }
        }

        #region Queries
        /// <summary>
        /// Encierra un identificador entre comillas invertidas de MySql.
        /// </summary>
        /// <param name="name">Identificador a encerrar</param>
        /// <returns>Identificador seguro para la consulta</returns>
        private static string QuoteIdentifier(string name)
        {
            // Embedded backticks are doubled and null is treated as empty, so a`b becomes `a``b`.
            // This keeps table and database names from breaking the SHOW statements.
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Obtiene la lista de tablas en algun sentido
        /// </summary>
        /// <param name="fullInfo">Obtiene informacion completa o no</param>
        /// <returns>Lista de tablas con su tipo</returns>
        private DataTable GetTablesInfo(bool fullInfo)
        {
            try
            {
                // The fullInfo flag selects between the SHOW FULL TABLES and SHOW TABLES forms,
                // and only the FULL form returns Table_type.
                string plus = (fullInfo ? " FULL" : "");
                IDbCommand command = queryProvider.GetDbCommand(
                    "SHOW" + plus + " TABLES FROM " + QuoteIdentifier(connInfo.Database), connection);

                IDataReader reader = command.ExecuteReader();

                DataTable ret = new DataTable();
                ret.FillWith(reader);
                ret.TableName = "TablesInfo";

                return ret;
            }
            catch
            {
            }

            return new DataTable();
        }

        /// <summary>
        /// obtiene informacion en detalle de los atributos de una tabla.
        /// </summary>
        /// <param name="tblName">Nombre de la tabla a consultar</param>
        /// <returns></returns>
        private DataTable GetAttributesInfo(string tblName)
        {
            try
            {
                IDbCommand command = queryProvider.GetDbCommand(
                    "SHOW FULL COLUMNS FROM " + QuoteIdentifier(tblName) + " FROM " + QuoteIdentifier(connInfo.Database), connection);

                IDataReader reader = command.ExecuteReader();

                DataTable ret = new DataTable();
                ret.FillWith(reader);
                ret.TableName = "AttributesInfo";

                return ret;
            }
            catch
            {
            }

            return new DataTable();
        }

        /// <summary>
        /// Obtiene la sentencia create de creacion de la tabla en cuestion.
        /// </summary>
        /// <param name="tblName">Nombre de la tabla a consultar</param>
        /// <returns>Sentencia create en una cadena</returns>
        private DataTable GetCreateTableInfo(string tblName)
        {
            try
            {
                // Only the table name is passed here, so the table is looked up in the
                // connection's current database.
                IDbCommand command = queryProvider.GetDbCommand(
                    "SHOW CREATE TABLE " + QuoteIdentifier(tblName), connection);

                IDataReader reader = command.ExecuteReader();

                DataTable ret = new DataTable();
                ret.FillWith(reader);
                ret.TableName = "CreateTableInfo";

                return ret;
            }
            catch
            {
                Console.WriteLine("");
            }

            return new DataTable();
        }

        /// <summary>
        /// Obtiene la lista de idicesn de la tabla en cuestion.
        /// </summary>
        /// <param name="tblName">Nombre de la tabla a consultar</param>
        /// <returns>Lista de indices</returns>
        private DataTable GetIndexesInfo(string tblName)
        {
            try
            {
                IDbCommand command = queryProvider.GetDbCommand(
                    "SHOW INDEX FROM " + QuoteIdentifier(tblName) + " FROM " + QuoteIdentifier(connInfo.Database), connection);

                IDataReader reader = command.ExecuteReader();

                DataTable ret = new DataTable();
                ret.FillWith(reader);
                ret.TableName = "IndexesInfo";

                return ret;
            }
            catch
            {
            }

            return new DataTable();
        }

        #endregion
    }
}
