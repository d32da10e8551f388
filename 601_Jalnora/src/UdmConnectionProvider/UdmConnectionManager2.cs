using Jalnora.Common;
using Jalnora.Common.Events;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Architecture.Common;
using CommandEngineStubs;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UdmConnectionProvider
{
		/// <summary>
		/// Implementing both interfaces lets Connect return this object, so one instance serves as
		/// both manager and connection.
		/// </summary>
		internal class UdmConnectionManager2 : IUdmConnectionManager, IUdmConnection
		{
			/// <summary>
			/// Stays null until ConnectionInfo is first read; the object created then is kept, so
			/// its temporary directory stays the same for this manager.
			/// </summary>
			private TemporaryConnectionInfo m_connectionInfo = null;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void CreateDatabaseTables(IKBConnectionInfo connectionInfo)
			{
				// Table creation is refused with the attach-not-supported message, while
				// CreateDatabase below succeeds silently.
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void CreateDatabase(IKBConnectionInfo connectionInfo)
			{
				/* No-op */
			}

			/// <summary>
			/// Returns true for any input, so this check never blocks a caller; failures show up
			/// later in the members that throw.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool IsConnectionAllowed(IKBConnectionInfo connectionInfo, bool fullCheck)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CheckConnectionResult CheckConnection(IKBConnectionInfo connectionInfo, bool fullVersionCheck)
			{
				// Throws instead of returning a result, even though IsConnectionAllowed approved
				// the same info.
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			public event EventHandler<MessageEventArgs> SendMessage;

			public event EventHandler<BeforeCreateKBEventArgs> BeforeCreateKB;

			public event EventHandler<BeforeOpenKBEventArgs> BeforeOpenKB;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Close()
			{
				/* No-op */
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool Attach(IKBConnectionInfo connectionInfo)
			{
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			/// <summary>
			/// Reachable only through an IUdmConnectionManager reference. The arguments are ignored
			/// and not stored, so ConnectionInfo later returns this class's own temporary info, not
			/// the one passed here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			IUdmConnection IUdmConnectionManager.Connect(IKBConnectionInfo connectionInfo, bool fullVersionCheck)
			{
				return this;
			}

			public IKBConnectionInfo ConnectionInfo
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// The first read creates the info and later reads return that same object.
					if (m_connectionInfo == null)
						m_connectionInfo = new TemporaryConnectionInfo();

					return m_connectionInfo;
				}
			}

			public IUdmCommandEngine CommandEngine
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// A new engine is built on every read, so two reads give different objects.
					return new UnimplementedCommandEngine();
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ServerItem> RemoteInstances()
			{
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public List<string> GetServers()
			{
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public string GetDefaultDbName(string serverInstance)
			{
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public string DefaultServerInstance()
			{
				throw new Exception(Dictionary.KBConnection_AttachNotSupported);
			}

			/// <summary>
			/// Nothing is recorded between BeginTransaction, Commit and Rollback, so Rollback has
			/// nothing to undo and SaveMementoInTransaction below drops its memento.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void BeginTransaction()
			{
				/* No-op */
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Commit()
			{
				/* No-op */
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Rollback()
			{
				/* No-op */
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void SaveMementoInTransaction(IMemento memento)
			{
				/* No-op */
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void OnSendMessage()
			{
				// The null check avoids invoking an event with no subscribers; handlers get a null
				// sender and an empty message.
				if (SendMessage != null)
					SendMessage(null, new MessageEventArgs(string.Empty));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void OnBeforeCreateKB(BeforeCreateKBEventArgs e)
			{
				if (BeforeCreateKB != null)
					BeforeCreateKB(null, e);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void OnBeforeOpenKB(BeforeOpenKBEventArgs e)
			{
				if (BeforeOpenKB != null)
					BeforeOpenKB(null, e);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<string> GetServerCollations(IKBConnectionInfo connectionInfo)
			{
				// These collation queries throw NotImplementedException rather than the
				// attach-not-supported exception, so the two groups differ by exception type.
				throw new NotImplementedException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public string GetServerDefaultCollation(IKBConnectionInfo connectionInfo)
			{
				throw new NotImplementedException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool ServerSupportsCollation(IKBConnectionInfo connectionInfo)
			{
				throw new NotImplementedException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool ServerSupportsUtf8Collation(IKBConnectionInfo connectionInfo)
			{
				throw new NotImplementedException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool DatabaseUsesUtf8Collation(IKBConnectionInfo connectionInfo)
			{
				throw new NotImplementedException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public string MinimumSupportedVersionName()
			{
				throw new NotImplementedException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool SupportsAttach(IKBConnectionInfo connectionInfo)
			{
				// Matches Attach, which throws, so callers that ask first can avoid that
				// exception.
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Release()
			{
				/* No-op */
			}

			/// <summary>
			/// Serves as the connection info when no database is attached; only the directory,
			/// Location, EnableMultiUser and DetachOnClose members can be read without an
			/// exception.
			/// </summary>
			private class TemporaryConnectionInfo : IKBConnectionInfo
			{
				private string m_directory = null;
				private bool m_enableMultiUser = false;

				public string Directory
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// A null or empty path triggers creation of a temporary path under the
						// TempFolder name. It is then stored, so later reads return the same path.
						// The setter throws, so it cannot be replaced.
						if (string.IsNullOrEmpty(m_directory))
							m_directory = PathHelper.CreateTemporaryPath(Dictionary.TempFolder);

						return m_directory;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						throw new Exception(Dictionary.KBConnection_AttachNotSupported);
					}
				}

				public bool EnableMultiUser
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return m_enableMultiUser;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						m_enableMultiUser = value;
					}
				}

				public string Location
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Delegates to Directory, so reading Location also creates the temporary
						// path if none exists yet.
						return Directory;
					}
				}

				public string ConnectionStringBasic
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// There is no database behind this info, so connection strings, server
						// instance and database name all throw.
						throw new Exception(Dictionary.KBConnection_AttachNotSupported);
					}
				}

				public string ConnectionStringFull
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						throw new NotImplementedException();
					}
				}

				public string ServerInstance
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						throw new Exception(Dictionary.KBConnection_AttachNotSupported);
					}
				}

				public string DBName
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						throw new Exception(Dictionary.KBConnection_AttachNotSupported);
					}
				}

				public bool DetachOnClose
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Always false, so closing never detaches anything.
						return false;
					}
				}
			}
		}
	}
