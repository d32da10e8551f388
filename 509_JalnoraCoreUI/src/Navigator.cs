/*
 * Acts as the single application-wide link between selection tracking and the property inspector,
 * outliner, help context, window title and save commands. Selection changes arrive through
 * OnSelectChange, which updates help keywords at once and schedules a delayed refresh of the
 * inspector and outliner on a shared DelayedActionHelper. Edits made in the inspector schedule one
 * deferred save. That save batches the affected objects per model, marks open editor documents
 * dirty, saves the rest and refreshes the inspector when a save fails. Knowledge base events
 * retitle the main window, and a model change clears the inspector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.Services;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI
{
	class Navigator : INavigator, ISelectionListener
	{
		/// <summary>
		/// Shared scheduler for both the delayed inspector and outliner refresh started by
		/// OnSelectChange and the deferred save started by Navigator_SelectedObjectsModified.
		/// </summary>
		private Jalnora.Architecture.UI.Framework.Helper.DelayedActionHelper m_Action = new Jalnora.Architecture.UI.Framework.Helper.DelayedActionHelper();

		/// <summary>
		/// Instance returned by GetNavigator; it receives selection, inspector and knowledge base
		/// events only after Initialize has run.
		/// </summary>
		private static readonly Navigator m_Navigator = new Navigator();
		private IPropertyInspector m_PropertyInspector;

		private ISelectionContainer m_CurrentSelection;
		/// <summary>
		/// Objects the current selection container reports for saving; when this is null or empty,
		/// SaveSelectedObjects falls back to the inspector snapshot.
		/// </summary>
		private ICollection m_ObjectsToSave;

		/// <summary>
		/// Keywords and names added to the help context on the last update, kept so the next update
		/// for the same selection can remove them before adding new ones.
		/// </summary>
		private string m_LastPartNameHelpKeyword;
		private string m_LastObjectNameHelpKeyword;
		private string m_LastTypeHelpKeyword;
		private string m_LastTypeDescHelpKeyword;

		public event NewObjectEventHandler ObjectCreated;
		public event CurrentModelChangedEventHandler CurrentModelChanged;
		public event EventHandler<TreeNodeChangedEventArgs> TreeNodeChanged;
		/// <summary>
		/// Set while a deferred save is scheduled, so repeated inspector edits queue only one
		/// SaveSelectedObjects call; that call clears it first.
		/// </summary>
		private bool SaveOnIdleAdded = false;
		/// <summary>
		/// Snapshot of the inspector's selected objects taken when the save was scheduled; it is
		/// null unless the inspector held an object array.
		/// </summary>
		private ICollection m_SelectionToSave;

		/// <summary>
		/// Subscribes to selection tracking first, then hooks the property inspector and the
		/// knowledge base events. A failure while hooking the knowledge base service is logged and
		/// does not stop initialization.
		/// </summary>
		public void Initialize()
		{
			UIServices.TrackSelection.Subscribe(UIPackageGuid.Core, this);

			m_PropertyInspector = UIServices.Property.GetPropertyInspector();
			m_PropertyInspector.SelectedObjectsModified += Navigator_SelectedObjectsModified;
			
			try
			{
				IKBService kbService = UIServices.KB;
				kbService.CurrentKBChanged += kbService_CurrentKBChanged;
				kbService.CurrentModelChanged += kbService_CurrentModelChanged;
				kbService.KBPropertiesChanged += new KBEventHandler(kbService_KBPropertiesChanged);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Clears both the single and the multiple selection of the inspector when the model
		/// changes.
		/// </summary>
		void kbService_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			m_PropertyInspector.SelectedObject = null;
			m_PropertyInspector.SelectedObjects = null;
		}

		/// <summary>
		/// Raises the event only when a listener is attached; the two raisers below use the same
		/// guard.
		/// </summary>
		public void OnObjectCreated(KBObject newObj)
		{
			if (ObjectCreated != null)
			{
				ObjectCreated(newObj);
			}
		}

		public void OnCurrentModelChanged(KBModel currentModel)
		{
			if (CurrentModelChanged != null)
			{
				CurrentModelChanged(currentModel);
			}
		}

		public void OnTreeNodeChanged(IModelTreeNode target, TreeNodeAction action, IModelTreeNode parameterNode)
		{
			if (TreeNodeChanged != null)
			{
				TreeNodeChanged(target, new TreeNodeChangedEventArgs(parameterNode, action));
			}
		}

		public static INavigator GetNavigator()
		{
			return m_Navigator;
		}

		/// <summary>
		/// Updates the help context immediately but defers the inspector and outliner refresh
		/// through m_Action with a delay argument of 300. A null container clears the inspector and
		/// outliner at once. Returns whether a selection is now present.
		/// </summary>
		public bool OnSelectChange(ISelectionContainer pSC)
		{			
			this.CurrentSelection = pSC;
			if (pSC != null)
			{
                m_Action.AddCallBack(Update, 300, false);
                m_ObjectsToSave = pSC.ObjectsToSave;
				CommandManager commandManager = CoreBase.CommandManager;
				if (commandManager != null)
				{
					commandManager.QuerySuspended = false;
				}
			}
			else
			{
				m_ObjectsToSave = null;
				ClearPropertyInspector();
				UpdateOutliner(null);
			}
			return pSC != null;
		}

		/// <summary>
		/// The setter compares by reference. Assigning the same container again updates the help
		/// context without resetting it, so the old keywords are removed one by one instead.
		/// </summary>
		public ISelectionContainer CurrentSelection
		{
			get { return m_CurrentSelection; }
			private set
			{
				bool hasSelectionChanged = m_CurrentSelection != value;
				m_CurrentSelection = value;
				UpdateHelpContext(hasSelectionChanged, value);
			}
		}

		/// <summary>
		/// Adds help keywords and filters in this order: type description, type, object with part,
		/// part, object. When resetHelp is true the whole help context is cleared first. Otherwise
		/// the keywords recorded in the m_Last fields are removed, and a filter is removed only
		/// when its category will not be added again.
		/// </summary>
		private void UpdateHelpContext(bool resetHelp, ISelectionContainer selection)
		{
            HelpService helpService = UIServices.Help as HelpService;
			if (resetHelp)
			{
				helpService.Reset();
			}
			if (selection != null)
			{
				string type = null;
				IDescriptive typedescObj = selection.SelectedObject as IDescriptive;
				if (typedescObj != null)
				{
					type = typedescObj.Type;
				}
				
				KBObject selectedObject = selection.SelectedObject as KBObject;
				
				string typeName = null;
                if (selection.SelectedObject != null)
                { 
				    // Every KBObject reports the name of KBObject itself, so all knowledge base
				    // objects share one type keyword; other objects use their runtime type name.
				    typeName = (selectedObject != null ? typeof(KBObject) : selection.SelectedObject.GetType()).Name;
                }

				// A part is kept when the selection is a view over a document part and either
				// nothing is selected or the selected object has the document object's Guid. In
				// that case the document's object becomes the selected object; otherwise the part
				// is dropped.
				IGxDocumentPart part = (selection as IGxView)?.Viewed as IGxDocumentPart;
				if (part != null)
				{
					if (selectedObject == null || selectedObject.Guid == part.GetDocument().Object.Guid)
					{
						selectedObject = part.GetDocument().Object;
					}
					else
					{
						part = null;
					}
				}

				if (!resetHelp)
				{
					if (m_LastTypeDescHelpKeyword != null)
					{
						helpService.RemoveKeyword(m_LastTypeDescHelpKeyword);
                        if (type == null)
                        {
					        helpService.RemoveFilter("typedesc");
				    	}
                    }
					if (m_LastTypeHelpKeyword != null)
					{
						helpService.RemoveKeyword(m_LastTypeHelpKeyword);
                        if (typeName == null)
                        {
					        helpService.RemoveFilter("type");
				        }
                    }
					if (m_LastPartNameHelpKeyword != null)
					{
						if (m_LastObjectNameHelpKeyword != null)
						{ 
							helpService.RemoveKeyword(HelpServiceKeywordHelper.GetObjectPartKeyword(m_LastObjectNameHelpKeyword, m_LastPartNameHelpKeyword));
                            if (part == null || selectedObject == null)
                            {
						        helpService.RemoveFilter("object:part");
                            }
					    }
						helpService.RemoveKeyword(HelpServiceKeywordHelper.GetPartKeyword(m_LastPartNameHelpKeyword));
                        if (part == null)
                        {
						    helpService.RemoveFilter("part");
					    }
                    }
					if (m_LastObjectNameHelpKeyword != null)
					{
						helpService.RemoveKeyword(HelpServiceKeywordHelper.GetObjectPartKeyword(m_LastObjectNameHelpKeyword));
                        if (selectedObject == null)
                        {
						    helpService.RemoveFilter("object");
					    }
                    }
				}
                if (type != null)
                {
                    m_LastTypeDescHelpKeyword = HelpServiceKeywordHelper.GetTypeDescriptionKeyword(type);
                    helpService.AddKeywordAtLast(m_LastTypeDescHelpKeyword);
                    helpService.AddFilter("typedesc", type);
                }
                else
                {
                    m_LastTypeDescHelpKeyword = null;
                }
                if (typeName != null)
                {
                    m_LastTypeHelpKeyword = HelpServiceKeywordHelper.GetTypeKeyword(typeName);
                    helpService.AddKeywordAtLast(m_LastTypeHelpKeyword);
                    helpService.AddFilter("type", typeName);
                }
                else
                {
                    m_LastTypeHelpKeyword = null;
                }
                // Example: an object whose descriptor name is A, viewed in a part named B, adds
                // the object-part keyword built from A and B with filter object:part, then part
                // keyword B, then object keyword A.
                if (part != null)
				{
					m_LastPartNameHelpKeyword = part.Part.TypeDescriptor.Name;
					if (selectedObject != null)
					{ 
						m_LastObjectNameHelpKeyword = selectedObject.TypeDescriptor.Name;
						string partpath = HelpServiceKeywordHelper.GetObjectPartFormat(m_LastObjectNameHelpKeyword, m_LastPartNameHelpKeyword);
						helpService.AddKeywordAtLast(HelpServiceKeywordHelper.GetObjectPartKeyword(partpath));
                        helpService.AddFilter("object:part", partpath);
					}
					helpService.AddKeywordAtLast(HelpServiceKeywordHelper.GetPartKeyword(m_LastPartNameHelpKeyword));
                    helpService.AddFilter("part", m_LastPartNameHelpKeyword);
                }
                else
                {
                    m_LastPartNameHelpKeyword = null;
                }
				if (selectedObject != null)
				{
                    // When a part was used, the object name was already recorded in the branch
                    // above.
                    if (part == null)
					{
						m_LastObjectNameHelpKeyword = selectedObject.TypeDescriptor.Name ;
					}
                    helpService.AddKeywordAtLast(HelpServiceKeywordHelper.GetObjectKeyword(m_LastObjectNameHelpKeyword));
                    helpService.AddFilter("object", m_LastObjectNameHelpKeyword);
                }
                else
                {
                    m_LastObjectNameHelpKeyword = null;
                }
            }
		}

		/// <summary>
		/// Skips the refresh when there is no selection or the container asks to keep the current
		/// display; both refreshes share one ScopedModelObjectCache scope.
		/// </summary>
		private void Update()
		{
            if (m_CurrentSelection != null && !m_CurrentSelection.KeepSelection)
			{
				using (new ScopedModelObjectCache())
				{
					UpdatePropertyInspector(m_CurrentSelection);
					UpdateOutliner(m_CurrentSelection);
				}
			}
		}

		private void ClearPropertyInspector()
		{
			if (m_PropertyInspector != null)
			{
				m_PropertyInspector.SelectedObject = null;
			}
		}

		/// <summary>
		/// For more than one object, passes an array copy to the inspector, but clears the
		/// inspector and stops if any element is null. For a single KBObject, shows the object of
		/// its open editor document when there is one. It also moves to the stored position when
		/// the container is a SelectionWithPosition holding a position of the matching type.
		/// </summary>
		private void UpdatePropertyInspector(ISelectionContainer pSC)
		{
			if ((m_PropertyInspector != null) && (pSC != null))
			{
				if (pSC.Count > 1 && pSC.SelectedObjects != null)
				{
					ArrayList objs = new ArrayList();
					foreach (object obj in pSC.SelectedObjects)
					{
						if (obj == null)
						{
							m_PropertyInspector.Clear();
							return;
						}
						objs.Add(obj);
					}
					m_PropertyInspector.SelectedObjects = objs.ToArray();
				}
				else
				{
					if (pSC.SelectedObject == null)
					{
						m_PropertyInspector.Clear();
					}
                    {
						KBObject kbobj = pSC.SelectedObject as KBObject;
						if (kbobj != null)
						{
							IGxDocument doc;
							if (UIServices.DocumentManager.IsOpenDocument(kbobj, out doc))
							{
								kbobj = doc.Object;
							}
							this.m_PropertyInspector.SelectedObject = kbobj;
							IPositionable positionable = this.m_PropertyInspector as IPositionable;
							if (positionable != null)
							{
								Jalnora.Architecture.Common.Location.IKBObjectPropertyPosition pos = (pSC as SelectionWithPosition)?.Position as Jalnora.Architecture.Common.Location.IKBObjectPropertyPosition;
								if (pos != null)
								{
									positionable.CurrentPosition = pos;
								}
							}
						}
						else if (pSC.SelectedObject != null)
						{
							this.m_PropertyInspector.SelectedObject = pSC.SelectedObject;
							IPositionable itmp = this.m_PropertyInspector as IPositionable;
							if (itmp != null)
							{
								Jalnora.Architecture.Common.Location.IPropertyPosition ipos = (pSC as SelectionWithPosition)?.Position as Jalnora.Architecture.Common.Location.IPropertyPosition;
								if (ipos != null)
								{
									itmp.CurrentPosition = ipos;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Selects the item found by the selection's outliner descriptor resolver, or clears the
		/// outliner when the selection provides no descriptor.
		/// </summary>
		private void UpdateOutliner(ISelectionContainer pSC)
		{
			using (new ScopedModelObjectCache())
			{
				IOutlinerService outliner = UIServices.Outliner;
				if (outliner != null)
				{
					IOutliner itemCollection = outliner.GetOutliner();
					IOutlinerItemsDescriptor descriptor = EditorServicesHelper.GetInterface<IOutlinerItemsDescriptor>(pSC);
					if (descriptor != null)
					{
						itemCollection.SelectItem(descriptor.SelectionResolver);
					}
					else
					{
						itemCollection.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Coalesces inspector edits. Only the first edit after a save schedules
		/// SaveSelectedObjects with zero delay, and the snapshot taken by that edit is the one
		/// saved.
		/// </summary>
		private void Navigator_SelectedObjectsModified(object s, EventArgs e)
		{
			if(!SaveOnIdleAdded)
			{
				SaveOnIdleAdded = true;
				m_SelectionToSave = m_PropertyInspector.SelectedObjects as object[];
                m_Action.AddCallBack(this.SaveSelectedObjects, 0);
			}
		}

		/// <summary>
		/// Saves the selection container's ObjectsToSave, or the inspector snapshot when that list
		/// is empty. With the snapshot, plain entities and wrappers are skipped, and the list is
		/// reset afterwards so the next save takes a new snapshot.
		/// </summary>
		private void SaveSelectedObjects ()
		{
			SaveOnIdleAdded = false;
			bool saveSelection = false;
			if ((m_ObjectsToSave == null) || (m_ObjectsToSave.Count == 0))
			{
				saveSelection = true;
				m_ObjectsToSave = m_SelectionToSave;
			}
			m_SelectionToSave = null;

			// Opens one batch operation per model id, and the finally block closes them. Objects
			// that are neither KBObject nor KBModel use the current model only while no batch is
			// open yet. Example: objects from models 1 and 2 followed by a node open batches 1 and
			// 2, and the node adds none.
			Dictionary<int, IDisposable> batchHolder = new Dictionary<int, IDisposable>();
			foreach(object objToSave in m_ObjectsToSave)
			{
				KBModel model;
				KBObject kbobj = objToSave as KBObject;
				if (kbobj != null)
				{
					model = kbobj.Model;
				}
				else if (objToSave is KBModel)
				{
					model = (KBModel)objToSave;
				}
				else if (batchHolder.Count == 0)
				{
					model = UIServices.KB.CurrentModel;
				}
				else
				{
					continue;
				}
				if (!batchHolder.ContainsKey(model.Id))
				{
					batchHolder[model.Id] = Jalnora.Architecture.Common.Events.BatchOperationManager.ScopedBatchOperation(model);
				}
			}

			try
			{
				bool outdatedProperties = false;
                foreach (object obj in m_ObjectsToSave)
                {
                    KBObject kbobj = obj as KBObject;
                    // Objects open in an editor are only marked dirty, which leaves saving to the
                    // document; others are saved here, and any failed save sets outdatedProperties
                    // so the display is refreshed afterwards.
                    if (kbobj != null)
                    {
                        IGxDocument doc;
                        if (UIServices.DocumentManager.IsOpenDocument(kbobj, out doc))
                        {
                            doc.Dirty = true;
                        }
                        else
                        {
                            if (!Save(kbobj))
                            {
                                outdatedProperties = true;
                            }
                        }
                    }
                    else if (obj is Jalnora.Architecture.Common.Objects.KBModel || obj is KBProperties)
                    {
                        if (!Save((Entity)obj))
                        {
                            outdatedProperties = true;
                        }
                    }
                    else
                    {
                        Entity entity = obj as Entity;
                        if (entity != null)
                        {
                            if (!saveSelection && !Save(entity))
                            {
                                outdatedProperties = true;
                            }
                        }
                        else
                        {
                            SaveableEntityWraper saveableEntityWraper = obj as SaveableEntityWraper;
                            if (saveableEntityWraper != null)
                            {
                                if (!saveSelection && !Save(saveableEntityWraper.Entity))
                                {
                                    outdatedProperties = true;
                                }
                            }
                            else
                            {
                                ISaveableNodeData nodeEntity = obj as ISaveableNodeData;
                                if (nodeEntity != null)
                                {
                                    nodeEntity.Save();
                                }
                            }
                        }
                    }
                }


				if (saveSelection)
				{
					m_ObjectsToSave = null;
				}
				if (outdatedProperties)
				{
					Update();
				}
			}
			catch( EntityLockedException elv )
			{
				CommonServices.Output.AddErrorLine(elv.Message);
				UIServices.Property.GetPropertyInspector().WriteError(elv.Message);
			}
			finally
			{
				foreach (IDisposable batch in batchHolder.Values)
				{
					batch.Dispose();
				}
			}
		}

		/// <summary>
		/// Locks the entity for the whole call and unlocks it in finally. Returns true only when
		/// the name check passes and the object service reports success. Lock conflicts reach the
		/// caller, and an invalid name shows a message box. Any other exception is written to the
		/// cleared default output pane, along with validation output or a log entry, and the method
		/// returns false.
		/// </summary>
		public static bool Save(Entity entity)
		{
			try
			{
				Jalnora.Udm.Framework.Multiuser.KBStateManager.LockObject(entity);
				try
				{
					IKBObjectUIValidation validate = entity as IKBObjectUIValidation;
					if (validate != null)
					{
						validate.ValidateName(entity.Name);
					}
				}
				catch (EntityInvalidNameException e)
				{
					StandardMessageBox.Error(e.Message);
					return false;
				}

				if (UIServices.Objects.Save(entity))
				{
					return true;
				}
			}
			catch (EntityLockedException)
			{
				throw;
			}
			catch (Exception ex)
			{
				string prevOutput = CommonServices.Output.GetDefaultOutputId();
				CommonServices.Output.SelectOutput(prevOutput);
				CommonServices.Output.Show();
                CommonServices.Output.Clear();
                CommonServices.Output.AddErrorLine(ex);
                if (ex is ValidationException)
                {
                    ValidationException vex = (ValidationException)ex;
                    CommonServices.Output.AddAll(vex.Output, false);
                }
                else
                {
                    ExceptionManager.LogException(ex);
                }
                CommonServices.Output.UnselectOutput(prevOutput);
			}
			finally
			{
				Jalnora.Udm.Framework.Multiuser.KBStateManager.UnlockObject(entity);
			}
			return false;
		}

		private void kbService_KBPropertiesChanged(KnowledgeBase kb)
		{
			UpdateWindowTitle(kb);
		}
		
		private void kbService_CurrentKBChanged(KnowledgeBase kb)
		{
			UpdateWindowTitle(kb);
		}

      

        /// <summary>
        /// Handlers may be called off the UI thread, so the method re-enters itself through the
        /// environment's Invoke when required. With no knowledge base, the title is just the full
        /// version name.
        /// </summary>
        private void UpdateWindowTitle(KnowledgeBase kb)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new KBEventHandler(this.UpdateWindowTitle), new object[] { kb });
            }
            else
            {
                string title = kb != null ? Messages.FormatMMWindowTitle(kb.Name, Jalnora.Common.ProductVersionHelper.Info.FullVersionName) : Jalnora.Common.ProductVersionHelper.Info.FullVersionName;
                CoreBase.Environment.WindowTitle = title;
            }
        }

		/// <summary>
		/// Enables the save command only when the selection's context document is dirty, or, when
		/// there is no context document, when the selected KBObject is open in a dirty document.
		/// Otherwise it leaves status unchanged and returns false.
		/// </summary>
		public bool QuerySelectionSave(ref CommandStatus status)
		{
			if (m_CurrentSelection == null)
			{
				return false;
			}
			IGxDocument doc = m_CurrentSelection.Context as IGxDocument;
			if (doc != null)
			{
				if (doc.Dirty)
				{
					status.State = CommandState.Enabled;
					return true;
				}
			}
			else
			{
				KBObject kbobj = m_CurrentSelection.SelectedObject as KBObject;
				if (kbobj != null)
				{
					if(UIServices.DocumentManager.IsOpenDocument(kbobj, out doc) && doc.Dirty)
                    {
						status.State = CommandState.Enabled;
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Saves the context document when it is dirty; otherwise saves the selected KBObject's
		/// open document whether or not that document is dirty. Returns false in every case.
		/// </summary>
		public bool SaveSelection()
		{
			if (m_CurrentSelection == null)
			{
				return false;
			}
			IGxDocument doc = m_CurrentSelection.Context as IGxDocument;
			if ((doc != null) && doc.Dirty)
			{
				doc.Save();
			}
			else
			{
				KBObject kbobj = m_CurrentSelection.SelectedObject as KBObject;
				if (kbobj != null)
				{
					if (UIServices.DocumentManager.IsOpenDocument(kbobj, out doc))
                    {
						doc.Save();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Moves focus onto the inspector control itself when focus is inside it, then runs any
		/// scheduled save at once instead of waiting for the delayed callback.
		/// </summary>
		public void SavePending()
		{
			if (m_PropertyInspector.Control.ContainsFocus )
			{
				m_PropertyInspector.Control.Focus();
			}
			if( SaveOnIdleAdded )
			{
				SaveSelectedObjects ();
			}
		}
	}
}
