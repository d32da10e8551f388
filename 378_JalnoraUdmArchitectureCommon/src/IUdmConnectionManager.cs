/*
 * Declares the entry point that creates, attaches, checks and opens databases described by an
 * IKBConnectionInfo; Connect returns an IUdmConnection and takes a createDB switch. It also lists
 * servers and remote instances, reports default and supported collations including UTF-8, and
 * gives the default database name and the minimum supported version name. Subscribers can handle
 * the SendMessage, BeforeCreateKB and BeforeOpenKB events.
 */
namespace Jalnora.Udm.Architecture.Common
{
	using Jalnora.Common.Events;
	using System.Collections.Generic;
	using System;

	public interface IUdmConnectionManager
	{
		IUdmConnection Connect(Jalnora.Udm.Architecture.Common.IKBConnectionInfo info, bool createDB);

		void CreateDatabase(Jalnora.Udm.Architecture.Common.IKBConnectionInfo info);

		void CreateDatabaseTables(Jalnora.Udm.Architecture.Common.IKBConnectionInfo info);

		bool SupportsAttach(Jalnora.Udm.Architecture.Common.IKBConnectionInfo info);

		bool Attach(Jalnora.Udm.Architecture.Common.IKBConnectionInfo info);

		IEnumerable<ServerItem> RemoteInstances();

		List<string> GetServers();

		string GetDefaultDbName(string directory);

		string DefaultServerInstance();

		/// <summary>
		/// forAttach defaults to false. C# compiles optional defaults into each call site, so
		/// changing this default needs callers to be recompiled.
		/// </summary>
		Jalnora.Udm.Architecture.Common.CheckConnectionResult CheckConnection(Jalnora.Udm.Architecture.Common.IKBConnectionInfo info, bool forAttach = false);

		IEnumerable<string> GetServerCollations(IKBConnectionInfo info);

		string GetServerDefaultCollation(IKBConnectionInfo info);

		bool ServerSupportsCollation(IKBConnectionInfo info);

		bool ServerSupportsUtf8Collation(IKBConnectionInfo info);

		bool DatabaseUsesUtf8Collation(IKBConnectionInfo info);

		event EventHandler<Jalnora.Common.Events.MessageEventArgs> SendMessage;

		event EventHandler<Jalnora.Udm.Architecture.Common.BeforeCreateKBEventArgs> BeforeCreateKB;

		event EventHandler<Jalnora.Udm.Architecture.Common.BeforeOpenKBEventArgs> BeforeOpenKB;

		string MinimumSupportedVersionName();
	}
}
