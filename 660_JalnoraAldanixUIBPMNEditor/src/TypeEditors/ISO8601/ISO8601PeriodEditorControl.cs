/*
 * Edits an ISO 8601 period as six whole-number fields, years through seconds, in a WinForms user
 * control. SetPeriod takes a period, turns a week duration into days, and writes each non-negative
 * component into its text box. GetPeriod reads the boxes back, treats text that will not parse as
 * zero, and builds a new ordinal duration. DisplayFlow rebuilds the table panel so that labels and
 * boxes either stack in one column or sit in one row, and it fixes the height and minimum width to
 * a computed size. The layout that InitializeComponent builds is the vertical one, which matches
 * the default flow value.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ISO8601
{
    public class ISO8601PeriodEditorControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Fills the six boxes from an ISO8601Period. Only week and ordinal durations are handled;
        /// any other duration kind leaves every box unchanged. For example, a duration of 3 weeks
        /// becomes an ordinal duration of 21 days, so the days box shows "21" and the other boxes
        /// show "0".
        /// </summary>
        internal void SetPeriod(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period value)
        {
            // Weeks have no box of their own, so a week duration is turned into days first. The
            // result is assigned back to value.Duration, which lets the ordinal branch below pick
            // it up.
            if (value.Duration is global::Elderen.Iso8601.Definitions.WeekDuration)
            {
                global::Elderen.Iso8601.Definitions.WeekDuration week_duration = (global::Elderen.Iso8601.Definitions.WeekDuration)value.Duration;
                value.Duration = new global::Elderen.Iso8601.Definitions.OrdinalDuration(0, 0, 7 * week_duration.Weeks, 0, 0, 0);
            }
            
            // This branch runs for an ordinal duration passed in directly and also for one just
            // built from weeks.
            if (value.Duration is global::Elderen.Iso8601.Definitions.OrdinalDuration)
            {
                global::Elderen.Iso8601.Definitions.OrdinalDuration ordinal = (global::Elderen.Iso8601.Definitions.OrdinalDuration)value.Duration;
                this.EditMode = PeriodEditMode.YearToSecond;
                // Each component is written only when it is zero or more. A box whose component is
                // negative keeps whatever text it already had.
                if (ordinal.Years >= 0)
                {
                    this.decimalTextBoxYears.Text = ordinal.Years.ToString();
                }

                if (ordinal.Months >= 0)
                {
                    this.decimalTextBoxMonths.Text = ordinal.Months.ToString();
                }

                if (ordinal.Days >= 0)
                {
                    this.decimalTextBoxDays.Text = ordinal.Days.ToString();
                }

                if (ordinal.Hours >= 0)
                {
                    this.decimalTextBoxHours.Text = ordinal.Hours.ToString();
                }

                if (ordinal.Minutes >= 0)
                {
                    this.decimalTextBoxMinutes.Text = ordinal.Minutes.ToString();
                }

                if (ordinal.Seconds >= 0)
                {
                    this.decimalTextBoxSeconds.Text = ordinal.Seconds.ToString();
                }
            }
        }

        /// <summary>
        /// Builds the child controls in their vertical arrangement. No value is loaded here;
        /// SetPeriod must be called to show one.
        /// </summary>
        public ISO8601PeriodEditorControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Creates the six labels and six decimal text boxes and places them in a single column of
        /// the table panel. Labels go in rows 0, 4, 8, 12, 16 and 20, and each box goes two rows
        /// below its label. Sizes, text and other settings are read from the control's resources
        /// through ApplyResources. SuspendLayout and ResumeLayout bracket the work so the panel is
        /// laid out once, after every child is in place.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ISO8601.ISO8601PeriodEditorControl));
            this.tableLayoutPeriod = new System.Windows.Forms.TableLayoutPanel();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.labelHours = new System.Windows.Forms.Label();
            this.labelDays = new System.Windows.Forms.Label();
            this.labelMonths = new System.Windows.Forms.Label();
            this.labelYears = new System.Windows.Forms.Label();
            this.decimalTextBoxMinutes = new Jalnora.Aldanix.Common.Controls.DecimalTextBox();
            this.decimalTextBoxHours = new Jalnora.Aldanix.Common.Controls.DecimalTextBox();
            this.decimalTextBoxDays = new Jalnora.Aldanix.Common.Controls.DecimalTextBox();
            this.decimalTextBoxMonths = new Jalnora.Aldanix.Common.Controls.DecimalTextBox();
            this.decimalTextBoxYears = new Jalnora.Aldanix.Common.Controls.DecimalTextBox();
            this.decimalTextBoxSeconds = new Jalnora.Aldanix.Common.Controls.DecimalTextBox();
            this.tableLayoutPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPeriod
            // 
            resources.ApplyResources(this.tableLayoutPeriod, "tableLayoutPeriod");
            this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxMinutes, 0, 18);
            this.tableLayoutPeriod.Controls.Add(this.labelSeconds, 0, 20);
            this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxHours, 0, 14);
            this.tableLayoutPeriod.Controls.Add(this.labelMinutes, 0, 16);
            this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxDays, 0, 10);
            this.tableLayoutPeriod.Controls.Add(this.labelHours, 0, 12);
            this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxMonths, 0, 6);
            this.tableLayoutPeriod.Controls.Add(this.labelDays, 0, 8);
            this.tableLayoutPeriod.Controls.Add(this.labelMonths, 0, 4);
            this.tableLayoutPeriod.Controls.Add(this.labelYears, 0, 0);
            this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxYears, 0, 2);
            this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxSeconds, 0, 22);
            this.tableLayoutPeriod.Name = "tableLayoutPeriod";
            // 
            // labelSeconds
            // 
            resources.ApplyResources(this.labelSeconds, "labelSeconds");
            this.labelSeconds.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelSeconds.Name = "labelSeconds";
            // 
            // labelMinutes
            // 
            resources.ApplyResources(this.labelMinutes, "labelMinutes");
            this.labelMinutes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelMinutes.Name = "labelMinutes";
            // 
            // labelHours
            // 
            resources.ApplyResources(this.labelHours, "labelHours");
            this.labelHours.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelHours.Name = "labelHours";
            // 
            // labelDays
            // 
            resources.ApplyResources(this.labelDays, "labelDays");
            this.labelDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelDays.Name = "labelDays";
            // 
            // labelMonths
            // 
            resources.ApplyResources(this.labelMonths, "labelMonths");
            this.labelMonths.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelMonths.Name = "labelMonths";
            // 
            // labelYears
            // 
            resources.ApplyResources(this.labelYears, "labelYears");
            this.labelYears.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelYears.Name = "labelYears";
            // 
            // decimalTextBoxMinutes
            // 
            this.decimalTextBoxMinutes.AllowDecimalPart = false;
            resources.ApplyResources(this.decimalTextBoxMinutes, "decimalTextBoxMinutes");
            this.decimalTextBoxMinutes.ContextMenuIsDropped = false;
            this.decimalTextBoxMinutes.Name = "decimalTextBoxMinutes";
            // 
            // decimalTextBoxHours
            // 
            this.decimalTextBoxHours.AllowDecimalPart = false;
            resources.ApplyResources(this.decimalTextBoxHours, "decimalTextBoxHours");
            this.decimalTextBoxHours.ContextMenuIsDropped = false;
            this.decimalTextBoxHours.Name = "decimalTextBoxHours";
            // 
            // decimalTextBoxDays
            // 
            this.decimalTextBoxDays.AllowDecimalPart = false;
            resources.ApplyResources(this.decimalTextBoxDays, "decimalTextBoxDays");
            this.decimalTextBoxDays.ContextMenuIsDropped = false;
            this.decimalTextBoxDays.Name = "decimalTextBoxDays";
            // 
            // decimalTextBoxMonths
            // 
            this.decimalTextBoxMonths.AllowDecimalPart = false;
            resources.ApplyResources(this.decimalTextBoxMonths, "decimalTextBoxMonths");
            this.decimalTextBoxMonths.ContextMenuIsDropped = false;
            this.decimalTextBoxMonths.Name = "decimalTextBoxMonths";
            // 
            // decimalTextBoxYears
            // 
            this.decimalTextBoxYears.AllowDecimalPart = false;
            resources.ApplyResources(this.decimalTextBoxYears, "decimalTextBoxYears");
            this.decimalTextBoxYears.ContextMenuIsDropped = false;
            this.decimalTextBoxYears.Name = "decimalTextBoxYears";
            // 
            // decimalTextBoxSeconds
            // 
            this.decimalTextBoxSeconds.AllowDecimalPart = false;
            resources.ApplyResources(this.decimalTextBoxSeconds, "decimalTextBoxSeconds");
            this.decimalTextBoxSeconds.ContextMenuIsDropped = false;
            this.decimalTextBoxSeconds.Name = "decimalTextBoxSeconds";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPeriod);
            this.Name = "ISO8601PeriodEditorControl";
            this.tableLayoutPeriod.ResumeLayout(false);
            this.tableLayoutPeriod.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// One text box per period component. Each has AllowDecimalPart set to false in
        /// InitializeComponent, and GetPeriod reads each one with decimal.TryParse.
        /// </summary>
        private Jalnora.Aldanix.Common.Controls.DecimalTextBox decimalTextBoxYears;
        private Jalnora.Aldanix.Common.Controls.DecimalTextBox decimalTextBoxMonths;
        private Jalnora.Aldanix.Common.Controls.DecimalTextBox decimalTextBoxDays;
        private Jalnora.Aldanix.Common.Controls.DecimalTextBox decimalTextBoxHours;
        private Jalnora.Aldanix.Common.Controls.DecimalTextBox decimalTextBoxMinutes;
        private Jalnora.Aldanix.Common.Controls.DecimalTextBox decimalTextBoxSeconds;
        /// <summary>
        /// Captions for the text boxes. Their widths are used to size the control in both flows.
        /// </summary>
        private System.Windows.Forms.Label labelYears;
        private System.Windows.Forms.Label labelMonths;
        private System.Windows.Forms.Label labelDays;
        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.Label labelSeconds;
        /// <summary>
        /// Single table panel that holds every label and box. DisplayFlow clears it and refills it
        /// when the flow changes.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPeriod;

        /// <summary>
        /// The two arrangements DisplayFlow can build: one column (Vertical) or one row
        /// (Horizontal).
        /// </summary>
        public enum DisplayFlowValues
        {
            Vertical = 0,
            Horizontal = 1
        }

        /// <summary>
        /// Switching the flow rebuilds the whole table, including its column and row styles, cell
        /// positions and size limits. Setting the current value again does nothing. Because the
        /// field starts as Vertical, the first switch that changes anything is to Horizontal.
        /// </summary>
        public DisplayFlowValues DisplayFlow
        {
            get { return m_display_flow; }
            set 
            { 
                if (value != m_display_flow)
                {
                    m_display_flow = value;
                    // Any pending layout is flushed before the panel is suspended for the rebuild.
                    // ResumeLayout(true) at the end then lays out the new arrangement once.
                    this.tableLayoutPeriod.PerformLayout();
                    this.tableLayoutPeriod.SuspendLayout();
                    if (value == DisplayFlowValues.Vertical)
                    {
                        // Clearing the styles and controls drops the old cell positions. The label
                        // and box fields still refer to the same instances, so they can be added
                        // again below with their text intact.
                        this.tableLayoutPeriod.ColumnStyles.Clear();
                        this.tableLayoutPeriod.RowStyles.Clear();
                        this.tableLayoutPeriod.Controls.Clear();
                        this.tableLayoutPeriod.ColumnCount = 1;
                        this.tableLayoutPeriod.RowCount = 23;
                        // Row styles alternate auto-sized cells with fixed gaps scaled for the
                        // screen DPI. The gap is 5 between a label and its box and 12 between one
                        // label-and-box pair and the next.
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(5)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(12)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(5)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(12)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(5)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(12)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(5)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(12)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(5)));
                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.Controls.Add(this.labelYears, 0, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxYears, 0, 2);
                        this.tableLayoutPeriod.Controls.Add(this.labelMonths, 0, 4);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxMonths, 0, 6);
                        this.tableLayoutPeriod.Controls.Add(this.labelDays, 0, 8);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxDays, 0, 10);
                        this.tableLayoutPeriod.Controls.Add(this.labelHours, 0, 12);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxHours, 0, 14);
                        this.tableLayoutPeriod.Controls.Add(this.labelMinutes, 0, 16);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxMinutes, 0, 18);
                        this.tableLayoutPeriod.Controls.Add(this.labelSeconds, 0, 20);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxSeconds, 0, 22);

                        // Height covers six boxes, six labels, five 12-unit gaps and six 5-unit
                        // gaps. For example, with boxes 20 high, labels 13 high and gaps that
                        // scale to 12 and 5, the total is 120 + 78 + 60 + 30 = 288.
                        int totalHeight = this.decimalTextBoxHours.Height * 6 + this.labelMinutes.Height * 6 + (int)Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(12) * 5 + (int)Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeightF(5)*6;

                        // Minimum width is the width of the widest label, so no caption is
                        // clipped.
                        int maxWidth = System.Math.Max(this.labelYears.Width, this.labelMonths.Width);
                        maxWidth = System.Math.Max(maxWidth, this.labelDays.Width);
                        maxWidth = System.Math.Max(maxWidth, this.labelHours.Width);
                        maxWidth = System.Math.Max(maxWidth, this.labelMinutes.Width);
                        maxWidth = System.Math.Max(maxWidth, this.labelSeconds.Width);

                        // In WinForms, a zero width in MaximumSize means there is no width limit.
                        // Setting the same height as both minimum and maximum fixes the height
                        // while the width can still grow.
                        this.tableLayoutPeriod.MaximumSize = new System.Drawing.Size(0, totalHeight);
                        this.tableLayoutPeriod.MinimumSize = new System.Drawing.Size(maxWidth, totalHeight);
                        this.MaximumSize = new System.Drawing.Size(0, totalHeight);
                        this.MinimumSize = new System.Drawing.Size(maxWidth, totalHeight);

                    }
                    else
                    {
                        // One row of 23 columns, built from groups of four column styles: an
                        // auto-sized label, a zero-width gap, a text box at 10 percent, and a
                        // 12-unit gap. The last group has no trailing gap, so there are 5 × 4 + 3
                        // = 23 styles.
                        this.tableLayoutPeriod.ColumnStyles.Clear();
                        this.tableLayoutPeriod.RowStyles.Clear();
                        this.tableLayoutPeriod.Controls.Clear();
                        this.tableLayoutPeriod.ColumnCount = 23;
                        this.tableLayoutPeriod.RowCount = 1;

                        this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));

                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(0)));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(12)));

                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(0)));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(12)));

                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(0)));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(12)));

                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(0)));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(12)));
                        
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(0)));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(12)));

                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(0)));
                        this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        // Labels go in columns 0, 4, 8, 12, 16 and 20, and each box goes two
                        // columns to the right of its label, in that group's percent column.
                        this.tableLayoutPeriod.Controls.Add(this.labelYears, 0, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxYears, 2, 0);
                        this.tableLayoutPeriod.Controls.Add(this.labelMonths, 4, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxMonths, 6, 0);
                        this.tableLayoutPeriod.Controls.Add(this.labelDays, 8, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxDays, 10, 0);
                        this.tableLayoutPeriod.Controls.Add(this.labelHours, 12, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxHours, 14, 0);
                        this.tableLayoutPeriod.Controls.Add(this.labelMinutes, 16, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxMinutes, 18, 0);
                        this.tableLayoutPeriod.Controls.Add(this.labelSeconds, 20, 0);
                        this.tableLayoutPeriod.Controls.Add(this.decimalTextBoxSeconds, 22, 0);

                        // Minimum width is the sum of all label widths plus a scaled minimum of
                        // MINIMUM_TXTBOX_SIZE for each of the six boxes. For example, with six
                        // labels 40 wide and a scale of 1, this is 240 + 6 × 40 = 480.
                        int totalWidth = this.labelYears.Width + this.labelMonths.Width + this.labelDays.Width + this.labelHours.Width + this.labelMinutes.Width + this.labelSeconds.Width + 6 * (int)Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidthF(MINIMUM_TXTBOX_SIZE) + 5 * (int)Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(0);
                        // Height is pinned to a single text box's height because all controls
                        // share one row. The width is unlimited above its minimum.
                        this.tableLayoutPeriod.MaximumSize = new System.Drawing.Size(0, this.decimalTextBoxHours.Height);
                        this.tableLayoutPeriod.MinimumSize = new System.Drawing.Size(totalWidth, this.decimalTextBoxHours.Height);
                        this.MaximumSize = new System.Drawing.Size(0, this.decimalTextBoxHours.Height);
                        this.MinimumSize = new System.Drawing.Size(totalWidth, this.decimalTextBoxHours.Height);
                    }
                    this.tableLayoutPeriod.ResumeLayout(true);
                }
            }
        }

        /// <summary>
        /// The period kinds named by EditMode. SetPeriod requests YearToSecond for ordinal
        /// durations.
        /// </summary>
        public enum PeriodEditMode
        {
            YearToSecond = 0,
            Weekly = 1
        }

        /// <summary>
        /// YearToSecond or Weekly?
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DisplayName("Edit Mode")]
		[System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Sets the period kind that is being edited (year, month, day... OR week)")]
        public PeriodEditMode EditMode
        {
            get { return editMode; }
            set
            {
            }
        }

        /// <summary>
        /// Clears a box whose entire text is a lone ".", so the box does not keep a decimal point
        /// with no digits.
        /// </summary>
        private void DecimalTextBox_LostFocus(object sender, System.EventArgs e)
        {
            Common.Controls.DecimalTextBox textBox = sender as Common.Controls.DecimalTextBox;
            if (sender != null && textBox.Text == ".")
            {
                textBox.Text = string.Empty;
            }
        }
        /// <summary>
        /// Backing value returned by EditMode. It defaults to YearToSecond because that member is
        /// 0.
        /// </summary>
        PeriodEditMode editMode;
        /// <summary>
        /// Unscaled minimum width reserved for each text box when DisplayFlow computes the
        /// horizontal width.
        /// </summary>
        private const int MINIMUM_TXTBOX_SIZE = 40;
        /// <summary>
        /// Starts as Vertical to match the single-column layout that InitializeComponent builds.
        /// </summary>
        DisplayFlowValues m_display_flow = DisplayFlowValues.Vertical;
        /// <summary>
        /// Builds a new ISO8601Period from the six boxes and does not modify any earlier period
        /// object. Empty or unparseable text counts as 0. For example, "" in years and "2" in days
        /// gives an ordinal duration of 0 years, 0 months and 2 days, with zero time parts.
        /// </summary>
        public Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period GetPeriod()
        {
            Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period result = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period();

            decimal years;
            if (!decimal.TryParse(this.decimalTextBoxYears.Text, out years))
            {
                years = 0;
            }

            decimal months;
            if (!decimal.TryParse(this.decimalTextBoxMonths.Text, out months))
            {
                months = 0;
            }

            decimal days;
            if (!decimal.TryParse(this.decimalTextBoxDays.Text, out days))
            {
                days = 0;
            }

            decimal hours;
            if (!decimal.TryParse(this.decimalTextBoxHours.Text, out hours))
            {
                hours = 0;
            }

            decimal minutes;
            if (!decimal.TryParse(this.decimalTextBoxMinutes.Text, out minutes))
            {
                minutes = 0;
            }

            decimal seconds;
            if (!decimal.TryParse(this.decimalTextBoxSeconds.Text, out seconds))
            {
                seconds = 0;
            }

            // All six values are always passed, so the result is always an ordinal duration. A
            // period loaded as weeks therefore comes back as days.
            global::Elderen.Iso8601.Definitions.OrdinalDuration ordinal_duration = new global::Elderen.Iso8601.Definitions.OrdinalDuration(years, months, days, hours, minutes, seconds);
            result.Duration = ordinal_duration;
            return result;
        }
    }
   
}
