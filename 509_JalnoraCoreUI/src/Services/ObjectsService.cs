/*
 * A UI service that runs create, copy, open, delete and save of knowledge-base objects, raising
 * cancellable "before" events and informational "after" events through the event broker and
 * showing message boxes for cancellations, confirmations and errors. It owns a per-KB objects
 * cache: the cache is created when the KB opens, initialized and subscribed once the UI finishes
 * opening it, and stopped and revoked before the KB closes. Saves that do not go through Save are
 * collected by key in a locked dictionary. That dictionary is drained on application idle to raise
 * a reload event, except while an import or batch operation runs. The service also builds tree
 * icons from a base icon plus corner overlays supplied by state handlers, and caches each built
 * icon. It serves thumbnails that are persisted as model outputs, and it holds registered preview
 * and filter control factories.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Tracing;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Core.UI.Services
{
	public class ObjectsService : AbstractService, IObjectsService, IObjectsPreview
	{
		/// <summary>
		/// Output id under which thumbnail PNG bytes are written by GetThumbnail and read back by
		/// TryGetPersisted.
		/// </summary>
		public const int THUMBNAIL_OUTPUT_ID = 23500;
		public const int THUMBNAIL_SHOULDUPDATE_OUTPUT_ID = 23501;

		/// <summary>
		/// Lives as long as the service and is passed to the cache's Initialize each time a KB
		/// opens.
		/// </summary>
		private readonly ObjectsServiceCacheSettings m_CacheSettings = new ObjectsServiceCacheSettings();
		/// <summary>
		/// Null until a KB opens. It is recreated on every KBOpened and set back to null on close
		/// or unload, which is why the Cache property throws when it is null.
		/// </summary>
		private ObjectsServiceCache m_Cache;

		/// <summary>
		/// Keys for the overlays GetObjectVisibility puts in the south-east corner. They become
		/// part of IconCacheKey, so private and internal objects get separate cached icons.
		/// </summary>
		private readonly Guid OBJECT_INTERNAL_ICON_KEY = new Guid("33F595E7-3B72-4FB6-8AD7-F8295370350C");
		private readonly Guid OBJECT_PRIVATE_ICON_KEY = new Guid("9B3B9137-E1E9-4BCB-B0DC-9E07AB3DE21B");
		/// <summary>
		/// Built icons keyed by type name, base icon id and the four corner keys. Access is guarded
		/// by locking this dictionary, and entries are kept for the life of the service.
		/// </summary>
		private readonly IDictionary<IconCacheKey, Icon> m_CachedIcons = new Dictionary<IconCacheKey, Icon>();

		/// <summary>
		/// Static, so registrations are shared by every instance. Values are stored as object and
		/// cast back to the matching Func when a control is requested.
		/// </summary>
		private static Dictionary<Guid, object> m_PreviewFactory = new Dictionary<Guid, object>();
		private static Dictionary<Guid, object> m_FiltersFactory = new Dictionary<Guid, object>();

		/// <summary>
		/// Attaching its own handler means every GetKBObjectState call gets the visibility overlay,
		/// alongside any handlers attached through the broker.
		/// </summary>
		public ObjectsService()
		{
			GetKBObjectStateEvent += GetObjectVisibility;
		}

		public override Guid Id
		{
			get { return UIServicesGuid.SObjectsService; }
		}

		[EventPublication("event://UI/AfterCreateKBObject")]
		public event EventHandler<KBObjectEventArgs> AfterCreateKBObject;
		[EventPublication("event://UI/BeforeOpenKBObject")]
		public event EventHandler<KBObjectCancelEventArgs> BeforeOpenKBObject;
		[EventPublication("event://UI/AfterOpenKBObject")]
		public event EventHandler<KBObjectEventArgs> AfterOpenKBObject;
		[EventPublication("event://UI/BeforeDeleteKBObject")]
		public event EventHandler<KBObjectCancelEventArgs> BeforeDeleteKBObject;
		[EventPublication("event://UI/AfterDeleteKBObject")]
		public event EventHandler<KBObjectEventArgs> AfterDeleteKBObject;
		[EventPublication("event://UI/BeforeCopyKBObject")]
		public event EventHandler<KBObjectCancelEventArgs> BeforeCopyKBObject;
		[EventPublication("event://UI/AfterCopyKBObject")]
		public event EventHandler<KBObjectCopyEventArgs> AfterCopyKBObject;
		[EventPublication("event://UI/BeforeSaveKBObject")]
		public event EventHandler<KBObjectCancelEventArgs> BeforeSaveKBObject;

		/// <summary>
		/// Overload that wraps the object in fresh cancel args.
		/// </summary>
		private bool OnBefore(EventHandler<KBObjectCancelEventArgs> handler, KBObject kbObject)
		{
			return OnBefore(handler, new KBObjectCancelEventArgs(kbObject));
		}

		/// <summary>
		/// Returns true when the operation may go on. With no handler or null args it returns true
		/// at once. If a handler sets Cancel, the call returns false, and the warning box is shown
		/// only when CancelMessage differs from string.Empty.
		/// </summary>
		private bool OnBefore(EventHandler<KBObjectCancelEventArgs> handler, KBObjectCancelEventArgs args)
		{
			if (handler != null && args != null)
			{
				handler(this, args);

				if (args.Cancel && args.CancelMessage != string.Empty)
					StandardMessageBox.Warning(args.CancelMessage);
				return !args.Cancel;
			}

			return true;
		}

		/// <summary>
		/// Runs only when both handler and object are non-null. Nothing is returned, so
		/// after-handlers cannot stop the operation.
		/// </summary>
		private void OnAfter(EventHandler<KBObjectEventArgs> handler, KBObject kbObject)
		{
			if (handler != null && kbObject != null)
			{
				KBObjectEventArgs args = new KBObjectEventArgs(kbObject);
				handler(this, args);
			}
		}

		private void OnAfterCopy(EventHandler<KBObjectCopyEventArgs> handler, KBObject source, KBObject destination)
		{
			if (handler != null && source != null && destination != null)
			{
				KBObjectCopyEventArgs args = new KBObjectCopyEventArgs(source, destination);
				handler(this, args);
			}
		}

		[EventSubscription("event://KnowledgeBase/KBOpened")]
		private void ArchitectureAfterOpenKB(object sender, KBEventArgs args)
		{
			m_Cache = new ObjectsServiceCache();
		}

		[EventSubscription("event://UI/AfterOpenKB")]
		private void UIAfterOpenKB(object sender, KBEventArgs args)
		{
			// Depends on ArchitectureAfterOpenKB having already set m_Cache for this KB.
			m_Cache.Initialize(args.KB.DesignModel, CacheSettings);

			// allow to subscribe the cache
			EventsService.Events.Participate(m_Cache);
			// The cache joins both the global and the KB event sets. ArchitectureBeforeCloseKB
			// revokes both.
			args.KB.Events.Participate(m_Cache);

			// A fresh pending-refresh dictionary per KB. Close sets it to null, which makes
			// AddToPendingRefresh do nothing until the next open.
			m_ObjectsSavedInBackground = new Dictionary<EntityKey, bool>();

			UIServices.KB.CurrentModelChanged += UICurrentModelChanged;

			// Paired with the removal in ArchitectureBeforeCloseKB.
			Application.Idle += ApplicationIdleProcessBackgroundSaves;
		}

		/// <summary>
		/// Pending refreshes are dropped on a model switch because their keys belong to the
		/// previous model. After that, the cache reacts to the change.
		/// </summary>
		private void UICurrentModelChanged(KBModel previousModel, KBModel currentModel)
		{
			lock (m_LockObjectsSavedInBackground)
			{
				m_ObjectsSavedInBackground.Clear();
			}
			m_Cache?.UICurrentModelChanged(previousModel, currentModel);
		}

		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		private void ArchitectureBeforeCloseKB(object sender, KBEventArgs args)
		{
			Application.Idle -= ApplicationIdleProcessBackgroundSaves;
			lock (m_LockObjectsSavedInBackground)
			{
				m_ObjectsSavedInBackground = null;
			}

			if (m_Cache != null)
			{
				UIServices.KB.CurrentModelChanged -= UICurrentModelChanged;

				args.KB.Events.Revoke(m_Cache);
				EventsService.Events.Revoke(m_Cache);

				m_Cache.Stop();
				m_Cache = null;
			}
		}

		/// <summary>
		/// On unload, the cache is revoked from the global events and stopped before the base class
		/// unloads.
		/// </summary>
		protected override void OnUnload(EventArgs e)
		{
			if (m_Cache != null)
			{
				EventsService.Events.Revoke(m_Cache);

				m_Cache.Stop();
				m_Cache = null;
			}

			base.OnUnload(e);
		}

		/// <summary>
		/// Throws InvalidOperationException while no cache exists instead of returning null.
		/// </summary>
		public IObjectsServiceCache Cache
		{
			get
			{
				if (m_Cache == null)
					throw new InvalidOperationException(Messages.ObjectCacheNotAvailable);

				return m_Cache;
			}
		}

		public IObjectsServiceCacheSettings CacheSettings
		{
			get { return m_CacheSettings; }
		}

		/// <summary>
		/// Creation is left to the new-object dialog. A null result raises no AfterCreate event and
		/// is returned as is.
		/// </summary>
		public KBObject Create(CreateObjectOptions options)
		{
			KBObject obj = UIServices.NewObjectDialog.CreateObject(options);
			if (obj != null)
				OnAfter(AfterCreateKBObject, obj);

			return obj;
		}

		/// <summary>
		/// Interactive copy. Once BeforeCopy handlers agree, the new-object dialog opens preset
		/// with the source's type, module and folder. It suggests the name plus "Copy", for example
		/// "Invoice" becomes "InvoiceCopy", or args.Name plus "Copy" when a handler set one. The
		/// returned object only supplies the chosen parent, name and description to CopyObject,
		/// which clones the source.
		/// </summary>
		public KBObject Copy(KBObject kbObject)
		{
			KBObjectBeforeCopyEventArgs args = new KBObjectBeforeCopyEventArgs(kbObject);
			if (!OnBefore(BeforeCopyKBObject, args))
				return null;

			CreateObjectOptions options = new CreateObjectOptions
			{
				Type = kbObject.TypeDescriptor,
				Module = kbObject.Module,
				Folder = kbObject.Parent as Folder,
				OpenAfterwards = false,
				IgnoreBuilder = true,
				Name = (string.IsNullOrEmpty(args.Name) ? kbObject.Name : args.Name) + "Copy",
			};

			KBObject newObj = UIServices.NewObjectDialog.CreateObject(options);

			if (newObj != null)
			{
				return this.CopyObject(kbObject, newObj.Parent as IKBObjectParent, newObj.Name, newObj.Description);
			}

			return null;
		}

		public KBObject Copy(KBObject kbObject, IKBObjectParent destinationParent)
		{
			return Copy(kbObject, destinationParent, null);
		}

		/// <summary>
		/// Non-interactive copy: BeforeCopy must pass. A null or empty name is derived later by
		/// GetCopyName, with no description override.
		/// </summary>
		public KBObject Copy(KBObject kbObject, IKBObjectParent destinationParent, string destinationName)
		{
			if (!OnBefore(BeforeCopyKBObject, kbObject))
				return null;

			return CopyObject(kbObject, destinationParent, destinationName, null);
		}

		/// <summary>
		/// Clones the source through the knowledge manager, then renames, reparents and optionally
		/// sets the description before saving. A validation error shows its text, hitting the
		/// object-count limit logs and shows the license message, and any other exception is logged
		/// and shown. Each of these returns null.
		/// </summary>
		private KBObject CopyObject(KBObject kbObject, IKBObjectParent destinationParent, string destinationName, string description)
		{
			if (kbObject == null)
				throw new ArgumentNullException("kbObject");

			try
			{
				if (destinationParent == null)
					destinationParent = kbObject.Parent as IKBObjectParent;

				if (String.IsNullOrEmpty(destinationName))
				{
					// Name uniqueness is checked in a module: the parent itself when it is a
					// module, otherwise the parent's module.
					Module destinationModule = (destinationParent as Module);
					if (destinationModule != null)
						destinationName = GetCopyName(kbObject, destinationModule);
					else
						destinationName = GetCopyName(kbObject, destinationParent.Module);
				}

				using (new ScopedModelObjectCache())
				{
					KBObject newObj = BLServices.KnowledgeManager.Clone(kbObject);

					if (newObj != null)
					{
						newObj.Name = destinationName;
						if (destinationParent != null)
							newObj.Parent = destinationParent.Object;

						if (description != null)
							newObj.Description = description;

						// AfterCopy is raised before Save, so handlers see the unsaved clone and
						// any changes they make are saved with it.
						OnAfterCopy(AfterCopyKBObject, kbObject, newObj);

						// If Save throws, the catches below return null even though the clone was
						// already built in memory.
						newObj.Save();
						return newObj;
					}
				}

				return null;
			}
			catch (ValidationException ex)
			{
				StandardMessageBox.Error(ex.Output.ErrorText);
				return null;
			}
			catch (MaxObjCountException ex)
			{
				TraceManager.Error($"Cannot save '{kbObject.GetFullName()}' because it reached a maximum for this product license limits ({ex.MaxCount}).", null);
				StandardMessageBox.Error(Architecture.Common.Resources.Messages.FormatCannotSaveObjectLimitReached(ProductVersionHelper.Info.ProductName, kbObject.GetFullName()));
				return null;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				StandardMessageBox.Error(ex);
				return null;
			}
		}

		/// <summary>
		/// Calcula un nombre para un objeto copia.
		/// </summary>
		/// <param name="obj"> El objeto del Knowledge Base a copiar.</param>
		/// <param name="parent">El modulo en el que se copiara el objeto.</param>
		/// <returns>Un texto que actua como nombre para el objeto copia.</returns>
		public string GetCopyName(KBObject kbObject)
		{
			return GetCopyName(kbObject, kbObject.Module);
		}

		/// <summary>
		/// Strips trailing digits from the name, then tries the base name, then base1, base2 and so
		/// on, until no object of the same type has that name in the module. Example: "Customer12",
		/// with "Customer" and "Customer1" taken, gives "Customer2". The Length &gt; 1 test keeps
		/// one character, so "123" becomes "1".
		/// </summary>
		public string GetCopyName(KBObject obj, Module parent)
		{
			string name = obj.Name;

			while (name.Length > 1 && Char.IsDigit(name, name.Length - 1))
				name = name.Substring(0, name.Length - 1);

			string newName = name;
			for (int i = 1; null != KBObject.Get(obj.Model, obj.Type, new QualifiedName(parent, newName)); i++)
				newName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}", name, i);

			return newName;
		}

		/// <summary>
		/// Lists only openable types, then opens every selection. The result is true if at least
		/// one opened. New objects get default options and the rest get CurrentVersion.
		/// </summary>
		public bool Open()
		{
			bool returnValue = false;
			SelectObjectOptions options = new SelectObjectOptions();

			options.Filters.Add(delegate (IKBObject obj)
 			{
 				return UIServices.DocumentManager.IsOpenable(obj.TypeDescriptor);
 			});
			foreach (KBObject obj in UIServices.SelectObjectDialog.SelectObjects(options))
			{
				if (obj.Mode == Jalnora.Common.Mode.New)
					returnValue |= Open(obj, new OpenDocumentOptions());
				else
					returnValue |= Open(obj, OpenDocumentOptions.CurrentVersion);
			}

			return returnValue;
		}

		/// <summary>
		/// When UseModelVersion is set for a stored object, it is evicted from the model caches and
		/// fetched again by key, so a fresh instance is opened. If that fetch finds nothing, the
		/// result is false.
		/// </summary>
		public bool Open(KBObject obj, OpenDocumentOptions options)
		{
			if (obj != null)
			{
				if (options.UseModelVersion && obj.Mode != Jalnora.Common.Mode.New)
				{
					var cacheConfig = obj.Model.Objects as IKBModelObjectsCacheConfiguration;
					cacheConfig?.RemoveFromCaches(obj);
					obj = KBObject.Get(obj.Model, obj.Key);
					if (obj == null)
						return false;
				}

				// BeforeOpen handlers run before the openable check, so they are raised even for
				// types that then do not open.
				if (OnBefore(BeforeOpenKBObject, obj) && UIServices.DocumentManager.IsOpenable(obj.TypeDescriptor))
				{
					UIServices.DocumentManager.OpenDocument(obj, options);
					OnAfter(AfterOpenKBObject, obj);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Component objects are hidden unless the KB setting shows them. Everything else is
		/// visible.
		/// </summary>
		public bool IsVisible(IKBObject kbObject)
		{
			if (!KnowledgeBaseSettings.Settings.ShowComponentObjects && kbObject.GetPropertyValue<bool>("IsObjectComponent"))
				return false;

			return true;
		}

		/// <summary>
		/// Evento que permite que un plugin modifique el icono de un KBObject en la vista de arbol de UI.
		/// </summary>
		[EventPublication("event://UI/GetKBObjectState")]
		public event EventHandler<KBObjectStateArgs> GetKBObjectStateEvent;

		/// <summary>
		/// Devuelve el icono que representa al objeto para ser desplegado en el arbol, con los indicadores gráficos para sus condiciones de visilidad, modo o unknownpart.
		/// </summary>
		/// <param name="kbobject">Objeto del cual se quiere obtener la información de los estados, denominación y descripciones.</param>
		public KBObjectStateInfo GetKBObjectState(IKBObject kbobject)
		{
			return GetKBObjectState(kbobject, null);
		}

		/// <summary>
		/// Handlers may set corner overlays, the read-only flag and extra tooltip text on the args.
		/// The icon is then built from those values and the given or type base icon.
		/// </summary>
		public KBObjectStateInfo GetKBObjectState(IKBObject kbobject, IconOverlay baseIcon)
		{
			KBObjectStateArgs args = new KBObjectStateArgs(kbobject);

			GetKBObjectStateEvent?.Invoke(this, args);

			return new KBObjectStateInfo(kbobject)
			{
				TooltipsAppend = args.TooltipsAppend,
				Icon = AddIconOverlay(args, baseIcon)
			};
		}

		/// <summary>
		/// Handler que permite que un plugin modifique el icono de un KBObject en la vista de arbol de UI.
		/// </summary>
		private void GetObjectVisibility(object sender, KBObjectStateArgs state)
		{
			// Only objects with the visibility property are affected. Private and Internal get a
			// south-east overlay, and other values leave the args unchanged.
			if (!state.KBObject.HasObjectVisibilityProperty())
				return;

			ObjectVisibility visibility = state.KBObject.GetPropertyValue<ObjectVisibility>("ObjectVisibility");
			switch (visibility)
			{
				case ObjectVisibility.Private:
					state.SetSouthEastIcon(OBJECT_PRIVATE_ICON_KEY, Images.ObjectPrivate);
					break;
				case ObjectVisibility.Internal:
					state.SetSouthEastIcon(OBJECT_INTERNAL_ICON_KEY, Images.ObjectInternal);
					break;
			}
		}

		private Icon AddIconOverlay(KBObjectStateArgs args, IconOverlay baseIcon)
		{
			// Evalua si la combinacion base y overlays posee un icono almacenado en la cache.
			Icon baseIconToUse = baseIcon?.Icon ?? args.KBObject.TypeDescriptor.Icon;

			IconCacheKey iconLookupKey = new IconCacheKey(
				args.KBObject.TypeDescriptor.Name,
				baseIcon?.Guid ?? args.KBObject.TypeDescriptor.Id,
				args.NorthWestKey,
				args.NorthEastKey,
				args.SouthWestKey,
				args.SouthEastKey);

			Icon iconToUse;
			lock (m_CachedIcons)
				m_CachedIcons.TryGetValue(iconLookupKey, out iconToUse);

			// On a miss, the base icon is drawn at the default size and split into quadrants. With
			// an odd width of 17, halfWidth is 8 and leftWidth is 9, so right-side overlays start
			// at x 9 and are 8 wide.
			if (iconToUse == null)
			{
				using (Bitmap b = GdiHelper.ToBitmap(baseIconToUse, ScreenDPI.DefaultImageSize))
				using (Graphics g = Graphics.FromImage(b))
				{
					int halfWidth = (int)(b.Width * 0.5);
					int leftWidth = b.Width - halfWidth;
					int halfHeight = (int)(b.Height * 0.5);
					int topHeight = b.Height - halfHeight;

					if (args.SouthEastKey != Guid.Empty)
						g.DrawIcon(args.SouthEast, new Rectangle(leftWidth, topHeight, halfWidth, halfHeight));

					if (args.SouthWestKey != Guid.Empty)
						g.DrawIcon(args.SouthWest, new Rectangle(0, topHeight, halfWidth, halfHeight));

					if (args.NorthWestKey != Guid.Empty)
						g.DrawIcon(args.NorthWest, new Rectangle(0, 0, halfWidth, halfHeight));

					if (args.NorthEastKey != Guid.Empty)
						g.DrawIcon(args.NorthEast, new Rectangle(leftWidth, 0, halfWidth, halfHeight));

					// Drawn last, so the read-only badge covers any south-east overlay in that
					// quadrant.
					if (args.ReadOnly)
						g.DrawIcon(Resources.Images.ObjectStateReadOnly, new Rectangle(leftWidth, topHeight, halfWidth, halfHeight));

					g.Save();

					iconToUse = Jalnora.Common.Helpers.GDI.GdiHelper.ToIcon(b);
				}

				// Drawing happens outside the lock, so two callers can build the same icon. The
				// later one disposes its copy and returns the cached one, keeping one shared Icon
				// per key.
				lock (m_CachedIcons)
				{
					if (!m_CachedIcons.ContainsKey(iconLookupKey))
						m_CachedIcons[iconLookupKey] = iconToUse;
					else
					{
						iconToUse.Dispose();
						iconToUse = m_CachedIcons[iconLookupKey];
					}
				}
			}

			return iconToUse;
		}

		/// <summary>
		/// Deletes without confirmation and without loading children.
		/// </summary>
		public bool Delete(KBObject obj)
		{
			return this.Delete(obj, false);
		}

		/// <summary>
		/// In the bool overloads, IncludeChildren always follows AskConfirmation.
		/// </summary>
		public bool Delete(KBObject obj, bool askConfirmation)
		{
			var options = new ObjectServiceDeleteOptions
			{
				AskConfirmation = askConfirmation,
				IncludeChildren = askConfirmation,
			};

			return this.Delete(obj, options);
		}

		public bool Delete(KBObject obj, ObjectServiceDeleteOptions options)
		{
			return this.Delete(new List<KBObject>() { obj }, options);
		}

		public bool Delete(ICollection<KBObject> objects)
		{
			return this.Delete(objects, false);
		}

		public bool Delete(ICollection<KBObject> objects, bool askConfirmation)
		{
			var options = new ObjectServiceDeleteOptions
			{
				AskConfirmation = askConfirmation,
				IncludeChildren = askConfirmation,
			};

			return this.Delete(objects, options);
		}

		/// <summary>
		/// Null or empty input returns false at once. The method optionally loads folder and module
		/// children and asks for confirmation. It then raises BeforeDelete for every object, asks
		/// again if any target is open with unsaved changes, and deletes all objects in one call.
		/// It returns true only when that call does not throw.
		/// </summary>
		public bool Delete(ICollection<KBObject> objects, ObjectServiceDeleteOptions options)
		{
			if (objects == null || objects.Count == 0)
				return false;

			if (options != null)
			{
				// Captured before children are loaded so it can be compared with the later Count.
				// For example, one folder holding 4 objects gives 1 before and 5 after, which
				// picks the single folder-or-module message. A Count of 1 picks the single-object
				// message, and equal counts pick the plain many-objects message.
				int moduleOrFolderCount = objects.Count;
				if (options.IncludeChildren)
					objects.LoadModuleAndFolderChildren();

				if (options.AskConfirmation)
				{
					string message;
					if (objects.Count == 1)
						message = Messages.FormatMMConfirmDeleteOne(objects.First().GetFullName());
					else if (moduleOrFolderCount == 1)
						message = Messages.FormatMMConfirmDeleteOneFolderOrModule(objects.First().GetFullName());
					else if (objects.Count == moduleOrFolderCount)
						message = Messages.FormatMMConfirmDeleteMany(objects.Count);
					else
						message = Messages.FormatMMConfirmDeleteManyFolderOrModule(moduleOrFolderCount);

					if (!StandardMessageBox.Confirm(message))
						return false;
				}
			}

			bool cancel = false;
			List<KBObject> changedObjects = new List<KBObject>();
			// The loop does not stop on a cancel, so every handler sees every object. Open
			// documents with unsaved changes are collected for the second prompt.
			foreach (KBObject obj in objects)
			{
				if (!OnBefore(BeforeDeleteKBObject, obj))
					cancel = true;
				if (UIServices.DocumentManager.IsOpenDocument(obj, out IGxDocument doc) && doc.Dirty)
					changedObjects.Add(obj);
			}

			if (!cancel && changedObjects.Count > 0)
			{
				string message;

				if (changedObjects.Count > 1)
					message = Messages.FormatConfirmDeleteOpenMany(String.Join(", ", changedObjects.ConvertAll(delegate (KBObject kbObject)
					{
						return kbObject.GetFullName();
					}).ToArray()));
				else
					message = Messages.FormatConfirmDeleteOpenOne(changedObjects[0].GetFullName());

				if (!StandardMessageBox.Confirm(message))
					cancel = true;
			}

			// OnAfterDelete runs on success and on each failure path. A GxSilentException shows no
			// message, a GxException is shown, and anything else is logged and shown.
			if (!cancel)
			{
				bool succeeded;
				try
				{
					KBObject.Delete(objects);
					OnAfterDelete(objects);
					succeeded = true;
				}
				catch (GxSilentException)
				{
					OnAfterDelete(objects);  // Si cancela la operación, se cierran los documentos si estaban abiertos.
					succeeded = false;
				}
				catch (GxException ex)
				{
					OnAfterDelete(objects);  // Si cancela la operación, se cierran los documentos si estaban abiertos.
					StandardMessageBox.Error(ex);
					succeeded = false;
				}
				catch (Exception ex)
				{
					OnAfterDelete(objects);  // Si cancela la operación, se cierran los documentos si estaban abiertos.
					ExceptionManager.LogException(ex);
					StandardMessageBox.Error(ex);
					succeeded = false;
				}

				return succeeded;
			}

			return false;
		}

		/// <summary>
		/// Only objects whose Mode became Delete count as deleted. Their open documents are closed
		/// and AfterDelete is raised for each.
		/// </summary>
		private void OnAfterDelete(IEnumerable<KBObject> objects)
		{
			foreach (KBObject obj in objects)
			{
				if (obj.Mode == Jalnora.Common.Mode.Delete)
				{
					if (UIServices.DocumentManager.IsOpenDocument(obj))
						UIServices.DocumentManager.CloseDocument(obj, true);

					OnAfter(AfterDeleteKBObject, obj);
				}
			}
		}

		#region Save

		/// <summary>
		/// True when there is no unknown-parts list, when it is already handled, or when the user
		/// agrees. Agreeing marks the list as handled, so the question is asked once per list.
		/// </summary>
		private static bool CheckUnknownParts(KBObject kbObject)
		{
			var upl = UnknownPartsList.Get(kbObject);
			return upl == null || upl.Handled || CheckUnknownParts(kbObject, upl);
		}

		private static bool CheckUnknownParts(KBObject kbObject, UnknownPartsList upl)
		{
			bool canSave = MessageBox.Show(Messages.FormatChangedObjectUnknownPart(kbObject.Name, upl.UnknownPartNames), Messages.OpeningObject, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
			if (canSave)
				upl.Handled = true;

			return canSave;
		}

		/// <summary>
		/// Only KBObjects are checked. Other entities always pass.
		/// </summary>
		private bool PrepareSave(Entity entity)
		{
			if (entity is KBObject && !CheckUnknownParts((KBObject)entity))
				return false;
			return true;
		}

		/// <summary>
		/// Reads the state recorded for the design model. When there is no working environment or
		/// the state is empty, nothing blocks. Three named states throw ApplicationException, and
		/// that exception reaches Save's caller before any BeforeSave event.
		/// </summary>
		private static void CheckState()
		{
			KBModel model = UIServices.KB.WorkingEnvironment?.DesignModel;
			if (model == null)
				return;

			string state = KBStateManager.GetCurrentState(model.KB.Location, model.Id);

			// If the KB is free there is nothing to check.
			if (string.IsNullOrEmpty(state))
				return;

			// The circumstance we can't solve are the following.
			switch (state)
			{
				case "Importing":
					throw new ApplicationException(Messages.CannotSaveWhileImporting);
				case "DorveLia":
					throw new ApplicationException(Messages.CannotSaveWhileCommunicating);
				case "CopyModel":
					throw new ApplicationException(Messages.CannotSaveWhileBuilding);
				default:
					break;
			}
		}

		public bool Save(Entity obj)
		{
			return Save(obj, null);
		}

		/// <summary>
		/// Steps run in order: state check, BeforeSave for KBObjects only, the unknown-parts
		/// prompt, then the save under a "Saving" state. The state is tagged with a new Guid so the
		/// release in finally matches this call.
		/// </summary>
		public bool Save(Entity entity, SavePreferences preferences)
		{
			CheckState();
			KBObject kbObject = entity as KBObject;

			if (kbObject != null && !OnBefore(BeforeSaveKBObject, kbObject))
				return false;

			if (!PrepareSave(entity))
				return false;

			Guid id = Guid.NewGuid();
			try
			{
				// Set so OnAfterSaveKBObject does not queue a background refresh for saves made
				// through this method. It is cleared in finally, even when the save throws.
				m_SavingEntity = entity;
				KBStateManager.AcquireState("Saving", entity, id);
				// With preferences, only a KBObject with KBObjectSavePreferences or a KBModel is
				// saved with them. Any other pair skips the save call and still returns true.
				if (preferences != null)
				{
					if (entity is KBObject kbObj && preferences is KBObjectSavePreferences objPrefs)
						kbObj.Save(objPrefs);
					else if (entity is KBModel model)
						model.Save(preferences);
				}
				else
				{
					entity.Save();
				}
				return true;
			}
			finally
			{
				this.m_SavingEntity = null;
				KBStateManager.ReleaseState("Saving", entity, id);
			}
		}

		/// <summary>
		/// Compared by reference with the saved object in OnAfterSaveKBObject.
		/// </summary>
		private Entity m_SavingEntity;

		// A local dictionary of keys for entities that should be refreshed (True if the notification should be silent).
		Dictionary<EntityKey, bool> m_ObjectsSavedInBackground;
		/// <summary>
		/// Set and cleared by the batch events. While true, idle processing leaves queued entries
		/// in place.
		/// </summary>
		bool m_InBatchOperation = false;
		/// <summary>
		/// Guards m_ObjectsSavedInBackground, which is cleared, replaced, nulled and swapped from
		/// different handlers.
		/// </summary>
		private readonly object m_LockObjectsSavedInBackground = new object();

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		private void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// While a KB is available, saves in any model other than the current one are ignored.
			if (UIServices.IsKBAvailable)
			{
				int? currentModelId = UIServices.KB.CurrentModel?.Id;
				if (currentModelId != args.Model.Id)
					return;
			}

			if (m_SavingEntity != args.KBObject)
				AddToPendingRefresh(args.Key, false);

			// In case the name of an object was changed, notify changes caused by that action.
			if (args.KBObject.Mode == Jalnora.Common.Mode.Update && IsNameChanged(args.KBObject.DirtyProperties, args.KBObject.Name))
			{
				var cacheConfig = args.Model.Objects as IKBModelObjectsCacheConfiguration;
				// Get the referencing objects
				foreach (EntityReference reference in args.Model.GetReferencesTo(args.Key))
				{
					EntityKey referencedKey = reference.From;
					if (KBObjectDescriptor.Get(referencedKey.Type) != null)
					{
						KBObject obj = cacheConfig?.GetFromCache(referencedKey);
						if (obj != null)
							cacheConfig.RemoveFromCaches(obj);
						AddToPendingRefresh(referencedKey, true);
					}
				}
			}
		}

		/// <summary>
		/// Reads PreviousValue from the dirty Name property. The comparison ignores case, so
		/// "order" to "Order" is not a change, and no dirty Name gives false.
		/// </summary>
		private bool IsNameChanged(ICollection<PropertySpecDescriptor> dirtyProperties, string currentName)
		{
			var previousName = dirtyProperties.FirstOrDefault(pd => pd.Name == "Name")?.PreviousValue?.ToString();
			if (previousName != null)
				return !StringComparer.OrdinalIgnoreCase.Equals(previousName, currentName);
			return false;
		}

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://UI/AfterBackgroundSaveKBObject")]
		public event EventHandler<ReloadKBObjectEventArgs> AfterBackgroundSavedObject;

		/// <summary>
		/// A key stays silent only while every queued notice for it was silent. For example, silent
		/// true followed by false stores false. When the dictionary is null, because no KB is open,
		/// the notice is dropped.
		/// </summary>
		private void AddToPendingRefresh(EntityKey objKey, bool silent)
		{
			lock (m_LockObjectsSavedInBackground)
			{
				if (m_ObjectsSavedInBackground != null)
				{
					bool hasSilent;
					m_ObjectsSavedInBackground[objKey] = m_ObjectsSavedInBackground.TryGetValue(objKey, out hasSilent) ? hasSilent && silent : silent;
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		private void OnBeforeBatchOperation(object sender, Jalnora.Architecture.Common.Events.BatchOperationEventArgs args)
		{
			m_InBatchOperation = true;
		}

		[EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		private void OnAfterBatchOperation(object sender, Jalnora.Architecture.Common.Events.BatchOperationEventArgs args)
		{
			m_InBatchOperation = false;
		}

		/// <summary>
		/// Skips while importing or in a batch. Otherwise it swaps in an empty dictionary under the
		/// lock, so events are raised outside the lock and new saves fill the fresh one. Exceptions
		/// are logged and not rethrown.
		/// </summary>
		private void ApplicationIdleProcessBackgroundSaves(object sender, EventArgs e)
		{
			try
			{
				if (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB) || m_InBatchOperation)
				{
					return;
				}

				Dictionary<EntityKey, bool> objectsSavedInBackground = null;
				lock (m_LockObjectsSavedInBackground)
				{
					if (m_ObjectsSavedInBackground != null && m_ObjectsSavedInBackground.Count > 0)
					{
						objectsSavedInBackground = m_ObjectsSavedInBackground;
						m_ObjectsSavedInBackground = new Dictionary<EntityKey, bool>();
					}
				}

				if (objectsSavedInBackground != null)
				{
					foreach (var entry in objectsSavedInBackground)
						AfterBackgroundSavedObject(this, new ReloadKBObjectEventArgs(UIServices.KB.CurrentModel, entry.Key, entry.Value));
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		#endregion

		#region Thumbnails

		/// <summary>
		/// Virtual. The base returns every descriptor from the package manager and accepts every
		/// descriptor id.
		/// </summary>
		public virtual IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors()
		{
			return PackageManager.Manager.GetKBObjectDescriptors();
		}

		public virtual bool IsDescriptorSupported(Guid descriptor)
		{
			return true;
		}

		/// <summary>
		/// One provider per object type. Registering the same type again replaces the earlier
		/// provider.
		/// </summary>
		private readonly Dictionary<Guid, IThumbnailProvider> m_thumbnailProviders = new Dictionary<Guid, IThumbnailProvider>();

		public void RegisterThumbnailProvider(Guid objType, IThumbnailProvider thumbnailProvider)
		{
			m_thumbnailProviders[objType] = thumbnailProvider;
		}

		/// <summary>
		/// Returns null for types without a provider. For persisting providers, stored PNG bytes
		/// are reused; otherwise a new image is made and, when persisting, saved with the current
		/// UTC time.
		/// </summary>
		public Image GetThumbnail(KBObject obj, object context)
		{
			IThumbnailProvider provider;
			if (!m_thumbnailProviders.TryGetValue(obj.Type, out provider))
				return null;

			int thumbnailId = provider.GetThumbnailIdFor(context);

			byte[] data;
			if (provider.PersistThumbnails && TryGetPersisted(obj, thumbnailId, out data))
			{
				using (MemoryStream ms = new MemoryStream(data))
					return new Bitmap(ms);
			}

			Image created = provider.GetThumbnail(obj, context);

			if (created != null && provider.PersistThumbnails)
			{
				// Save to KB
				using (MemoryStream ms = new MemoryStream())
				{
					created.Save(ms, ImageFormat.Png);
					data = ms.ToArray();
				}

				obj.SaveModelEntityOutput(THUMBNAIL_OUTPUT_ID, thumbnailId, DateTime.UtcNow, data);
			}

			return created;
		}

		private bool TryGetPersisted(KBObject obj, int thumbnailId, out byte[] data)
		{
			DateTime persistedUtc;
			// The stored copy counts only when it was written strictly after the object's
			// Timestamp. Any later change to the object therefore makes the thumbnail be
			// regenerated.
			return obj.LoadModelEntityOutput(THUMBNAIL_OUTPUT_ID, thumbnailId, out persistedUtc, out data) && obj.Timestamp < persistedUtc;
		}

		#endregion

		/// <summary>
		/// A later registration for the same guid replaces the earlier one.
		/// </summary>
		public void AddPreviewFactory(Guid guid, Func<IObjectPreview> createFunction)
		{
			m_PreviewFactory[guid] = createFunction;
		}

		public void AddFiltersFactory(Guid guid, Func<IObjectFilter> createFunction)
		{
			m_FiltersFactory[guid] = createFunction;
		}

		/// <summary>
		/// An unknown guid gives null. The factory runs on every call, and the result is null when
		/// it is not a Control.
		/// </summary>
		public Control GetFiltersControl(Guid guid)
		{
			if (!m_FiltersFactory.ContainsKey(guid))
				return null;
			return (m_FiltersFactory[guid] as Func<IObjectFilter>)() as Control;
		}

		public Control GetPreviewControl(Guid guid)
		{
			if (!m_PreviewFactory.ContainsKey(guid))
				return null;
			return (m_PreviewFactory[guid] as Func<IObjectPreview>)() as Control;
		}
	}
}
