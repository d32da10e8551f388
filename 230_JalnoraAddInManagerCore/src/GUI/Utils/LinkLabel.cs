using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
    /// <summary>
    /// Link Label.
    /// </summary>
    public partial class LinkLabel : UserControl
    {
        private bool _Clicked;
        
        /// <summary>
        /// Se dispara cuando se cliquea el link.
        /// </summary>
        public event MouseButtonEventHandler Click;
        
        /// <summary>
        /// Initializes a new instance of the LinkLabel class.
        /// </summary>
        public LinkLabel()
        {
            InitializeComponent();
            
            this.Clicked = false;
            // Colors are set before Clicked is ever true; Clicked starts false, so the setter
            // returns early and the text keeps its XAML color until the first click.
            LinkColor = new SolidColorBrush(Color.FromArgb(255, 22, 87, 126));
            ClickedLinkColor = new SolidColorBrush(Colors.Silver);
        }

        /// <summary>
        /// Indica si se cliqueo.
        /// </summary>
        public bool Clicked
        {
            get
            {
                return _Clicked;
            }
            set
            {
                // Skipping an equal value avoids resetting the foreground; changing LinkColor
                // later only shows after Clicked toggles.
                if (_Clicked == value)
                {
                    return;
                }

                _Clicked = value;

                TxtLink.Foreground = _Clicked ? ClickedLinkColor : LinkColor;
            }
        }

        /// <summary>
        /// Texto del link.
        /// </summary>
        public string Link
        {
            get
            {
                return TxtLink.Text;
            }
            set
            {
                TxtLink.Text = value;
            }
        }

        /// <summary>
        /// Indica si el label está habilitado.
        /// </summary>
        public bool LinkEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Color del link.
        /// </summary>
        public Brush LinkColor
        {
            get;
            set;
        }

        /// <summary>
        /// Color del link, cuando se cliquea.
        /// </summary>
        public Brush ClickedLinkColor
        {
            get;
            set;
        }

        /// <summary>
        /// Lanza el evento click.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">Arguments.</param>
        private void TxtLink_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // LinkEnabled defaults to false, so the link ignores clicks until a caller enables it.
            if (LinkEnabled)
            {
                // Marked clicked before handlers run, so a handler can reset it to false.
                Clicked = true;

                if (this.Click != null)
                {
                    this.Click(this, e);
                }
            }
        }
    }
}
