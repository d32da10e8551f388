using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Globalization;
using System.IO;

namespace GeneXus.Programs {
   /// <summary>
   /// The log of one export or import run: startlogging names its file (ExportMetadata.log,
   /// ImportMetadata.log, … in the knowledge base's folder) and starts it anew, each section and
   /// line is written to it as it comes, with the time, and endlogging closes it. Before
   /// startlogging nothing is written.
   /// </summary>
   [Serializable]
   public class SdtLogger : GxUserType
   {
      public SdtLogger( )
      {
      }

      public SdtLogger( IGxContext context )
      {
         this.context = context;
      }

      public void startlogging( string gxTp_FileName )
      {
         // The programs build the name with backslashes.
         fileName = gxTp_FileName.Replace('\\', Path.DirectorySeparatorChar);
         string dir = Path.GetDirectoryName(fileName);
         if ( !String.IsNullOrEmpty(dir) )
         {
            Directory.CreateDirectory(dir);
         }
         File.WriteAllText(fileName, "");
      }

      public void startsection( string gxTp_Section )
      {
         write("Start: " + gxTp_Section);
      }

      public void endsection( string gxTp_Section ,
                              bool gxTp_Success )
      {
         write("End: " + gxTp_Section + " " + (gxTp_Success ? "Successful" : "Failed"));
      }

      public void addline( string gxTp_Text )
      {
         write(gxTp_Text);
      }

      public void endlogging( )
      {
         fileName = null;
      }

      private void write( string text )
      {
         if ( fileName != null )
         {
            File.AppendAllText(fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + text + Environment.NewLine);
         }
      }

      private string fileName ;
   }

}
