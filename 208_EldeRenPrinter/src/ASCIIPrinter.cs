/*
 * Turns drawing calls into a character grid and sends it to a printer as plain text lines.
 * Initialize must run first: it reads cell sizes and page size from the settings, builds the grid,
 * then tries printer types and ports in order until one channel answers. Draw calls work out each
 * cell by dividing coordinates by the cell size, rewrite whole row strings, and record which rows
 * are used and the lowest row reached. NewPage, EndDoc and EndPrint flush the grid row by row and
 * clear it. The nested classes drive the hardware: native file handles cached per port, a
 * SerialPort, or an infrared printer library.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using EldeRen.Utils;
using log4net;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO.Ports;

namespace EldeRen.Printer
{
   /// <summary>
   /// One instance holds one chosen channel at a time, in the printer and handle fields, plus one
   /// page of grid content that waits to be flushed.
   /// </summary>
   public class ASCIIPrinter : IPrinterAPI
   {
      private static readonly ILog log = log4net.LogManager.GetLogger("EldeRen.Printer.ASCIIPrinter.ASCIIPrinter");
      /// <summary>
      /// One entry of the probe order. Initialize matches Type against "Serial", "IR" or
      /// "Bluetooth" and skips any other name; Ports are tried in array order.
      /// </summary>
      internal class PrinterType
      {
         internal string Type;
         internal string[] Ports;
         internal PrinterType(string type, string[] ports)
         {
            Type = type;
            Ports = ports;
         }
      }
      /// <summary>
      /// Channel contract used by ASCIIPrinter. Callers treat a handle of -1 from OpenPrinter as a
      /// failed open, and TryToOpenPrinter treats -1 from Send as a failed write.
      /// </summary>
      public interface ICommAPI
      {
         IntPtr OpenPrinter(string port);
         int Send(IntPtr Handle, byte[] lpBuffer, uint nNumberOfBytesToRead);
         int ClosePrinter(IntPtr handle);
         int GetCommModemStatus(IntPtr handle, ref UInt32 modemStatus);
         bool CommModemReady(IntPtr handle);
      }
      /// <summary>
      /// Handle of the chosen channel, passed back on every Send and ClosePrinter. For SerialAPI it
      /// only signals success (1) or failure (-1).
      /// </summary>
      private IntPtr handle;
      /// <summary>
      /// Size of one grid cell in drawing units. Coordinates are divided by it with integer
      /// truncation; for example x=250 with NGRIDX=100 gives column 2.
      /// </summary>
      private int NGRIDX;
      private int NGRIDY;
      /// <summary>
      /// Number of rows in the grid. A drawing row at or beyond it makes the draw methods throw;
      /// they catch this and log it.
      /// </summary>
      private int NPAGELINES;
      private int numCols;
      /// <summary>
      /// One string per row, each filled with exactly numCols spaces by ResetMatrix. Draw methods
      /// build a new string and store it only after every Substring call succeeds.
      /// </summary>
      private string[] matrix;
      /// <summary>
      /// Set by any draw call that completes. Print sends nothing while it is false, but it still
      /// clears the grid.
      /// </summary>
      private bool print;
      private ICommAPI printer;
      /// <summary>
      /// Lowest row drawn so far. Print stops after this row, so blank rows below it are never
      /// sent.
      /// </summary>
      private int currentLine;
      /// <summary>
      /// Used as a set of row indexes; the stored value is ignored. Rows not in it get only a line
      /// break when printed.
      /// </summary>
      private System.Collections.Hashtable nonEmptyRows;
      /// <summary>
      /// Code page 1252 is used for every string-to-byte conversion sent to the printer, one byte
      /// per character.
      /// </summary>
      public static Encoding Enc = Encoding.GetEncoding(1252);

      /// <summary>
      /// Only nonEmptyRows is created here. The grid stays null until Initialize runs, so a draw
      /// call made earlier throws inside its own try and is only logged.
      /// </summary>
      public ASCIIPrinter()
      {
         if (log.IsDebugEnabled) log.Debug("ASCIIPrinter Ctr");
         nonEmptyRows = new System.Collections.Hashtable();
      }
      /// <summary>
      /// Requires matrix to be allocated. Fills every row with numCols spaces and clears row
      /// tracking, ready for the next page.
      /// </summary>
      private void ResetMatrix()
      {
         if (log.IsDebugEnabled) log.Debug("ASCIIPrinter ResetMatrix start");
         currentLine = 0;
         for (int j = 0; j < matrix.Length; j++)
         {
            matrix[j] = RepeatChar(numCols, ' ');
         }
         nonEmptyRows.Clear();

         if (log.IsDebugEnabled) log.Debug("ASCIIPrinter ResetMatrix end");
      }
      /// <summary>
      /// Returns true when the port should count as not found and false on success. Success needs
      /// the open to give a handle other than -1, a one-byte zero probe whose Send result is not
      /// -1, and CommModemReady returning true. Any exception also returns true.
      /// </summary>
      private bool TryToOpenPrinter(string port)
      {
         bool retry = true;
         int count = 0;
         int ret = -1;
         try
         {
            //Abre puerto de impresora
            handle = printer.OpenPrinter(port);
            
            // If the open failed, ret stays -1, so the && below skips the CommModemReady call.
            if (handle.ToInt32() != -1)
            {
               byte[] buffer = ASCIIPrinter.Enc.GetBytes(new char[] { (char)0 });
               ret = printer.Send(handle, buffer, 1);
            }
            //Check printer status
            if (ret != -1 && printer.CommModemReady(handle))
            {
               retry = false;
            }
            // A failed probe closes the channel before the next port is tried. What closing does
            // depends on the implementation: CommAPI keeps its cached handle.
            if (retry)
            {
               //Close port
               printer.ClosePrinter(handle);
            }
            count++;
            return retry;
         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled) log.Error("TryToOpenPrinter Error port:" + port, e);
            return retry;
         }
      }
         /// <summary>
         /// Returns true only when a channel was found and the start sequence was sent. A missing
         /// or non-numeric setting makes the parse throw; the outer catch shows the message and
         /// returns false.
         /// </summary>
         public bool Initialize(NameValueCollection configSettings)
      {
         try
         {
            if (log.IsDebugEnabled) log.Debug("ASCIIPrinter Initialize");
            if (log.IsDebugEnabled) log.Debug("ASCIIPrinter configSettings.Count" + configSettings.Count);
            if (log.IsDebugEnabled) log.Debug("ConfigSettings PAPERWIDTH:" + configSettings["PAPERWIDTH"]);
            if (log.IsDebugEnabled) log.Debug("ConfigSettings NGRIDX:" + configSettings["NGRIDX"]);
            //Dependientes del tamaño de página y el formato utilizado
            NGRIDX = Int32.Parse(configSettings["NGRIDX"]);
            NGRIDY = Int32.Parse(configSettings["NGRIDY"]);
            NPAGELINES = Int32.Parse(configSettings["NPAGELINES"]);
            // The column count is PAPERWIDTH divided by 1440, times 10, truncated. For example,
            // 11520 gives 8 × 10 = 80 columns, and 8000 gives 55.55, which becomes 55.
            numCols = (int)(double.Parse(configSettings["PAPERWIDTH"]) / 1440 * 10);
            // The array must exist before ResetMatrix, which loops over it.
            matrix = new string[NPAGELINES];
            ResetMatrix();
            print = false;

            List<PrinterType> printerTypes = new List<PrinterType>();
            // The order file is read from the startup directory. Any load or parse error is logged
            // and leaves the list as it stands.
            string configFile = FileUtil.GetStartupDirectory() + @"\GXPrinter.config";
            try
            {
               if (File.Exists(configFile))
               {
                  XmlDocument doc = new XmlDocument();
                  doc.Load(configFile);
                  // Only the first PrintOrder element counts. Each child element's name becomes a
                  // type and each grandchild's text becomes a port, in document order. If no
                  // PrintOrder element exists, the null node throws and the catch below handles
                  // it.
                  XmlNodeList node = doc.GetElementsByTagName("PrintOrder");

                  foreach (XmlNode n in node[0].ChildNodes)
                  {
                     string type = n.Name;
                     List<string> ports = new List<string>();
                     foreach (XmlElement nChild in n.ChildNodes)
                     {
                        ports.Add(nChild.InnerText);
                     }
                     printerTypes.Add(new PrinterType(type, ports.ToArray()));
                  }

               }
            }
            catch (Exception ex)
            {
               if (log.IsErrorEnabled) log.Error("Error loading " + configFile, ex);
            }
            // If nothing was loaded, the defaults are tried in this order: Serial, IR, Bluetooth.
            if (printerTypes.Count == 0)
            {
               printerTypes.Add(new PrinterType("Serial", new string[] { "COM1:", "COM7:", "COM8:" }));
               printerTypes.Add(new PrinterType("IR", new string[] { "IRDA" }));
               printerTypes.Add(new PrinterType("Bluetooth", new string[] { "COM1:", "COM7:", "COM8:" }));
            }
            bool notFound = true;
            // Stops at the first type that yields a working port, so list order decides the
            // priority.
            for (int i = 0; i < printerTypes.Count && notFound != false; i++)
            {
               PrinterType t = printerTypes[i];
               switch (t.Type)
               {
                  case "Serial":
                     for (int j = 0; j < t.Ports.Length; j++)
                     {
                        // A new CommAPI is made for each port, but its handle cache is static, so
                        // a port opened on an earlier try is reused.
                        printer = new CommAPI();
                        notFound = TryToOpenPrinter(t.Ports[j]);
                        if (!notFound) break;
                     }
                     break;
                  case "IR":
                     for (int j = 0; j < t.Ports.Length; j++)
                     {
                        // For infrared, each port gets at most two open attempts and no probe byte
                        // or readiness check. A handle other than -1 counts as found.
                        printer = new IRAPI();
                        handle = printer.OpenPrinter(t.Ports[j]);
                        if (handle.ToInt32() == -1)
                        {
                           handle = printer.OpenPrinter(t.Ports[j]);
                        }
                        if (handle.ToInt32() == -1)
                        {
                           notFound = true;
                        }
                        else
                        {
                           notFound = false;
                           break;
                        }
                     }
                     break;
                  case "Bluetooth":
                     for (int j = 0; j < t.Ports.Length; j++)
                     {
                        // Bluetooth ports go through SerialAPI and the same probe that
                        // TryToOpenPrinter runs for Serial.
                        printer = new SerialAPI();
                        notFound = TryToOpenPrinter(t.Ports[j]);
                        if (!notFound) break;
                  }
                     break;
               }
            }
            // If no channel answered, a message box is shown. The printer field keeps the last
            // implementation tried.
            if (notFound)
            {
               MessageBox.Show("ASCIIPrinter Initialize Error: Printer not found");
               return false;
            }

            // This three-byte sequence is sent once to the chosen printer before any page, and the
            // Send result is not checked.
            char[] buf = new char[] { (char)0x1b, 'R', (char)7 };
            byte[] bytes = ASCIIPrinter.Enc.GetBytes(buf);
            printer.Send(handle, bytes, (uint)bytes.Length);

            return true;
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message);
            if (log.IsErrorEnabled) log.Error("ASCIIPrinter Initialize Error", ex);
            return false;
         }
      }

      /// <summary>
      /// Flushes rows 0 through currentLine. Each row in nonEmptyRows is passed through StrAdj and
      /// sent, and every row, blank or not, ends with CR LF so the paper advances. For example,
      /// with only rows 0 and 3 drawn it sends row 0 plus CR LF, CR LF, CR LF, then row 3 plus CR
      /// LF. An exception while sending skips the reset, so the grid and the print flag stay for
      /// the next flush.
      /// </summary>
      private void Print()
      {
         try
         {
            if (log.IsDebugEnabled) log.Debug("ASCIIPrinter Print(), print:" + print);
            if (print)
            {
               //Procesar matriz y enviar al puerto

               byte[] bytes;
               for (int i = 0; i < matrix.Length && i <= currentLine; i++)
               {

                  if (nonEmptyRows.Contains(i))
                  {
                     bytes = ASCIIPrinter.Enc.GetBytes(StrAdj(matrix[i]));
                     printer.Send(handle, bytes, (uint)bytes.Length);
                  }
                  bytes = ASCIIPrinter.Enc.GetBytes(CrLf(1));
                  printer.Send(handle, bytes, (uint)bytes.Length);
               }
            }
            print = false;
            ResetMatrix();
            System.GC.Collect();
         }
         catch (Exception ex)
         {
            if (log.IsErrorEnabled) log.Error("Print() Error", ex);
         }
      }
      /// <summary>
      /// Swaps seven specific code points for others just before encoding. Each swap replaces one
      /// character with one character, so the row length does not change. All other characters pass
      /// through as they are.
      /// </summary>
      private string StrAdj(string str)
      {
         str = str.Replace((char)209, (char)165);
         str = str.Replace((char)241, (char)164);
         str = str.Replace((char)225, (char)160);
         str = str.Replace((char)233, (char)130);
         str = str.Replace((char)237, (char)161);
         str = str.Replace((char)243, (char)162);
         str = str.Replace((char)250, (char)163);
         return str;
      }

      /// <summary>
      /// Starting a new page only flushes the current grid. No form-feed byte is sent here.
      /// </summary>
      public void NewPage()
      {
         if (log.IsDebugEnabled) log.Debug("NewPage");
         Print();
      }
      /// <summary>
      /// Sends one 0x0C byte straight to the channel, outside the grid. Anything drawn but not yet
      /// flushed stays in the matrix and prints later.
      /// </summary>
      public void FormFeed()
      {
         byte[] bytes = ASCIIPrinter.Enc.GetBytes(new char[] { (char)0x0C });
         printer.Send(handle, bytes, (uint)bytes.Length);
      }
      public void EndDoc()
      {
         if (log.IsDebugEnabled) log.Debug("EndDoc");
         Print();
      }
      /// <summary>
      /// Flushes, then closes the channel. Exceptions are swallowed, including the one raised when
      /// Initialize never set printer.
      /// </summary>
      public void EndPrint()
      {
         try
         {
            if (log.IsDebugEnabled) log.Debug("EndPrint");
            Print();
            printer.ClosePrinter(handle);
         }
         catch (Exception)
         {
         }
      }
      public void DrawLine(float x1, float y1, float x2, float y2, int penSize, Color foreColor)
      {
         DrawLine(x1, y1, x2, y2, penSize, foreColor, 0);
      }
      /// <summary>
      /// A horizontal line (same row) writes size underscores from col1, replacing columns col1 to
      /// col2-1. For example, x1=0 and x2=500 with NGRIDX=100 give columns 0 to 5 and five
      /// underscores. Any other case draws '|' at col1 on rows row1 to row2 inclusive and ignores
      /// col2. If row2 is less than row1, nothing is drawn, yet print is still set.
      /// </summary>
      public void DrawLine(float x1, float y1, float x2, float y2, int penSize, Color foreColor, int style)
      {
         try
         {
            int col1 = System.Convert.ToInt32(x1) / NGRIDX;
            int row1 = System.Convert.ToInt32(y1) / NGRIDY;
            int col2 = System.Convert.ToInt32(x2) / NGRIDX;
            int row2 = System.Convert.ToInt32(y2) / NGRIDY;

            int size = col2 - col1;
            if (col1 + size > numCols)
            {
               col2 = numCols - col1;
            }
            if (row1 == row2) //Linea Horizontal
            {
               string aux = matrix[row1];
               string str = aux.Substring(0, col1) + RepeatChar(size, '_') + aux.Substring(col2);
               matrix[row1] = str;
               nonEmptyRows[row1] = 1;
               currentLine = Math.Max(currentLine, row1);
            }
            else
            {
               for (int i = row1; i <= row2; i++)
               {
                  string aux = matrix[i];
                  string str = aux.Substring(0, col1) + "|" + aux.Substring(col1 + 1);
                  matrix[i] = str;
                  nonEmptyRows[i] = 1;
                  currentLine = Math.Max(currentLine, i);
               }
            }
            print = true;
         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled) log.Error("DrawLine Error", e);
         }
      }
      public void DrawRect(float x1, float y1, float x2, float y2, int penSize, Color foreColor, Color backColor)
      {
         DrawRect(x1, y1, x2, y2, penSize, foreColor, backColor, 0, 0);
      }
      /// <summary>
      /// The top row keeps the character at col1 and writes size-1 underscores up to col2. The
      /// bottom row writes '|' at col1 and col2 with underscores between them. Middle rows write
      /// '|' at both edges and keep the interior. For example, with col1=2 and col2=6, the bottom
      /// row gets "|___|" over columns 2 to 6. When row1 equals row2, only the top-row branch runs.
      /// </summary>
      public void DrawRect(float x1, float y1, float x2, float y2, int penSize, Color foreColor, Color backColor, int style, int cornersRadio)
      {
         try
         {
            int col1 = System.Convert.ToInt32(x1) / NGRIDX;
            int row1 = System.Convert.ToInt32(y1) / NGRIDY;
            int col2 = System.Convert.ToInt32(x2) / NGRIDX;
            int row2 = System.Convert.ToInt32(y2) / NGRIDY;

            int size = col2 - col1;
            if (col1 + size > numCols)
            {
               col2 = numCols - col1;
            }
            // size is worked out again after the clamp, so the underscore runs match the col2
            // value actually used.
            size = col2 - col1;
            for (int i = row1; i <= row2; i++)
            {
               if (i == row1)
               {
                  string aux = matrix[row1];
                  string str = aux.Substring(0, col1 + 1) + RepeatChar(size - 1, '_') + aux.Substring(col2);
                  matrix[row1] = str;
                  nonEmptyRows[row1] = 1;
                  currentLine = Math.Max(currentLine, row1);
               }
               else if (i == row2)
               {
                  string aux = matrix[row2];
                  string str = aux.Substring(0, col1) + "|" + RepeatChar(size - 1, '_') + "|" + aux.Substring(col2 + 1);
                  matrix[row2] = str;
                  nonEmptyRows[row2] = 1;
                  currentLine = Math.Max(currentLine, row2);
               }
               else
               {
                  string aux = matrix[i];
                  string str = aux.Substring(0, col1) + "|" + aux.Substring(col1 + 1, col2 - col1 - 1) + "|" + aux.Substring(col2 + 1);
                  matrix[i] = str;
                  nonEmptyRows[i] = 1;
                  currentLine = Math.Max(currentLine, i);
               }
            }
            print = true;
         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled) log.Error("DrawRect Error", e);
         }
      }
      public void DrawPicture(string bitmap, float x1, float y1, float x2, float y2)
      {

      }
      /// <summary>
      /// Only x1 and y1 place the text; x2, y2, font, alignment and colours have no effect. Text is
      /// cut to fit and overwrites the row in place. For example, with 80 columns, "HELLO WORLD" at
      /// column 75 becomes "HELLO" over columns 75 to 79, and the suffix is empty because 80 is not
      /// less than 80.
      /// </summary>
      public void DrawText(string text, float x1, float y1, float x2, float y2, Font fnt, int align, Color foreColor, Color backColor)
      {
         try
         {
            if (log.IsDebugEnabled) log.Debug("ASCIIPrinter DrawText, x1:" + x1 + ",y1:" + y1 + ",x2:" + x2 + ",y2:" + y2 + ",texto:" + text);
            int col = System.Convert.ToInt32(x1) / NGRIDX;
            int row = System.Convert.ToInt32(y1) / NGRIDY;
            // When debug logging is on, an out-of-range row already throws here on matrix[row].
            // Either way the catch below logs it and the grid is left unchanged.
            if (log.IsDebugEnabled) log.Debug("ASCIIPrinter DrawText row:" + row + " matrix.length:" + matrix.Length + ",col:" + col + ",numCols:" + numCols + ",matrix[row]:" + matrix[row]);
            // If col is past numCols, the length passed to Substring is negative and it throws;
            // the exception is caught and logged.
            if (col + text.Length > numCols)
            {
               text = text.Substring(0, numCols - col);
            }

            string aux = matrix[row];
            string str = aux.Substring(0, col) + text + (col + text.Length < numCols ? aux.Substring(col + text.Length) : "");
            matrix[row] = str;
            nonEmptyRows[row] = 1;
            currentLine = Math.Max(currentLine, row);
            print = true;
         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled) log.Error("DrawText Error", e);
         }
      }
      /// <summary>
      /// Sends the command at once, encoded with code page 1252. Anything drawn but not yet flushed
      /// prints after it.
      /// </summary>
      public void SendCommand(string cmd)
      {
         if (log.IsDebugEnabled) log.Debug("SendCommand:" + cmd);
         byte[] bytes = ASCIIPrinter.Enc.GetBytes(cmd);
         printer.Send(handle, bytes, (uint)bytes.Length);
      }

      /// <summary>
      /// Builds count CR LF pairs. Print asks for one per row.
      /// </summary>
      private string CrLf(int count)
      {
         StringBuilder str = new StringBuilder();
         for (int i = 0; i < count; i++)
         {
            str.Append((char)13); //CR
            str.Append((char)10); //LF
         }
         return str.ToString();
      }
      /// <summary>
      /// A count of zero or less gives an empty string. DrawRect can reach this when col2 is not
      /// greater than col1.
      /// </summary>
      private string RepeatChar(int count, char c)
      {
         StringBuilder str = new StringBuilder();
         for (int i = 0; i < count; i++)
         {
            str.Append(c);
         }
         return str.ToString();
      }
      /// <summary>
      /// Channel built on System.IO.Ports.SerialPort at 9600 baud, 8 data bits, no parity, one stop
      /// bit. Each instance holds one port. The handle argument is ignored, and readiness is always
      /// reported as true.
      /// </summary>
      public class SerialAPI : ICommAPI
      {
         private static readonly ILog log = log4net.LogManager.GetLogger("EldeRen.Printer.ASCIIPrinter.SerialAPI");
         /// <summary>
         /// Send decodes the buffer back into a string with this code page before writing it to the
         /// port.
         /// </summary>
         private Encoding _enc;
         private System.IO.Ports.SerialPort _port;

         public int GetCommModemStatus(IntPtr handle, ref uint modemStatus)
         {
            return -1;
         }

         /// <summary>
         /// Returns 1 when the port opens and -1 when it throws. A later call replaces _port
         /// without closing the earlier one.
         /// </summary>
         public IntPtr OpenPrinter(string port)
         {
            try
            {
               _port = new System.IO.Ports.SerialPort(port, 9600, Parity.None, 8, StopBits.One);
               _port.Open();
               return new IntPtr(1);
            }
            catch (Exception e)
            {
               if (log.IsErrorEnabled)
                  log.Error("OpenPrinter error", e);
               return new IntPtr(-1);
            }
         }

         public bool CommModemReady(IntPtr handle)
         {
            return true;
         }
         private string ModemStatusStr(uint modemStatus)
         {
            return "";
         }

         private void WaitForModemReady(IntPtr handle) { }

         public SerialAPI()
         {
            _enc = System.Text.Encoding.GetEncoding(1252);
         }

         /// <summary>
         /// Writes the first nNumberOfBytesToRead bytes. It returns 1 on success and -1 on any
         /// exception, which includes a count larger than the buffer.
         /// </summary>
         public int Send(IntPtr Handle, byte[] lpBuffer, uint nNumberOfBytesToRead)
         {
            if (log.IsDebugEnabled)
               log.Debug("Send data, bufferlength:" + lpBuffer.Length);
            try
            {
               _port.Write(_enc.GetString(lpBuffer, 0, (int)nNumberOfBytesToRead));
               return 1;
            }
            catch (Exception e)
            {
               if (log.IsErrorEnabled)
                  log.Error("Send error", e);
               return -1;
            }
         }

         /// <summary>
         /// If OpenPrinter never succeeded, _port is null and closing throws. That exception is
         /// logged at debug level and -1 is returned.
         /// </summary>
         public int ClosePrinter(IntPtr handle)
         {
            if (log.IsDebugEnabled)
               log.Debug("Start ClosePrinter");
            try
            {
               _port.Close();
               return 1;
            }
            catch (Exception e)
            {
               if (log.IsDebugEnabled)
                  log.Debug("ClosePrinter error", e);
               return -1;
            }
         }
      }
      /// <summary>
      /// Channel built on native file handles from coredll.dll. Handles are kept in a static table
      /// by port name, so they are shared by every instance and survive ClosePrinter. Each Send
      /// first waits up to about two seconds for CTS and DSR.
      /// </summary>
      public class CommAPI : ICommAPI
      {
         private static readonly ILog log = log4net.LogManager.GetLogger("EldeRen.Printer.ASCIIPrinter.CommAPI");
         /// <summary>
         /// Creation disposition and access values passed to CreateFileW in OpenPrinter. Only
         /// GENERIC_WRITE is requested there.
         /// </summary>
         internal const UInt32 OPEN_EXISTING = 3;

         internal const UInt32 GENERIC_READ = 0x80000000;

         internal const UInt32 GENERIC_WRITE = 0x40000000;

         [DllImport("coredll.dll", EntryPoint = "CreateFileW", SetLastError = true)]
         private static extern IntPtr CECreateFileW(

             string lpFileName,


             UInt32 dwDesiredAccess,

             UInt32 dwShareMode,

             IntPtr lpSecurityAttributes,

             UInt32 dwCreationDisposition,

             UInt32 dwFlagsAndAttributes,


             IntPtr hTemplateFile);

         [DllImport("coredll.dll", EntryPoint = "CloseHandle", SetLastError = true)]
         private static extern int CECloseHandle(IntPtr hObject);

         [DllImport("coredll.dll", EntryPoint = "WriteFile", SetLastError = true)]
         private static extern int CEWriteFile(


             IntPtr hFile,


             byte[] lpBuffer,


             int nNumberOfBytesToRead,


             ref int lpNumberOfBytesRead,


             IntPtr lpOverlapped);

         [DllImport("coredll.dll", EntryPoint = "SetupComm", SetLastError = true)]
         private static extern int CESetupComm(


             IntPtr hFile,


             int dwInQueue,


             int dwOutQueue);

         [DllImport("coredll.dll", EntryPoint = "SetCommState", SetLastError = true)]
         private static extern int CESetCommState(


             IntPtr hFile,


             DCB dcb);

         [DllImport("coredll.dll", EntryPoint = "GetCommState", SetLastError = true)]
         private static extern int CEGetCommState(


             IntPtr hFile,


             DCB dcb);

         [DllImport("coredll.dll", EntryPoint = "GetCommModemStatus", SetLastError = true)]
         private static extern int CEGetCommModemStatus(


             IntPtr hFile,


            ref UInt32 ModemStat);

         [DllImport("coredll.dll", EntryPoint = "SetCommMask", SetLastError = true)]
         private static extern int CESetCommMask(IntPtr handle, EventFlags dwEvtMask);

         [DllImport("coredll.dll", EntryPoint = "WaitCommEvent", SetLastError = true)]
         private static extern int CEWaitCommEvent(IntPtr hFile, ref EventFlags lpEvtMask, IntPtr lpOverlapped);


         private enum ASCII : byte
         {
            NULL = 0x00,
            SOH = 0x01,
            STX = 0x02,
            ETX = 0x03,
            EOT = 0x04,
            ENQ = 0x05,
            ACK = 0x06,
            BELL = 0x07,
            BS = 0x08,
            HT = 0x09,
            LF = 0x0a,
            VT = 0x0b,
            FF = 0x0c,
            CR = 0x0d,
            SO = 0x0e,
            SI = 0x0f,

            DC1 = 0x11,
            DC2 = 0x12,
            DC3 = 0x13,
            DC4 = 0x14,
            NAK = 0x15,
            SYN = 0x16,
            ETB = 0x17,
            CAN = 0x18,
            EM = 0x19,
            SUB = 0x1a,
            ESC = 0x1b,
            FS = 0x1c,
            GS = 0x1d,
            RS = 0x1e,
            US = 0x1f,

            SP = 0x20,
            DEL = 0x7f,

            /*
            Symbol	Octal	Decimal	Symbol	Octal	Decimal
            <SOH>	001	1	!	041	33
            <STX>	002	2	"	042	34
            <ETX>	003	3	#	043	35
            <EOT>	004	4	$	044	36
            <ENQ>	005	5	%	045	37
            <ACK>	006	6	&	046	38
            <BEL>	007	7	'	047	39
            <BS>	010	8	(	050	40
            <HT>	011	9	)	051	41
            <LF>	012	10	*	052	42
            <VT>	013	11	+	053	43
            <FF>	014	12	,	054	44
            <CR>	015	13	-	055	45
            <SO>	016	14	.	056	46
            <SI>	017	15	/	057	47
            <DLE>	020	16	0	060	48
            <DC1>	021	17	1	061	49
            <DC2>	022	18	2	062	50
            <DC3>	023	19	3	063	51
            <DC4>	024	20	4	064	52
            <NAK>	025	21	5	065	53
            <SYN>	026	22	6	066	54
            <ETB>	027	23	7	067	55
            <CAN>	030	24	8	070	56
            <EM>	031	25	9	071	57
            <SUB>	032	26	:	072	58
            <ESC>	033	27	;	073	59
            <FS>	034	28	< 074	60
            <GS>	035	29	=	075	61
            <RS>	036	30	>	076	62
            <US>	037	31	?	077	63
            <SP>	040	32	@	100	64 
             */
         }
         /// <summary>
         /// Serial settings record passed to GetCommState and SetCommState. The constructor stores
         /// its marshalled size in DCBlength. Control packs the flag bits, and each property uses a
         /// matching mask and shift.
         /// </summary>
         [StructLayout(LayoutKind.Sequential)]
         internal class DCB
         {
            public enum DtrControlFlags : byte
            {
               Disable = 0,
               Enable = 1,
               Handshake = 2
            }
            public enum RtsControlFlags : byte
            {
               Disable = 0,
               Enable = 1,
               Handshake = 2,
               Toggle = 3
            }

            private UInt32 DCBlength;
            public UInt32 BaudRate;
            internal UInt32 Control;

            readonly UInt32 fBinaryMask = 0x0001;
            readonly int fBinaryShift = 0;

            readonly UInt32 fParityMask = 0x0002;
            readonly int fParityShift = 1;

            readonly UInt32 fOutxCtsFlowMask = 0x0004;
            readonly int fOutxCtsFlowShift = 2;

            readonly UInt32 fOutxDsrFlowMask = 0x0008;
            readonly int fOutxDsrFlowShift = 3;

            /// <summary>
            /// The DTR setting takes two bits, 4 and 5 (mask 0x0030). For example, Enable (1)
            /// shifted by 4 gives 0x10.
            /// </summary>
            readonly UInt32 fDtrControlMask = 0x0030;
            readonly int fDtrControlShift = 4;

            readonly UInt32 fDsrSensitivityMask = 0x0040;
            readonly int fDsrSensitivityShift = 6;

            readonly UInt32 fTXContinueOnXoffMask = 0x0080;
            readonly int fTXContinueOnXoffShift = 7;

            readonly UInt32 fOutXMask = 0x0100;
            readonly int fOutXShift = 8;

            readonly UInt32 fInXMask = 0x0200;
            readonly int fInXShift = 9;

            readonly UInt32 fErrorCharMask = 0x0400;
            readonly int fErrorCharShift = 10;

            readonly UInt32 fNullMask = 0x0800;
            readonly int fNullShift = 11;

            /// <summary>
            /// The RTS setting takes bits 12 and 13 (mask 0x3000). For example, Enable (1) shifted
            /// by 12 gives 0x1000.
            /// </summary>
            readonly UInt32 fRtsControlMask = 0x3000;
            readonly int fRtsControlShift = 12;

            readonly UInt32 fAbortOnErrorMask = 0x4000;
            readonly int fAbortOnErrorShift = 14;
            internal ushort wReserved;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            internal ushort wReserved1;

            public DCB()
            {
               DCBlength = (UInt32)Marshal.SizeOf(this);
            }

            internal void _SuppressCompilerWarnings()
            {
               wReserved = wReserved;
               wReserved1 = wReserved1;
            }



            /// <summary>
            /// Setters OR the shifted value into Control without masking first. Getters test or
            /// extract the masked bits.
            /// </summary>
            public bool fBinary
            {
               get { return ((Control & fBinaryMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fBinaryShift; }
            }

            public bool fParity
            {
               get { return ((Control & fParityMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fParityShift; }
            }

            public bool fOutxCtsFlow
            {
               get { return ((Control & fOutxCtsFlowMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fOutxCtsFlowShift; }
            }

            public bool fOutxDsrFlow
            {
               get { return ((Control & fOutxDsrFlowMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fOutxDsrFlowShift; }
            }

            public DtrControlFlags fDtrControl
            {
               // Masks, shifts right and casts back. Control 0x10 reads as Enable, and 0x20 reads
               // as Handshake.
               get { return (DtrControlFlags)(byte)((Control & fDtrControlMask) >> fDtrControlShift); }
               set { Control |= Convert.ToUInt32(value) << fDtrControlShift; }
            }

            public bool fDsrSensitivity
            {
               get { return ((Control & fDsrSensitivityMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fDsrSensitivityShift; }
            }

            public bool fTXContinueOnXoff
            {
               get { return ((Control & fTXContinueOnXoffMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fTXContinueOnXoffShift; }
            }

            public bool fOutX
            {
               get { return ((Control & fOutXMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fOutXShift; }
            }

            public bool fInX
            {
               get { return ((Control & fInXMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fInXShift; }
            }

            public bool fErrorChar
            {
               get { return ((Control & fErrorCharMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fErrorCharShift; }
            }

            public bool fNull
            {
               get { return ((Control & fNullMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fNullShift; }
            }

            public RtsControlFlags fRtsControl
            {
               get { return (RtsControlFlags)(byte)((Control & fRtsControlMask) >> fRtsControlShift); }
               set { Control |= Convert.ToUInt32(value) << fRtsControlShift; }
            }

            public bool fAbortOnError
            {
               get { return ((Control & fAbortOnErrorMask) != 0); }
               set { Control |= Convert.ToUInt32(value) << fAbortOnErrorShift; }
            }
         }
         /// <summary>
         /// Event mask bits for SetCommMask. ALL is 16383, the sum of every flag from 1 to 8192,
         /// which sets bits 0 to 13.
         /// </summary>
         private enum EventFlags : uint
         {
            NONE = 0,
            RXCHAR = 1,
            RXFLAG = 2,
            TXEMPTY = 4,
            CTS = 8,
            DSR = 16,
            RLSD = 32,
            BREAK = 64,
            ERR = 128,
            RING = 256,
            PERR = 512,
            RX80FULL = 1024,
            EVENT1 = 2048,
            EVENT2 = 4096,
            POWER = 8192,
            ALL = 16383
         }

         /// <summary>
         /// Bits tested in the modem status word. CommModemReady needs both CTS (16) and DSR (32).
         /// </summary>
         public static int MS_CTS_ON = 16;
         public static int MS_DSR_ON = 32;
         public static int MS_RING_ON = 64;
         public static int MS_RLSD_ON = 128;

         /// <summary>
         /// Maps a port name to its native handle for every CommAPI instance. Entries are only
         /// removed when OpenPrinter finds the cached port not ready.
         /// </summary>
         static System.Collections.Hashtable _handle = new System.Collections.Hashtable();

         public int GetCommModemStatus(IntPtr handle, ref UInt32 modemStatus)
         {
            return CEGetCommModemStatus(handle, ref modemStatus);
         }

         /// <summary>
         /// A cached port that is not ready is closed, dropped from the table and opened again. A
         /// cached port that is ready is returned as it is. A new handle is set to 9600 baud with
         /// DTR and RTS enabled, 8 data bits, and parity and stop-bit fields of 0. The results of
         /// the state calls are not checked.
         /// </summary>
         public IntPtr OpenPrinter(string port)
         {
            IntPtr portHandle;
            if (_handle.Contains(port) && !CommModemReady((IntPtr)_handle[port]))
            {
               portHandle = (IntPtr)_handle[port];
               CECloseHandle(portHandle);
               _handle.Remove(port);
            }
            if (!_handle.Contains(port))
            {
               // The handle is stored in the table even when it is -1.
               portHandle = CECreateFileW(port, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0x00000080, IntPtr.Zero);
               if (portHandle.ToInt32() != -1)
               {
                  DCB dcb = new DCB();
                  CEGetCommState(portHandle, dcb);
                  dcb.BaudRate = 9600;
                  dcb.fDtrControl = DCB.DtrControlFlags.Enable;
                  dcb.fRtsControl = DCB.RtsControlFlags.Enable;
                  dcb.ByteSize = 8;
                  dcb.Parity = 0x00;
                  dcb.StopBits = 0x00;
                  CESetCommState(portHandle, dcb);
                  CESetCommMask(portHandle, EventFlags.ALL);
               }
               if (log.IsDebugEnabled) log.Debug("OpenPrinter, handle:" + portHandle);
               _handle[port] = portHandle;
            }
            else
            {
               portHandle = (IntPtr)_handle[port];
            }
            return portHandle;
         }

         /// <summary>
         /// modemStat starts at 0, so it reads as not ready unless the native call fills it in. A
         /// status of 48 has both bits and returns true; 16 alone returns false.
         /// </summary>
         public bool CommModemReady(IntPtr handle)
         {
            uint modemStat = 0;
            CEGetCommModemStatus(handle, ref modemStat);
            if (log.IsDebugEnabled && (((long)modemStat & MS_CTS_ON) != 0 && ((long)modemStat & MS_DSR_ON) != 0))
            {
               log.Debug("Modem status: " + modemStat + "(" + ModemStatusStr(modemStat) + ")");
            }
            return (((long)modemStat & MS_CTS_ON) != 0 && ((long)modemStat & MS_DSR_ON) != 0);
         }
         private string ModemStatusStr(uint modemStatus)
         {
            string str = "";
            if (((long)modemStatus & MS_CTS_ON) != 0) str += " ClearToSend";
            if (((long)modemStatus & MS_DSR_ON) != 0) str += " DataSetReady";
            if (((long)modemStatus & MS_RING_ON) != 0) str += " RingIndicatorIsOn";
            if (((long)modemStatus & MS_RLSD_ON) != 0) str += " ReceiveLineSignalDetect";
            return str;
         }

         /// <summary>
         /// Checks readiness at most twice, one second apart (i is 0, then 1000, then stops at
         /// 2000), and returns without error even if the port never becomes ready. Because Print
         /// sends per row, a port that is not ready can add about two seconds to each Send.
         /// </summary>
         private void WaitForModemReady(IntPtr handle, bool onClose)
         {
            int secs = 2000;
            for (int i = 0; !CommModemReady(handle) && i < secs; i += 1000)
            {
               if (log.IsDebugEnabled) log.Debug("Waiting for Modem...");
               Thread.Sleep(1000);
            }
         }

         /// <summary>
         /// Returns WriteFile's own result, which is nonzero on success and zero on failure. The
         /// count of bytes written is not passed back.
         /// </summary>
         public int Send(IntPtr Handle, byte[] lpBuffer, uint nNumberOfBytesToRead)
         {
            int wroteBytes = 0;
            if (log.IsDebugEnabled) log.Debug("Send data, bufferlength:" + lpBuffer.Length);
            WaitForModemReady(Handle, false);
            int flag = CEWriteFile(Handle, lpBuffer, (int)nNumberOfBytesToRead, ref wroteBytes, IntPtr.Zero);
            return flag;
         }

         /// <summary>
         /// The handle stays in _handle, and the next OpenPrinter for this port reuses it if the
         /// port is ready.
         /// </summary>
         public int ClosePrinter(IntPtr handle)
         {
            if (log.IsDebugEnabled) log.Debug("Start ClosePrinter, handle:" + handle);
            return 0; //Keep printer open 
         }
      }
      /// <summary>
      /// Channel built on three exports of prnport.dll. Readiness is always true and the status
      /// query always returns -1. If the open throws, for example because the library cannot be
      /// loaded, a message box is shown and IntPtr.Zero is returned.
      /// </summary>
      private class IRAPI : ICommAPI
      {
         private static readonly ILog log = log4net.LogManager.GetLogger("EldeRen.Printer.ASCIIPrinter.IRAPI");
         [DllImport("prnport.dll", EntryPoint = "PrinterOpen", SetLastError = true)]
         public static extern IntPtr CEIRPrinterOpen(string Port);
         [DllImport("prnport.dll", EntryPoint = "PrinterSend", SetLastError = true)]
         public static extern int CEIRPrinterSend(IntPtr Handle, byte[] lpBuffer, uint nNumberOfBytesToRead);
         [DllImport("prnport.dll", EntryPoint = "PrinterClose", SetLastError = true)]
         public static extern int CEIRPrinterClose(IntPtr Handle);

         public bool CommModemReady(IntPtr handle)
         {
            return true;
         }

         public int GetCommModemStatus(IntPtr handle, ref UInt32 modemStatus)
         {
            return -1;
         }

         public IntPtr OpenPrinter(string port)
         {
            try
            {
               if (log.IsDebugEnabled) log.Debug("OpenPrinter IR, port:" + port);
               IntPtr handle = CEIRPrinterOpen(port);
               return handle;
            }
            catch (Exception e)
            {
               MessageBox.Show("Printer Port driver initialization error " + e.Message);
               return IntPtr.Zero;
            }

         }
         /// <summary>
         /// Passes the library's result through unchanged.
         /// </summary>
         public int Send(IntPtr handle, byte[] lpBuffer, uint nNumberOfBytesToRead)
         {
            if (log.IsDebugEnabled) log.Debug("Send handle:" + handle + ", bufferlength:" + lpBuffer.Length);
            int res = CEIRPrinterSend(handle, lpBuffer, nNumberOfBytesToRead);
            return res;
         }

         /// <summary>
         /// Closes through the library, so unlike CommAPI the handle is really released.
         /// </summary>
         public int ClosePrinter(IntPtr handle)
         {
            if (log.IsDebugEnabled) log.Debug("ClosePrinter handle:" + handle);
            return CEIRPrinterClose(handle);
         }
      }
   }
}
