/*
 * Holds the settings for one Azure deployment: application name and version, an OPC path, storage
 * account, key and container, subscription id, certificate path, service name, label, deployment
 * name, slot, instance count and VM size, plus a DoNotDeploy flag. The class is abstract and every
 * setting except Manifest is a virtual property, so derived classes can override how each one is
 * read or stored. Manifest carries XmlIgnore, so XmlSerializer leaves it out, while the other
 * public read-write properties are written under their own names.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Deployment
{
	public abstract class AzureDeployData
	{
		private Manifest manifest;
		private string applicationName;
		private string applicationVersion;
		private string opcPath;
		private string storageAccount;
		private string storageKey;
		private string storageContainer;
		private string subscriptionId;
		private string certPath;
		private string serviceName;
		private string label;
		private string deploymentName;
		private bool doNotDeploy;
		private AzureConstants.DeploymentSlot deploymentSlot;
		private int instanceCount;
		private AzureConstants.VMSize vmSize;

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create derived instances
		/// during deserialization; the overload below takes a Manifest instead.
		/// </summary>
		public AzureDeployData()
		{
		}

		public AzureDeployData(Manifest manifest)
		{
		}

		[XmlIgnore]
		public Manifest Manifest
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string ApplicationName
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string ApplicationVersion
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string OPCPath
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string StorageAccount
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string StorageKey
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string StorageContainer
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string SubscriptionId
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string CertPath
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string ServiceName
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string Label
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string DeploymentName
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual bool DoNotDeploy
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public virtual AzureConstants.DeploymentSlot DeploymentSlot
		{
			get
			{
				return default(AzureConstants.DeploymentSlot);
			}
			set
			{
			}
		}

		public virtual int InstanceCount
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public virtual AzureConstants.VMSize VMSize
		{
			get
			{
				return default(AzureConstants.VMSize);
			}
			set
			{
			}
		}
	}
}
