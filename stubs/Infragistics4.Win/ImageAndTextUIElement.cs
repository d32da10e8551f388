// Stand-in for the namespace Infragistics.Win.ImageAndTextUIElement (Infragistics4.Win.dll): the image and the text
// elements of an item that shows both (a tab, a pane caption).
using System.Drawing;

namespace Infragistics.Win.ImageAndTextUIElement
{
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
