/*
 * Stores a form document as a KB object part and keeps it in step with at most one attached
 * editor. MyDocument deserializes on demand and creates a default form when nothing was loaded.
 * AttachEditor pushes the document into the editor, and SerializeData pulls the editor's document
 * back before writing bytes. DeserializeData reads the bytes, checks names, converts data from
 * before version 1 and refreshes the editor. Validation checks attribute references against the
 * owning transaction's structure, and KMW import keeps the navigator at start and deserializes it
 * at end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.XPath;

using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("4C28DFB9-F83B-46f0-9CF3-F7E090B525D5")]
	[KBObjectPartDescriptor("WinForm", "Jalnora.Elderen.Common.Resources.Images, WinFormPart")]
	public class WinFormPart : KBObjectPart, IHasVariableReferences
	{
		private IFormPartEditor m_Editor;
		private FormDocument myDocument;
		private XPathNavigator m_FormNav;

		/// <summary>
		/// Gets the name of the part.
		/// </summary>
		public override string Name
		{
			get
			{
				return "Form";
			}
			// Assignments are ignored; the part name is always "Form".
			set
			{
				// Do nothing!
			}
		}

		/// <summary>
		/// Loads the document into the attached editor.
		/// </summary>
		private void UpdateEditor(FormDocument doc)
		{
			if (m_Editor != null)
			{
				m_Editor.LoadFromDocument(doc);
			}
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public void AttachEditor(IFormPartEditor editor)
		{
			if (m_Editor != null)
			{
				// A second attach throws even when it is the same editor, so callers must detach
				// first.
				throw new GxException(Messages.ExLayoutNotAttachMoreThanOneEditor);
			}

			m_Editor = editor;
			UpdateEditor(MyDocument);
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public void DetachEditor(IFormPartEditor editor)
		{
			// Detaching an editor other than the attached one does nothing.
			if (m_Editor == editor)
			{
				m_Editor = null;
			}
		}

		/// <summary>
		/// Takes the document from the attached editor.
		/// </summary>
		private void UpdateMyDocument()
		{
			if (m_Editor != null)
			{
				UpdateMyDocument(m_Editor.FormDocument);
			}
		}


		private void UpdateMyDocument(FormDocument other)
		{
			FormDocument old = this.MyDocument;
			// Returns early when the editor already holds this very document; otherwise the
			// editor's document replaces the stored one.
			if (old == other)
			{
				return;
			}

			if (old == null)
			{
				old = new FormDocument(this);
			}
			this.MyDocument = other;
		}

		/// <summary>
		/// Gets the whole document.
		/// </summary>
		[KmwElement(Name = "Document")]
		public FormDocument MyDocument
		{
			get
			{
				// EnsureDeserialization runs first so stored bytes are loaded before the null
				// check; a default form is created only when nothing was loaded.
				EnsureDeserialization();
				if (this.myDocument == null)
				{
					this.CreateNewForm();
				}

				return this.myDocument;
			}
			set
			{
				this.myDocument = value;
			}
		}

		public override Mode Mode
		{
			get
			{
				// Anteponemos el modificado, esa tiene máxima privacidad.
				if (base.Mode == Mode.Modified)
				{
					return Mode.Modified;
				}

				Mode mode = base.Mode;
				// A part in default mode reports Legacy when any of its form definitions is not in
				// default mode; other base modes pass through unchanged.
				if (mode == Mode.Default )
				{
					// Si la clase está en legacy, propagar la marca a la parte.
					if (this.FormsMode != Mode.Default )
					{
						return Mode.Legacy;
					}
				}
				return mode;
			}

			set
			{
				base.Mode = value;
			}
		}

		internal Mode FormsMode
		{
			get
			{
				// Reads the field rather than MyDocument, so checking the mode never triggers
				// deserialization or creation of a default form. SupressFormRead stays locked
				// during the scan and is released in finally, even on the early return.
				if (this.myDocument != null)
				{
					this.myDocument.SupressFormRead.Lock();
					try
					{
						foreach (FormDefinition entity in this.myDocument.Definitions.Values)
						{
							if (entity.EntityMode != Mode.Default )
							{
								return Mode.Legacy;
							}
						}
					}
					finally
					{
						this.myDocument.SupressFormRead.Unlock();
					}
				}
				return Mode.Default;
			}
		}

		private int m_LastModification;
		internal int LastModification
		{
			get
			{
				return this.m_LastModification;
			}
		}

		internal void IncrementModifications()
		{
			// The value is a hash of a fresh GUID, not a counter: comparing it with a remembered
			// value can signal a change, but the values cannot be ordered.
			this.m_LastModification = System.Guid.NewGuid().GetHashCode();
		}

		protected override void InternalSetModeModified(Udm.Framework.Entity.Modification modification, object data)
		{
			base.InternalSetModeModified(modification, data);
			IncrementModifications();
		}

		protected override byte[] SerializeData()
		{
			// Data is always written as version 1, so a reloaded part skips the conversion that
			// DeserializeData applies to older data.
			this.TypeVersionId = 1;
			// Pulls the attached editor's document first so the bytes reflect what the editor
			// holds.
			UpdateMyDocument();
			return FormConverter.ToByteArray(MyDocument);
		}

		protected override void DeserializeData(byte[] data)
		{
			MyDocument = FormConverter.FromByteArray(this, data);
			new FormCheckNameVisitor(this).CheckNames();
			// Data saved with a version below 1 goes through ConvertToCharVisitor.
			if (this.TypeVersionId < 1)
			{
				new ConvertToCharVisitor().Convert(this);
			}
			UpdateEditor(this.MyDocument);
		}

		/// <summary>
		/// Create default form
		/// </summary>
		private void CreateNewForm()
		{
			myDocument = new FormDocument(this);
			myDocument.CreateDefaultForm();
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool ret = base.ValidateData(output);

			// Para la validación de Attribute Vs. Structure, ver si arriba se está grabando
			// la transacción asociada a la cual debemos validar.
			IDictionary<int, object> knowStruct = null;
			// knowStruct is filled only when the owner is a transaction, holding every attribute
			// id in its structure; for other owners it stays null and the structure check below is
			// skipped.
			if (base.KBObject is Transaction)
			{
				Transaction trn = (Transaction)base.KBObject;
				knowStruct = new Dictionary<int, object>();
				IEnumerable<TransactionAttribute> items = trn.Structure.Root.GetAllItems<TransactionAttribute>();
				foreach (TransactionAttribute trnAtt in items)
				{
					knowStruct.Add(trnAtt.Attribute.Id, null);
				}
			}

			MessageLevel level = MessageLevel.Error;
			// During an import with the ConvertingFrom90 setting, attributes missing from the
			// structure are reported as warnings and do not fail validation.
			if (BLServices.KnowledgeManager.GetIsImporting(this.KBObject.KB) &&
				((PropertiesObject)BLServices.KnowledgeManager.GetCurrentImport(this.KBObject.KB).Options.Settings).GetPropertyValue<bool>("ConvertingFrom90"))
			{
				level = MessageLevel.Warning;
			}

			AttributesVariablesFormVisitor att_vars = new AttributesVariablesFormVisitor(this);
			IEnumerable<KeyValuePair<FormDefinition, IList<AttributeVariableReference>>> map_form_vars = att_vars.GetAttributesVariablesByForm();
			foreach (KeyValuePair<FormDefinition, IList<AttributeVariableReference>> entry in map_form_vars)
			{
				foreach (AttributeVariableReference varRef in entry.Value)
				{
					// A null reference is always an error, whatever the import state.
					if (varRef == null)
					{
						output.Add(new OutputError(Messages.AttributeWithoutReference, MessageLevel.Error,
							new WinFormPosition(this, entry.Key.FormClass)));
						ret = false;
						continue;
					}
					// No aparece en la estructura.
					if (varRef.IsAttribute && varRef.Identifier != 0)
					{
						// Only attribute references with a non-zero identifier reach this check;
						// for example, a control bound to attribute id 42 that the transaction
						// structure lacks yields one message for that form.
						if (knowStruct != null && !knowStruct.ContainsKey(varRef.Identifier))
						{
							output.Add(new OutputError(Messages.FormatAttributeNoStructure(varRef.Name), level,
								new WinControlPosition(this, entry.Key.FormClass, varRef.Name)));
							if (level != MessageLevel.Warning)
							{
								ret = false;
							}
						}
					}
				}
			}
			// CheckNames is evaluated before && ret, so name warnings are still reported when ret
			// is already false.
			ret = new FormCheckNameVisitor(this, MessageLevel.Warning).CheckNames(output) && ret;

			return ret;
		}

		public override void RefreshDefaultSubParts()
		{
			if (this.myDocument != null)
			{
				this.myDocument.CheckDefault();
			}
		}
		internal bool KmwStartImport(IReferenceResolver resolver, XPathNavigator partNavigator)
		{
			// The navigator is kept and the part is marked inserted; reading the form waits until
			// KmwEndImport.
			m_FormNav = partNavigator;
			SetModeModified(Udm.Framework.Entity.Modification.Inserted, null);
			return true;
		}

		internal bool KmwEndImport(IReferenceResolver resolver, OutputMessages importMessages)
		{
			if (m_FormNav != null)
			{
				KMW.WinForm.Deserialize(this, m_FormNav, importMessages);
				// Clearing the navigator makes a second end call a no-op.
				m_FormNav = null;
			}
			return true;
		}
		
		public override IEnumerable<EntityReference> GetPartReferences()
		{
			return new ReferencesVisitor(this).GetReferences();
		}

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			AttributesVariablesFormVisitor vis = new AttributesVariablesFormVisitor(this);
			IEnumerable<AttributeVariableReference> vars = vis.GetAttributesVariables();
			foreach (AttributeVariableReference varRef in vars)
			{
				// Null entries and attribute references are skipped; the iterator is lazy, so the
				// visitor runs only when enumeration starts.
				if (varRef != null && varRef.IsVariable)
				{
					yield return new VariableReference(varRef.Identifier, varRef.Name);
				}
			}
		}


		protected override void OnAfterSaveEntity(EntityEventArgs args)
		{
			// Goes through MyDocument, which may load or create the document before AfterSavePart
			// is called.
			FormDocument doc = this.MyDocument;
			if (doc != null)
			{
				doc.AfterSavePart();
			}
			base.OnAfterSaveEntity(args);
		}

		public WinFormPart(KBObject kbObject) : this(typeof(WinFormPart).GUID, kbObject) 
		{			
		}

		protected WinFormPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
		}
	}
}
