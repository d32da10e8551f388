/*
 * Adapts one KBObjectPart for the document UI, taking its name, description, icon and visibility
 * from the descriptor that PackageManager returns for the part type. It keeps a per-part Dirty
 * flag and reports its changes through PartStatusChanged, which the owning GxDocument listens to
 * in order to latch its own status to Edited. The constructor subscribes to the parent's
 * AfterSaveDocument, so a successful document save clears the flag. CreateCommand maps command
 * names to command objects that act on this part.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Globalization;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Common;
using Convert = System.Convert;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Core.UI.Documents
{
   public class GxDocumentPart : IGxDocumentPart, ILanguageSupport, IViewed
   {
      #region IGxDocumentPart Members
      private readonly GxDocument m_Parent;
      private readonly KBObjectPart m_Part;
      /// <summary>
      /// Looked up once in the constructor. Every descriptor-backed property assumes the lookup
      /// returned a descriptor for the part type.
      /// </summary>
      private readonly KBObjectPartDescriptor m_PartDescriptor;

      private bool m_EditorCreated;
      public bool EditorCreated
      {
         get { return m_EditorCreated; }
         // The event fires only on an actual change, so assigning the same value again raises
         // nothing. GxDocument forwards the event as DocumentPartEditorCreated.
         set
         {
            if (m_EditorCreated != value)
            {
               m_EditorCreated = value;

               if (EditorCreatedEvent != null)
                  EditorCreatedEvent(this, null);
            }
         }
      }

      public GxDocumentPart(GxDocument parent, KBObjectPart part)
      {
         m_Parent = parent;
         m_Parent.AfterSaveDocument += Parent_AfterSaveDocument;
         m_Part = part;
         m_PartDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(part.Type);
      }

      public Guid Type
      {
         get { return m_Part.Type; }
      }

      public string Name
      {
         get { return m_PartDescriptor.GetName(m_Part); }
      }

      public string Description
      {
         get { return m_PartDescriptor.GetDescription(m_Part); }
      }

      public KBObjectPart Part
      {
         get { return m_Part; }
      }

      public Icon Icon
      {
         get { return m_PartDescriptor.GetIcon(m_Part); }
      }

      private bool m_Dirty;

      public bool Dirty
      {
         get { return m_Dirty; }
         // Every assignment raises PartStatusChanged, even when the value does not change. False
         // reports NotChanged, which the parent ignores.
         set
         {
            m_Dirty = value;
            OnPartStatusChanged(value ? DocumentStatus.Edited : DocumentStatus.NotChanged);
         }
      }

      public bool Visible
      {
         get
         {
            return m_PartDescriptor.Visible;
         }
      }

      public string Uri
      {
         // Appends PartName and PartClass pairs to the document Uri, using the descriptor's name
         // and the part type Guid.
         get { return UriHelper.Append(m_Parent.Uri, new string[] { "PartName", Name, "PartClass", Type.ToString() }); }
      }

      public object GetData()
      {
         return m_Part;
      }

      public IGxDocument GetDocument()
      {
         return m_Parent;
      }

      public IGxCommand CreateCommand(string name, params object[] parameters)
      {
         IGxCommand result = null;
         // Names are compared with ordinal, case-sensitive Equals and checked in turn. Because the
         // names all differ, at most one command is built, and any other name returns null.
         if (name.Equals("DocumentChangedCommand") && parameters.Length == 1)
            result = new Commands.DocumentDataChangedCommand(this, parameters[0]);

         // ChangeInfoCommand and ViewDifferenceCommand read parameters[0] without checking the
         // count, so callers must pass at least one argument.
         if (name.Equals("ChangeInfoCommand"))
            result = new Commands.ChangeInfoCommand(this, parameters[0]);

         // The flag goes through Convert.ToBoolean with the invariant culture, so a string such as
         // "False" or a number is accepted.
         if (name.Equals("MarkDirtyCommand") && parameters.Length == 1)
            result = new Commands.MarkDirtyCommand(this, Convert.ToBoolean(parameters[0], CultureInfo.InvariantCulture));
         if (name.Equals("SavePartCommand") && parameters.Length == 1)
            result = new UI.Commands.SavePartCommand(this, (object)parameters[0], null);
         if (name.Equals("ViewDifferenceCommand"))
            result = new UI.Commands.TextDifferenceCommand(this, (object)parameters[0], (object)null);
         return result;
      }

      public event EventHandler EditorCreatedEvent;

      public event StatusChanged PartStatusChanged;

      public event PartDataChangedHandler PartDataChanged;

      /// <summary>
      /// Raises PartDataChanged with the caller's sender and data rather than this part. The parent
      /// turns it into DocumentChanged.
      /// </summary>
      public void OnPartDataChanged(object sender, object data)
      {
         if (PartDataChanged != null)
            PartDataChanged(sender, data);
      }

      private void OnPartStatusChanged(DocumentStatus status)
      {
         if (PartStatusChanged != null)
            PartStatusChanged(status, this);
      }

      #endregion

      #region ILanguageSupport Members

      public ILanguageInfo LanguageInfo
      {
         // The language information depends on both the owning object's type and this part's type.
         get { return PartTypeHelper.GetLanguageInfoFor(m_Part.KBObject.Type, m_Part.Type); }
      }

      public void CreateDefault()
      {
         // The Dirty setter reports Edited, so the parent document becomes dirty too.
         Part.IsDefault = true;
         Dirty = true;
      }

      #endregion

      #region private members

      private void Parent_AfterSaveDocument(object sender, DocumentEventArgs args)
      {
         // Raises NotChanged, which the parent's status handler ignores. The parent has already
         // reset its own status before it raises the event.
         Dirty = false;
      }
      #endregion


      internal bool Validate()
      {
         return true;
      }
   }
}
