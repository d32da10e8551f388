// Stand-in for Nevron.Diagram.Extensions (NImageExporter, the raster image formats, NPrintManager)
// that the diagram editor of 748 uses: a drawing rendered to a bitmap, saved, copied or printed.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Nevron.GraphicsCore;

namespace Nevron.Diagram.Extensions
{
    public abstract class NRasterImageFormat
    {
        readonly string name, extension;
        readonly ImageFormat format;
        protected NRasterImageFormat(string name, string extension, ImageFormat format) { this.name = name; this.extension = extension; this.format = format; }
        public string GetName() { return name; }
        public string GetExtension() { return extension; }
        public ImageFormat GetImageFormat() { return format; }
    }
    public class NBitmapImageFormat : NRasterImageFormat { public NBitmapImageFormat() : base("Bitmap", ".bmp", ImageFormat.Bmp) { } }
    public class NGifImageFormat : NRasterImageFormat { public NGifImageFormat() : base("GIF", ".gif", ImageFormat.Gif) { } }
    public class NJpegImageFormat : NRasterImageFormat { public NJpegImageFormat() : base("JPEG", ".jpg", ImageFormat.Jpeg) { } }
    public class NPngImageFormat : NRasterImageFormat { public NPngImageFormat() : base("PNG", ".png", ImageFormat.Png) { } }
    public class NTiffImageFormat : NRasterImageFormat { public NTiffImageFormat() : base("TIFF", ".tif", ImageFormat.Tiff) { } }

    /// <summary>Renders a drawing (its bounds, white background) to a bitmap.</summary>
    public class NImageExporter
    {
        readonly NDrawingDocument document;
        public NImageExporter(NDrawingDocument document) { this.document = document; }

        public Bitmap RenderToBitmap()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(document.Width)), Math.Max(1, (int)Math.Ceiling(document.Height)));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.TranslateTransform(-document.Location.X, -document.Location.Y);
                document.PaintContent(g);
            }
            return bitmap;
        }

        public bool SaveToImageFile(string fileName, ImageFormat format)
        {
            using (Bitmap bitmap = RenderToBitmap()) bitmap.Save(fileName, format);
            return true;
        }

        public bool CopyToClipboard()
        {
            using (Bitmap bitmap = RenderToBitmap()) Clipboard.SetImage(bitmap);
            return true;
        }
    }

    /// <summary>Prints a drawing through a PrintDocument, on one page scaled to fit or at full size across pages.</summary>
    public class NPrintManager
    {
        readonly NDrawingDocument document;
        public NPrintManager(NDrawingDocument document) { this.document = document; PrinterSettings = new PrinterSettings(); PageSettings = new PageSettings(PrinterSettings); }
        public bool PrintOnSinglePage { get; set; }
        public PrinterSettings PrinterSettings { get; set; }
        public PageSettings PageSettings { get; set; }

        public PrintDocument CreatePrintDocument()
        {
            PrintDocument print = new PrintDocument();
            if (PrinterSettings != null) print.PrinterSettings = PrinterSettings;
            if (PageSettings != null) print.DefaultPageSettings = PageSettings;
            Bitmap bitmap = null;
            int x = 0, y = 0;
            print.BeginPrint += (s, e) => { bitmap = new NImageExporter(document).RenderToBitmap(); x = y = 0; };
            print.EndPrint += (s, e) => { if (bitmap != null) bitmap.Dispose(); };
            print.PrintPage += (s, e) =>
            {
                Rectangle area = e.MarginBounds;
                if (PrintOnSinglePage)
                {
                    float scale = Math.Min(1f, Math.Min((float)area.Width / bitmap.Width, (float)area.Height / bitmap.Height));
                    e.Graphics.DrawImage(bitmap, area.X, area.Y, bitmap.Width * scale, bitmap.Height * scale);
                    e.HasMorePages = false;
                    return;
                }
                e.Graphics.DrawImage(bitmap, area, new Rectangle(x, y, area.Width, area.Height), GraphicsUnit.Pixel);
                x += area.Width;
                if (x >= bitmap.Width) { x = 0; y += area.Height; }
                e.HasMorePages = y < bitmap.Height;
            };
            return print;
        }

        public void Print() { using (PrintDocument print = CreatePrintDocument()) print.Print(); }
        public void ShowPrintPreview() { using (PrintPreviewDialog dialog = new PrintPreviewDialog()) using (dialog.Document = CreatePrintDocument()) dialog.ShowDialog(); }
        public void ShowPageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.PageSettings = PageSettings;
                dialog.PrinterSettings = PrinterSettings;
                dialog.ShowDialog();
            }
        }
    }
}
