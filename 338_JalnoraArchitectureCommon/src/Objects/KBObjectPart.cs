using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Factories;

using Jalnora.Architecture.Common.Packages;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Represents a part of the knowledgebase object.
	/// </summary>
	[KmwElement(Name = "Part", CustomPropertyFilterType = typeof(KmwObjectPartSerializer))]
	public class KBObjectPart : KBPart<KBObject>, IApplyDefaultTarget, ISerializableToTextWriter
	{
		#region Fields

		/// <summary>Default implementation object</summary>
		private readonly EntityDefault m_Default;

		/// <summary>
		/// If true indicates if the part should not erase the Is Default flag due to structure changes.
		/// Class derived of KBObjectPart should use SetModeModified method instead of SetModeVarModified method
		/// to indicate the obj part is modified, then if PreserveDefault is false the Default will be cleared.
		/// </summary>
		protected internal StackedFlag PreserveDefault { get; } = new StackedFlag();

		/// <summary>
		/// Set from outside this class; Create and the generic Create both call it directly, so it
		/// must be assigned before any part is created.
		/// </summary>
		internal static IKBObjectPartFactory Factory;

		#endregion

		#region Constructors

		/// <summary>Builds the part of the given type for the object, in the object's model.</summary>
		public KBObjectPart(Guid partType, KBObject kbObject)
			: base(kbObject.Model, partType, kbObject)
		{
			m_Default = EntityDefault.CreateEntityDefault(this);
		}

		#endregion

		#region Properties

		/// <summary>The Model that contains the object this part is attached to</summary>
		public KBModel Model => KBObject.Model;

		/// <summary>The Module that contains the object this part is attached to</summary>
		public Module Module => KBObject.Module;

		/// <summary>Parent object</summary>
		public KBObject KBObject => KBParent;

		/// <summary>Creates a new KBObject part</summary>
		/// <param name="kbObject">The parent object</param>
		/// <param name="guid">The part's guid</param>
		/// <returns>The created part's instance</returns>
		public static KBObjectPart Create(KBObject kbObject, Guid guid) => Factory.Create(kbObject, guid);

		/// <summary>Descriptor associated with the current part</summary>
		public KBObjectPartDescriptor TypeDescriptor => PackageManager.Manager.GetKBObjectPartDescriptor(Type);

		/// <summary>Part type of the current part</summary>
		public KBObjectPartDescriptor ObjectPartType => TypeDescriptor;

		/// <summary>Version of the model the part's object is in</summary>
		public KBVersion KBVersion => Model.KBVersion;

		/// <summary>
		/// Gets the edit mode of the part
		/// </summary>
		internal Mode EntityMode
		{
			// Bypasses the Mode override below, so changing the mode through EntityMode never
			// clears IsDefault.
			get => base.Mode;
			set => base.Mode = value;
		}

		/// <summary>
		/// Gets or sets the edit mode; switching to update clears the IsDefault flag unless it is preserved.
		/// </summary>
		public override Mode Mode
		{
			get => base.Mode;
			set
			{
				// Only a switch to Update counts as an edit; while PreserveDefault is locked the
				// part keeps its default flag through structural changes.
				if (value == Mode.Update && !PreserveDefault.Locked)
					IsDefault = false;

				base.Mode = value;
			}
		}

		#endregion

		#region Default implementation

		/// <summary>Creates a new KBObjectPart.</summary>
		/// <typeparam name="TKObjectPart">The part's type: should be inherited from KBObjectPart.</typeparam>
		/// <param name="kbObject">The parent KBObject</param>
		/// <returns>The created instance</returns>
		public static TKObjectPart Create<TKObjectPart>(KBObject kbObject) where TKObjectPart : KBObjectPart
			=> Factory.Create(kbObject, typeof(TKObjectPart).GUID) as TKObjectPart;

		/// <summary>
		/// Provides information to the DefaultManager
		/// </summary>
		public IApplyDefaultTarget Default => this;

		/// <summary>
		/// Read only property. Returns the instance of EntityDefault where all the default methods need to redirect
		/// </summary>
		internal EntityDefault PartDefault => m_Default;

		/// <summary>The part's text, as the defaults swap and store it.</summary>
		public Jalnora.Common.Properties.FormattedContent Source { get; set; }

		/// <summary>The data type the entry part gives the template part; empty when it has none.</summary>
		public string DataType { get; set; }

		private readonly List<Jalnora.Udm.Framework.References.EntityReference> m_References = new List<Jalnora.Udm.Framework.References.EntityReference>();

		/// <summary>The references this part holds, one for each target and link type.</summary>
		public IEnumerable<Jalnora.Udm.Framework.References.EntityReference> References => m_References;

		/// <summary>The references a default provider is offered to copy; the providers do the filtering.</summary>
		public IEnumerable<Jalnora.Udm.Framework.References.EntityReference> FilteredReferences => m_References.ToArray();

		/// <summary>Adds the reference, replacing one to the same target with the same link type.</summary>
		public void UpdateReference(Jalnora.Udm.Framework.References.EntityReference reference)
		{
			m_References.RemoveAll(r => r.To == reference.To && r.LinkType == reference.LinkType);
			m_References.Add(reference);
		}

		public void AddReferences(IEnumerable<Jalnora.Udm.Framework.References.EntityReference> references)
		{
			foreach (var reference in new List<Jalnora.Udm.Framework.References.EntityReference>(references))
				UpdateReference(reference);
		}

		/// <summary>
		/// Clears the IsDefault flag unless it is preserved, then marks the part as modified.
		/// </summary>
		protected override void InternalSetModeModified(Modification modification, object data)
		{
			// Same rule as the Mode setter: a modification drops the default flag unless a caller
			// has locked PreserveDefault.
			if (!PreserveDefault.Locked)
				IsDefault = false;

			base.InternalSetModeModified(modification, data);
		}

		/// <summary>
		/// Gets or sets whether the part holds its default content.
		/// </summary>
		public bool IsDefault
		{
			get { return m_Default.IsDefault; }
			set { m_Default.IsDefault = value; }
		}

		/// <summary>Returns the default providers registered for the part.</summary>
		IList<string> IApplyDefaultTarget.GetProviders()
		{
			return m_Default.GetProviders();
		}

		/// <summary>Returns the data stored for the given provider.</summary>
		string IApplyDefaultTarget.GetProviderData(string provider)
		{
			return m_Default.GetDefaultKeys(provider);
		}

		/// <summary>Stores the data for the given provider.</summary>
		void IApplyDefaultTarget.SetProviderData(string provider, string data)
		{
			m_Default.AddDefaultKey(provider, data);
		}

		/// <summary>Removes the data stored for the given provider.</summary>
		void IApplyDefaultTarget.RemoveProviderData(string provider)
		{
			m_Default.RemoveDefaultKeys(provider);

			// Forget the current provider when its data is removed, so CurrentProvider never names
			// a provider with no stored data.
			if (m_CurrentProvider == provider)
			{
				m_CurrentProvider = null;
			}
		}

		/// <summary>
		/// Method called to force the default algorithm to set the part to Is Defalt without check if it is default or not
		/// </summary>
		void IApplyDefaultTarget.SilentSetIsDefault(bool value)
		{
			m_Default.SilentSetIsDefault(value);
		}

		string IApplyDefaultTarget.CurrentProvider { get => m_CurrentProvider; set => m_CurrentProvider = value; }
		private string m_CurrentProvider;

		/// <summary>
		/// Sub parts of the current part when it is a composite part.
		/// </summary>
		internal List<KBObjectPart> Dependencies { get; set; }

		/// <summary>Method called to force the default algorithm to recalculate.</summary>
		public void CheckDefault()
		{
			// Only a part still holding generated content is recalculated; sub parts are refreshed
			// either way.
			if (IsDefault)
				Default.CalculateDefault();

			RefreshDefaultSubParts();
		}

		/// <summary>Refreshes the default state of the sub parts; overridden by composite parts.</summary>
		public virtual void RefreshDefaultSubParts()
		{ }

		public event EventHandler Invalidated;

		/// <summary>Triggers the invalidation event</summary>
		public void OnInvalidate()
		{
			Invalidated?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Returns false if the default flag is not supported or is locked
		/// </summary>
		bool IApplyDefaultTarget.CanCalculateDefault()
		{
			return m_Default.CanCalculateDefault();
		}

		/// <summary>Method called to force the default algorithm to recalculate.</summary>
		void IApplyDefaultTarget.CalculateDefault()
		{
			// Clearing the calculated flag first makes the DefaultManager run the calculation
			// again instead of reusing the earlier result.
			Default.IsDefaultCalculated = false;

			// Listeners are notified only when ApplyDefault returns true.
			if (DefaultManager.Manager.ApplyDefault(this, false))
				OnInvalidate();
		}
		/// <summary>
		/// Property get/set that indicates if the default default calculate and set the IsDefault to true if the entity is default
		/// </summary>
		bool IApplyDefaultTarget.IsDefaultCalculated { get => m_Default.IsDefaultCalculated; set => m_Default.IsDefaultCalculated = value; }
		/// <summary>
		/// Property get/set that indicates if the enity are in the process phase of calculating the default.
		/// </summary>
		bool IApplyDefaultTarget.IsCalculatingDefault { get => m_Default.IsCalculatingDefault; set => m_Default.IsCalculatingDefault = value; }

		/// <summary>Parent of the target object, needed by the DefaultManager to identify the object that contains the target</summary>
		KBObject IApplyDefaultTarget.Object => KBObject;

		/// <summary>Part of the target object, needed by the DefaultManager to identify the target</summary>
		KBObjectPart IApplyDefaultTarget.Part => this;

		ApplyDefaultMode IApplyDefaultTarget.Mode { get; set; }

		KBObjectPart IApplyDefaultTarget.UpdateTemplatePart { get; set; }

		KBObjectPart IApplyDefaultTarget.SourceEntryPart { get; set; }

		Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters IApplyDefaultTarget.TemplateParameters { get; } = new Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters();

		/// <summary>Property that provides an identificator value to lock the object.</summary>
		object IApplyDefaultTarget.LockObject { get; }

		/// <summary>
		/// Lock the default flag on the object and the part
		/// </summary>
		void IApplyDefaultTarget.PreserveDefaultLock()
		{
			// Both the object and the part are locked so that neither one clears its default flag
			// while defaults are applied; PreserveDefaultUnlock must undo both.
			KBObject.PreserveDefault.Lock();
			PreserveDefault.Lock();
		}

		/// <summary>
		/// Unlock the default flag on the object and the part
		/// </summary>
		void IApplyDefaultTarget.PreserveDefaultUnlock()
		{
			KBObject.PreserveDefault.Unlock();
			PreserveDefault.Unlock();
		}

		void IApplyDefaultTarget.Import(System.Xml.XmlReader streamReader)
		{
			Services.Services.GetService<IKnowledgeManagerService>().ImportInPart(streamReader, this);
		}

		#endregion

		#region IEntity methods

		/// <summary>
		/// Called before the entity is saved
		/// </summary>
		/// <param name="args"></param>
		protected override void OnBeforeSaveEntity(EntityEventArgs args)
		{
			base.OnBeforeSaveEntity(args);
			// The stored name is refreshed from the type descriptors on every save, so a name set
			// earlier is overwritten.
			Name = GetFullName();
		}

		#endregion

		#region Internal operations

		/// <summary>
		/// Indicates that the part is ready to be accessed
		/// </summary>
		internal bool IsReady => base.IsReady;

		protected override void OnBeforePropertyAccess()
		{
			// The base access runs inside a scoped model object cache, so lookups made while
			// properties load can share cached objects.
			using (new ScopedModelObjectCache())
			{
				base.OnBeforePropertyAccess();
			}
		}

		/// <summary>
		/// This method is called when a part is read from the database.
		/// </summary>
		protected internal virtual void OnPartRead()
		{
			// A composite cache is opened only when the part is not ready yet; a using block on
			// null simply skips disposal.
			using (IsReady ? null : new KBObject.CompositeCache())
			{
				EnsureDeserialization();
			}
		}

		/// <summary>
		/// This method is called after all parts are read from the database.
		/// </summary>
		protected internal virtual void OnAfterPartRead()
		{ }

		/// <summary>
		/// Performs changes necessary after the object or one of its parts is saved to the database.
		/// </summary>
		protected internal virtual void AfterSaveKBObject()
		{ }

		/// <summary>
		/// Performs changes necessary before the object or one of its parts is saved to the database.
		/// </summary>
		protected internal virtual void BeforeSaveKBObject()
		{ }

		#endregion

		#region Export/Import

		/// <summary>Serializes to the text stream.</summary>
		/// <param name="writer">The stream writer.</param>
		public virtual void Serialize(System.IO.TextWriter writer)
		{
			Serialize(writer, SerializationMode.Default);
		}

		/// <summary>Serializes to the text stream.</summary>
		/// <param name="writer">The stream writer.</param>
		/// <param name="mode">The serialization mode.</param>
		public virtual void Serialize(System.IO.TextWriter writer, SerializationMode mode)
		{
			var context = new SerializationContext
			{
				{ "KBObjectSerializationMode", mode }
			};
			Services.Services.GetService<IKnowledgeManagerService>().Serialize(this, writer, context);
		}

		/// <summary>
		/// Returns the object's type name and the part's name, separated by a comma
		/// </summary>
		public override string GetFullName()
		{
			// Gives a name such as "Transaction, Structure"; without a part descriptor the base
			// name is used instead.
			if (TypeDescriptor != null)
				return KBObject.TypeDescriptor.Name + ", " + TypeDescriptor.Name;

			return base.GetFullName();
		}

		#endregion

		#region Compatibility Code

		/// <summary>
		/// Returns true if the part is a virtual part.
		/// </summary>
		public bool IsVirtualPart()
		{
			// Throws if no descriptor is registered for the part type.
			return TypeDescriptor.IsVirtualPart;
		}

		/// <summary>
		/// Gets the current stored version of the part (relative to its attributes).
		/// </summary>
		internal int CurrentStoredVersion => base.CurrentStoredVersion;

		/// <summary>
		/// Gets or sets the edit mode of the part.
		/// </summary>
		Mode IApplyDefaultTarget.EntityMode
		{
			get => EntityMode;
			set => EntityMode = value;
		}

		/// <summary>
		/// Gets or sets the modification status of the object.
		/// </summary>
		bool IApplyDefaultTarget.Dirty
		{
			get => Dirty;
			set => Dirty = value;
		}

		#endregion
	}
}
