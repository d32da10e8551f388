// Stand-in for Infragistics.Win.ImageAndTextUIElement (Infragistics4.Win.dll): an element that shows an image and a
// text (a tab, a pane caption), with its image and text child elements.
using System.Drawing;

namespace Infragistics.Win
{
    public class ImageAndTextUIElement : UIElement
    {
        public ImageAndTextUIElement(UIElement parent, Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }

        public class ImageAndTextDependentTextUIElement : UIElement
        {
            public ImageAndTextDependentTextUIElement(UIElement parent, Rectangle rect, string text)
                : base(parent, rect, parent != null ? parent.Control : null, null) { Text = text; }

            public string Text { get; set; }
        }

        public class ImageAndTextDependentImageUIElement : UIElement
        {
            public ImageAndTextDependentImageUIElement(UIElement parent, Rectangle rect, Image image)
                : base(parent, rect, parent != null ? parent.Control : null, null) { Image = image; }

            public Image Image { get; set; }
            /// <summary>Draw the image centred in the element instead of at its left.</summary>
            public bool CenterImage { get; set; }
        }
    }
}
