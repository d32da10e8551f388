// Stand-in for Crownwood.Magic.Controls.WizardControl of the Crownwood.Magic library: shows one
// page of its WizardPages at a time under a header with the title, and moves between them with
// the Back, Next, Finish, Cancel and Test buttons of its bottom panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Collections;

namespace Crownwood.Magic.Controls
{
    public class WizardControl : UserControl
    {
        public enum Profiles { Install, Configure, Controller }

        /// <summary>
        /// Default leaves a button as the control's profile and position decide.
        /// </summary>
        public enum Status { Default, Yes, No }

        readonly WizardPageCollection wizardPages = new WizardPageCollection();
        readonly Panel panelTop = new Panel();
        readonly Label labelTitle = new Label();
        readonly Label labelSubTitle = new Label();
        readonly PictureBox pictureBox = new PictureBox();
        readonly Panel panelPages = new Panel();
        readonly Panel panelBottom = new Panel();
        readonly Button buttonBack = new Button();
        readonly Button buttonNext = new Button();
        readonly Button buttonFinish = new Button();
        readonly Button buttonCancel = new Button();
        readonly Button buttonTest = new Button();
        int selectedIndex = -1;
        Status showBack, showNext, showFinish, showTest, enableBack, enableNext, enableFinish, enableTest;

        public event CancelEventHandler BackClick;
        public event CancelEventHandler NextClick;
        public event EventHandler FinishClick;
        public event EventHandler CancelClick;
        public event EventHandler TestClick;
        public event WizardPageHandler WizardPageEnter;
        public event WizardPageHandler WizardPageLeave;

        public WizardControl()
        {
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 64;
            panelTop.BackColor = SystemColors.Window;
            pictureBox.Dock = DockStyle.Right;
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            labelTitle.SetBounds(10, 8, 500, 20);
            labelTitle.Font = new Font(Font, FontStyle.Bold);
            labelSubTitle.SetBounds(20, 32, 500, 20);
            panelTop.Controls.AddRange(new Control[] { labelTitle, labelSubTitle, pictureBox });

            panelPages.Dock = DockStyle.Fill;

            panelBottom.Name = "_panelBottom";
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Height = 48;
            buttonCancel.Name = "_buttonCancel";
            buttonBack.Name = "_buttonBack";
            buttonTest.Text = "Test";
            buttonBack.Text = "< Back";
            buttonNext.Text = "Next >";
            buttonFinish.Text = "Finish";
            buttonCancel.Text = "Cancel";
            int left = 0;
            foreach (Button button in new[] { buttonTest, buttonBack, buttonNext, buttonFinish, buttonCancel })
            {
                button.SetBounds(left, 14, 80, 24);
                left += 86;
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                panelBottom.Controls.Add(button);
            }
            panelBottom.Layout += (s, e) => PlaceButtons();

            buttonBack.Click += (s, e) => MoveBy(-1, BackClick);
            buttonNext.Click += (s, e) => MoveBy(1, NextClick);
            buttonFinish.Click += (s, e) => OnFinishClick(EventArgs.Empty);
            buttonCancel.Click += (s, e) => CancelClick?.Invoke(this, EventArgs.Empty);
            buttonTest.Click += (s, e) => TestClick?.Invoke(this, EventArgs.Empty);
            wizardPages.Changed += (s, e) => PagesChanged();

            Controls.Add(panelPages);
            Controls.Add(panelBottom);
            Controls.Add(panelTop);
            UpdateButtons();
        }

        public WizardPageCollection WizardPages { get { return wizardPages; } }
        public Profiles Profile { get; set; }
        public bool AssignDefaultButton { get; set; }

        /// <summary>
        /// The control the pages are shown in.
        /// </summary>
        public Control TabControl { get { return panelPages; } }
        public Panel TrailerPanel { get { return panelBottom; } }
        public Button NextButton { get { return buttonNext; } }
        public Button FinishButton { get { return buttonFinish; } }
        public Button CancelButton { get { return buttonCancel; } }

        public Image Picture
        {
            get { return pictureBox.Image; }
            set { pictureBox.Image = value; }
        }

