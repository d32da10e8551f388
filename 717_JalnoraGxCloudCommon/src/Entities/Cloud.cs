/*
 * Models a deployed application and its installation history in two forms: Application and
 * Installation are the in-memory objects, and ApplicationData and InstallationData are their
 * XML-serializable copies. FromData builds the live objects from the data form and ToData converts
 * back, so CloudDataEntity can store the list as XML. Each Application keeps its owning
 * CloudDataEntity, and changing the pending-impact flag or the installation list calls SetModified
 * on it. The Last* properties read the newest installation, taken as the last one in the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Jalnora.GxCloud.Common.Entities
{
	public class Application: IEnumerable<Installation>
	{
		private readonly CloudDataEntity m_CloudData;
		private readonly List<Installation> m_Installations;
		private bool m_ImpactPendingInNextDeploy;

		/// <summary>
		/// Creates an application with no installations, an empty console URL and no pending
		/// impact; CloudDataEntity.GetOrCreate uses it.
		/// </summary>
		internal Application(CloudDataEntity cloudData, Guid guid, string name, Guid targetGuid, string targetName, string cloudName)
			: this(cloudData, guid, name, targetGuid, targetName, cloudName, "", Enumerable.Empty<InstallationData>(), false)
		{
		}

		private Application(CloudDataEntity cloudData,
			Guid guid,
			string name,
			Guid targetGuid,
			string targetName,
			string cloudName,
			string consoleURL,
			IEnumerable<InstallationData> installs,
			bool impactPendingInNextDeploy)
		{
			m_CloudData = cloudData;
			Guid = guid;
			Name = name;
			Target = targetGuid;
			TargetName = targetName;
			CloudName = cloudName;
			ConsoleURL = consoleURL;
			// Select throws on a null sequence, so an ApplicationData passed to FromData must have
			// Installations set.
			m_Installations = installs.Select(Installation.FromData).ToList();
			m_ImpactPendingInNextDeploy = impactPendingInNextDeploy;
		}

		internal static Application FromData(CloudDataEntity cloudData, ApplicationData app)
		{
			return new Application(cloudData, app.Guid, app.Name, app.Target, app.TargetName, app.CloudName, app.ConsoleURL, app.Installations, app.ImpactPendingInNextDeploy);
		}

		/// <summary>
		/// Installations are copied in list order, so the Last* properties read the same entry
		/// after a round trip.
		/// </summary>
		public ApplicationData ToData()
		{
			return new ApplicationData
			{
				Guid = Guid,
				Name = Name,
				Target = Target,
				TargetName = TargetName,
				CloudName = CloudName,
				ConsoleURL = ConsoleURL,
				Installations = this.Select(inst => inst.ToData()).ToList(),
				ImpactPendingInNextDeploy = ImpactPendingInNextDeploy
			};
		}

		[Browsable(false)]
		public Guid Guid { get; }

		public string Name { get; }

		[Browsable(false)]
		public Guid Target { get; }

		[DisplayName("Target")]
		[Description("Target")]
		[ReadOnly(true)]
		public string TargetName { get; set; }

		[DisplayName("Environment")]
		[Description("Environment")]
		public string EnvironmentName
		{
			get
			{
				// Takes the KB models linked to this application and returns the name of the first
				// one whose Id equals the last installation's environment id. When that id is 0,
				// as with no installations, the first linked model is taken; with no match the
				// result is an empty string. For example, with installations for environments 3
				// then 5, only model 5 matches.
				int lastDeployedEnvId = LastDeployedEnvironmentId;
				var kbEnv = m_CloudData.GetEnvironmentsOfApp(Guid)
					.FirstOrDefault(m => m.Id == lastDeployedEnvId || lastDeployedEnvId == 0);
				return kbEnv == null ? "" : kbEnv.Name;
			}
		}

		[DisplayName("Cloud")]
		[Description("Cloud")]
		[ReadOnly(true)]
		public string CloudName { get; set; }

		[Browsable(false)]
		public string ConsoleURL { get; set; }

		/// <summary>
		/// True when any installation, not only the latest, included the GAM package; UsesFlow
		/// follows the same rule.
		/// </summary>
		public bool UsesGAM => m_Installations.Any(inst => inst.GamPackageIncluded);

		public bool UsesFlow => m_Installations.Any(inst => inst.FlowPackageIncluded);

		/// <summary>
		/// With no installations these Last* values fall back to Guid.Empty, 0 and
		/// DateTime.MinValue.
		/// </summary>
		[Browsable(false)]
		public Guid LastInstallationGuid => m_Installations.Select(inst => inst.Guid).LastOrDefault();

		[Browsable(false)]
		public int LastDeployId => m_Installations.Select(inst => inst.DeployId).LastOrDefault();

		[Browsable(false)]
		public int LastDeployedEnvironmentId => m_Installations.Select(inst => inst.EnvironmentId).LastOrDefault();

		public DateTime LastDeployedTimestamp => m_Installations.Select(inst => inst.Timestamp).LastOrDefault();

		#region IEnumerable implementation

		public IEnumerator<Installation> GetEnumerator()
		{
			return m_Installations.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		/// <summary>
		/// Appends the installation, then sets the pending-impact flag through its property, which
		/// marks the owning entity modified.
		/// </summary>
		public void AddInstallation(Guid guid, int deployId, DateTime timestamp, bool gamPackageIncluded, bool flowPackageIncluded, int environmentId, string[] verFiles, bool impactPendingInNextDeploy)
		{
			var install = new Installation(guid, deployId, timestamp, gamPackageIncluded, flowPackageIncluded, environmentId, verFiles);
			m_Installations.Add(install);
			ImpactPendingInNextDeploy = impactPendingInNextDeploy;
		}

		[Browsable(false)]
		public bool ImpactPendingInNextDeploy
		{
			get { return m_ImpactPendingInNextDeploy; }
			set
			{
				// Each set marks the owning entity modified, even when the value does not change.
				m_ImpactPendingInNextDeploy = value;
				m_CloudData.SetModified();
			}
		}

		/// <summary>
		/// Installation does not override Equals, so removal matches by reference; the entity is
		/// marked modified even if nothing was removed.
		/// </summary>
		public void RemoveInstallation(Installation install)
		{
			m_Installations.Remove(install);
			m_CloudData.SetModified();
		}
	}

	/// <summary>
	/// XML form of an Application: scalar values are written as attributes and each installation as
	/// an element.
	/// </summary>
	[Serializable()]
	public class ApplicationData
	{
		[XmlAttribute()]
		public Guid Guid { get; set; }

		[XmlAttribute()]
		public string Name { get; set; }

		[XmlAttribute()]
		public Guid Target { get; set; }

		[XmlAttribute()]
		public string TargetName { get; set; }

		[XmlAttribute()]
		public string GXEnvironmentName { get; set; }

		[XmlAttribute()]
		public string CloudName { get; set; }

		[XmlAttribute()]
		public string ConsoleURL { get; set; }

		[XmlAttribute()]
		public bool ImpactPendingInNextDeploy { get; set; }

		[XmlElement]
		public List<InstallationData> Installations { get; set; }
	}

	/// <summary>
	/// One deployment of an application; its properties are get-only and are set by the constructor
	/// or FromData.
	/// </summary>
	public class Installation
	{
		public Guid Guid { get; }

		public int DeployId { get; }

		public DateTime Timestamp { get; }

		public bool GamPackageIncluded { get; }

		public bool FlowPackageIncluded { get; }

		public int EnvironmentId { get; }

		public string[] VerFiles { get; }

		internal Installation(
			Guid guid,
			int deployId,
			DateTime timestamp,
			bool gamPackageIncluded,
			bool flowPackageIncluded,
			int environmentId,
			string[] verFiles)
		{
			Guid = guid;
			DeployId = deployId;
			Timestamp = timestamp;
			GamPackageIncluded = gamPackageIncluded;
			FlowPackageIncluded = flowPackageIncluded;
			EnvironmentId = environmentId;
			VerFiles = verFiles;
		}

		internal static Installation FromData(InstallationData inst)
		{
			return new Installation(
				inst.Guid,
				inst.DeployId,
				inst.Timestamp,
				inst.GamPackageIncluded,
				inst.FlowPackageIncluded,
				inst.EnvironmentId,
				inst.VerFiles);
		}

		public InstallationData ToData()
		{
			return new InstallationData(
				Guid,
				DeployId,
				Timestamp,
				GamPackageIncluded,
				FlowPackageIncluded,
				EnvironmentId,
				VerFiles);
		}
	}

	[Serializable()]
	public class InstallationData
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to deserialize.
		/// </summary>
		public InstallationData() { }

		public InstallationData(
			Guid guid,
			int deployId,
			DateTime timestamp,
			bool gamPackageIncluded,
			bool flowPackageIncluded,
			int environmentId,
			string[] verFiles)
		{
			Guid = guid;
			DeployId = deployId;
			Timestamp = timestamp;
			GamPackageIncluded = gamPackageIncluded;
			FlowPackageIncluded = flowPackageIncluded;
			EnvironmentId = environmentId;
			VerFiles = verFiles;
		}

		[XmlAttribute()]
		public Guid Guid { get; set; }

		[XmlAttribute()]
		public int DeployId { get; set; }

		[XmlAttribute()]
		public DateTime Timestamp { get; set; }

		[XmlAttribute()]
		public bool Succeeded { get; set; }

		[XmlAttribute()]
		public bool GamPackageIncluded { get; set; }

		[XmlAttribute()]
		public bool FlowPackageIncluded { get; set; }

		[XmlAttribute()]
		public int EnvironmentId { get; set; }

		/// <summary>
		/// Serialized as a VerFiles element with one File element per string.
		/// </summary>
		[XmlArray(ElementName = "VerFiles")]
		[XmlArrayItem(ElementName = "File", Type = typeof(string))]
		public string[] VerFiles { get; set; }
	}
}
