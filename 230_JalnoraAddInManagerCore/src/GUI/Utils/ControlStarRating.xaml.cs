/*
 * A ten-slot star rating control in which each slot is half a star, so a selected rating runs from
 * 0.5 to 5 in steps of 0.5. Setting Value rounds it up to the next half step, marks that slot as
 * selected and redraws. Clicking a slot sets Value from the slot's Tag. Hovering lights the slots
 * up to the pointer, and leaving restores the selection. Every redraw replaces all ten Image
 * elements in LayoutRoot with new ones that copy the old Name and Tag, so slots are found by name
 * rather than by object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using Jalnora.AddInManager.Core.GUI.Events;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
    public partial class ControlStarRating : UserControl
    {
        /// <summary>
        /// Resource paths for lit and unlit star halves. Even slots use the images ending in 1 and
        /// odd slots the ones ending in 2.
        /// </summary>
        public const string STAR_ON1 = "/Jalnora.AddInManager.Core;component/Resources/Images/staron1.png";
        public const string STAR_ON2 = "/Jalnora.AddInManager.Core;component/Resources/Images/staron2.png";
        public const string STAR_OFF1 = "/Jalnora.AddInManager.Core;component/Resources/Images/staroff1.png";
        public const string STAR_OFF2 = "/Jalnora.AddInManager.Core;component/Resources/Images/staroff2.png";

        /// <summary>
        /// Slot positions in _Images; INVALID_INDEX means that no slot is selected.
        /// </summary>
        private const int INVALID_INDEX = -1;
        private const int INDEX_STAR_PLUS5 = 0;
        private const int INDEX_STAR_1 = 1;
        private const int INDEX_STAR_PLUS15 = 2;
        private const int INDEX_STAR_2 = 3;
        private const int INDEX_STAR_PLUS25 = 4;
        private const int INDEX_STAR_3 = 5;
        private const int INDEX_STAR_PLUS35 = 6;
        private const int INDEX_STAR_4 = 7;
        private const int INDEX_STAR_PLUS45 = 8;
        private const int INDEX_STAR_5 = 9;

        /// <summary>
        /// The ten slot images in column order; each entry is replaced on every redraw.
        /// </summary>
        private List<Image> _Images;
        private Image _SelectedImage;
        private int _SelectedImageIndex;
        private bool _IsEnabled;
        /// <summary>
        /// The last value assigned, kept exactly as given; the getter reports the selected slot's
        /// Tag instead.
        /// </summary>
        private double _Value;

        #region CTOR
        public ControlStarRating()
        {
            InitializeComponent();

            this._SelectedImageIndex = INVALID_INDEX;

            this._Images = new List<Image>();
            this._Images.Add(this.Img01);
            this._Images.Add(this.Img02);
            this._Images.Add(this.Img03);
            this._Images.Add(this.Img04);
            this._Images.Add(this.Img05);
            this._Images.Add(this.Img06);
            this._Images.Add(this.Img07);
            this._Images.Add(this.Img08);
            this._Images.Add(this.Img09);
            this._Images.Add(this.Img10);

            // Tags the slots 0.5, 1.0 and so on up to 5.0, the rating each slot stands for.
            double value = .5D;
            this._Images.ForEach(i =>
            {
                i.Tag = value;
                value += .5D;
            });
        }
        #endregion

        #region Events
        public event ValueChangedEventHandler ValueChanged;
        #endregion

        #region Public Methods
        /// <summary>
        /// The getter reads the selected slot's Tag, so setting 2.3 makes it return 2.5. It returns
        /// 0 when no slot is selected.
        /// </summary>
        public double Value
        {
            get 
            { 
                if (this._SelectedImage != null)
                    return (double) this._SelectedImage.Tag;
                return 0;
            }
            set 
            {
                // An unchanged value skips both the redraw and the event. Since _Value starts at
                // 0, setting 0 on a new control does nothing.
                if (this._Value == value)
                    return;

                this._Value = value;
                this._SelectedImageIndex = INVALID_INDEX;

                // Each value goes to the first half step at or above it. For example, 2.3 passes
                // 2.0 and stops at 2.5, giving INDEX_STAR_PLUS25 (4), which is Img05. Zero or a
                // negative value clears the selection, and anything above 4.5 selects the last
                // slot.
                if (value <= 0D)
                    this._SelectedImageIndex = INVALID_INDEX;
                else if (value <= 0.5D)
                    this._SelectedImageIndex = INDEX_STAR_PLUS5;
                else if (value <= 1D)
                    this._SelectedImageIndex = INDEX_STAR_1;
                else if (value <= 1.5D)
                    this._SelectedImageIndex = INDEX_STAR_PLUS15;
                else if (value <= 2D)
                    this._SelectedImageIndex = INDEX_STAR_2;
                else if (value <= 2.5D)
                    this._SelectedImageIndex = INDEX_STAR_PLUS25;
                else if (value <= 3D)
                    this._SelectedImageIndex = INDEX_STAR_3;
                else if (value <= 3.5D)
                    this._SelectedImageIndex = INDEX_STAR_PLUS35;
                else if (value <= 4D)
                    this._SelectedImageIndex = INDEX_STAR_4;
                else if (value <= 4.5D)
                    this._SelectedImageIndex = INDEX_STAR_PLUS45;
                else
                    this._SelectedImageIndex = INDEX_STAR_5;

                this._SelectedImage = ((this._SelectedImageIndex >= 0) ? this._Images[this._SelectedImageIndex] : null);

                this.ChangeImagesSources(null, false);
                // The redraw created new images, so the stored enabled state is applied to them
                // again.
                this.IsEnabled = IsEnabled;

                // The event carries the exact value assigned, such as 2.3, not the 2.5 the getter
                // reports.
                if (this.ValueChanged != null)
                    this.ValueChanged(this, new ValueChangedEventArgs(this._Value));
            }
        }

        /// <summary>
        /// Keeps its own flag and pushes it to each slot image.
        /// </summary>
        public bool IsEnabled
        {
            get 
            { 
                return this._IsEnabled; 
            }
            set 
            { 
                this._IsEnabled =  value;
                this._Images.ForEach(l => l.IsEnabled = value);
            }
        }
        #endregion

        #region Event Handlers
        private void Img_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ChangeImagesSources(sender, true);
        }

        private void Img_MouseLeave(object sender, MouseEventArgs e)
        {
            this.ChangeImagesSources(sender, false);
        }

        /// <summary>
        /// The clicked slot is drawn before Value is set. If its Tag equals the current value, the
        /// setter returns early and no event is raised. Otherwise the setter selects the same slot
        /// again from the Tag.
        /// </summary>
        private void Img_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this._SelectedImage = sender as Image;
            this._SelectedImageIndex = this.GetImageIndex(this._SelectedImage.Name);
            
            this.ChangeImagesSources(sender, false);
            
            this.Value = (double)((Image)sender).Tag;
        }
        #endregion

        #region Utilitary Methods

        /// <summary>
        /// sender may be null when isOver is false, because it is only read for hover. The number
        /// of lit slots is one past the chosen slot. Hovering Img04 (index 3) lights slots 0 to 3,
        /// and with no selection INVALID_INDEX + 1 = 0 lights none.
        /// </summary>
        private void ChangeImagesSources(object sender, bool isOver)
        {
            Image sendingImage = (Image)sender;

            int index = ((isOver) ? this.GetImageIndex(sendingImage.Name) : (this._SelectedImage == null ? INVALID_INDEX : this.GetImageIndex(this._SelectedImage.Name))) + 1;

            // Each slot gets a new image with the same Name, Tag, column and handlers.
            // GetImageIndex still finds it by Name, and _SelectedImage, which now points at a
            // replaced element, still resolves through that Name.
            for (int i = 0; i < 10; i++)
            {
                Image newImage = new Image();
                newImage.Cursor = Cursors.Hand;

                newImage.Name = this._Images[i].Name;
                newImage.Tag = this._Images[i].Tag;
                newImage.SetValue(Grid.ColumnProperty, i);

                bool full = (i < index);
                
                if (i % 2 == 0)
                    newImage.Source = (full) ? new System.Windows.Media.Imaging.BitmapImage(new Uri(STAR_ON1, UriKind.RelativeOrAbsolute))
                        : new System.Windows.Media.Imaging.BitmapImage(new Uri(STAR_OFF1, UriKind.RelativeOrAbsolute));
                else
                    newImage.Source = (full) ? new System.Windows.Media.Imaging.BitmapImage(new Uri(STAR_ON2, UriKind.RelativeOrAbsolute))
                        : new System.Windows.Media.Imaging.BitmapImage(new Uri(STAR_OFF2, UriKind.RelativeOrAbsolute));

                newImage.MouseEnter += new MouseEventHandler(Img_MouseEnter);
                newImage.MouseLeave += new MouseEventHandler(Img_MouseLeave);
                newImage.MouseLeftButtonDown += new MouseButtonEventHandler(Img_MouseLeftButtonDown);

                // Remove then Add moves the image to the end of the children list; its position on
                // screen comes from the Grid column set above.
                this.LayoutRoot.Children.Remove(_Images[i]);
                this.LayoutRoot.Children.Add(newImage);

                this._Images[i] = newImage;
            }
        }

        /// <summary>
        /// Maps Img01 through Img10 to 0 through 9 by name; any other name gives INVALID_INDEX.
        /// </summary>
        private int GetImageIndex(string imgName)
        {
            int index = INVALID_INDEX;

            if (imgName == "Img01") index = 0;
            if (imgName == "Img02") index = 1;
            if (imgName == "Img03") index = 2;
            if (imgName == "Img04") index = 3;
            if (imgName == "Img05") index = 4;
            if (imgName == "Img06") index = 5;
            if (imgName == "Img07") index = 6;
            if (imgName == "Img08") index = 7;
            if (imgName == "Img09") index = 8;
            if (imgName == "Img10") index = 9;

            return index;            
        }
        #endregion
    }//end class definition
}//end namespace
