using System;
using System.Collections.Generic;
using System.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Architecture.Common.Services
{
    /// <summary>
    /// Knowledge Manager import virtual class.
    /// </summary>
    public abstract class KnowledgeManagerVirtualImport : IKnowledgeManagerImport, IKnowledgeManagerImportConfiguration
    {
        private KnowledgeManagerVirtualImport _import;
		private KnowledgeManagerVirtualImportWrapper _wrapper;
		private IList<Guid> _itemsToDelete;
		private EventHandler<KBObjectStatusArgs> _kbObjectFinish;
		private EventHandler<EntityStatusArgs> _kbComposableEntityFinish;

        /// <summary>
        /// Hidden from debugger views so the Base reference does not show up as an extra node each
        /// time an import is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected KnowledgeManagerVirtualImport Base { get { return _import; } private set { _import = value; } }
	
		/// <summary>
		/// The wrapper is exposed so code can reach the import contract through an object that is
		/// not itself a KnowledgeManagerVirtualImport; the setter is private, so only this class
		/// can assign it.
		/// </summary>
		protected KnowledgeManagerVirtualImportWrapper This { get { return _wrapper; } private set { _wrapper = value; } }

        protected KnowledgeManagerVirtualImport()
        {
        }

        /// <summary>
        /// The base import is accepted but not stored here, so Base remains null unless a derived
        /// class arranges otherwise.
        /// </summary>
        protected KnowledgeManagerVirtualImport(KnowledgeManagerVirtualImport baseImport)
        {   
        }

		public virtual string Filename { get { return default(string); } }
		public virtual KMFileInfo ImportFileInfo { get { return default(KMFileInfo); } }
		public virtual KMSourceInfo ImportSourceInfo { get { return default(KMSourceInfo); } }
		public virtual DateTime TimestampBeforeImport { get { return default(DateTime); } }
		public virtual KBModel Model { get { return default(KBModel); } }
        public virtual IEnumerable<IExportItem> Items { get { return default(IEnumerable<IExportItem>); } }
		/// <summary>
		/// Returns null by default; callers reading options from a non-overriding import must
		/// handle a null value.
		/// </summary>
		public virtual ImportOptions Options { get { return default(ImportOptions); } }		
	    public virtual IOutputTarget Output { get { return default(IOutputTarget); } }
        public virtual IDictionary<String, object> Context { get { return default(IDictionary<String, object>); } }
		// True by default
		public virtual bool IsChangeDefender { get { return true; } }
		/// <summary>
		/// Null by default, not an empty sequence, so enumerating it without a check throws.
		/// </summary>
		public virtual IEnumerable<IdentityMapItem> IdentityMaps { get { return default(IEnumerable<IdentityMapItem>); } }

        /// <summary>
        /// List of GUIDs of deleted items.
        /// </summary>
        protected IList<Guid> ItemsToDelete { get { return _itemsToDelete; } set { _itemsToDelete = value; } }

        /// <summary>
        /// Add item to delete.
        /// </summary>
        /// <param name="objGuid">Imported object guid.</param>
        public void AddItemToDelete(Guid objGuid)
        {
        }

		/// <summary>
		/// The protected setter discards its value, so the getter returns DateTime.MinValue until
		/// an override supplies both accessors.
		/// </summary>
		public virtual DateTime LastImportDateTime { get { return default(DateTime); } protected set {} }

        /// <summary>
        /// Event when a KBObject is processed.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://KnowledgeBase/KBObjectFinish")]
        public virtual event EventHandler<KBObjectStatusArgs> KBObjectFinish { add {} remove {} }

        /// <summary>
        /// Event when a KBComposableEntity is processed.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://KnowledgeBase/KBComposableEntityFinish")]
        public virtual event EventHandler<EntityStatusArgs> KBComposableEntityFinish { add { } remove { } }

        /// <summary>
        /// OnProgressImport handler.
        /// </summary>
        /// <param name="step">Import step that is going to begin</param>
        /// <param name="isSuccess">Result feedback</param>
        protected virtual void OnProgressImport(KMImportEventArgs.ImportStep step, ref bool isSuccess)
        {
        }

        /// <summary>
        /// Imports this instance.
        /// </summary>
        /// <returns>True if import was a success</returns>
        public virtual bool Import()
        {
			// Returns true without running any import step; an override must supply the work and
			// report failure by returning false.
			return true;
        }

        /// <summary>
        /// Imports the specified items to current KB based on the specified import item actions.
        /// </summary>
        /// <param name="items">The items to be imported.</param>
        /// <param name="actions">The actions items will be takens.</param>
        /// <param name="idMap">The map to import ids to specific targets.</param>
        /// <returns>True if import was a success.</returns>
        public virtual bool Import(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, IEnumerable<IdentityMapItem> idMap)
        {
            return true;
        }

        /// <summary>
        /// Imports the items to the specified KB based on the specified import item actions.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns>True if import was a success.</returns>
        protected virtual bool ImportAll(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, ref bool bRestore)
        {
			// bRestore is left unchanged; the caller keeps whatever value it passed in.
			return true;
        }

        /// <summary>
        /// Creates a new revision with the given name and comments.
        /// </summary>
        /// <returns>The revision that was created.</returns>
        public virtual KBVersionRevision CreateRevision(string revisionName, string comments, Guid sender, string username)
        {
			// Returns null unless overridden, so callers must not assume a revision was created.
			return default(KBVersionRevision);
        }
        
        /// <summary>
        /// Handles the exception.
        /// </summary>
        public virtual bool HandleException(Exception ex)
        {
			// Returning true reports the exception as handled; an override that returns false
			// signals that it was not absorbed.
			return true;
        }

        /// <summary>
        /// Import session id
        /// </summary>
        public virtual Guid SessionId { get { return default(Guid); } }

        /// <summary>
        /// Save item in the destination KB.
        /// </summary>
        /// <param name="item">Item to be saved.</param>
        /// <param name="supportPending">True if pending targets are supported.</param>
        /// <param name="cancel">Set t true to cancel the saving operation.</param>
        /// <returns>True if the save was a success</returns>
        protected virtual bool SaveItem(IExportItem item, bool supportPending, ref bool cancel)
        {
			// cancel is never set here, so a caller that relies on it to stop saving only sees a
			// cancel when an override sets it.
			return true;
        }

        /// <summary>
        /// Save item in the destination KB.
        /// </summary>
        /// <param name="item">Item to be saved.</param>
        /// <param name="supportPending">True if pending targets are supported.</param>
        /// <param name="cancel">Set to true to cancel the saving operation.</param>
        /// <returns>True if the save was a success</returns>
        protected virtual bool InternalSaveItem(IExportItem item, bool supportPending, ref bool cancel)
        {
			return true;
        }

        /// <summary>
        /// Determines whether must import the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>
        /// 	<c>true</c> if must import the specified item; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool MustImport(IExportItem item)
        {
			// Every item is imported unless a derived importer filters it out here.
			return true;
        }

        /// <summary>
        /// Called when a table is skipped.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="args">The answer arguments.</param>
        protected virtual bool OnTableSkipped(IExportItem item, out KBObjectStatusArgs args)
        {
			// The out argument must be assigned on every path; null args goes with a false result,
			// which signals the skipped table was not handled.
			args = default(KBObjectStatusArgs);
			return default(bool);        
        }
        
        /// <summary>
        /// Set item last update.
        /// </summary>
        /// <param name="item">Item to be updated.</param>
        /// <param name="lastUpdate">The new "last update" time.</param>
        protected virtual void SetItemLastUpdate(IExportItem item, DateTime lastUpdate)
		{
		}

        /// <summary>
        /// Append item's error to the directives error.
        /// </summary>
        /// <param name="item">Imcomming item</param>
        /// <param name="eMessages">Collectected error messages</param>
        protected virtual void AppendItemErrorMessages(IExportItem item, OutputError eMessages)
        {
		}

        /// <summary>
        /// Task could be cancelled (by user request)
        /// </summary>
        /// <returns>Request success</returns>
        public virtual bool TaskCouldBeCanceled()
        {
			// Reports by default that the task can be cancelled.
			return true;
        }

        /// <summary>
        /// Obtains the behavior for the identities of objects generated at import
        /// </summary>
        /// <returns>ObjectIdentityType</returns>
        public virtual ImportOptions.ObjectIdentityType? IdentityTypeForGeneratedItems()
        {
			// Null means no identity behavior is specified for generated items.
			return default(ImportOptions.ObjectIdentityType?);
        }

        /// <summary>
        /// Obtains the behavior of the creation of new revisions for imported objects.
        /// </summary>
        /// <returns>true if we need new revisions, false otherwise.</returns>
        public virtual bool ShouldCreateNewRevisionsForAllImportedObjects()
        {
			// By default every imported object gets a new revision; override to return false to
			// suppress this.
			return true;
        }

        /// <summary>
        /// Called before an imported object is saved.
        /// </summary>
        public virtual void OnBeforeSave(IExportItem exportItem, KBObject kbObject)
        {
		}

        /// <summary>
        /// Sets the items.
        /// </summary>
        /// <param name="items">The items.</param>
        void IKnowledgeManagerImportConfiguration.SetItems(IEnumerable<IExportItem> items)
        {
        }

        /// <summary>
        /// The explicit interface member does not forward here; an override of this method only
        /// takes effect where the explicit member calls it.
        /// </summary>
        protected virtual void SetItems(IEnumerable<IExportItem> items)
        {
        }

		/// <summary>
		/// Implements IKnowledgeManagerImport again on a separate object, so the protected hooks of
		/// the owning import can be offered through the public interface.
		/// </summary>
		protected class KnowledgeManagerVirtualImportWrapper : IKnowledgeManagerImport
		{
			/// <summary>
			/// Readonly, so once assigned the wrapper stays bound to one import for its lifetime;
			/// the constructor shown does not assign it, so it stays null.
			/// </summary>
			private readonly KnowledgeManagerVirtualImport _import;

			public KnowledgeManagerVirtualImportWrapper(KnowledgeManagerVirtualImport import)
			{
			}

			public bool MustImport(IExportItem item)
            {
				return true;
            }

            public bool OnTableSkipped(IExportItem item, out KBObjectStatusArgs args)
            {
				args = default(KBObjectStatusArgs);
				return default(bool);
			}

            public bool SaveItem(IExportItem item, bool supportPending, ref bool cancel)
            {
				return true;
			}

            public bool ImportAll(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, ref bool bRestore)
            {
				return true;
			}

            public bool HandleException(Exception ex)
            {
				return true;
			}

            public void AppendItemErrorMessages(IExportItem item, OutputError messages)
            {
			}

            /// <summary>
            /// Virtual, unlike the other wrapper members, so a nested subclass can intercept
            /// progress and override OnBeforeSave.
            /// </summary>
            public virtual void OnProgressImport(KMImportEventArgs.ImportStep step, ref bool isSuccess)
			{
			}

			public virtual void OnBeforeSave(IExportItem exportItem, KBObject kbObject)
			{
			}

#region Interface Implementation

            /// <summary>
            /// These members are explicit, so they are reachable only through an
            /// IKnowledgeManagerImport reference and never through the wrapper type itself.
            /// </summary>
            string IKnowledgeManagerImport.Filename { get { return default(string); } }
            KMFileInfo IKnowledgeManagerImport.ImportFileInfo { get { return default(KMFileInfo); } }
            KMSourceInfo IKnowledgeManagerImport.ImportSourceInfo { get { return default(KMSourceInfo); } }
            DateTime IKnowledgeManagerImport.TimestampBeforeImport { get { return default(DateTime); } }
            KBModel IKnowledgeManagerImport.Model { get { return default(KBModel); } }
            IEnumerable<IExportItem> IKnowledgeManagerImport.Items { get { return default(IEnumerable<IExportItem>); } }
            ImportOptions IKnowledgeManagerImport.Options { get { return default(ImportOptions); } }
            IDictionary<string, object> IKnowledgeManagerImport.Context { get { return default(IDictionary<String, object>); } }
            IOutputTarget IKnowledgeManagerImport.Output { get { return default(IOutputTarget); } }
            bool IKnowledgeManagerImport.IsChangeDefender { get { return true; } }
            /// <summary>
            /// IdentityMaps and AddItemToDelete are public rather than explicit, so they also show
            /// on the wrapper type.
            /// </summary>
            public IEnumerable<IdentityMapItem> IdentityMaps { get { return default(IEnumerable<IdentityMapItem>); } }

            public void AddItemToDelete(Guid objGuid)
            {
            }

            DateTime IKnowledgeManagerImport.LastImportDateTime { get { return default(DateTime); } }
            event EventHandler<KBObjectStatusArgs> IKnowledgeManagerImport.KBObjectFinish { add { } remove { } }
            event EventHandler<EntityStatusArgs> IKnowledgeManagerImport.KBComposableEntityFinish { add { } remove { } }

            /// <summary>
            /// Returns success at once; the wrapper does not forward the call to the import it was
            /// built with.
            /// </summary>
            bool IKnowledgeManagerImport.Import()
            {
			    return true;
            }

            bool IKnowledgeManagerImport.Import(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, IEnumerable<IdentityMapItem> idMap)
            {
				return true;
            }

            bool IKnowledgeManagerImport.TaskCouldBeCanceled()
            {
				return true;
            }

            ImportOptions.ObjectIdentityType? IKnowledgeManagerImport.IdentityTypeForGeneratedItems()
            {
				return default(ImportOptions.ObjectIdentityType?);
			}

            bool IKnowledgeManagerImport.ShouldCreateNewRevisionsForAllImportedObjects()
            {
				return true;
            }

            bool IKnowledgeManagerImport.HandleException(Exception ex)
            {
				return true;
            }

            /// <summary>
            /// Returns Guid.Empty; a caller cannot tell sessions apart by this value.
            /// </summary>
            Guid IKnowledgeManagerImport.SessionId { get { return default(Guid); } }
#endregion
        }
    }
}
