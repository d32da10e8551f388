/*
 * Wraps a KBObject as an editable document: it lazily builds one GxDocumentPart per object part,
 * combines their dirty state into a document status, and runs the save. The part wrappers report
 * back through PartStatusChanged, PartDataChanged and EditorCreatedEvent, which the document turns
 * into its own status, DocumentChanged and DocumentPartEditorCreated. Reads of the part collection
 * surface as PartsRead unless m_IgnorePartsRead suppresses them. Save raises BeforeSaveDocument,
 * which can cancel, persists the object through UI services and, on success, raises
 * AfterSaveDocument, which the wrappers use to clear their own Dirty flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Core.UI.Documents
{
   public class GxDocument : IGxDocument
   {
      #region Members

      private KBObject m_Object;
      /// <summary>
      /// Cached status: Edited means the document is known to be dirty, and Unknown means the parts
      /// must be scanned on the next Dirty read. NotChanged is only the initial value.
      /// </summary>
      private DocumentStatus m_DocumentStatus;
      private BaseCollection<IGxDocumentPart> m_HashDocumentParts;
      private string m_Title;
      private bool m_CustomTitle;
      private readonly bool m_UseFullName;
      /// <summary>
      /// True once Dirty has been set explicitly since construction or the last successful save.
      /// While it is false, each Dirty read discards the cached status and rescans the parts.
      /// </summary>
      private bool m_DirtySet;
      /// <summary>
      /// Set during internal scans of the parts so that DocPartPartRead does not raise PartsRead
      /// for them.
      /// </summary>
      private bool m_IgnorePartsRead;

      #endregion
      #region Constructors

      public GxDocument(KBObject newObject)
      {
         Object = newObject;
         m_DocumentStatus = DocumentStatus.NotChanged;

         // See if the name exists for other object types
         bool fStart = (Object.Mode == Mode.New) ? true : false;
         // Counts the objects the model lookup returns for this type and name. For a new object
         // (Mode.New) the first match is skipped, so at least two matches are needed. Example: an
         // existing object with one match gives Skip(0).Any() = true, while a new object with one
         // match gives Skip(1).Any() = false. An empty name always gives false.
         m_UseFullName = !string.IsNullOrEmpty(Object.Name) && Object.Model.Objects.GetByName("", Object.Type, Object.Name).Skip(fStart ? 1 : 0).Any();
      }

      #endregion

      #region IGxDocumentPart Members

      public Guid Class
      {
         get { return m_Object.Type; }
      }

      public KBObject Object
      {
         get { return m_Object; }
         set
         {
            m_Object = value;
            // Dropping the cache makes the next HashDocumentParts access build fresh wrappers for
            // the new object's parts.
            m_HashDocumentParts = null;
         }
      }

      public int Id
      {
         get { return m_Object.Id; }
      }

      public QualifiedName QualifiedName
      {
         get { return m_Object.QualifiedName; }
      }

      public string Name
      {
         get { return m_Object.Name; }
      }

      public string Title
      {
         get
         {
            if (!m_CustomTitle)
            {
               // Once Title has been assigned, the custom value wins from then on. Otherwise the
               // qualified name is used only when the constructor found a clashing name.
               return m_UseFullName ? QualifiedName.ToString() : Name;
            }
            else
               return m_Title;
         }
         set
         {
            m_Title = value;
            m_CustomTitle = true;
         }
      }

      public string Uri
      {
         get { return UriHelper.Build(UIServices.KB.CurrentKB.Location, new string[] { "Class", m_Object.Type.ToString(), "Name", m_Object.Name }); }
      }

      public Icon Icon
      {
         get
         {
            try
            {
               // Any exception from the state lookup is swallowed, and the type's default icon is
               // used instead.
               return UIServices.Objects.GetKBObjectState(m_Object).Icon;
            }
            catch { }

            return m_Object.TypeDescriptor.Icon;
         }
      }

      public Udm.Framework.EntityKey Key
      {
         get { return m_Object.Key; }
      }

      public ICollection<IGxDocumentPart> GetDocumentParts()
      {
         return HashDocumentParts;
      }

      public IGxDocumentPart GetDocumentPart(Guid partType)
      {
         // The handler is detached during the search, so only the matched part is reported,
         // through the explicit DocPartPartRead call. The finally block reattaches it on every
         // exit, including the early return.
         HashDocumentParts.ItemRead -= DocPartPartRead;

         try
         {
            foreach (IGxDocumentPart part in HashDocumentParts)
            {
               if (part.Type == partType)
               {
                  DocPartPartRead(this, new CollectionItemEventArgs<IGxDocumentPart>(part));
                  return part;
               }
            }
         }
         finally
         {
            HashDocumentParts.ItemRead += DocPartPartRead;
         }

         // Returns null when no part has the requested type.
         return null;
      }

      public event EventHandler<DocumentEventArgs> DocumentChanged;

      public event EventHandler<DocumentCancelEventArgs> BeforeSaveDocument;

      public event EventHandler<DocumentEventArgs> AfterSaveDocument;

      public event EventHandler<DocumentEventArgs> DocumentDirtyChanged;

      public event EventHandler<CollectionItemEventArgs<IGxDocumentPart>> PartsRead;

      public event EventHandler<DocumentPartEventArgs> DocumentPartEditorCreated;

      protected virtual void OnBeforeSaveDocument(DocumentCancelEventArgs args)
      {
         if (BeforeSaveDocument != null) BeforeSaveDocument(this, args);
      }

      protected virtual void OnAfterSaveDocument(DocumentEventArgs args)
      {
         if (AfterSaveDocument != null) AfterSaveDocument(this, args);
      }

      protected virtual void OnDocumentChanged(DocumentEventArgs args)
      {
         if (DocumentChanged != null) DocumentChanged(this, args);
      }

      public bool Dirty
      {
         get
         {
            // Objects that carry an "InMemory" value rely only on the stored status, and their
            // parts are not consulted.
            if (Object["InMemory"] != null)
               return m_DocumentStatus == DocumentStatus.Edited;

            // Example: right after a save m_DirtySet is false, so even a status that a part event
            // latched to Edited is reset here, and the answer comes from scanning the parts' own
            // Dirty flags.
            if (!m_DirtySet)
               m_DocumentStatus = DocumentStatus.Unknown;

            if (m_DocumentStatus == DocumentStatus.Edited)
               return true;

            //This is to avoid multiple calls while HashDocumentParts is being read
            //because .Dirty is a read/write property, and it should not be executed
            //while read.
            m_IgnorePartsRead = true;

            // The first dirty part latches Edited. If no part is dirty the status stays Unknown
            // and the getter returns false.
            foreach (IGxDocumentPart part in HashDocumentParts)
            {
               if (part.Dirty)
               {
                  m_DocumentStatus = DocumentStatus.Edited;
                  break;
               }
            }

            m_IgnorePartsRead = false;

            return m_DocumentStatus == DocumentStatus.Edited;
         }
         set
         {
            // Clearing uses Unknown rather than NotChanged, so a later read still scans the parts
            // and returns true if any of them is dirty.
            m_DocumentStatus = value ? DocumentStatus.Edited : DocumentStatus.Unknown;

            // For in-memory objects every part receives the same flag. A true value makes each
            // part raise Edited, which DocPartPartStatusChanged latches again.
            if (Object["InMemory"] != null)//memory objects should change all parts status
            {
               m_IgnorePartsRead = true;
               foreach (IGxDocumentPart part in HashDocumentParts)
                  part.Dirty = m_DocumentStatus == DocumentStatus.Edited;
               m_IgnorePartsRead = false;
            }

            m_DirtySet = true;

            // Raised on every assignment, even when the value does not change.
            OnDocumentStatusChanged();
         }
      }

      public bool IsSaving
      {
         get;
         private set;
      }

      protected virtual void OnDocumentStatusChanged()
      {
         if (DocumentDirtyChanged != null)
            DocumentDirtyChanged(this, new DocumentEventArgs(this));
      }

      public bool Save()
      {
         // Lets other code tell that a save is in progress. The finally block resets it on every
         // exit path, including cancellation and exceptions.
         IsSaving = true;

         try
         {
            CommonServices.Output.UnselectOutput(null);
            CommonServices.Output.Clear();
            CommonServices.Output.Show();

            // Both cache scopes cover the whole save, including the before and after handlers and
            // the dependent-part refresh. They are also disposed on the early cancel return.
            using (new ScopedModelObjectCache())
            using (new ScopedValuesCache())
            {
               DocumentCancelEventArgs args = new DocumentCancelEventArgs(this);

               OnBeforeSaveDocument(args);

               // A handler that sets Cancel stops the save before anything is persisted, and the
               // method returns false without showing a message.
               if (args.Cancel)
                  return false;

               bool result = UIServices.Objects.Save(m_Object);

               if (result)
               {
                  // Dirty tracking is reset before AfterSaveDocument so that part handlers can
                  // clear their own flags. The next Dirty read then rescans the parts and finds
                  // them clean.
                  m_DirtySet = false;
                  m_DocumentStatus = DocumentStatus.Unknown;

                  OnAfterSaveDocument(args);

                  CommonServices.Output.AddAll(m_Object.SaveOutput, false);

                  //We decided to perform RefreshDefaultDependentParts after saving since it gives
                  //faster feedback in case of any errors within the parts (like an empty notification
                  //message or something like that). And also to refresh the Dependent Parts offseting
                  //some changes triggered by the default part during the save, such as AttributeRelativeLocation.
                  try
                  {
                     m_Object.RefreshDefaultDependentParts();
                  }
                  catch (System.Exception ex)
                  {
                     // A failed refresh is only logged, and the save still counts as successful.
                     ExceptionManager.LogException(ex);
                  }
               }

               return result;
            }
         }
         catch (ValidationException ex)
         {
            // Exceptions thrown by event handlers land here as well as those from the save itself,
            // and every catch path ends in the false return below. Validation failures go to the
            // output window rather than a message box.
            ShowExceptionMessage(ex);
         }
         catch (MaxObjCountException ex)
         {
            // For object-count limits only the exception's message text is shown.
            StandardMessageBox.Error(ex.Message);
         }
         catch (ApplicationException ex)
         {
            ShowExceptionMessage(ex);
         }
         catch (Exception ex)
         {
            // Unexpected exceptions are both logged and shown, whereas the more specific clauses
            // above do not log.
            ExceptionManager.LogException(ex);
            ShowExceptionMessage(ex);
         }
         finally
         {
            IsSaving = false;
         }
         return false;
      }

      private void ShowExceptionMessage(Exception ex)
      {
         ValidationException validationEx = ex as ValidationException;
         if (validationEx != null)
         {
            // The default output is selected and the Output tool window focused before the
            // validation output is added and shown.
            CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
            UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.Output);
            CommonServices.Output.AddAll(validationEx.Output, false);
            CommonServices.Output.Show(CommonServices.Output.GetDefaultOutputId());
         }
         else
         {
            StandardMessageBox.Error(ex);
         }
      }

      #endregion

      #region Private Members

      /// <summary>
      /// Built on first access and cached until Object is replaced. Each wrapper also subscribes to
      /// this document's AfterSaveDocument in its own constructor.
      /// </summary>
      private Common.Collections.BaseCollection<IGxDocumentPart> HashDocumentParts
      {
         get
         {
            if (m_HashDocumentParts == null)
            {
               m_HashDocumentParts = new BaseCollection<IGxDocumentPart>();

               foreach (KBObjectPart part in m_Object.Parts)
               {
                  GxDocumentPart gxPart = new GxDocumentPart(this, part);
                  m_HashDocumentParts.Add(gxPart);
                  gxPart.PartStatusChanged += DocPartPartStatusChanged;
                  gxPart.EditorCreatedEvent += DocPartEditorCreatedEvent;
                  gxPart.PartDataChanged += DocPartPartDataChanged;
               }

               // ItemRead is attached only after all wrappers have been added.
               m_HashDocumentParts.ItemRead += DocPartPartRead;
            }

            return m_HashDocumentParts;
         }
      }

      private void DocPartEditorCreatedEvent(object sender, EventArgs e)
      {
         if (DocumentPartEditorCreated != null)
            DocumentPartEditorCreated(this, new DocumentPartEventArgs(sender as IGxDocumentPart));
      }

      void DocPartPartRead(object sender, CollectionItemEventArgs<IGxDocumentPart> partsRead)
      {
         if (m_IgnorePartsRead)
            return;

         if (PartsRead != null)
            PartsRead(this, partsRead);
      }

      void DocPartPartStatusChanged(DocumentStatus status, object obj)
      {
         // Only Edited is latched. A part reporting NotChanged never clears the document status,
         // since other parts may still be dirty.
         if (status == DocumentStatus.Edited)
            m_DocumentStatus = DocumentStatus.Edited;
      }

      void DocPartPartDataChanged(object sender, object data)
      {
         // The part's data argument is dropped, and listeners receive only the document.
         OnDocumentChanged(new DocumentEventArgs(this));
      }
      #endregion
   }
}
