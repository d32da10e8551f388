/*
 * Represents one layout cell whose content sits in several optional slots (data, image, text
 * block, grid, table, content, tab, action, component). The constructor fills all but Ad with new
 * instances. Process runs each present slot's own Process in a fixed order. For HTML rendering it
 * first builds a context around this cell's position and size, and moves an "adblock" text block
 * into the Ad slot. The query methods treat a slot as absent when it is null or reports IsNull,
 * and answer from the first present slot in their own order.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Newtonsoft.Json;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Generators.Metadata.WWSD
{
    [JsonObject]
	public class WWCellLayout : HtmlObject
	{
        WWAdLayout _ad;

        public WWAdLayout Ad
        {
            get { return _ad; }
            set { _ad = value; }
        }

        bool _isAbsoluteLayout;

        public bool IsAbsoluteLayout
        {
            get { return _isAbsoluteLayout; }
            set { _isAbsoluteLayout = value; }
        }

        bool _isFakeLabel;

        public bool IsFakeLabel
        {
            get { return _isFakeLabel; }
            set { _isFakeLabel = value; }
        }

        /// <summary>
        /// Checks Data, Textblock, OneContent, Table and Grid in that order and returns the
        /// AutoGrow of the first present one; later slots are ignored. Example: with Data present
        /// and Data.AutoGrow false, the result is false even if Table.AutoGrow is true.
        /// </summary>
        public bool IsAutogrow()
        {
            if (!this.isnull(Data))
                return Data.AutoGrow;
            if (!this.isnull(Textblock))
                return Textblock.AutoGrow;
            if (!this.isnull(OneContent))
                return OneContent.AutoGrow;
            if (!this.isnull(Table))
                return Table.AutoGrow;
            if (!this.isnull(Grid))
                return Grid.AutoGrow;

            return false;
        }

        /// <summary>
        /// Same first-present rule as IsAutogrow, over a longer list that includes Image and
        /// Action, with a case-sensitive comparison. If none of these slots is present, the answer
        /// comes from IsEmptyCell, so an empty cell counts as collapsible. A cell whose only
        /// present slot is AllContent gives false.
        /// </summary>
        public bool IsCollapsible()
        {
            if (!this.isnull(Data))
                return Data.InvisibleMode == "Collapsible";
            if (!this.isnull(Textblock))
                return Textblock.InvisibleMode == "Collapsible";
            if (!this.isnull(OneContent))
                return OneContent.InvisibleMode == "Collapsible";
            if (!this.isnull(Table))
                return Table.InvisibleMode == "Collapsible";
            if (!this.isnull(Image))
                return Image.InvisibleMode == "Collapsible";
            if (!this.isnull(Grid))
                return Grid.InvisibleMode == "Collapsible";
            if (!this.isnull(Action))
                return Action.InvisibleMode == "Collapsible";
            if (this.IsEmptyCell())
                return true;

            return false;
        }

        public string Tag { get; set; }

        /// <summary>
        /// A slot counts as absent when the reference is null or the control reports IsNull. The
        /// constructor fills most slots with instances, so a null check alone would not mark them
        /// empty.
        /// </summary>
        private bool isnull(IControl control)
        {
            if (control == null)
                return true;

            return control.IsNull;
        }

        /// <summary>
        /// True only when every slot checked here is absent. Tab and Component are not checked, so
        /// a cell holding only those still counts as empty.
        /// </summary>
        public bool IsEmptyCell()
        {
            if (this.isnull(Data) &&
                this.isnull(this.Textblock) &&
                this.isnull(this.Table) &&
                this.isnull(this.Image) &&
                this.isnull(this.Grid) &&
                this.isnull(this.Action) &&
                this.isnull(this.AllContent) &&
                this.isnull(this.OneContent) &&
                this.isnull(this.Image))
                return true;

            return false;
        }

        public void SetRowColumn(int row, int column)
        {
            // Grid positioning comes from the given row and column plus this cell's spans, with
            // alignment mapped from HAlign and VAlign through StyleMapper.
            Pos = new CssPositioning(row, column, this.RowSpan, this.ColSpan)
                    {
                        CssColumnAlign = Jalnora.Elderen.Common.Objects.Themes.Helpers.StyleMapper.GetAlign(HAlign),
                        CssRowAlign = Jalnora.Elderen.Common.Objects.Themes.Helpers.StyleMapper.GetAlign(VAlign)
                    };

            // Data and Textblock are read here without a null check, so both must be non-null. For
            // a named data or text control, any alignment that StyleMapper left null defaults to
            // "left".
            if (this.Data.ControlName != null || this.Textblock.ControlName != null)
            {
                if (Pos.CssColumnAlign == null)
                    Pos.CssColumnAlign = "left";
                if (Pos.CssRowAlign == null)
                    Pos.CssRowAlign = "left";
            }

            // A data control whose custom ALIGN property is "Stretch" clears both alignments. This
            // overrides the "left" defaults set just above, so it must stay after them.
            if (this.Data.ControlName != null && this.Data.GetCustomProperties()[Properties.OBJECT.ALIGN] == "Stretch")
            {
                Pos.CssColumnAlign = null;
                Pos.CssRowAlign = null;
            }
        }
        
        public override ILayoutObject Process(IPanelModelContext context)
        {
            HtmlPanelModelContext html = context as HtmlPanelModelContext;
            WWModel model = context.PanelModel as WWModel;
            IPanelModelContext myContext;

            // For HTML output the children get a new context carrying this cell's Pos and Size.
            // Any other context is passed through unchanged. When IsAbsoluteLayout is false, Pos
            // and Size keep the values they already hold.
            if (html != null)
            {
                if (IsAbsoluteLayout)
                {
                    // Absolute layout takes both position and size from CellBounds.
                    Pos = new CssPositioning(this.CellBounds);
                    Size = new HtmlSize(this.CellBounds);
                    Pos.CssColumnAlign = Jalnora.Elderen.Common.Objects.Themes.Helpers.StyleMapper.GetAlign(HAlign);
                    Pos.CssRowAlign = Jalnora.Elderen.Common.Objects.Themes.Helpers.StyleMapper.GetAlign(VAlign);
                }
                
                // A text block named "adblock" in any letter case is copied into a new Ad, and
                // Textblock is replaced by a new WWTextBlockLayout. Otherwise Ad is still set to a
                // new instance, so in HTML mode Ad is always processed.
                if (this.Textblock != null && this.Textblock.ControlName != null && this.Textblock.ControlName.ToLower() == "adblock")
                {
                    Ad = new WWAdLayout();
                    Ad.ControlName = this.Textblock.ControlName;
                    Ad.Class = this.Textblock.Class;
                    Ad.Visible = this.Textblock.Visible;
                    Ad.Id = this.Textblock.Id;
                    Ad.CssClasses = this.Textblock.CssClasses;
                    Ad.Size = this.Textblock.Size;
                    Ad.Pos = this.Textblock.Pos;
                    Ad.CssPositioningClass = this.Textblock.CssPositioningClass;
                    this.Textblock = new WWTextBlockLayout();
                }
                else
                    Ad = new WWAdLayout();

                myContext = new HtmlPanelModelContext(html.Page, Pos, Size);
            }
            else
                myContext = context;

             
            // Each present slot is replaced by the object its Process returns. Textblock and Ad
            // are processed after the adblock swap above.
            if (this.AllContent != null)
                this.AllContent = this.AllContent.Process<WWAllContentLayout>(myContext);
            if (this.OneContent != null)
                this.OneContent = this.OneContent.Process<WWOneContentLayout>(myContext);
            if (this.Table != null)
                this.Table = this.Table.Process<TableDefinition>(myContext);
            if (this.Grid != null)
                this.Grid = this.Grid.Process<GridDefinition>(myContext);
            if (this.Data != null)
                this.Data = this.Data.Process<CellDefinition>(myContext);
            if (this.Textblock != null)
                this.Textblock = this.Textblock.Process<WWTextBlockLayout>(myContext);
            if (this.Ad != null)
                this.Ad = this.Ad.Process<WWAdLayout>(myContext);
            if (this.Image != null)
                this.Image = this.Image.Process<ImageDefinition>(myContext);
            if (this.Action != null)
            {
                // In HTML mode the action gets a CssPositioning built from this cell's Pos before
                // it is processed.
                if (html != null)
                    this.Action.Pos = new CssPositioning(Pos);
                this.Action = this.Action.Process<LayoutAction>(myContext);
            }
            if (this.Tab != null)
                this.Tab = this.Tab.Process<TabDefinition>(myContext);
            if (this.Component != null)
                this.Component = this.Component.Process<ComponentDefinition>(myContext);

            return this;
        }

        [JsonProperty(PropertyName = "@rowSpan")]
        public int RowSpan { get; set; }

        [JsonProperty(PropertyName = "@colSpan")]
        public int ColSpan { get; set; }

        [JsonProperty(PropertyName = "@hAlign")]
        public string HAlign { get; set; }

        [JsonProperty(PropertyName = "@vAlign")]
        public string VAlign { get; set; }

        [JsonProperty(PropertyName = "data")]
        public CellDefinition Data { get; set; }

        [JsonProperty(PropertyName = "image")]
        public ImageDefinition Image { get; set; }

        [JsonProperty(PropertyName = "textblock")]
        public WWTextBlockLayout Textblock { get; set; }

        [JsonProperty(PropertyName = "grid")]
        public GridDefinition Grid { get; set; }

        [JsonProperty(PropertyName = "table")]
        public TableDefinition Table { get; set; }

        [JsonProperty(PropertyName = "allContent")]
        public WWAllContentLayout AllContent { get; set; }

        [JsonProperty(PropertyName = "oneContent")]
        public WWOneContentLayout OneContent { get; set; }

        [JsonProperty(PropertyName = "tab")]
        public TabDefinition Tab { get; set; }

        [JsonProperty(PropertyName = "action")]
        public LayoutAction Action { get; set; }

        [JsonProperty(PropertyName = "component")]
        public ComponentDefinition Component { get; set; }

        [JsonProperty(PropertyName = "CellBounds")]
        public WWCellBounds CellBounds { get; set; }

		/// <summary>
		/// Ad is not created here, so outside an HTML context it stays null and Process skips it.
		/// </summary>
		public WWCellLayout()
		{
			Data      = new CellDefinition();
			Image     = new ImageDefinition();
			Textblock = new  WWTextBlockLayout();
			Grid      = new GridDefinition();
			Table     = new TableDefinition();
			AllContent = new WWAllContentLayout();
			OneContent = new WWOneContentLayout(); 
			Tab = new TabDefinition();
			Action = new LayoutAction();
            Component = new ComponentDefinition();
            CellBounds = new WWCellBounds();
		}
	}
}
