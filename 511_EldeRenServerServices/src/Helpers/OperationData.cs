/*
 * Request data objects built from a transfer message. The base class copies the fields common to
 * all requests, using an empty string, Guid.Empty or -1 when the transfer or a field is missing.
 * Its transfer-taking constructor also registers the client instance with WorkingInstanceManager,
 * which throws for Guid.Empty, so every derived type needs a non-empty ClientInstance. Most
 * subclasses add at most one field.
 */
using System;
using System.IO;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Managers;

namespace EldeRen.Server.Services.Helpers
{
	public class OperationData
	{
		public string KnowledgeBase { get; set; }
		public string VersionName { get; set; }
		public int VersionId { get; set; }
		public Guid ClientInstance { get; set; }
		public Guid ServerKBGuid { get; set; }
		public string ClientUser { get; set; }
		public Stream FileStream { get; set; }

		public OperationData()
		{
			// The parameterless path leaves every field at its default and registers nothing.
			Initialize(null);
		}
		internal OperationData(SimpleTransfer transfer)
		{
			Initialize(transfer);
			// Registration runs after Initialize so that ClientInstance is already set.
			// Registering the same instance twice throws from Dictionary.Add.
			WorkingInstanceManager.AddWorkingInstance(this.ClientInstance);
		}
		void Initialize(SimpleTransfer transfer)
		{
			this.KnowledgeBase = transfer?.GetString("ServerKBName")?.Value ?? string.Empty;
			this.ClientInstance = transfer?.GetGuid("ClientInstance")?.Value ?? Guid.Empty;
			this.ClientUser = transfer?.GetString("ClientUser")?.Value ?? string.Empty;
			this.VersionName = transfer?.GetString("ServerVersionName")?.Value ?? string.Empty;
			this.VersionId = transfer?.GetInt("ServerVersionId")?.Value ?? -1;
			this.ServerKBGuid = transfer?.GetGuid("ServerKBGuid")?.Value ?? Guid.Empty;
			// Only a FileTransfer carries a stream; for any other transfer the stream is null.
			this.FileStream = (transfer as FileTransfer)?.FileByteStream;
		}
	}

	internal static class OperationDataExtensions
	{
		internal static string GetUIClientUser(this OperationData data)
		{
			return TeamWorkServiceHelper.GetUIUserName(data.ClientUser);
		}
	}

	internal class GetRevisionsData : OperationData
	{
		public int FromVersion { get; }
		public GetRevisionsData(SimpleTransfer transfer)
			: base(transfer)
		{
			// -1 means no starting version, which is the value GetModelsFromMessage checks for.
			FromVersion = transfer.GetInt("RevisionsFromServerVersions")?.Value ?? -1;
		}
	}

	internal class CreateVersionData : OperationData
	{
		public bool IsProtectedVersion { get; }
		public CreateVersionData(SimpleTransfer transfer)
			: base(transfer)
		{
			// A missing flag means the version is not protected.
			IsProtectedVersion = transfer.GetBool("CreateProtectedVersion")?.Value ?? false;
		}
	}

	internal class GetServerObjectData : OperationData
	{
		public GetServerObjectData(FileTransfer transfer)
			: base(transfer)
		{
		}
	}

	internal class GetObjectRevisionsData : OperationData
	{
		public GetObjectRevisionsData(FileTransfer transfer)
			: base(transfer)
		{
		}
	}

	internal class LocksData : OperationData
	{
		public LocksData(FileTransfer transfer)
			: base(transfer)
		{
		}
		public LocksData(SimpleTransfer transfer)
			: base(transfer)
		{
		}
	}
}
