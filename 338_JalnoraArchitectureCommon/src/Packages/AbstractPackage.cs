using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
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
	public abstract class AbstractPackage : IGxPackage, IPropertiesProvider
	{
		private IGxServiceProvider m_Services;
		private Dictionary<string, PropertiesDefinition> m_PropertiesDefinitions;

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
		/// <summary>
		/// The package itself once AddPropertiesDefinition gave it properties, else none.
		/// </summary>
		public virtual IPropertiesProvider GetPropertiesProvider() { return m_PropertiesDefinitions != null ? this : null; }

		/// <summary>
		/// Extends the objects of the type (by name, ignoring case) with the definition's
		/// properties; a later definition for the same type replaces the earlier one.
		/// </summary>
		public void AddPropertiesDefinition(string type, PropertiesDefinition definition)
		{
			if (m_PropertiesDefinitions == null)
				m_PropertiesDefinitions = new Dictionary<string, PropertiesDefinition>(StringComparer.OrdinalIgnoreCase);
			m_PropertiesDefinitions[type] = definition;
		}

		bool IPropertiesProvider.HasExtendedProperties(string type)
		{
			return m_PropertiesDefinitions != null && m_PropertiesDefinitions.ContainsKey(type);
		}

		PropertiesDefinition IPropertiesProvider.GetDefinition(string objectType)
		{
			PropertiesDefinition definition = null;
			m_PropertiesDefinitions?.TryGetValue(objectType, out definition);
			return definition;
		}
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
