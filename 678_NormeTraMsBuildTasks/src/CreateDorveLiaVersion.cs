using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Linq;
using Jalnora.Udm.Layers.Common;
namespace NormeTra.MsBuild.Tasks
{
	/// <summary>
	/// Task that creates a new version in EldeRen Server
	/// </summary>
	public class CreateDorveLiaVersion : NormeTraTask
	{
		private readonly KBConnectionInfo m_ConnectionInfo = new KBConnectionInfo();

		/// <summary>
		/// Gets or sets the DorveLia uri.
		/// </summary>
		[Required]
		public string ServerUri { get; set; }

		/// <summary>
		/// Gets or sets the DorveLia KB alias.
		/// </summary>
		[Required]
		public string ServerKBAlias { get; set; }

		/// <summary>
		/// Gets or sets the name of the EldeRen Server version to create the new version from
		/// </summary>
		[Required]
		public string FromServerVersionName { get; set; }

		/// <summary>
		/// Gets or sets the name of the version.
		/// </summary>
		[Required]
		public string VersionName { get; set; }

		/// <summary>
		/// Gets or sets the description of the version.
		/// </summary>
		[Required]
		public string VersionDescription { get; set; }

		/// <summary>
		/// Sets whether or not the version will be protected
		/// </summary>
		public bool IsProtectedVersion { get; set; }

		/// <summary>
		/// When overridden in a derived class, executes the task.
		/// </summary>
		/// <returns>
		/// true if the task successfully executed; otherwise, false.
		/// </returns>
		public override bool Execute()
		{
			// result stays false unless the server reports the version was created.
			bool result = false;
			try
			{
				InitializeTask();

				CommonServices.Output.StartSection(Messages.CreateVersion, Messages.CreateVersion);

				//check parameters
				if (ServerUri == null)
					throw new ArgumentNullException("ServerUri");

				if (ServerKBAlias == null)
					throw new ArgumentNullException("ServerKBAlias");

				// The exception names ServerVersionName, not the VersionName property, so the
				// build message shows that name.
				if (VersionName == null)
					throw new ArgumentNullException("ServerVersionName");

				if (FromServerVersionName == null)
					throw new ArgumentNullException("FromServerVersionName");

				// A null description falls back to the version name.
				if (VersionDescription == null)
					VersionDescription = VersionName;

				// The server URL and KB alias are also stored on the connection info kept by this
				// task.
				m_ConnectionInfo.DorveLiaData.Url = ServerUri;
				m_ConnectionInfo.DorveLiaData.KnowledgeBase = ServerKBAlias;

				var data = new Jalnora.Architecture.Common.Services.TeamDevData.Client.TeamDevelopmentData
				{
					Url = ServerUri,
					User = ServerUserName,
					Password = ServerPassword,
					AuthenticationToken = ServerToken,
					KnowledgeBase = ServerKBAlias
				};


				IKBVersion fromVersion = BLServices.TeamDevClient.GetVersions(data, false).FirstOrDefault(ver => ver.Name.Equals(FromServerVersionName, StringComparison.InvariantCultureIgnoreCase));
				if (fromVersion == null)
					throw new Exception(Messages.FormatVersionNotFound(FromServerVersionName));

				NewVersionData versionData = new NewVersionData
				{
					FromVersion = fromVersion,
					Name = VersionName,
					Description = VersionDescription,
					CreateProtectedVersion = IsProtectedVersion
				};

				data.Instance = System.Guid.NewGuid();
				result = BLServices.TeamDevClient.NewVersion(data, versionData, out int newVersionId);
				if (result)
				{
					// Creating from a frozen version is reported as a new branch, and from any
					// other version as a new frozen version.
					if (fromVersion.IsFrozen)
						CommonServices.Output.AddLine(Messages.FormatNewBranch(VersionName, FromServerVersionName));
					else
						CommonServices.Output.AddLine(Messages.FormatNewFrozen(VersionName, FromServerVersionName));
				}
			}
			catch (Exception ex)
			{
				result = false;
				ShowException(ex);
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.CreateVersion, Messages.CreateVersion, result);
				OutputUnsubscribe();
			}
			return result;
		}
	}
}
