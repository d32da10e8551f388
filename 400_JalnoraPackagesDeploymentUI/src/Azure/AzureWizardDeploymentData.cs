/*
 * Wizard-facing view of the Azure deployment settings, saved as XML between runs and shown in a
 * property grid with localized captions. Most properties pass straight through to the base class.
 * A few getters fill in a default when the stored value is empty and write it back, so the first
 * read fixes that value and it is then saved. The name and package-path defaults need Model, which
 * is never serialized and must be set again after each load.
 */
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Deployment.UI.Resources;

using Messages = Jalnora.Packages.Deployment.UI.Resources.Messages;

namespace Jalnora.Packages.Deployment.UI.Azure
{
	/// <summary>
	/// Passed to the deployment service through GetRawData, which returns this same instance typed
	/// as the base class rather than a copy.
	/// </summary>
	public class AzureWizardDeploymentData : AzureDeployData
	{
		public AzureWizardDeploymentData() { }
		public AzureWizardDeploymentData(Manifest man)
			: base(man)
		{ }

		/// <summary>
		/// Only used to derive defaults. While it is null, ApplicationName and OPCPath return
		/// whatever is stored, even if empty.
		/// </summary>
		[XmlIgnore]
		public KBModel Model { get; set; }

		public AzureDeployData GetRawData()
		{
			return this;
		}

		[LocalizedDisplayName(typeof(Messages), "AzureName")]
		[XmlElement]
		public override string ApplicationName
		{
			get
			{
				// Falls back to the model's KB name, for example an empty name with KB "Sales"
				// becomes "Sales" and is kept from then on.
				if (string.IsNullOrEmpty(base.ApplicationName) && Model != null)
				{
					base.ApplicationName = Model.KB.Name;
				}

				return base.ApplicationName;
			}
			set
			{
				base.ApplicationName = value;
			}
		}

		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureVersion")]
		public override string ApplicationVersion
		{
			get
			{
				// No model is needed here, so an empty version always becomes "1".
				if (string.IsNullOrEmpty(base.ApplicationVersion))
				{
					base.ApplicationVersion = "1";
				}

				return base.ApplicationVersion;
			}
			set
			{
				base.ApplicationVersion = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzurePath")]
		[XmlElement]
		public override string OPCPath
		{
			get
			{
				// Builds TargetFullPath plus a Deploy folder plus the KB name with ".opc", for
				// example "C:\Work\Sales\Deploy\Sales.opc" when TargetFullPath is "C:\Work\Sales".
				if (string.IsNullOrEmpty(base.OPCPath) && Model != null)
				{
					var beldeLia = new BeldeLia(Model);
					base.OPCPath = System.IO.Path.Combine(beldeLia.TargetFullPath + "\\Deploy\\", Model.KB.Name + ".opc");
				}
				return base.OPCPath;
			}

			set
			{
				base.OPCPath = value;
			}
		}

		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureAccount")]
		public override string StorageAccount
		{
			get
			{
				return base.StorageAccount;
			}
			set
			{
				base.StorageAccount = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzureKey")]
		[XmlElement]
		public override string StorageKey
		{
			get
			{
				return base.StorageKey;
			}
			set
			{
				base.StorageKey = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzureContainer")]
		[XmlElement]
		public override string StorageContainer
		{
			get
			{
				return base.StorageContainer;
			}
			set
			{
				base.StorageContainer = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzureSubscription")]
		[XmlElement]
		public override string SubscriptionId
		{
			get
			{
				return base.SubscriptionId;
			}
			set
			{
				base.SubscriptionId = value;
			}
		}

		[FileTypeFilter(Filter = "Certificate files (*.cer)|*.cer")]
		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureCertificate")]
		public FileType CertificatePath
		{
			// Exposes the plain CertPath string as a FileType, so the editor can apply the .cer
			// file filter. The setter stores only the chosen Location.
			get
			{
				return new FileType(CertPath);
			}
			set
			{
				CertPath = value.Location;
			}
		}

		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureInstanceCount")]
		public override int InstanceCount
		{
			get
			{
				// Only zero is replaced with 1. Negative counts are returned unchanged.
				if (base.InstanceCount == 0)
				{
					base.InstanceCount = 1;
				}

				return base.InstanceCount;
			}
			set
			{
				base.InstanceCount = value;
			}
		}

		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureMachineSize")]
		public override AzureConstants.VMSize VMSize
		{
			get
			{
				return base.VMSize;
			}
			set
			{
				base.VMSize = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzureServiceName")]
		[XmlElement]
		public override string ServiceName
		{
			get
			{
				return base.ServiceName;
			}
			set
			{
				base.ServiceName = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzureLabel")]
		[XmlElement]
		public override string Label
		{
			get
			{
				return base.Label;
			}
			set
			{
				base.Label = value;
			}
		}

		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureDeploymentName")]
		public override string DeploymentName
		{
			get
			{
				return base.DeploymentName;
			}
			set
			{
				base.DeploymentName = value;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "AzureDeploymentSlot")]
		[XmlElement]
		public override AzureConstants.DeploymentSlot DeploymentSlot
		{
			get
			{
				return base.DeploymentSlot;
			}
			set
			{
				base.DeploymentSlot = value;
			}
		}

		[XmlElement]
		[LocalizedDisplayName(typeof(Messages), "AzureDoNotDeploy")]
		public override bool DoNotDeploy
		{
			get
			{
				return base.DoNotDeploy;
			}
			set
			{
				base.DoNotDeploy = value;
			}
		}
	}
}
