using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Data;

namespace Jalnora.ReverseEngineering.Core.GX.Rocha
{
	/// <summary> 
	///   The Knowledge Base Loader.
	/// </summary>
	public class GXKnowledgeBaseLoaderRocha : IGXKnowledgeBaseLoader
    {
        /// <summary>
        /// Created lazily on first access to Instance, with no locking around it.
        /// </summary>
        private static GXKnowledgeBaseLoaderRocha instance;
        /// <summary>
        ///   Singleton instance.
        /// </summary>
        public static GXKnowledgeBaseLoaderRocha Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GXKnowledgeBaseLoaderRocha();
                }
                return instance;
            }
        }

        /// <summary>
        /// kbInterop is null until InteropClass is set. Every method below checks it and falls back
        /// to a fixed default.
        /// </summary>
        private IGXKnowledgeBaseInterop kbInterop;
        /// <summary> 
		///   Knowledge base interop.
		/// </summary>
		public IGXKnowledgeBaseInterop InteropClass
		{
			get { return kbInterop; }
			set { kbInterop = value; }
		}

        /// <summary>
        ///   Default Constructor.
        /// </summary>
        private GXKnowledgeBaseLoaderRocha()
        { 
            kbInterop = null;
        }

        #region Methods
        /// <summary>
        /// OpenKB and CloseKB do nothing in this loader.
        /// </summary>
        public void OpenKB(string kbPath)
        {}

        public void CloseKB()
        {}

        public void Consolidate(string xpzPath, bool doBackup, bool overrideDatastore, string datastore)
        {
            // Passes -1 for the attribute, table and object name lengths.
            Consolidate(xpzPath, -1, -1, -1, doBackup, overrideDatastore, datastore);
        }


        public void Consolidate(string xpzPath, int attNameLen, int tblNameLen, int objNameLen, bool doBackup, bool overrideDatastore, string datastore)
        {
            // With no interop set, the call returns without consolidating and without throwing.
            if (kbInterop != null)
            {
                // Consolidate the KB
                kbInterop.Consolidate(xpzPath, doBackup);

                // The datastore is changed only after consolidation has finished, and only when
                // overrideDatastore is true.
                if (overrideDatastore)
                {
                    Jalnora.ReverseEngineering.Data.ConnectionInfo connectionInfo = new Jalnora.ReverseEngineering.Data.ConnectionInfo();
                    // GetTempPath ends with a directory separator, so plain concatenation gives a
                    // full path to ConnectionSettings.xml in the temp folder.
                    string connectionInfoPath = System.IO.Path.GetTempPath() + "ConnectionSettings.xml";
                    connectionInfo.LoadFromFile(connectionInfoPath);

                    string dbms = connectionInfo.ConnectionDBMS;
                    string server = connectionInfo.Server;
                    string database = connectionInfo.Database;
                    bool isTrusted = connectionInfo.TrustedConnection;
                    string password = connectionInfo.Password;
                    string username = connectionInfo.Username;

                    int port = connectionInfo.Port;
                    string classpath = connectionInfo.JavaClasspath;

                    // ChangeDatastore takes username before password, which is not the order the
                    // locals are declared in; keep the argument order as written.
                    kbInterop.ChangeDatastore(datastore, dbms, server, database, isTrusted, username, password);


                }   // End if
            }   // End if
        }


        /// <summary>
        ///   Is the KB empty.
        /// </summary>
        public bool IsKBEmpty()
        {
            if (kbInterop != null)
                return kbInterop.IsKBEmpty();

            // With no interop, the knowledge base is reported as empty.
            return true;
        }

        /// <summary>
        ///   Are we in a Demo version.
        /// </summary>
        /// <returns>True if we are in a Demo version. False otherwise.</returns>
        public bool IsTrialVersion()
        {
            if (kbInterop != null)
                return kbInterop.IsTrialVersion();
            // With no interop, this reports false.
            return false;
        }

        /// <summary> 
        ///   Set max name length.
        /// </summary>
        /// <param name="newLength"></param>
        public void SetKBObjectNameLength(int newLength)
        {
        }

        /// <summary> 
        ///   Get max name length.
        /// </summary>
        public int GetKBObjectNameLength()
        {
            if (kbInterop != null)
                return kbInterop.GetKBObjectNameLength();

            // With no interop, the object name limit is 128.
            return 128;
        }


        /// <summary> 
        ///   Set max table name length.
        /// </summary>
        /// <param name="newLength"></param>
        public void SetKBTableNameLength(int newLength)
        {
        }

        /// <summary> 
        ///   Get max table name length.
        /// </summary>
        public int GetKBTableNameLength()
        {
            if (kbInterop != null)
                return kbInterop.GetKBTableNameLength();

            // With no interop, the table name limit is 30.
            return 30;
        }


        /// <summary> 
        ///   Set max attribute name length.
        /// </summary>
        /// <param name="newLength"></param>
        public void SetKBAttributeNameLength(int newLength)
        {
        }

        /// <summary> 
        ///   Get max attribute name length.
        /// </summary>
        public int GetKBAttributeNameLength()
        {
            if (kbInterop != null)
                return kbInterop.GetKBAttributeNameLength();

            // With no interop, the attribute name limit is 30.
            return 30;
        }

        /// <summary>
        ///   Set the max NumericLength.
        /// </summary>
        /// <param name="newMax"></param>
        public void SetKBMaxNumericLength(int newMax)
        {}

        /// <summary>
        ///   Get the max NumericLength.
        /// </summary>
        public int GetKBMaxNumericLength()
        {
            if (kbInterop != null)
                return kbInterop.GetKBMaxNumericLength();

            // With no interop, the numeric length limit is 18.
            return 18;
        }

        /// <summary>
        ///   If an Asian codepage is enabled return true, else return false.
        /// </summary>
        /// <returns></returns>
        public bool KBHasAsianCodepage()
        {
            // With no interop, this reports false.
            bool b = false;
            if (kbInterop != null)
                b = kbInterop.KBHasAsianCodepage();
            return b;
        }

        public void LoadKBInformation()
        {
            // With no interop, no information is loaded and no exception is thrown.
            if (kbInterop != null)
                kbInterop.LoadKBInformation();
        }
        #endregion
    } // class
} // namespace
