/*
 * Acts as both the connection manager and the connection for a knowledge base that is not backed
 * by a database server. Connecting does no work: the public Connect returns true, and the explicit
 * IUdmConnectionManager.Connect hands back this same object as the connection. Connection details
 * come from a nested info object that is built on the first read of ConnectionInfo. Its Directory
 * is a temporary path made on first access and reused afterwards. Close, Release and the
 * transaction methods are empty, so calling them in any order has no effect.
 */
using System;
using System.Collections.Generic;

using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Events;

namespace Jalnora.ReportEditor.Layers
{
	/// <summary>
	/// Implements both interfaces so that the manager and the connection it returns are one
	/// instance sharing one ConnectionInfo.
	/// </summary>
	internal class MemoryConnector :  IUdmConnectionManager, IUdmConnection 
	{
		/// <summary>
		/// Null until ConnectionInfo is first read, then kept so every later read returns the same
		/// object and the same Directory.
		/// </summary>
		private MemoryConnectionInfo m_ConnectionInfo;

        #region IUdmConnectionManager Members

        public void CreateDatabaseTables(IKBConnectionInfo info)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CreateDatabase(IKBConnectionInfo info)
        {
        }

        /// <summary>
        /// Reports success for any info and createDB without opening or creating anything.
        /// </summary>
        public bool Connect( IKBConnectionInfo info, bool createDB)
        {
            return true;
        }

        public CheckConnectionResult CheckConnection ( IKBConnectionInfo info, bool forAttach  )
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public event EventHandler<Jalnora.Common.Events.MessageEventArgs> SendMessage;

        private void OnSendMessage()
        {
			if (SendMessage != null)
			{
				SendMessage(null, new MessageEventArgs(string.Empty));
			}
        }
        
        public event EventHandler<BeforeCreateKBEventArgs> BeforeCreateKB;

        private void OnBeforeCreateKB(BeforeCreateKBEventArgs args)
        {
			if (BeforeCreateKB != null)
			{
				BeforeCreateKB(null, args);
			}
        }
        
        public event EventHandler<BeforeOpenKBEventArgs> BeforeOpenKB;

        private void OnBeforeOpenKB(BeforeOpenKBEventArgs args)
        {
			if (BeforeOpenKB != null)
			{
				BeforeOpenKB(null, args);
			}
        }

        public void Close( )
        {
        }

        public bool Attach(IKBConnectionInfo info)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// On the first get a MemoryConnectionInfo is built and stored in m_ConnectionInfo; later
        /// gets return that stored object.
        /// </summary>
        public IKBConnectionInfo ConnectionInfo
        {
            get 
			{
				if (m_ConnectionInfo == null)
				{
					m_ConnectionInfo = new MemoryConnectionInfo();
				}
				return m_ConnectionInfo;
			}
        }

        /// <summary>
        /// Returns null, so callers must not expect a command engine from this connection.
        /// </summary>
        public IUdmCommandEngine CommandEngine
        {
            get { return null; }
        }

		public IEnumerable<ServerItem> RemoteInstances()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public List<string> GetServers()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public string GetDefaultDbName(string directory)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public string DefaultServerInstance()
		{
			throw new Exception("The method or operation is not implemented.");
		}

        /// <summary>
        /// BeginTransaction, Commit and Rollback are all no-ops, so a rollback undoes nothing and a
        /// commit persists nothing.
        /// </summary>
        public void BeginTransaction()
        {
        }

        public void Commit()
        {
        }

        public void Rollback()
        {
        }

        public void SaveMementoInTransaction(Jalnora.Common.IMemento memento)
        {
        }

        /// <summary>
        /// Reached through the IUdmConnectionManager interface, this returns the connector itself
        /// rather than a new connection, ignoring info and createDB.
        /// </summary>
        IUdmConnection IUdmConnectionManager.Connect(IKBConnectionInfo info, bool createDB)
        {
            return this;
        }

        #endregion

        /// <summary>
        /// Supplies the connection details for the connector; the only location it can report is
        /// the lazily made temporary directory.
        /// </summary>
        class MemoryConnectionInfo : IKBConnectionInfo
        {
            /// <summary>
            /// Empty until Directory is first read.
            /// </summary>
            string m_Directory;
            #region IKBConnectionInfo Members

            public string Directory
            {
                get 
                {
                    // The path is made on the first read with "TEM" and cached. If the helper
                    // returned an empty string, the next read would try again.
                    if (string.IsNullOrEmpty(m_Directory))
                    {
                        m_Directory = PathHelper.CreateTemporaryPath("TEM");
                    }
                    return m_Directory; 
                }
                set { throw new Exception("The method or operation is not implemented."); }
            }

            public bool EnableMultiUser { get; set; }

            public string Location
            {
                // Reading Location triggers the same lazy creation of the temporary directory as
                // reading Directory.
                get { return Directory; }
            }

            public string ConnectionStringBasic
            {
                get { throw new Exception("The method or operation is not implemented."); }
            }

            public string ConnectionStringFull
            {
                get { throw new NotImplementedException(); }
            }

            public string ServerInstance
            {
                get { throw new Exception("The method or operation is not implemented."); }
            }

            public string DBName
            {
                get { throw new Exception("The method or operation is not implemented."); }
            }

            public bool DetachOnClose
            {
                // Reports false, so closing does not ask for any detach step.
                get { return false; }
            }

            #endregion
        }

		public IEnumerable<string> GetServerCollations(IKBConnectionInfo info)
		{
			throw new NotImplementedException();
		}

		public string GetServerDefaultCollation(IKBConnectionInfo info)
		{
			throw new NotImplementedException();
		}

		public bool ServerSupportsCollation(IKBConnectionInfo info)
		{
			throw new NotImplementedException();
		}

		public bool ServerSupportsUtf8Collation(IKBConnectionInfo info)
		{
			throw new NotImplementedException();
		}

		public bool DatabaseUsesUtf8Collation(IKBConnectionInfo info)
		{
			throw new NotImplementedException();
		}

		public string MinimumSupportedVersionName()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Reports that attaching is not available for this connection.
		/// </summary>
		public bool SupportsAttach(IKBConnectionInfo info)
		{
			return false;
		}

		public void Release()
		{
		}
	}
}
