using Jalnora.Common.Handlers;
using Jalnora.FrameworkDE.Text.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using GxResources = Jalnora.Elderen.Common.Resources;
using System.Windows.Forms;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Editors.Common.MemoExpressions;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Packages.Editors.DataSelector.Items;
using Jalnora.FrameworkDE.Text;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Handlers.Specialized;
using Jalnora.Common.Controls.Editors.Events;

namespace Jalnora.Packages.Editors.DataSelector
{
	partial class DataSelectorEditor
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);

			settings.UseSelectedItemBorder = false;
			settings.SupportIndent = false; // Disables the indentation and editing by a single click or by pressing Enter
			settings.ColumnSortEnable = false;
			settings.AllowActions = false;
			settings.EditorGestures.Configure(EditorActions.ExpandOrSelectChild, Keys.Right);
			settings.EditorGestures.Configure(EditorActions.CollapseOrSelectParent, Keys.Left);
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			columns.Add("Condition", Messages.MMCondition, true);
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			itemEditors.Add(ItemKind.Condition, "Condition", new DataSelector.DataSelectorContidionEditor(this)); 	
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			icons.Add(ItemImages.Condition, GxResources.Images.Target);
			icons.Add(ItemImages.Root, GxResources.Images.DataSelector);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion

	}
}
