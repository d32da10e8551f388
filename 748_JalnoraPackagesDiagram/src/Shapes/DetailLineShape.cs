/*
 * Builds one line of a detail area as a composite shape whose primitives are added in a fixed
 * order: a transparent frame rectangle, an indented text primitive and, when a bitmap is given, an
 * icon placed in the indent column. Because the frame is always added first, the text sits at
 * primitive index 1, and the text accessor and callback setter both depend on that. The nested
 * text type forwards each change of its Text property to an optional callback, so owners learn
 * about in-place edits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using Nevron.GraphicsCore;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Shapes
{
    // defines a detail line which is part of a DetailShape
    public class DetailLineShape : NCompositeShape
    {

        /// <summary>
        /// Horizontal gap, in diagram units, between the icon column and the start of the text.
        /// </summary>
        static float xIndent = 3;
        /// <summary>
        /// Size of one indent step and of the icon; each indent level shifts the text right by this
        /// width.
        /// </summary>
        static SizeF imageSize = new SizeF(16, 16);

        #region constructors
        public DetailLineShape()
            : base()
        {
        }

        public DetailLineShape(NRectangleF bounds, int indentLevel, string content,
            bool disableEdit)
            : this(bounds, indentLevel, content, disableEdit, null)
        {
        }

        /// <summary>
        /// Only the bounds constructors build primitives; a shape made with the parameterless
        /// constructor has none, so CurrentText and SetTextChangedCallback need one of these
        /// constructors to have run.
        /// </summary>
        public DetailLineShape(NRectangleF bounds, 
            int indentLevel, string content,
            bool disableEdit, Bitmap bitmap)
            : this()
        {
            ShapeUtils.RemoveLabels(this);
            if (disableEdit)
            {
                ShapeUtils.DisableInPlaceEdit(this);
            }
            CreateFrame(bounds);
            CreateTextPrimitive(bounds, indentLevel, content);
            if (bitmap != null)
            {
                CreateImagePrimitive(bounds, indentLevel, bitmap);
            }
            UpdateModelBounds();
        }

        void CreateFrame(NRectangleF bounds)
        {
            // Transparent in both fill and stroke, the frame only gives the line its full
            // unshifted rectangle.
            NRectanglePath frameShapePath = new NRectanglePath(bounds);
            NFillStyle fillStyle = new NColorFillStyle(Color.Transparent);
            NStyle.SetFillStyle(frameShapePath, fillStyle);
            NStrokeStyle strokeStyle =  new NStrokeStyle(Color.Transparent);
            NStyle.SetStrokeStyle(frameShapePath, strokeStyle);
            Primitives.AddChild(frameShapePath);
        }

        /// <summary>
        /// Casts primitive 1 to the nested text type, relying on the frame-then-text order set by
        /// the constructor.
        /// </summary>
        public void SetTextChangedCallback(Action<string> onTextChanged)
        {
            ((MyText)Primitives.GetChildAt(1)).TextChangedCallback = onTextChanged;
        }

        public string CurrentText
        {
            get
            {
                return ((MyText)Primitives.GetChildAt(1)).Text;
            }
        }

        /// <summary>
        /// Gives every primitive, frame, text and icon alike, the same rectangle, then refits the
        /// composite's own bounds around them.
        /// </summary>
        public void UpdateLineBounds(NRectangleF bounds)
        {
            foreach (NModel model in Primitives)
            {
                model.Bounds = bounds;
            }
            UpdateModelBounds();
        }

        void CreateTextPrimitive(NRectangleF bounds, int indentLevel, string text)
        {
            // Text starts after one icon width per indent level plus the gap: indent 2 gives 16 *
            // 2 + 3 = 35, so X moves right by 35 and Width shrinks by 35.
            float xFix = imageSize.Width* indentLevel + xIndent;
            bounds.Width -= xFix;
            bounds.X += xFix;

            MyText textPrimitive = new MyText(text, bounds);
            Primitives.AddChild(textPrimitive);
        }

        void CreateImagePrimitive(NRectangleF bounds, int indentLevel, Bitmap image)
        {
            bounds.Width = Math.Min(bounds.Width, imageSize.Width);
            // The icon takes the column just left of the text: indent 2 puts it at X + 16, one
            // step before the text's X + 35, and it is at most 16 wide.
            bounds.X += imageSize.Width * (indentLevel - 1);
            // Taller lines center the 16-high icon vertically, so a 20-high line moves it down 2
            // and sets its height to 16; shorter lines keep their own height.
            if (imageSize.Height < bounds.Height)
            {
                bounds.Y += (bounds.Height - imageSize.Height) / 2;
                bounds.Height = imageSize.Height;
            }

            NRectanglePath result = new NRectanglePath(bounds);
            NFillStyle fillstyle = new NImageFillStyle(image);
            NStyle.SetFillStyle(result, fillstyle);
            NStrokeStyle strokeStyle = new NStrokeStyle(Color.Transparent);
            NStyle.SetStrokeStyle(result, strokeStyle);

            // Top-left pin and inherited resize make the icon follow the composite when it is
            // resized inside its aggregate.
            result.PinAlignment = new NContentAlignment(ContentAlignment.TopLeft);
            result.ResizeInAggregate = ResizeInAggregate.Inherit;
            Primitives.AddChild(result);
        }

        class MyText : NTextPrimitive
        {
            public Action<string> TextChangedCallback = null;
            public MyText()
            {
            }
            public MyText(string text, NRectangleF bounds) : base(text, bounds)
            {
            }

            /// <summary>
            /// The base runs first so the new text is stored before the callback reads this.Text;
            /// changes to other properties are not reported.
            /// </summary>
            protected override void OnPropertyChanged(string propertyName)
            {
                base.OnPropertyChanged(propertyName);
                if (propertyName == "Text" && TextChangedCallback != null)
                {
                    TextChangedCallback(this.Text);
                }
            }
        }
        #endregion

    }
}
