/*
 * Supplies a database-free connection that serves as both connection manager and connection for
 * the same object. Connecting through either interface does no work: the explicit manager Connect
 * hands back this instance. Transaction calls and Close/Release are no-ops, while most server,
 * collation, attach and database-creation queries throw. ConnectionInfo lazily builds a nested
 * info object whose only usable location is a temporary directory made on first read.
 */
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.Layers.Data;
using Jalnora.Udm.Architecture.Common;
using System;
using System.Collections.Generic;
using Jalnora.Common.Events;

namespace Jalnora.Core.Layers
{
	internal class MemoryConnector : IUdmConnectionManager, IUdmConnection
	{
		/// <summary>
		/// Only Directory, Location, EnableMultiUser and DetachOnClose can be read without an
		/// exception; the server, database-name and connection-string getters all throw.
		/// </summary>
		private class MemoryKBConnectionInfo : IKBConnectionInfo
		{
			private string m_directory;
			private bool m_EnableMultiUser;

			public string Directory
			{
				get
				{
					// The path is made on the first read and cached, so later reads return the
					// same directory; an empty string is treated like null.
					if (string.IsNullOrEmpty(this.m_directory))
					{
						this.m_directory = PathHelper.CreateTemporaryPath("MemoryKBConnectionInfo");
					}
					return this.m_directory;
				}
				set
				{
					// Directory therefore can only come from the lazy getter, never from a caller.
					throw new Exception("Modifying Memory Connector directory not support");
				}
			}

			/// <summary>
			/// Plain stored flag with no effect inside this class.
			/// </summary>
			public bool EnableMultiUser
			{
				get
				{
					return this.m_EnableMultiUser;
				}
				set
				{
					this.m_EnableMultiUser = value;
				}
			}

			/// <summary>
			/// Reading Location goes through Directory, so it can also trigger creation of the
			/// temporary path.
			/// </summary>
			public string Location
			{
				get
				{
					return this.Directory;
				}
			}

			public string ConnectionStringBasic
			{
				get
				{
					throw new Exception("Modifying Memory Connector ConnectionStringBasic not support");
				}
			}

			public string ConnectionStringFull
			{
				get
				{
					throw new NotSupportedException();
				}
			}

			public string ServerInstance
			{
				get
				{
					throw new Exception("Modifying Local Connector ServerInstance not support");
				}
			}

			public string DBName
			{
				get
				{
					throw new Exception("Modifying Local Connector DBName not support");
				}
			}

			public bool DetachOnClose
			{
				get
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Filled only by the ConnectionInfo getter.
		/// </summary>
		private IKBConnectionInfo _connectionInfo;

		public void CreateDatabaseTables(IKBConnectionInfo info)
		{
			throw new Exception("Not supported");
		}

		public void CreateDatabase(IKBConnectionInfo info)
		{
		}

		/// <summary>
		/// Ignores both arguments and stores nothing, so a later ConnectionInfo read still yields
		/// the lazily built default.
		/// </summary>
		public bool Connect(IKBConnectionInfo info, bool createDB)
		{
			return true;
		}

		public CheckConnectionResult CheckConnection(IKBConnectionInfo info, bool forAttach)
		{
			throw new Exception("Not supported");
		}

		// Declare the event.
		public event EventHandler<MessageEventArgs> SendMessage;

		/// <summary>
		/// Handlers receive a null sender and an empty message.
		/// </summary>
		private void OnSendMessage()
		{
			// Raise the event.
			if (this.SendMessage != null)
				this.SendMessage(null, new MessageEventArgs(string.Empty));
		}

		private void OnBeforeCreateKB(BeforeCreateKBEventArgs o)
		{
			if (this.BeforeCreateKB != null)
				this.BeforeCreateKB(null, o);
		}

		private void OnBeforeOpenKB(BeforeOpenKBEventArgs o)
		{
			if (this.BeforeOpenKB != null)
				this.BeforeOpenKB(null, o);
		}

		public void Close()
		{
		}

		public bool Attach(IKBConnectionInfo info)
		{
			throw new Exception("Not supported");
		}
		/// <summary>
		/// The first read creates the info and keeps it, so every later read shares one temporary
		/// directory.
		/// </summary>
		public IKBConnectionInfo ConnectionInfo
		{
			get
			{
				if (_connectionInfo == null)
				{
					_connectionInfo = new MemoryKBConnectionInfo();
				}
				return _connectionInfo;
			}
		}
		/// <summary>
		/// A new engine is returned on each read rather than a shared instance.
		/// </summary>
		public IUdmCommandEngine CommandEngine
		{
			get
			{
				return new CommandEngineStubs.UnimplementedCommandEngine();
			}
		}


		public IEnumerable<ServerItem> RemoteInstances()
		{
			throw new Exception("Not supported");
		}

		public List<string> GetServers()
		{
			throw new Exception("Not supported");
		}

		public string GetDefaultDbName(string directory)
		{
			throw new Exception("Not supported");
		}

		public string DefaultServerInstance()
		{
			throw new Exception("Not supported in Local connector");
		}

		/// <summary>
		/// With no stored changes, Rollback has nothing to undo and Commit nothing to persist.
		/// </summary>
		public void BeginTransaction() { }
		public void Commit() { }
		public void Rollback() { }
		public void SaveMementoInTransaction(IMemento memento) { }

		/// <summary>
		/// Callers using the manager interface get this same object back as their connection; info
		/// and createDB are ignored.
		/// </summary>
		IUdmConnection IUdmConnectionManager.Connect(IKBConnectionInfo info, bool createDB)
		{
			return this;
		}

		public IEnumerable<string> GetServerCollations(IKBConnectionInfo info)
		{
			throw new NotSupportedException();
		}

		public string GetServerDefaultCollation(IKBConnectionInfo info)
		{
			throw new NotSupportedException();
		}

		public bool ServerSupportsCollation(IKBConnectionInfo info)
		{
			throw new NotSupportedException();
		}

		public bool ServerSupportsUtf8Collation(IKBConnectionInfo info)
		{
			throw new NotSupportedException();
		}

		public bool DatabaseUsesUtf8Collation(IKBConnectionInfo info)
		{
			throw new NotSupportedException();
		}

		public string MinimumSupportedVersionName()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Reports false, in line with Attach throwing.
		/// </summary>
		public bool SupportsAttach(IKBConnectionInfo info)
		{
			return false;
		}

		public void Release()
		{
		}

		public event EventHandler<BeforeCreateKBEventArgs> BeforeCreateKB;
		public event EventHandler<BeforeOpenKBEventArgs> BeforeOpenKB;
	}
}
