/*
 * Holds the name of a referenced table and a list of attributes for one foreign key relation.
 */
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
    public class GXForeignKey
    {
        #region Properties
        string fkTableName;
        ArrayList fkAttributes;

        public string FKTableName
        {
            get { return fkTableName; }
            // Both setters discard the value, so the table name is fixed by the constructor and
            // the list changes only through its contents.
            set { }
        }

        public ArrayList FKAttributes
        {
            get { return fkAttributes; }
            set { }
        }
        #endregion

        public GXForeignKey()
        {
            fkTableName = "";
            fkAttributes = new ArrayList();
        }

        /// <summary>
        /// Chains to the default constructor first, so the attribute list exists before the name is
        /// set.
        /// </summary>
        public GXForeignKey(string tableName) : this()
        {
            fkTableName = tableName;
        }
    }//class
}//namespace
