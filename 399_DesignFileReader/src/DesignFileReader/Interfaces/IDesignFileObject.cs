/*
 * Declares the common contract for every node in a design tree: identity, visibility, fixed
 * positioning, fill, border, gradient and shadow styling, text formatting, opacity, frame geometry
 * with rotation and scale, resizing constraint, theme class, shared style link, destination
 * artboard and animation type. Through IVisitable and IDesignPath, each object also accepts
 * visitors and knows its parent, z-order and full path.
 */
using System.Collections.Generic;

namespace DesignFileReader.Interfaces
{
    public interface IDesignFileObject : IVisitable, IDesignPath
    {
        string Id { get; }
        bool IsVisible { get; set; }
        bool HasFixedPosition { get; }

        string GetFillColor();
        FillStyle GetFillStyle();
        string GetFillImage();

        string GetBorderColor();
        double GetBorderThickness();
        Gradient? GetGradient();

        IList<Shadow> GetShadows();

        string GetBorderStyle();

        string GetTextColor();
        string GetFontFamily();
        long GetFontSize();
        TextTransformation GetTextTransformation();
        double GetOpacity();
        TextDecoration[] GetTextDecorations();

        /// <summary>
        /// Nullable so an object can leave alignment unset, unlike ITextStyle, which always returns
        /// a value.
        /// </summary>
        ParagraphAlign? GetParagraphAlign();
        VerticalParagraphAlign? GetVerticalParagraphAlign();

        double GetCharacterSpacing();
        double GetLineHeight();

        double FrameX { get; set; }
        double FrameY { get; set; }
        double FrameWidth { get; set; }
        double FrameHeight { get; set; }
        int Rotation { get; set; }
        int ScaleX { get; set; }
        int ScaleY { get; set; }
        int ResizingConstraint { get; set; }

        bool IsExportedAsImage();

        string ThemeClass { get; set; }

        string SharedStyleID { get; set; }

        string GetDestinationArtboardID();

        AnimationType GetAnimationType(); 


    }


    }
