using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Localization;
using Elderen.Win.UserInterface;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ColorEditor;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Resources;
using Jalnora.Common.Framework.Commands;
using Xunit;

namespace Parts.Tests
{
    // 567_JalnoraCommonControls: StructEditor, the tree editor of structured items that the object
    // editors derive from (insert, edit, delete, reorder with undo), with its tree list's own key
    // handling (CustomTreeList*State), its cell editors and the DevExpress caption translations.
    public class StructEditorTests
    {
        public class Row
        {
            public string Name { get; set; }
            public bool Done { get; set; }
            [TypeConverter(typeof(ShapeConverter))]
            public string Shape { get; set; }
        }

        public class ShapeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(new[] { "Circle", "Square" });
            }
        }

        class EntryItem : StructItem
        {
            public EntryItem(StructEditor editor, StructItemKind kind, object data) : base(editor, kind, data) { }
        }

        // An editor of a flat list of rows, the way the object editors derive from StructEditor.
        class ListEditor : StructEditor
        {
            public static readonly StructItemKind RootKind = new StructItemKind("Root");
            public static readonly StructItemKind EntryKind = new StructItemKind("Entry", "entry");
            public StructItem Root;

            protected override void DefineColumns(StructEditorColumns columns)
            {
                // As the object editors mark their name columns (357's parameters, 168's, 539's).
                StructColumn name = columns.Add("Name", "Name", true);
                name.IsValueRequired = true;
                name.IsValueUniqueAmongSiblings = true;
                columns.Add("Done", "Done", false);
                columns.Add("Shape", "Shape", false);
            }

            protected override StructItem CreateItem(StructItemKind kind) { return new EntryItem(this, kind, null); }

            protected override bool InitializeItemData(StructItem item) { item.Data = new Row(); return true; }

            public ListEditor(params string[] names)
            {
                Root = new StructItem(this, RootKind, new object());
                InsertItem(StructPosition.Root(), Root);
                foreach (string name in names)
                    InsertItem(StructPosition.LastChildOf(Root), new EntryItem(this, EntryKind, new Row { Name = name }));
            }

            public string[] Names { get { return Root.Items.Select(i => ((Row)i.Data).Name).ToArray(); } }
            public StructItem Item(string name) { return Root.Items.First(i => ((Row)i.Data).Name == name); }
            public void Focus(string name, int column) { CurrentCell = Item(name).Cells[Columns[column]]; }
            public bool Insert() { return ExecuteInsertKind(EntryKind); }
            public bool Undo() { return ExecuteUndo(CommandData.Empty); }
            public bool Redo() { return ExecuteRedo(CommandData.Empty); }
            public bool MoveUp(string name) { SelectItem(Item(name)); return ExecuteMoveUpSelected(CommandData.Empty); }
            public bool EditName(string name) { return EditItemCell(Item(name), Columns[0], true, false); }
            public StructItemEditor Active { get { return ActiveEditor; } }
            public void Key(Keys key) { TreeList.Handler.OnKeyDown(new KeyEventArgs(key)); }
            public string ErrorText { get { return TreeList.EditorErrorText; } }
        }

        [Fact]
        public void InsertedItemIsEditedInPlaceAndPostedOnEnter_ThenUndoneAndRedone()
        {
            using (var editor = new ListEditor("A"))
            {
                editor.Focus("A", 0);
                Assert.True(editor.Insert());
                Assert.IsType<TextItemEditor>(editor.Active);

                editor.Active.Edit.Text = "B";
                editor.Key(Keys.Return);

                Assert.Null(editor.Active);
                Assert.Equal(new[] { "A", "B" }, editor.Names);
                Assert.Equal("B", editor.Item("B").TreeNode.GetValue(editor.Columns[0].TreeColumn));
                Assert.True(editor.Undo());
                Assert.Equal(new[] { "A" }, editor.Names);
                Assert.True(editor.Redo());
                Assert.Equal(new[] { "A", "B" }, editor.Names);
            }
        }

        [Fact]
        public void EscapeOnAnInsertedItemWithItsRequiredNameEmpty_RemovesItAndLeavesNoUndoStep()
        {
            using (var editor = new ListEditor("A"))
            {
                editor.Focus("A", 0);
                editor.Insert();
                Assert.Equal(2, editor.Root.Items.Count);

                editor.Key(Keys.Escape);

                Assert.Null(editor.Active);
                Assert.Equal(new[] { "A" }, editor.Names);
                Assert.False(editor.Undo());
            }
        }

        [Fact]
        public void ANameAlreadyTakenBySiblingIgnoringCase_IsRefusedAndTheEditorStaysOpen()
        {
            using (var editor = new ListEditor("A", "B"))
            {
                Assert.True(editor.EditName("B"));
                editor.Active.Edit.Text = "a";
                editor.Key(Keys.Return);

                Assert.NotNull(editor.Active);
                Assert.Equal("B", ((Row)editor.Item("B").Data).Name);
                Assert.Contains("'a'", editor.ErrorText);
            }
        }

        [Fact]
        public void SpaceEditsTheFocusedCellExceptACheckbox()
        {
            using (var editor = new ListEditor("A"))
            {
                editor.Focus("A", 1);
                editor.Key(Keys.Space);
                Assert.Null(editor.Active);

                editor.Focus("A", 0);
                editor.Key(Keys.Space);
                Assert.IsType<TextItemEditor>(editor.Active);
            }
        }

        [Fact]
        public void AConverterWithExclusiveStandardValues_GetsAComboListingThemWithNoTyping()
        {
            using (var editor = new ListEditor("A"))
            {
                editor.Focus("A", 2);
                editor.Key(Keys.Space);

                var combo = Assert.IsType<ComboboxPropertyItemEditor>(editor.Active);
                Assert.Equal(new object[] { "Circle", "Square" }, combo.RepositoryItem.Items.Cast<object>().ToArray());
                Assert.False(combo.DirectEdit);
            }
        }

        [Fact]
        public void MoveUpIsOneUndoStep()
        {
            using (var editor = new ListEditor("A", "B", "C"))
            {
                Assert.True(editor.MoveUp("C"));
                Assert.Equal(new[] { "A", "C", "B" }, editor.Names);
                Assert.True(editor.Undo());
                Assert.Equal(new[] { "A", "B", "C" }, editor.Names);
            }
        }

        [Fact]
        public void DevExpressResourcesPutTheProductCaptionsIntoTheTreeListMenu()
        {
            DevExpressResources.Initialize();
            Assert.Equal(Messages.DevExpress_ColumnChooser,
                TreeListLocalizer.Active.GetLocalizedString(TreeListStringId.MenuColumnColumnCustomization));
            Assert.NotEqual(typeof(TreeListLocalizer), TreeListLocalizer.Active.GetType());
        }

        [Fact]
        public void NamedColorSearch_DropsTheNamesWithoutTheText_AndAnEmptyTextBringsThemBack()
        {
            using (var colors = new NamedColorControl())
            {
                colors.CreateControl();
                colors.InitializeNamedList(true, false);
                colors.Search("BLUE");
                colors.NamedColor = "Red";
                Assert.False(colors.IsColorSelected);

                colors.Search("");
                colors.NamedColor = "Red";
                Assert.Equal("Red", colors.NamedColor);
            }
        }

        [Fact]
        public void LayoutObjectProxy_SwapsTheAxesOnlyForHorizontalLayouts()
        {
            var r = new Rectangle(3, 5, 75, 23);
            Assert.Equal(new Rectangle(5, 3, 23, 75), LayoutObjectProxy.getProxyedRectangle(r, LayoutDirectionEnum.Horizontal));
            Assert.Equal(r, LayoutObjectProxy.getProxyedRectangle(r, LayoutDirectionEnum.Vertical));
            Assert.Equal(BoundsSpecified.Height | BoundsSpecified.X,
                LayoutObjectProxy.getProxyedFlags(BoundsSpecified.Width | BoundsSpecified.Y | BoundsSpecified.None, LayoutDirectionEnum.Horizontal));
        }
    }
}
