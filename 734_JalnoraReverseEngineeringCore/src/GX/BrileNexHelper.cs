/*
 * Builds SQL text for reading knowledge base tables. It also holds numeric codes for object
 * classes, attribute kinds and data types, plus 1-based column ordinals and column name constants.
 * SelectObjectsQuery selects seven Object columns and keeps only rows whose ObjCls is one of the
 * four ObjectTypes codes; TableColumnIndex.Object follows that select order, so ordinal 1 reads
 * ObjCls and 2 reads ObjId. The other two queries append an integer id as its decimal text, so
 * SelectAttributeQuery(42) gives "SELECT * FROM Attribute WHERE AttId=42".
 */
using System;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary> 
    ///   Class that contains queries and constants to improve the connection to
    ///   public tables.
	/// </summary>
    public abstract class BrileNexHelper
    {
        #region Enums
        /// <summary> 
        ///   Object types in tables.
        /// </summary>
        public enum ObjectTypes
        {
            /// <summary>
            /// These are the ObjCls codes written into SelectObjectsQuery, so editing a number
            /// changes which rows that query returns.
            /// </summary>
            Transaction = 0,
            DataView = 6,
            Table = 7,
            Folder = 8
        }

        /// <summary> 
        ///   Attribute Types in tables.
        /// </summary>
        public enum AttributeTypes
        {
            Primary = 1,
            Secondary = 2,
            Inferred = 3,
            VerticalFormula = 4,
            HorizontalFormula = 5
        }

        /// <summary> 
        ///   Attribute DataType in tables.
        /// </summary>
        public enum AttributeDataTypes
        {
            Character = 5,
            VarChar = 13,
            Numeric = 4,
            Date = 6, 
            DateTime = 12, 
            LongVarChar = 8
        }

        public enum TransactionTypes
        {
            Measure = 2,
            Dimension = 4
        }


        public enum TransactionItemTypes
        {
            Level = 0,
            Attribute = 1
        }
        #endregion


        #region Queries

        /// <summary> 
        ///   Query for select objects.
        /// </summary>
        /// <returns></returns>
        public static string SelectObjectsQuery()
        {
            string query;
            // Each enum member is cast to int before concatenation, giving "...WHERE ObjCls=0 OR
            // ObjCls=7 OR ObjCls=6 OR ObjCls=8". Without the cast, string concatenation would
            // insert the member name instead of its number.
            query = "SELECT ObjCls, ObjId, ObjNam, ObjOwner, ObjDsc, ObjTyp, ObjTblAssc" +
                    " FROM Object WHERE ObjCls=" + (int)BrileNexHelper.ObjectTypes.Transaction +
                    " OR ObjCls=" + (int)BrileNexHelper.ObjectTypes.Table +
                    " OR ObjCls=" + (int)BrileNexHelper.ObjectTypes.DataView +
                    " OR ObjCls=" + (int)BrileNexHelper.ObjectTypes.Folder;
            return query;
        }


        /// <summary> 
        ///   Query to retrieve the TRN structure from a objId of a Transaction.
        /// </summary>
        public static string SelectTRNStructureQuery(int trnId)
        {
            return "SELECT * FROM TrnStructure WHERE TrnId=" + trnId;
        }


        /// <summary> 
        ///   Query to retrive an Attribute object.
        /// </summary>
        public static string SelectAttributeQuery(int attId)
        {
            return "SELECT * FROM Attribute WHERE AttId=" + attId;
        }
        #endregion


        /// <summary>
        /// The Object ordinals follow the select list of SelectObjectsQuery. The Attribute and
        /// TrnStructure ordinals are used with SELECT * results, so they depend on the column order
        /// of those tables.
        /// </summary>
        public struct TableColumnIndex
        {
            public enum Object
            {
                /// <summary>
                /// Later members count up from 1, so ObjTblAssc is 7. Inserting a member shifts
                /// every ordinal after it.
                /// </summary>
                ObjCls = 1,
                ObjId,
                ObjNam,
                ObjOwner,
                ObjDsc,
                ObjTyp,
                ObjTblAssc
            }

            public enum Attribute
            {
                AttId = 1,
                AttNam,
                AttDsc,
                AttTyp,
                AttCls,
                AttLen,
                AttDec,
                AttIdSup
            }

            public enum TrnStructure
            {
                TrnId = 1, 
                TrnLvlId, 
                TrnItmTyp, 
                TrnItmId, 
                TrnItmIskey
            }
        }

        /// <summary>
        /// These names match the ones in SelectObjectsQuery, for reading Object columns by name
        /// instead of by ordinal.
        /// </summary>
        public struct TableColumnName
        {
            public struct Object
            {
                public const string ObjCls = "ObjCls";
                public const string ObjId = "ObjId";
                public const string ObjNam = "ObjNam";
                public const string ObjOwner = "ObjOwner";
                public const string ObjDsc = "ObjDsc";
                public const string ObjTyp = "ObjTyp";
                public const string ObjTblAssc = "ObjTblAssc";
            }
        }
    } // class
} // namespace