        public string Title
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        public string ButtonNextText { get { return buttonNext.Text; } set { buttonNext.Text = value; } }
        public string ButtonFinishText { get { return buttonFinish.Text; } set { buttonFinish.Text = value; } }
        public string ButtonTestText { get { return buttonTest.Text; } set { buttonTest.Text = value; } }

        public Status ShowBackButton { get { return showBack; } set { showBack = value; UpdateButtons(); } }
        public Status ShowNextButton { get { return showNext; } set { showNext = value; UpdateButtons(); } }
        public Status ShowFinishButton { get { return showFinish; } set { showFinish = value; UpdateButtons(); } }
        public Status ShowTestButton { get { return showTest; } set { showTest = value; UpdateButtons(); } }
        public Status EnableBackButton { get { return enableBack; } set { enableBack = value; UpdateButtons(); } }
        public Status EnableNextButton { get { return enableNext; } set { enableNext = value; UpdateButtons(); } }
        public Status EnableFinishButton { get { return enableFinish; } set { enableFinish = value; UpdateButtons(); } }
        public Status EnableTestButton { get { return enableTest; } set { enableTest = value; UpdateButtons(); } }

        /// <summary>
        /// Index of the page shown; -1 when there is none. Setting it leaves the page shown and
        /// enters the new one.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= wizardPages.Count)
                    throw new ArgumentOutOfRangeException("value");
                if (value == selectedIndex)
                    return;

                if (selectedIndex >= 0 && selectedIndex < wizardPages.Count)
                    WizardPageLeave?.Invoke(wizardPages[selectedIndex], this);
                selectedIndex = value;
                ShowSelected();
                if (selectedIndex >= 0)
                    WizardPageEnter?.Invoke(wizardPages[selectedIndex], this);
            }
        }

        public void OnFinishClick(EventArgs e)
        {
            FinishClick?.Invoke(this, e);
        }

        void MoveBy(int step, CancelEventHandler handler)
        {
            CancelEventArgs e = new CancelEventArgs();
            handler?.Invoke(this, e);
            int index = selectedIndex + step;
            if (!e.Cancel && index >= 0 && index < wizardPages.Count)
                SelectedIndex = index;
        }

        void PagesChanged()
        {
            // The first page added is selected; a removed selected page gives way to the last one.
            if (selectedIndex == -1 && wizardPages.Count > 0)
                SelectedIndex = 0;
            else if (selectedIndex >= wizardPages.Count)
            {
                selectedIndex = -1;
                if (wizardPages.Count > 0)
                    SelectedIndex = wizardPages.Count - 1;
                else
                    ShowSelected();
            }
            else
                UpdateButtons();
        }

        void ShowSelected()
        {
            panelPages.Controls.Clear();
            labelSubTitle.Text = string.Empty;
            if (selectedIndex >= 0)
            {
                WizardPage page = wizardPages[selectedIndex];
                page.Dock = DockStyle.Fill;
                panelPages.Controls.Add(page);
                labelSubTitle.Text = page.SubTitle;
            }
            UpdateButtons();
        }

        void UpdateButtons()
        {
            buttonBack.Visible = showBack != Status.No;
            buttonNext.Visible = showNext != Status.No;
            buttonFinish.Visible = showFinish != Status.No;
            buttonTest.Visible = showTest == Status.Yes;
            buttonBack.Enabled = enableBack == Status.Yes || (enableBack == Status.Default && selectedIndex > 0);
            buttonNext.Enabled = enableNext == Status.Yes || (enableNext == Status.Default && selectedIndex < wizardPages.Count - 1);
            buttonFinish.Enabled = enableFinish == Status.Yes || (enableFinish == Status.Default && selectedIndex == wizardPages.Count - 1);
            buttonTest.Enabled = enableTest != Status.No;
            PlaceButtons();
        }

        void PlaceButtons()
        {
            // Visible buttons stand right-aligned in order, the Test button at the left.
            int right = panelBottom.ClientSize.Width - 10;
            foreach (Button button in new[] { buttonCancel, buttonFinish, buttonNext, buttonBack })
            {
                if (!button.Visible)
                    continue;
                button.Left = right - button.Width;
                right = button.Left - 6;
            }
            buttonTest.Left = 10;
        }

        public delegate void WizardPageHandler(WizardPage wp, WizardControl wc);
    }
}
