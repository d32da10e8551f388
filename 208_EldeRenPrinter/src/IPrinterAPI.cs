// Written from its implementer ASCIIPrinter (this folder), which no other part holds: the calls a
// report makes on a printer, from Initialize with the printer's settings to EndPrint.
using System.Collections.Specialized;
using System.Drawing;

namespace EldeRen.Printer
{
   /// <summary>
   /// A printer a report draws on: Initialize reads its settings, the Draw calls lay out the page,
   /// NewPage/EndDoc/EndPrint send it.
   /// </summary>
   public interface IPrinterAPI
   {
      bool Initialize(NameValueCollection configSettings);
      void NewPage();
      void FormFeed();
      void EndDoc();
      void EndPrint();
      void DrawLine(float x1, float y1, float x2, float y2, int penSize, Color foreColor);
      void DrawLine(float x1, float y1, float x2, float y2, int penSize, Color foreColor, int style);
      void DrawRect(float x1, float y1, float x2, float y2, int penSize, Color foreColor, Color backColor);
      void DrawRect(float x1, float y1, float x2, float y2, int penSize, Color foreColor, Color backColor, int style, int cornersRadio);
      void DrawPicture(string bitmap, float x1, float y1, float x2, float y2);
      void DrawText(string text, float x1, float y1, float x2, float y2, Font fnt, int align, Color foreColor, Color backColor);
      void SendCommand(string cmd);
   }
}
