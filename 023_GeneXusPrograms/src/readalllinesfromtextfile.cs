/*
 * Reads a text file line by line through the context's delimited-file API and returns the lines
 * joined by <br>, along with a collection of GXquery errors. executePrivate opens the file, loops
 * over its records, appends each line, and closes the file. It then converts a nonzero status code
 * into errors through dfferrortogxqueryerrors. Every step writes the same status variable
 * AV11nReturn, so the value tested at the end is the open result if opening failed and the close
 * result otherwise.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class readalllinesfromtextfile : GXProcedure
   {
      public readalllinesfromtextfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public readalllinesfromtextfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FileName ,
                           out GeneXus.Utils.IGxCollection aP1_GXqueryErrors ,
                           out string aP2_Text )
      {
         this.AV8FileName = aP0_FileName;
         // The error collection starts empty on each call, so a successful read returns an empty
         // collection, which callers test by Count.
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12Text = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
         aP2_Text=this.AV12Text;
      }

      public string executeUdp( string aP0_FileName ,
                                out GeneXus.Utils.IGxCollection aP1_GXqueryErrors )
      {
         execute(aP0_FileName, out aP1_GXqueryErrors, out aP2_Text);
         return AV12Text ;
      }

      public void executeSubmit( string aP0_FileName ,
                                 out GeneXus.Utils.IGxCollection aP1_GXqueryErrors ,
                                 out string aP2_Text )
      {
         readalllinesfromtextfile objreadalllinesfromtextfile;
         objreadalllinesfromtextfile = new readalllinesfromtextfile();
         objreadalllinesfromtextfile.AV8FileName = aP0_FileName;
         objreadalllinesfromtextfile.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objreadalllinesfromtextfile.AV12Text = "" ;
         objreadalllinesfromtextfile.context.SetSubmitInitialConfig(context);
         objreadalllinesfromtextfile.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objreadalllinesfromtextfile);
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
         aP2_Text=this.AV12Text;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((readalllinesfromtextfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV12Text = "";
         // 1024 is the record length and the comma is the field delimiter given to dfropen; a
         // result of zero means the file opened.
         AV11nReturn = context.FileIOInstance.dfropen( AV8FileName, 1024, ",", "", "");
         if ( AV11nReturn == 0 )
         {
            // dfrnext returns 0 while another record is available, so the loop ends at end of file
            // or on a read error.
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               {
                  // dfrgtxt copies up to 1024 characters of the current record into AV10Linea.
                  GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV10Linea, 1024) ;
                  AV11nReturn = GXt_int1;
               }
               // <br> is added only once the accumulated text is non-empty. Lines a, b give
               // a<br>b, while lines '', b give just b.
               AV12Text = AV12Text + (StringUtil.StrCmp(AV12Text, "")==0 ? "" : "<br>") + AV10Linea;
            }
            // The close status replaces the per-line statuses, so only an open or close failure
            // reaches the error check below.
            AV11nReturn = context.FileIOInstance.dfrclose();
         }
         // Zero means success; any other code is mapped by dfferrortogxqueryerrors into error
         // entries in the returned collection.
         if ( AV11nReturn != 0 )
         {
            GXt_objcol_SdtGXqueryError2 = AV9GXqueryErrors;
            new dfferrortogxqueryerrors(context ).execute( AV11nReturn, out  GXt_objcol_SdtGXqueryError2) ;
            AV9GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the line buffer and the temporary error collection before each run and clears
         // the context error flag.
         AV10Linea = "";
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private short AV11nReturn ;
      private short GXt_int1 ;
      private string AV8FileName ;
      private string AV12Text ;
      private string AV10Linea ;
      private GeneXus.Utils.IGxCollection aP1_GXqueryErrors ;
      private string aP2_Text ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
   }

}
