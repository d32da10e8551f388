/*
 * Presents an owning GxDocument's information view as a document part with no KBObjectPart of its
 * own: Part returns null, GetData returns the whole KBObject, and name, type and editor type are
 * fixed values. Class and Id come from the parent document. The constructor subscribes to the
 * parent's AfterSaveDocument, so each successful parent save clears this part's Dirty flag.
 * Setting Dirty here always writes the same value into the parent's Dirty and raises
 * PartStatusChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Core.UI.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.Resources;
using Convert = System.Convert;

namespace Jalnora.Core.UI.Documents
{
   class GxDocInfoPart : IGxDocumentPart, IViewed
   {
      private readonly GxDocument m_Parent;
      private readonly KBObject m_Object;
      private bool m_editorCreated;
      /// <summary>
      /// Fixed identifier returned by Type and written into Uri as the PartClass value.
      /// </summary>
      private static readonly Guid InformationPartType = new Guid("{B26C97C7-AB8A-478c-A6F0-88E97D8BA089}");

      public bool EditorCreated
      {
         get
         {
            return this.m_editorCreated;
         }
         set
         {
            this.m_editorCreated = value;
         }
      }

      /// <summary>
      /// The parent must be non-null, because the constructor dereferences it to subscribe. This
      /// class never removes the subscription, so the parent keeps this part reachable for as long
      /// as the parent lives.
      /// </summary>
      public GxDocInfoPart(GxDocument parent, KBObject obj)
      {
         this.m_Parent = parent;
         this.m_Parent.AfterSaveDocument += new EventHandler<DocumentEventArgs>(this.m_Parent_AfterSaveDocument);
         this.m_Object = obj;
      }

      public string Name
      {
         get
         {
            return "Information";
         }
      }

      public string Description
      {
         get
         {
            return this.Name;
         }
      }

      public Guid Type
      {
         get
         {
            return GxDocInfoPart.InformationPartType;
         }
      }

      public string Uri
      {
         get
         {
            // Appends the part name and type to the parent document's Uri with invariant
            // formatting, giving the parent Uri followed by "&PartName=Information&PartClass=" and
            // the Type guid in its default hyphenated form.
            return string.Format((IFormatProvider)CultureInfo.InvariantCulture, "{0}&PartName={1}&PartClass={2}", new object[3] { (object)this.m_Parent.Uri, (object)this.Name, (object)this.Type });
         }
      }

      public Icon Icon
      {
         get
         {
            return GxDocInfoPart.GetIcon();
         }
      }

      public Guid EditorType
      {
         get
         {
            return Jalnora.Architecture.UI.Framework.Core.CoreEditorTypeGuid.Information;
         }
      }

      public Jalnora.Architecture.UI.Framework.Objects.IGxDocument GetDocument()
      {
         return (Jalnora.Architecture.UI.Framework.Objects.IGxDocument)this.m_Parent;
      }

      public void CreateDefault()
      {
      }

      public KBObjectPart Part
      {
         get
         {
            // No backing KBObjectPart exists for this view, so callers that read Part must handle
            // null.
            return (KBObjectPart)null;
         }
      }

      /// <summary>
      /// Saving this part saves the whole parent document, which raises AfterSaveDocument and so
      /// resets Dirty here.
      /// </summary>
      public bool Save()
      {
         return this.m_Parent.Save();
      }

      public bool Visible
      {
         get
         {
            return true;
         }
      }

      bool m_bDirty;
      /// <summary>
      /// The setter writes through to the parent's Dirty setter, which records the value and raises
      /// DocumentDirtyChanged. It then reports Edited or NotChanged to PartStatusChanged listeners.
      /// </summary>
      public bool Dirty
      {
         get { return m_bDirty; }
         set
         {
            m_bDirty = value;
            this.m_Parent.Dirty = value;
            this.OnPartStatusChanged(value == true ? DocumentStatus.Edited : DocumentStatus.NotChanged);
         }
      }

      public Guid Class
      {
         get
         {
            return this.m_Parent.Class;
         }
      }

      public int Id
      {
         get
         {
            return this.m_Parent.Id;
         }
      }

      public string Title
      {
         get
         {
            return string.Empty;
         }
      }

      /// <summary>
      /// The info part has no subparts, and both lookups return null rather than an empty result.
      /// </summary>
      public ICollection GetDocumentParts()
      {
         return (ICollection)null;
      }

      public IGxDocumentPart GetDocumentPart(Guid PartType)
      {
         return (IGxDocumentPart)null;
      }

      public object GetData()
      {
         return (object)this.m_Object;
      }

      public IGxCommand CreateCommand(string name, params object[] parameters)
      {
         IGxCommand gxCommand = (IGxCommand)null;
         // A command is built only for the name "MarkDirty" with exactly one argument. The
         // argument goes through Convert.ToBoolean, so the string "true" or any nonzero number
         // gives true. Every other name or argument count returns null.
         if (name.Equals("MarkDirty") && parameters.Length == 1)
            gxCommand = (IGxCommand)new MarkDirtyCommand((IViewed)this, Convert.ToBoolean(parameters[0], (IFormatProvider)CultureInfo.InvariantCulture));
         return gxCommand;
      }

      public event StatusChanged PartStatusChanged;

      private void OnPartStatusChanged(DocumentStatus status)
      {
         if (this.PartStatusChanged == null)
            return;
         this.PartStatusChanged(status, (object)this);
      }

      public event EventHandler EditorCreatedEvent;

      private void OnEditorCreated()
      {
         if (this.EditorCreatedEvent == null)
            return;
         this.EditorCreatedEvent((object)this, (EventArgs)null);
      }

      public event PartDataChangedHandler PartDataChanged;

      private void OnPartDataChanged()
      {
         if (this.PartDataChanged == null)
            return;
         this.PartDataChanged((object)this, this.GetData());
      }

      public static Icon GetIcon()
      {
         return Images.InfoPart;
      }

      private void m_Parent_AfterSaveDocument(object sender, DocumentEventArgs args)
      {
         // This runs during the parent's save, after the parent has reset its own status. Clearing
         // Dirty here calls the parent's Dirty setter, which sets its m_DirtySet again and raises
         // DocumentDirtyChanged.
         this.Dirty = false;
      }
   }
}
