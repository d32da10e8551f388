/*
 * Reads the first record of a delimited text file and returns its text fields joined by commas,
 * along with GXquery errors for a failing file operation. execute, executeUdp and executeSubmit
 * store the file name, reset the outputs, call initialize and then run executePrivate.
 * executePrivate opens the file and reads one record, collecting fields until a read fails or a
 * field comes back empty. It then closes the file and passes any non-zero status to
 * dfferrortogxqueryerrors.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;

namespace GeneXus.Programs {
   public class readjsonfromtextfile : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and sets IsMain, so cleanup closes its
      /// connections.
      /// </summary>
      public readjsonfromtextfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so cleanup leaves connections open.
      /// </summary>
      public readjsonfromtextfile( IGxContext context )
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
         this.AV10FileName = aP0_FileName;
         this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12Text = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV15GXqueryErrors;
         aP2_Text=this.AV12Text;
      }

      /// <summary>
      /// Returns the gathered text; the field aP2_Text only receives the third out value.
      /// </summary>
      public string executeUdp( string aP0_FileName ,
                                out GeneXus.Utils.IGxCollection aP1_GXqueryErrors )
      {
         execute(aP0_FileName, out aP1_GXqueryErrors, out aP2_Text);
         return AV12Text ;
      }

      /// <summary>
      /// Queues a separately initialized instance on the thread pool and returns at once, handing
      /// back this instance's error collection and text rather than the worker's results.
      /// </summary>
      public void executeSubmit( string aP0_FileName ,
                                 out GeneXus.Utils.IGxCollection aP1_GXqueryErrors ,
                                 out string aP2_Text )
      {
         readjsonfromtextfile objreadjsonfromtextfile;
         objreadjsonfromtextfile = new readjsonfromtextfile();
         objreadjsonfromtextfile.AV10FileName = aP0_FileName;
         objreadjsonfromtextfile.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objreadjsonfromtextfile.AV12Text = "" ;
         objreadjsonfromtextfile.context.SetSubmitInitialConfig(context);
         objreadjsonfromtextfile.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objreadjsonfromtextfile);
         aP1_GXqueryErrors=this.AV15GXqueryErrors;
         aP2_Text=this.AV12Text;
      }

      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((readjsonfromtextfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV12Text = "";
         AV16Sep = ",";
         // Opens the file with a record length of 1024 and ',' as the separator. A non-zero result
         // skips reading and goes straight to error conversion, without a close call.
         AV11nReturn = (short)(context.FileIOInstance.dfropen(AV10FileName, 1024, AV16Sep, "", ""));
         if ( AV11nReturn == 0 )
         {
            // Only the first record is read; fields of later records are never reached.
            AV11nReturn = (short)(context.FileIOInstance.dfrnext());
            if ( AV11nReturn == 0 )
            {
               AV14EOR = false;
               while ( ! AV14EOR )
               {
                  // Each field is read as text of up to 1024 characters. The loop ends only
                  // through the break below, when a read returns non-zero or yields an empty
                  // field.
                  GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV13Linea, 1024));
                  AV11nReturn = GXt_int1;
                  if ( AV11nReturn == 0 && ( StringUtil.StrCmp(AV13Linea, "") != 0 ) )
                  {
                     // A separator is added only between fields: reading "a", then "b", then ""
                     // gives "a,b".
                     AV12Text = AV12Text + ((StringUtil.StrCmp(AV12Text, "")==0) ? "" : AV16Sep) + AV13Linea;
                  }
                  else
                  {
                     break;
                  }
               }
               // The close result overwrites the status from the last field read, so a status that
               // ended the field loop is not reported.
               AV11nReturn = (short)(context.FileIOInstance.dfrclose());
            }
            else if ( AV11nReturn == -4 )
            {
               // For a dfrnext status of -4, the file is closed and the close result replaces that
               // status, so this case reaches the error step only if closing fails.
               AV11nReturn = (short)(context.FileIOInstance.dfrclose());
            }
         }
         // The out call replaces the error collection with the converted status, while AV12Text
         // keeps any fields already gathered.
         if ( AV11nReturn != 0 )
         {
            GXt_objcol_SdtGXqueryError2 = AV15GXqueryErrors;
            new dfferrortogxqueryerrors(context ).execute( AV11nReturn, out  GXt_objcol_SdtGXqueryError2) ;
            AV15GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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

      /// <summary>
      /// Empties the separator and the field buffer and creates the temporary error collection;
      /// executePrivate sets the separator to ',' itself.
      /// </summary>
      public override void initialize( )
      {
         AV16Sep = "";
         AV13Linea = "";
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private short AV11nReturn ;
      private short GXt_int1 ;
      private string AV10FileName ;
      private string AV12Text ;
      private string AV16Sep ;
      private string AV13Linea ;
      private bool AV14EOR ;
      private GeneXus.Utils.IGxCollection aP1_GXqueryErrors ;
      private string aP2_Text ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV15GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
   }

}
