/*
 * Root item of the external object editor. It holds the external object itself and shows the
 * object's name and description as labels. Changing the object's ExoType property clears the
 * children, reloads them through ExternalObjectEditorAdapter for the new type and rebuilds this
 * subtree. New properties, methods and events are placed as the last child under the matching
 * group item.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Resources;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
	public class ExternalObjectRootItem : StructItem
	{
		public ExternalObjectRootItem(ExternalObjectStructureEditor editor) : base(editor, ItemKind.Root, (editor.Structure.KBObject as Genexus.Common.Objects.ExternalObject))
		{
			this.ExternalObject.PropertyValueChanged += ExternalObject_PropertyValueChanged;
		}

		private void ExternalObject_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name.Equals("ExoType"))
			{
				this.Items.Clear();
				// The cast unboxes the property value, which must be a boxed int or the cast
				// throws.
				ExternalObjectEditorAdapter.LoadRootItems(this, (int)e.Value, this.Editor, this.Structure);
				this.Editor.ReloadStructure(this);
			}
		}

		#region Propertis

		public new ExternalObjectStructureEditor Editor
		{
			get => base.Editor as ExternalObjectStructureEditor;
		}

		public Genexus.Common.Objects.ExternalObject ExternalObject
		{
			get => base.Data as Genexus.Common.Objects.ExternalObject;
		}

		public EXOStructurePart Structure
		{
			// Null when the item holds no external object.
			get => (ExternalObject == null) ? null : ExternalObject.EXOStructure;
		}

		#endregion

		#region Override Methods

		public override StructItemKind GetDefaultInsertKind()
		{
			// Property is the kind inserted when no kind is specified.
			return ItemKind.Property;
		}

		/// <summary>
		/// Example: asking for a Method position scans the children for the MethodsRootItem and
		/// returns its last-child position; if that group is missing, or the kind is any other, the
		/// result is Undefined.
		/// </summary>
		public override StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			if (kind == ItemKind.Property)
			{
				foreach (StructItem item in this.Items)
				{
					if (item is PropertiesRootItem)
						return StructPosition.LastChildOf(item);
				}
			}
			else if (kind == ItemKind.Method)
			{
				foreach (StructItem item in this.Items)
				{
					if (item is MethodsRootItem)
						return StructPosition.LastChildOf(item);
				}
			}
			else if (kind == ItemKind.Event)
			{
				foreach (StructItem item in this.Items)
				{
					if (item is EventsRootItem)
						return StructPosition.LastChildOf(item);
				}
			}
			return StructPosition.Undefined();
		}

		public override string GetImageKey() => ItemImage.Root;

		#endregion

		#region  Protected Methods

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "IntName")
			{
				// The labels are given delegates, not fixed strings.
				return new StructCellLabel(this, column, new System.Func<string>(this.GetName));
			}
			else if (column.Name == "ExoItemDesc")
			{
				return new StructCellLabel(this, column, new System.Func<string>(this.GetDescription));
			}

			return base.CreateCell(column);
		}

		private string GetName()
		{
			return this.ExternalObject.Name;
		}

		private string GetDescription()
		{
			return this.ExternalObject.Description;
		}

		#endregion
	}
}
