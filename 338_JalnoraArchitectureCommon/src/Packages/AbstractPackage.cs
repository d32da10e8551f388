using System;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Definition;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Base of the packages: known by the GUID of its class, joined to the event broker from
	/// Initialize to Close, and giving no types, properties, operations or declarations unless a
	/// package overrides them.
	/// </summary>
	public abstract class AbstractPackage : IGxPackage
	{
		private IGxServiceProvider m_Services;

		public virtual Guid Id
		{
			get { return GetType().GUID; }
		}

		public abstract string Name { get; }

		public IGxServiceProvider Services
		{
			get { return m_Services; }
			set { m_Services = value; }
		}

		/// <summary>
		/// Reserves one output type for this package (see IGxPackageManager.ReserveOutputTypeRange).
		/// </summary>
		protected void RegisterOutputType(int outputType, CopyToTarget copyToTarget, bool versionIndependent)
		{
			PackageManager.Manager.ReserveOutputTypeRange(outputType, 1, copyToTarget, versionIndependent, Id);
		}

		public virtual IObjectTypeProvider GetObjectTypeProvider() { return null; }
		public virtual IModelPartTypeProvider GetModelPartTypeProvider() { return null; }
		public virtual IObjectPartTypeProvider GetObjectPartTypeProvider() { return null; }
		public virtual IPropertiesProvider GetPropertiesProvider() { return null; }
		public virtual IOperationTypeProvider GetOperationTypeProvider() { return null; }
		public virtual Package GetPackageDeclarations() { return null; }

		public virtual bool IsPublic()
		{
			return true;
		}

		public virtual void Initialize(IGxServiceProvider services)
		{
			m_Services = services;
			EventInspector.Register(this);
		}

		public virtual void PostInitialize()
		{
		}

		public virtual void Install()
		{
		}

		public virtual void Close()
		{
			EventInspector.Unregister(this);
		}

		/// <summary>
		/// Reads the data of one of the package's parts on import.
		/// </summary>
		public virtual void ReadPart(KBObjectPart part, XPathNavigator partData, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
		}
	}
}
