using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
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
	public abstract class AbstractPackage : IGxPackage, IPropertiesProvider, IObjectTypeProvider, IObjectPartTypeProvider
	{
		private IGxServiceProvider m_Services;
		private Dictionary<string, PropertiesDefinition> m_PropertiesDefinitions;
		// The categories and part types the package adds in Initialize (AddCategory, AddPart), and
		// the class that makes each part type.
		private readonly List<KBObjectCategoryDescriptor> m_Categories = new List<KBObjectCategoryDescriptor>();
		private readonly List<KBObjectPartDescriptor> m_PartDescriptors = new List<KBObjectPartDescriptor>();
		private readonly Dictionary<Guid, Type> m_PartClasses = new Dictionary<Guid, Type>();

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

		/// <summary>
		/// The form of the call that says only whether the output type is copied to the target (533's,
		/// 188's and 768's packages): copied is Always, not copied Never.
		/// </summary>
		protected void RegisterOutputType(int outputType, bool copyToTarget, bool versionIndependent)
		{
			RegisterOutputType(outputType, copyToTarget ? CopyToTarget.Always : CopyToTarget.Never, versionIndependent);
		}

		/// <summary>
		/// Reserves a range of output types for this package (see IGxPackageManager.ReserveOutputTypeRange).
		/// </summary>
		protected void RegisterOutputTypeRange(int outputType, int length, CopyToTarget copyToTarget, bool versionIndependent)
		{
			PackageManager.Manager.ReserveOutputTypeRange(outputType, length, copyToTarget, versionIndependent, Id);
		}

		/// <summary>
		/// The package itself: its object types and categories are what GetKBObjectDescriptors and
		/// GetCategories give (none unless the package adds or overrides them).
		/// </summary>
		public virtual IObjectTypeProvider GetObjectTypeProvider() { return this; }
		public virtual IModelPartTypeProvider GetModelPartTypeProvider() { return null; }
		/// <summary>
		/// The package itself once AddPart gave it part types, else none.
		/// </summary>
		public virtual IObjectPartTypeProvider GetObjectPartTypeProvider() { return m_PartDescriptors.Count != 0 ? this : null; }

		/// <summary>
		/// Adds an object category; dependencies are the categories it comes after.
		/// </summary>
		protected void AddCategory(Guid id, string name, Icon icon = null, params Guid[] dependencies)
		{
			m_Categories.Add(new KBObjectCategoryDescriptor(id, name) { Icon = icon, Package = this, Dependencies = dependencies?.ToList() });
		}

		/// <summary>
		/// Adds the part type TPart: its id is the class's Guid, its name and description those of
		/// its KBObjectPartDescriptor attribute (the class name when it has none).
		/// </summary>
		protected void AddPart<TPart>() where TPart : KBObjectPart
		{
			Type partClass = typeof(TPart);
			KBObjectPartDescriptorAttribute attribute = (KBObjectPartDescriptorAttribute)Attribute.GetCustomAttribute(partClass, typeof(KBObjectPartDescriptorAttribute));
			KBObjectPartDescriptor descriptor = new KBObjectPartDescriptor
			{
				Id = partClass.GUID,
				Name = attribute?.Name ?? partClass.Name,
				Description = attribute?.Description,
				ClassName = partClass.FullName,
				Package = this
			};
			m_PartDescriptors.Add(descriptor);
			m_PartClasses[descriptor.Id] = partClass;
		}

		public virtual IEnumerable<KBObjectCategoryDescriptor> GetCategories() { return m_Categories; }
		public virtual IEnumerable<KBObjectPartDescriptor> GetKBObjectPartDescriptors() { return m_PartDescriptors; }
		public virtual IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors() { return Enumerable.Empty<KBObjectDescriptor>(); }
		public virtual IEnumerable<KBObjectDerivedDescriptor> GetKBObjectDerivedDescriptors() { return Enumerable.Empty<KBObjectDerivedDescriptor>(); }
		public virtual IEnumerable<KBEntityDescriptor> GetKBEntityDescriptors() { return Enumerable.Empty<KBEntityDescriptor>(); }

		public virtual string GetDefaultName(KBModel model, KBObjectDescriptor descriptor)
		{
			return descriptor.DefaultName ?? descriptor.Name;
		}

		public virtual string GetDefaultName(KBModel model, string name, KBObjectDescriptor descriptor)
		{
			return name;
		}

		public virtual string GetEntityReferenceDescription(KBModel model, Jalnora.Udm.Framework.References.EntityReference entityReference, EntityDescriptionMode mode)
		{
			return null;
		}

		public bool SupportPart(Guid partType)
		{
			return GetKBObjectPartDescriptors().Any(descriptor => descriptor.Id == partType);
		}

		public bool SupportObject(Guid type)
		{
			return GetKBObjectDescriptors().Any(descriptor => descriptor.Id == type);
		}

		/// <summary>
		/// Makes a part of one of the types AddPart added, by its (KBObject) constructor; null for
		/// any other type.
		/// </summary>
		public virtual KBObjectPart Create(KBObject kbObject, Guid partType)
		{
			Type partClass;
			return m_PartClasses.TryGetValue(partType, out partClass) ? (KBObjectPart)Activator.CreateInstance(partClass, kbObject) : null;
		}

		/// <summary>
		/// The package makes no objects unless it overrides this.
		/// </summary>
		public virtual KBObject Create(KBModel model, Guid type)
		{
			return null;
		}

		/// <summary>
		/// The name, description and icon the package gives one of its parts (none unless overridden).
		/// </summary>
		public virtual string GetPartName(KBObjectPart part) { return null; }
		public virtual string GetPartDescription(KBObjectPart part) { return null; }
		public virtual Icon GetPartIcon(KBObjectPart part) { return null; }

		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
		}

		/// <summary>
		/// Called when an object read on import is complete (nothing to do unless overridden).
		/// </summary>
		public virtual void OnKBObjectReady(KBObject kbObject, IReferenceResolver resolver, OutputMessages output)
		{
		}

		/// <summary>
		/// Asked before an object is imported; the import goes on unless overridden.
		/// </summary>
		public virtual void BeforeImportObject(IExportItem item, out bool cancel, OutputMessages messages)
		{
			cancel = false;
		}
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
