namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   This class represent a Report in GeneXus knowledge base.
    /// </summary>
    public class GXReport : GXObjectWAttributes
    {
        #region Overrdies
        /// <summary>
        ///   If the object is a Data View, this always is false.
        /// </summary>
        public override bool IsDataView()
        {
            // A report carries attributes through GXObjectWAttributes but has no indexes or
            // levels.
            return false;
        }

        /// <summary>
        ///   If the object is a relational Table, this always is false.
        /// </summary>
        /// <returns></returns>
        public override bool IsTable()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a Transaction, this always is false.
        /// </summary>
        /// <returns></returns>
        public override bool IsTransaction()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a SDT, this always is false.
        /// </summary>
        public override bool IsSubTypeGroup()
        {
            return false;
        }

        /// <summary>
        ///   If the object is a report, this always is true.
        /// </summary>
        /// <returns></returns>
        public override bool IsReport()
        {
            return true;
        }

        /// <summary>
        ///    Gets the object identificator <c>RPT</c>.
        /// </summary>
        public override string ObjPreffix
        {
            get
            {
                // The prefix is always "RPT". The empty setter only lets XmlSerializer write it.
                return "RPT";
            }
            set
            {}   
        }
        
        #endregion
    }
}
