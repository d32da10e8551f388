/*
 * Exports the CRO_InventarioWW inventory grid as a semicolon-separated CSV download, but only for
 * a user who passes the functionality-key check. executePrivate runs the steps in a fixed order.
 * S111 creates and opens a uniquely named server file. S201 and S131 restore the sort order and
 * filters from the saved grid state. S141 rebuilds the column selection and writes the header.
 * S161 streams every row of cursor P00B22 into the file as one line. S191 closes the file and
 * attaches it to the HTTP response. The steps share state through instance fields and signal a
 * stop through returnInSub, which executePrivate checks after every step before calling cleanup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Security;
using GeneXus.Services;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IRequiresSessionState because the column layout and the grid state are read from
   /// the session under the CRO_InventarioWW keys. The export can be started in three ways: over
   /// HTTP through webExecute, in-process through execute, or in the background through
   /// executeSubmit, which runs on a separate instance.
   /// </summary>
   public class cro_inventariowwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It first makes sure a GX_SESSION_ID cookie exists and derives GXKey from
      /// it. It reads the first request parameter only while no parameters have been taken, and
      /// runs the export only when no web error has been raised. cleanup runs at the end in every
      /// case, including when the export was skipped.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         initialize();
         // A missing or blank GX_SESSION_ID cookie gets a new value: the encryption key, encrypted
         // with the server key. The cookie's secure flag follows the HTTPS state of the current
         // request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is obtained by decrypting the cookie value with the server key, the same key that
         // was used to encrypt it above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // While nGotPars is 0, the first web parameter is consumed and the JavaScript output
         // setting is captured. This happens before the export runs, and the export itself reads
         // no request parameters.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         // Any nonzero GxWebError skips executePrivate entirely. The following cleanup call still
         // closes cursors and connections.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Constructor for in-process calls. It reuses the caller's context and sets IsMain to false,
      /// so cleanup leaves the caller's connections open. The five named data stores are looked up
      /// on that shared context.
      /// </summary>
      public cro_inventariowwexportcsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores before looking
      /// up the five named ones, since the lookups need them loaded. It sets IsMain to true so
      /// cleanup closes the connections this instance opened, and sets the same default theme as
      /// webExecute.
      /// </summary>
      public cro_inventariowwexportcsv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Synchronous entry for callers that already hold a context. initialize must run before
      /// executePrivate because it creates the file object, the column selector, the grid state and
      /// the cursor provider that every step relies on.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the export on a fresh standalone instance. That instance receives the caller's submit
      /// settings and is initialized before Submit hands it to executePrivateCatch as its state
      /// object. The export therefore fills that instance's fields, not this one's.
      /// </summary>
      public void executeSubmit( )
      {
         cro_inventariowwexportcsv objcro_inventariowwexportcsv;
         objcro_inventariowwexportcsv = new cro_inventariowwexportcsv();
         objcro_inventariowwexportcsv.context.SetSubmitInitialConfig(context);
         objcro_inventariowwexportcsv.initialize();
         Submit( executePrivateCatch,objcro_inventariowwexportcsv);
      }

      /// <summary>
      /// Callback used by Submit. stateInfo must be a cro_inventariowwexportcsv instance, otherwise
      /// the cast throws. Any exception from the export is written to the event log under the
      /// Design source and then rethrown, so the failure is both recorded and still propagated.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cro_inventariowwexportcsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Checks the functionality key, then runs the steps in a fixed order. The order matters:
      /// S161 reads the filters set by S201 and S131 and the column list built by S141, and it
      /// writes into the file opened by S111. S191 must come last because it closes that file
      /// before sending it.
      /// </summary>
      void executePrivate( )
      {
         // GXt_boolean1 receives the out value of the authorization check for the key
         // cro_inventarioww_Execute. Copying it back leaves the result in AV8IsAuthorized for the
         // test below.
         GXt_boolean1 = AV8IsAuthorized;
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "cro_inventarioww_Execute", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         // When the user is not authorized, no file is created and this method writes nothing to
         // the response. It only carries out a pending redirect and cleans up.
         if ( AV8IsAuthorized )
         {
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            /* Execute user subroutine: 'VALIDAEXPORTCSV' */
            S111 ();
            // A step sets returnInSub only to stop the export, for example after S121 has already
            // put a file error into the response. cleanup then runs and the remaining steps are
            // skipped.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'LOADSELECTEDFILTERS' */
            S201 ();
            // S201 itself never sets returnInSub to true, and neither does the S131 it calls, so
            // as shown this check always lets the export continue to the column step.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'LOADCOLUMSELSELECTEDCOLUMNS' */
            S141 ();
            // S141 can only stop here through S151, and S151 clears the flag without setting it
            // again, so the column step always leads on to the row step.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'GENERATETEXTFILE' */
            S161 ();
            // S161 leaves with returnInSub set only through its per-row hook branches. On that
            // path it closes cursor 0 itself before returning.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'RETURNCSV' */
            S191 ();
            // S191 sets returnInSub only when closing the file reports an error. By then S121 has
            // already written the error text into the response.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // A redirect queued on the context during the export is carried out here. The stored
         // location is then cleared so the same redirect is not issued a second time.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Creates the server-side file that receives the CSV and opens it for writing. S121 runs
      /// after Create and again after OpenWrite, so a failure at either point stops the export with
      /// the file's error text as the whole response.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDAEXPORTCSV' Routine */
         returnInSub = false;
         // NumberUtil.Random is scaled by 10000 and truncated by the int cast, so a draw of
         // 0.42173 gives 4217. Str formats it to width 8 and Trim removes the padding, which
         // yields CRO_InventarioWWExportCSV-4217.csv. Two exports that draw the same number use
         // the same server file name.
         AV14Random = (int)(NumberUtil.Random( )*10000);
         AV12Filename = "CRO_InventarioWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
         // The name is resolved against the physical path that initialize gave to the GxFile.
         // Create has to succeed before OpenWrite, which is why the error check sits between the
         // two calls.
         AV11TextFile.Source = AV12Filename;
         AV11TextFile.Create();
         /* Execute user subroutine: 'HANDLEERROR' */
         S121 ();
         if (returnInSub) return;
         AV11TextFile.OpenWrite("");
         /* Execute user subroutine: 'HANDLEERROR' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies up to three dynamic filters from AV44GridState into per-slot fields whose names end
      /// in 1, 2 or 3; S161 later copies these fields into the cursor parameters. A slot is filled
      /// only when the collection holds at least that many items, and slots 2 and 3 also set their
      /// Enabled flags. A selector that matches no branch leaves that slot's operator and values as
      /// they were.
      /// </summary>
      protected void S131( )
      {
         /* 'DEBUGDYNAMICFILTERS' Routine */
         returnInSub = false;
         // Item is 1-based, so Item(1) is the first dynamic filter. An empty collection leaves all
         // three slots at their initial values.
         if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(1));
            AV31DynamicFiltersSelector1 = AV42GridStateDynamicFilter.gxTpr_Selected;
            // Text selectors such as TBCOUNTRY take the value unchanged. When no TBCOUNTRY filter
            // is present, AV86tbCountry1 keeps the CL default set in initialize.
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // The operator is stored only when the selector is recognised. An unrecognised
               // selector therefore leaves AV32DynamicFiltersOperator1 at its default of 0.
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV86tbCountry1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_VELRANEX") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Numeric filters are parsed with '.' as the decimal point and then truncated by
               // the int cast, so a value of "12.9" becomes 12.
               AV71CROINV_VELRANEX1 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_MANDANTE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV33CROINV_Mandante1 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_MODULO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV72CROINV_Modulo1 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_NINV") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV73CROINV_NINV1 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_NC") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV52CROINV_NC1 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_EMPRESA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV74CROINV_Empresa1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_HOMOLOGADO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Homologado is parsed the same way but narrowed to short, which matches the type
               // of the field and of the cursor parameter.
               AV75CROINV_Homologado1 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_CARGAUSUARIO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV87CROINV_CargaUsuario1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_FECHARECEPSOCIO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Date filters use both ends of the range: Value gives the from-date and Valueto
               // the to-date. Both are parsed by CToD with format code 2, the same code used for
               // the date title filters in S201 and for DToC in S161.
               AV88CROINV_FechaRecepSocio1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               AV89CROINV_FechaRecepSocio_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_CARGAFECHA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV90CROINV_CargaFecha1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               AV91CROINV_CargaFecha_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CROINV_CARGAHORA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV92CROINV_CargaHora1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            // The second filter is read only inside the first filter's block, because Count is at
            // least 2 only when it is at least 1. AV34DynamicFiltersEnabled2 is set only here, so
            // it stays false when the grid state has fewer than two dynamic filters.
            if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               AV34DynamicFiltersEnabled2 = true;
               AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(2));
               AV35DynamicFiltersSelector2 = AV42GridStateDynamicFilter.gxTpr_Selected;
               if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV93tbCountry2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_VELRANEX") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV76CROINV_VELRANEX2 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_MANDANTE") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV37CROINV_Mandante2 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_MODULO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV77CROINV_Modulo2 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_NINV") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV78CROINV_NINV2 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_NC") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV53CROINV_NC2 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_EMPRESA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV79CROINV_Empresa2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_HOMOLOGADO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV80CROINV_Homologado2 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_CARGAUSUARIO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV94CROINV_CargaUsuario2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_FECHARECEPSOCIO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV95CROINV_FechaRecepSocio2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV96CROINV_FechaRecepSocio_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_CARGAFECHA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV97CROINV_CargaFecha2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV98CROINV_CargaFecha_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CROINV_CARGAHORA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV99CROINV_CargaHora2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               // Slot 3 follows the same pattern, nested under slot 2. Any dynamic filters after
               // the third are ignored.
               if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  AV38DynamicFiltersEnabled3 = true;
                  AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(3));
                  AV39DynamicFiltersSelector3 = AV42GridStateDynamicFilter.gxTpr_Selected;
                  if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV100tbCountry3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_VELRANEX") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV81CROINV_VELRANEX3 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_MANDANTE") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV41CROINV_Mandante3 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_MODULO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV82CROINV_Modulo3 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_NINV") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV83CROINV_NINV3 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_NC") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV54CROINV_NC3 = (int)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_EMPRESA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV84CROINV_Empresa3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_HOMOLOGADO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV85CROINV_Homologado3 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_CARGAUSUARIO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV101CROINV_CargaUsuario3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_FECHARECEPSOCIO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV102CROINV_FechaRecepSocio3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV103CROINV_FechaRecepSocio_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_CARGAFECHA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV104CROINV_CargaFecha3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV105CROINV_CargaFecha_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CROINV_CARGAHORA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV106CROINV_CargaHora3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Builds the column list that drives the whole export and writes the header row. The list
      /// comes from the session XML when it exists, otherwise from S151. The 27 inventory columns
      /// added below are all visible. The list is then sorted by Order, and the display names of
      /// the visible columns become the header.
      /// </summary>
      protected void S141( )
      {
         /* 'LOADCOLUMSELSELECTEDCOLUMNS' Routine */
         returnInSub = false;
         // The line starts empty, so the header holds exactly the visible display names collected
         // below.
         AV15TextFileLine = "";
         // A value stored in the session under CRO_InventarioWWColumnsSelector takes priority. An
         // empty string means nothing is stored for this session, and S151 then rebuilds the
         // defaults and applies the user's saved layout.
         if ( StringUtil.StrCmp(AV20Session.Get("CRO_InventarioWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("CRO_InventarioWWColumnsSelector");
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMSELECTORSTATE' */
            S151 ();
            if (returnInSub) return;
         }
         // Each added column gets an Order of the current Count plus 1, taken before it is added.
         // Starting from the 12 columns of S151, CROINV_TipoREP gets 13, CROINV_SitioBodega 14,
         // and so on up to 39 for CROINV_SCProvPpal.
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_TipoREP";
         // Several display names repeat: PC four times, and Bodega, Marca and Stock Real twice
         // each. Header cells alone therefore do not identify these columns, while the data rows
         // are matched by Columnname.
         AV18ColumnsSelector_Column.gxTpr_Displayname = "REP";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SitioBodega";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Bodega";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_Lagerort2";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Lagerort2";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NsubBodega";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Sub Bodega";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_GrupoMarca";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_TipoProd";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Prod";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NrepInt";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Rep Int";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_StockObj";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Obj";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_StockReal";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Real";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_StockRealAnt";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Real Ant";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SaltarStockReal";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Stock Real";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_ModificaStockReal";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Stock Real";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_CodigoMarca";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NRep";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Rep";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_Descripcion";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Descripción";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NListaConteo";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Lista Conteo";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SubBodega";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Bodega";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_MenorPC";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_MayorPC";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_UltimoPC";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_PromPC";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_ProvPpalActual";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Ppal Actual";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_UltimoVV";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "VV";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_PV";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "PV";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_GrupoDscto";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Descuento";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_UnidadMedida";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Medida";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SCProvPpal";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Prov Ppal";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         // Sorting by Order fixes the column sequence for both the header and every data row,
         // because S161 walks this same sorted collection.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV109GXV1 = 1;
         // Each visible column adds ';' followed by its display name, with any ';' in the name
         // changed to ',' so a name cannot split the header into extra cells. Hidden columns add
         // nothing. Two visible columns named A and B give ";A;B".
         while ( AV109GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV109GXV1));
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV109GXV1 = (int)(AV109GXV1+1);
         }
         // This drops that leading separator: Substring is 1-based, and from position 2 with
         // length -1 it takes the rest of the string, so ";VELRANEX;Mandante" becomes "VELRANEX;Mandante".
         // When no column is visible the line stays empty and no header is written.
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }

      /// <summary>
      /// Streams the matching rows into the file. It copies the filter fields into the AV111–AV180
      /// parameter set and builds LIKE patterns for the text filters. It then opens cursor 0 on
      /// pr_default and, for each row, appends one value per visible column in the order of
      /// AV16ColumnsSelector. Each line is written after the FINALTEXTLINE hook. Cursor 0 is closed
      /// on every exit path.
      /// </summary>
      protected void S161( )
      {
         /* 'GENERATETEXTFILE' Routine */
         returnInSub = false;
         // The parameter set is a one-to-one copy of the values that S131 and S201 filled. Only
         // these copies reach the cursor, so a filter takes effect only if its source field is set
         // before this copy.
         AV111Cro_inventariowwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV112Cro_inventariowwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
         AV113Cro_inventariowwds_3_tbcountry1 = AV86tbCountry1;
         AV114Cro_inventariowwds_4_croinv_velranex1 = AV71CROINV_VELRANEX1;
         AV115Cro_inventariowwds_5_croinv_mandante1 = AV33CROINV_Mandante1;
         AV116Cro_inventariowwds_6_croinv_modulo1 = AV72CROINV_Modulo1;
         AV117Cro_inventariowwds_7_croinv_ninv1 = AV73CROINV_NINV1;
         AV118Cro_inventariowwds_8_croinv_nc1 = AV52CROINV_NC1;
         AV119Cro_inventariowwds_9_croinv_empresa1 = AV74CROINV_Empresa1;
         AV120Cro_inventariowwds_10_croinv_homologado1 = AV75CROINV_Homologado1;
         AV121Cro_inventariowwds_11_croinv_cargausuario1 = AV87CROINV_CargaUsuario1;
         AV122Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV88CROINV_FechaRecepSocio1;
         AV123Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV89CROINV_FechaRecepSocio_To1;
         AV124Cro_inventariowwds_14_croinv_cargafecha1 = AV90CROINV_CargaFecha1;
         AV125Cro_inventariowwds_15_croinv_cargafecha_to1 = AV91CROINV_CargaFecha_To1;
         AV126Cro_inventariowwds_16_croinv_cargahora1 = AV92CROINV_CargaHora1;
         AV127Cro_inventariowwds_17_dynamicfiltersenabled2 = AV34DynamicFiltersEnabled2;
         AV128Cro_inventariowwds_18_dynamicfiltersselector2 = AV35DynamicFiltersSelector2;
         AV129Cro_inventariowwds_19_dynamicfiltersoperator2 = AV36DynamicFiltersOperator2;
         AV130Cro_inventariowwds_20_tbcountry2 = AV93tbCountry2;
         AV131Cro_inventariowwds_21_croinv_velranex2 = AV76CROINV_VELRANEX2;
         AV132Cro_inventariowwds_22_croinv_mandante2 = AV37CROINV_Mandante2;
         AV133Cro_inventariowwds_23_croinv_modulo2 = AV77CROINV_Modulo2;
         AV134Cro_inventariowwds_24_croinv_ninv2 = AV78CROINV_NINV2;
         AV135Cro_inventariowwds_25_croinv_nc2 = AV53CROINV_NC2;
         AV136Cro_inventariowwds_26_croinv_empresa2 = AV79CROINV_Empresa2;
         AV137Cro_inventariowwds_27_croinv_homologado2 = AV80CROINV_Homologado2;
         AV138Cro_inventariowwds_28_croinv_cargausuario2 = AV94CROINV_CargaUsuario2;
         AV139Cro_inventariowwds_29_croinv_fecharecepsocio2 = AV95CROINV_FechaRecepSocio2;
         AV140Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = AV96CROINV_FechaRecepSocio_To2;
         AV141Cro_inventariowwds_31_croinv_cargafecha2 = AV97CROINV_CargaFecha2;
         AV142Cro_inventariowwds_32_croinv_cargafecha_to2 = AV98CROINV_CargaFecha_To2;
         AV143Cro_inventariowwds_33_croinv_cargahora2 = AV99CROINV_CargaHora2;
         AV144Cro_inventariowwds_34_dynamicfiltersenabled3 = AV38DynamicFiltersEnabled3;
         AV145Cro_inventariowwds_35_dynamicfiltersselector3 = AV39DynamicFiltersSelector3;
         AV146Cro_inventariowwds_36_dynamicfiltersoperator3 = AV40DynamicFiltersOperator3;
         AV147Cro_inventariowwds_37_tbcountry3 = AV100tbCountry3;
         AV148Cro_inventariowwds_38_croinv_velranex3 = AV81CROINV_VELRANEX3;
         AV149Cro_inventariowwds_39_croinv_mandante3 = AV41CROINV_Mandante3;
         AV150Cro_inventariowwds_40_croinv_modulo3 = AV82CROINV_Modulo3;
         AV151Cro_inventariowwds_41_croinv_ninv3 = AV83CROINV_NINV3;
         AV152Cro_inventariowwds_42_croinv_nc3 = AV54CROINV_NC3;
         AV153Cro_inventariowwds_43_croinv_empresa3 = AV84CROINV_Empresa3;
         AV154Cro_inventariowwds_44_croinv_homologado3 = AV85CROINV_Homologado3;
         AV155Cro_inventariowwds_45_croinv_cargausuario3 = AV101CROINV_CargaUsuario3;
         AV156Cro_inventariowwds_46_croinv_fecharecepsocio3 = AV102CROINV_FechaRecepSocio3;
         AV157Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = AV103CROINV_FechaRecepSocio_To3;
         AV158Cro_inventariowwds_48_croinv_cargafecha3 = AV104CROINV_CargaFecha3;
         AV159Cro_inventariowwds_49_croinv_cargafecha_to3 = AV105CROINV_CargaFecha_To3;
         AV160Cro_inventariowwds_50_croinv_cargahora3 = AV106CROINV_CargaHora3;
         AV161Cro_inventariowwds_51_tftbcountry = AV67TFtbCountry;
         AV162Cro_inventariowwds_52_tftbcountry_sel = AV68TFtbCountry_Sel;
         AV163Cro_inventariowwds_53_tfcroinv_velranex = AV55TFCROINV_VELRANEX;
         AV164Cro_inventariowwds_54_tfcroinv_velranex_to = AV66TFCROINV_VELRANEX_To;
         AV165Cro_inventariowwds_55_tfcroinv_mandante = AV46TFCROINV_Mandante;
         AV166Cro_inventariowwds_56_tfcroinv_mandante_to = AV47TFCROINV_Mandante_To;
         AV167Cro_inventariowwds_57_tfcroinv_modulo = AV48TFCROINV_Modulo;
         AV168Cro_inventariowwds_58_tfcroinv_modulo_to = AV49TFCROINV_Modulo_To;
         AV169Cro_inventariowwds_59_tfcroinv_ninv = AV50TFCROINV_NINV;
         AV170Cro_inventariowwds_60_tfcroinv_ninv_to = AV51TFCROINV_NINV_To;
         AV171Cro_inventariowwds_61_tfcroinv_empresa = AV69TFCROINV_Empresa;
         AV172Cro_inventariowwds_62_tfcroinv_empresa_sel = AV70TFCROINV_Empresa_Sel;
         AV173Cro_inventariowwds_63_tfcroinv_homologado = AV63TFCROINV_Homologado;
         AV174Cro_inventariowwds_64_tfcroinv_homologado_to = AV64TFCROINV_Homologado_To;
         AV175Cro_inventariowwds_65_tfcroinv_cargausuario = AV57TFCROINV_CargaUsuario;
         AV176Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV58TFCROINV_CargaUsuario_Sel;
         AV177Cro_inventariowwds_67_tfcroinv_cargafecha = AV59TFCROINV_CargaFecha;
         AV178Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV60TFCROINV_CargaFecha_To;
         AV179Cro_inventariowwds_69_tfcroinv_cargahora = AV61TFCROINV_CargaHora;
         AV180Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV65TFCROINV_CargaHora_Sel;
         // dynParam receives, for cursor 0, the filter values, the current row attributes and the
         // sort fields AV29OrderedBy and AV30OrderedDsc, together with an int array, before
         // execute runs the cursor. Both lists are positional, so their entries must stay in this
         // order. In places the _sel values come before their plain partners.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV111Cro_inventariowwds_1_dynamicfiltersselector1 ,
                                              AV112Cro_inventariowwds_2_dynamicfiltersoperator1 ,
                                              AV113Cro_inventariowwds_3_tbcountry1 ,
                                              AV114Cro_inventariowwds_4_croinv_velranex1 ,
                                              AV115Cro_inventariowwds_5_croinv_mandante1 ,
                                              AV116Cro_inventariowwds_6_croinv_modulo1 ,
                                              AV117Cro_inventariowwds_7_croinv_ninv1 ,
                                              AV118Cro_inventariowwds_8_croinv_nc1 ,
                                              AV119Cro_inventariowwds_9_croinv_empresa1 ,
                                              AV120Cro_inventariowwds_10_croinv_homologado1 ,
                                              AV121Cro_inventariowwds_11_croinv_cargausuario1 ,
                                              AV122Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
                                              AV123Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
                                              AV124Cro_inventariowwds_14_croinv_cargafecha1 ,
                                              AV125Cro_inventariowwds_15_croinv_cargafecha_to1 ,
                                              AV126Cro_inventariowwds_16_croinv_cargahora1 ,
                                              AV127Cro_inventariowwds_17_dynamicfiltersenabled2 ,
                                              AV128Cro_inventariowwds_18_dynamicfiltersselector2 ,
                                              AV129Cro_inventariowwds_19_dynamicfiltersoperator2 ,
                                              AV130Cro_inventariowwds_20_tbcountry2 ,
                                              AV131Cro_inventariowwds_21_croinv_velranex2 ,
                                              AV132Cro_inventariowwds_22_croinv_mandante2 ,
                                              AV133Cro_inventariowwds_23_croinv_modulo2 ,
                                              AV134Cro_inventariowwds_24_croinv_ninv2 ,
                                              AV135Cro_inventariowwds_25_croinv_nc2 ,
                                              AV136Cro_inventariowwds_26_croinv_empresa2 ,
                                              AV137Cro_inventariowwds_27_croinv_homologado2 ,
                                              AV138Cro_inventariowwds_28_croinv_cargausuario2 ,
                                              AV139Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
                                              AV140Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
                                              AV141Cro_inventariowwds_31_croinv_cargafecha2 ,
                                              AV142Cro_inventariowwds_32_croinv_cargafecha_to2 ,
                                              AV143Cro_inventariowwds_33_croinv_cargahora2 ,
                                              AV144Cro_inventariowwds_34_dynamicfiltersenabled3 ,
                                              AV145Cro_inventariowwds_35_dynamicfiltersselector3 ,
                                              AV146Cro_inventariowwds_36_dynamicfiltersoperator3 ,
                                              AV147Cro_inventariowwds_37_tbcountry3 ,
                                              AV148Cro_inventariowwds_38_croinv_velranex3 ,
                                              AV149Cro_inventariowwds_39_croinv_mandante3 ,
                                              AV150Cro_inventariowwds_40_croinv_modulo3 ,
                                              AV151Cro_inventariowwds_41_croinv_ninv3 ,
                                              AV152Cro_inventariowwds_42_croinv_nc3 ,
                                              AV153Cro_inventariowwds_43_croinv_empresa3 ,
                                              AV154Cro_inventariowwds_44_croinv_homologado3 ,
                                              AV155Cro_inventariowwds_45_croinv_cargausuario3 ,
                                              AV156Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
                                              AV157Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
                                              AV158Cro_inventariowwds_48_croinv_cargafecha3 ,
                                              AV159Cro_inventariowwds_49_croinv_cargafecha_to3 ,
                                              AV160Cro_inventariowwds_50_croinv_cargahora3 ,
                                              AV162Cro_inventariowwds_52_tftbcountry_sel ,
                                              AV161Cro_inventariowwds_51_tftbcountry ,
                                              AV163Cro_inventariowwds_53_tfcroinv_velranex ,
                                              AV164Cro_inventariowwds_54_tfcroinv_velranex_to ,
                                              AV165Cro_inventariowwds_55_tfcroinv_mandante ,
                                              AV166Cro_inventariowwds_56_tfcroinv_mandante_to ,
                                              AV167Cro_inventariowwds_57_tfcroinv_modulo ,
                                              AV168Cro_inventariowwds_58_tfcroinv_modulo_to ,
                                              AV169Cro_inventariowwds_59_tfcroinv_ninv ,
                                              AV170Cro_inventariowwds_60_tfcroinv_ninv_to ,
                                              AV172Cro_inventariowwds_62_tfcroinv_empresa_sel ,
                                              AV171Cro_inventariowwds_61_tfcroinv_empresa ,
                                              AV173Cro_inventariowwds_63_tfcroinv_homologado ,
                                              AV174Cro_inventariowwds_64_tfcroinv_homologado_to ,
                                              AV176Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
                                              AV175Cro_inventariowwds_65_tfcroinv_cargausuario ,
                                              AV177Cro_inventariowwds_67_tfcroinv_cargafecha ,
                                              AV178Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
                                              AV180Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
                                              AV179Cro_inventariowwds_69_tfcroinv_cargahora ,
                                              A1tbCountry ,
                                              A1071CROINV_VELRANEX ,
                                              A1035CROINV_Mandante ,
                                              A1036CROINV_Modulo ,
                                              A1037CROINV_NINV ,
                                              A1038CROINV_NC ,
                                              A1072CROINV_Empresa ,
                                              A1070CROINV_Homologado ,
                                              A1067CROINV_CargaUsuario ,
                                              A1066CROINV_FechaRecepSocio ,
                                              A1068CROINV_CargaFecha ,
                                              A1069CROINV_CargaHora ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 3, 3, 3, 3, 3, 10, 2, 10, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Text filters become LIKE patterns: PadR fills the right-trimmed value with '%' up to a
         // fixed length. Country "CL" becomes "CL%" and an empty country becomes "%%%".
         // CargaUsuario is filled to length 30 and CargaHora to length 8.
         lV113Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV113Cro_inventariowwds_3_tbcountry1), 3, "%");
         lV113Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV113Cro_inventariowwds_3_tbcountry1), 3, "%");
         // Empresa filters get a single trailing '%' instead of padding, so "abc " becomes "abc%".
         lV119Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV119Cro_inventariowwds_9_croinv_empresa1), "%", "");
         lV119Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV119Cro_inventariowwds_9_croinv_empresa1), "%", "");
         lV121Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV121Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
         lV121Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV121Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
         lV126Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV126Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
         lV126Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV126Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
         lV130Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV130Cro_inventariowwds_20_tbcountry2), 3, "%");
         lV130Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV130Cro_inventariowwds_20_tbcountry2), 3, "%");
         lV136Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV136Cro_inventariowwds_26_croinv_empresa2), "%", "");
         lV136Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV136Cro_inventariowwds_26_croinv_empresa2), "%", "");
         lV138Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV138Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
         lV138Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV138Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
         lV143Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV143Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
         lV143Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV143Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
         lV147Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV147Cro_inventariowwds_37_tbcountry3), 3, "%");
         lV147Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV147Cro_inventariowwds_37_tbcountry3), 3, "%");
         lV153Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV153Cro_inventariowwds_43_croinv_empresa3), "%", "");
         lV153Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV153Cro_inventariowwds_43_croinv_empresa3), "%", "");
         lV155Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV155Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
         lV155Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV155Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
         lV160Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV160Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
         lV160Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV160Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
         // The column-title (TF) text filters get the same treatment, once each. Their _sel
         // partners are passed to the cursor without any '%' pattern.
         lV161Cro_inventariowwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV161Cro_inventariowwds_51_tftbcountry), 3, "%");
         lV171Cro_inventariowwds_61_tfcroinv_empresa = StringUtil.Concat( StringUtil.RTrim( AV171Cro_inventariowwds_61_tfcroinv_empresa), "%", "");
         lV175Cro_inventariowwds_65_tfcroinv_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV175Cro_inventariowwds_65_tfcroinv_cargausuario), 30, "%");
         lV179Cro_inventariowwds_69_tfcroinv_cargahora = StringUtil.PadR( StringUtil.RTrim( AV179Cro_inventariowwds_69_tfcroinv_cargahora), 8, "%");
         /* Using cursor P00B22 */
         pr_default.execute(0, new Object[] {lV113Cro_inventariowwds_3_tbcountry1, lV113Cro_inventariowwds_3_tbcountry1, AV114Cro_inventariowwds_4_croinv_velranex1, AV114Cro_inventariowwds_4_croinv_velranex1, AV114Cro_inventariowwds_4_croinv_velranex1, AV115Cro_inventariowwds_5_croinv_mandante1, AV115Cro_inventariowwds_5_croinv_mandante1, AV115Cro_inventariowwds_5_croinv_mandante1, AV116Cro_inventariowwds_6_croinv_modulo1, AV116Cro_inventariowwds_6_croinv_modulo1, AV116Cro_inventariowwds_6_croinv_modulo1, AV117Cro_inventariowwds_7_croinv_ninv1, AV117Cro_inventariowwds_7_croinv_ninv1, AV117Cro_inventariowwds_7_croinv_ninv1, AV118Cro_inventariowwds_8_croinv_nc1, AV118Cro_inventariowwds_8_croinv_nc1, AV118Cro_inventariowwds_8_croinv_nc1, lV119Cro_inventariowwds_9_croinv_empresa1, lV119Cro_inventariowwds_9_croinv_empresa1, AV120Cro_inventariowwds_10_croinv_homologado1, AV120Cro_inventariowwds_10_croinv_homologado1, AV120Cro_inventariowwds_10_croinv_homologado1, lV121Cro_inventariowwds_11_croinv_cargausuario1, lV121Cro_inventariowwds_11_croinv_cargausuario1, AV122Cro_inventariowwds_12_croinv_fecharecepsocio1, AV122Cro_inventariowwds_12_croinv_fecharecepsocio1, AV122Cro_inventariowwds_12_croinv_fecharecepsocio1, AV122Cro_inventariowwds_12_croinv_fecharecepsocio1, AV123Cro_inventariowwds_13_croinv_fecharecepsocio_to1, AV124Cro_inventariowwds_14_croinv_cargafecha1, AV124Cro_inventariowwds_14_croinv_cargafecha1, AV124Cro_inventariowwds_14_croinv_cargafecha1, AV124Cro_inventariowwds_14_croinv_cargafecha1, AV125Cro_inventariowwds_15_croinv_cargafecha_to1, lV126Cro_inventariowwds_16_croinv_cargahora1, lV126Cro_inventariowwds_16_croinv_cargahora1, lV130Cro_inventariowwds_20_tbcountry2, lV130Cro_inventariowwds_20_tbcountry2, AV131Cro_inventariowwds_21_croinv_velranex2, AV131Cro_inventariowwds_21_croinv_velranex2, AV131Cro_inventariowwds_21_croinv_velranex2, AV132Cro_inventariowwds_22_croinv_mandante2, AV132Cro_inventariowwds_22_croinv_mandante2, AV132Cro_inventariowwds_22_croinv_mandante2, AV133Cro_inventariowwds_23_croinv_modulo2, AV133Cro_inventariowwds_23_croinv_modulo2, AV133Cro_inventariowwds_23_croinv_modulo2, AV134Cro_inventariowwds_24_croinv_ninv2, AV134Cro_inventariowwds_24_croinv_ninv2, AV134Cro_inventariowwds_24_croinv_ninv2, AV135Cro_inventariowwds_25_croinv_nc2, AV135Cro_inventariowwds_25_croinv_nc2, AV135Cro_inventariowwds_25_croinv_nc2, lV136Cro_inventariowwds_26_croinv_empresa2, lV136Cro_inventariowwds_26_croinv_empresa2, AV137Cro_inventariowwds_27_croinv_homologado2, AV137Cro_inventariowwds_27_croinv_homologado2, AV137Cro_inventariowwds_27_croinv_homologado2, lV138Cro_inventariowwds_28_croinv_cargausuario2, lV138Cro_inventariowwds_28_croinv_cargausuario2, AV139Cro_inventariowwds_29_croinv_fecharecepsocio2, AV139Cro_inventariowwds_29_croinv_fecharecepsocio2, AV139Cro_inventariowwds_29_croinv_fecharecepsocio2, AV139Cro_inventariowwds_29_croinv_fecharecepsocio2, AV140Cro_inventariowwds_30_croinv_fecharecepsocio_to2, AV141Cro_inventariowwds_31_croinv_cargafecha2, AV141Cro_inventariowwds_31_croinv_cargafecha2, AV141Cro_inventariowwds_31_croinv_cargafecha2, AV141Cro_inventariowwds_31_croinv_cargafecha2, AV142Cro_inventariowwds_32_croinv_cargafecha_to2, lV143Cro_inventariowwds_33_croinv_cargahora2, lV143Cro_inventariowwds_33_croinv_cargahora2, lV147Cro_inventariowwds_37_tbcountry3, lV147Cro_inventariowwds_37_tbcountry3, AV148Cro_inventariowwds_38_croinv_velranex3, AV148Cro_inventariowwds_38_croinv_velranex3, AV148Cro_inventariowwds_38_croinv_velranex3, AV149Cro_inventariowwds_39_croinv_mandante3, AV149Cro_inventariowwds_39_croinv_mandante3, AV149Cro_inventariowwds_39_croinv_mandante3, AV150Cro_inventariowwds_40_croinv_modulo3, AV150Cro_inventariowwds_40_croinv_modulo3, AV150Cro_inventariowwds_40_croinv_modulo3, AV151Cro_inventariowwds_41_croinv_ninv3, AV151Cro_inventariowwds_41_croinv_ninv3, AV151Cro_inventariowwds_41_croinv_ninv3, AV152Cro_inventariowwds_42_croinv_nc3, AV152Cro_inventariowwds_42_croinv_nc3, AV152Cro_inventariowwds_42_croinv_nc3, lV153Cro_inventariowwds_43_croinv_empresa3, lV153Cro_inventariowwds_43_croinv_empresa3, AV154Cro_inventariowwds_44_croinv_homologado3, AV154Cro_inventariowwds_44_croinv_homologado3, AV154Cro_inventariowwds_44_croinv_homologado3, lV155Cro_inventariowwds_45_croinv_cargausuario3, lV155Cro_inventariowwds_45_croinv_cargausuario3, AV156Cro_inventariowwds_46_croinv_fecharecepsocio3, AV156Cro_inventariowwds_46_croinv_fecharecepsocio3, AV156Cro_inventariowwds_46_croinv_fecharecepsocio3, AV156Cro_inventariowwds_46_croinv_fecharecepsocio3, AV157Cro_inventariowwds_47_croinv_fecharecepsocio_to3, AV158Cro_inventariowwds_48_croinv_cargafecha3, AV158Cro_inventariowwds_48_croinv_cargafecha3, AV158Cro_inventariowwds_48_croinv_cargafecha3, AV158Cro_inventariowwds_48_croinv_cargafecha3, AV159Cro_inventariowwds_49_croinv_cargafecha_to3, lV160Cro_inventariowwds_50_croinv_cargahora3, lV160Cro_inventariowwds_50_croinv_cargahora3, lV161Cro_inventariowwds_51_tftbcountry, AV162Cro_inventariowwds_52_tftbcountry_sel, AV163Cro_inventariowwds_53_tfcroinv_velranex, AV164Cro_inventariowwds_54_tfcroinv_velranex_to, AV165Cro_inventariowwds_55_tfcroinv_mandante, AV166Cro_inventariowwds_56_tfcroinv_mandante_to, AV167Cro_inventariowwds_57_tfcroinv_modulo, AV168Cro_inventariowwds_58_tfcroinv_modulo_to, AV169Cro_inventariowwds_59_tfcroinv_ninv, AV170Cro_inventariowwds_60_tfcroinv_ninv_to, lV171Cro_inventariowwds_61_tfcroinv_empresa, AV172Cro_inventariowwds_62_tfcroinv_empresa_sel, AV173Cro_inventariowwds_63_tfcroinv_homologado, AV174Cro_inventariowwds_64_tfcroinv_homologado_to, lV175Cro_inventariowwds_65_tfcroinv_cargausuario, AV176Cro_inventariowwds_66_tfcroinv_cargausuario_sel, AV177Cro_inventariowwds_67_tfcroinv_cargafecha, AV178Cro_inventariowwds_68_tfcroinv_cargafecha_to, lV179Cro_inventariowwds_69_tfcroinv_cargahora, AV180Cro_inventariowwds_70_tfcroinv_cargahora_sel});
         // The execute call above binds values by position. Each numeric dynamic filter appears
         // three times, each from-date four times and each LIKE pattern twice, so the list must
         // stay in step with the parameters of cursor P00B22. The loop runs until getStatus(0)
         // reports 101 and advances with readNext at the end of each pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider fills element 0 of each P00B22 array with the current row. These values
            // are copied into the A fields, and the n null flags are copied alongside, but the
            // text line below is built from the A values only.
            A1069CROINV_CargaHora = P00B22_A1069CROINV_CargaHora[0];
            n1069CROINV_CargaHora = P00B22_n1069CROINV_CargaHora[0];
            A1068CROINV_CargaFecha = P00B22_A1068CROINV_CargaFecha[0];
            n1068CROINV_CargaFecha = P00B22_n1068CROINV_CargaFecha[0];
            A1066CROINV_FechaRecepSocio = P00B22_A1066CROINV_FechaRecepSocio[0];
            n1066CROINV_FechaRecepSocio = P00B22_n1066CROINV_FechaRecepSocio[0];
            A1067CROINV_CargaUsuario = P00B22_A1067CROINV_CargaUsuario[0];
            n1067CROINV_CargaUsuario = P00B22_n1067CROINV_CargaUsuario[0];
            A1070CROINV_Homologado = P00B22_A1070CROINV_Homologado[0];
            n1070CROINV_Homologado = P00B22_n1070CROINV_Homologado[0];
            A1072CROINV_Empresa = P00B22_A1072CROINV_Empresa[0];
            n1072CROINV_Empresa = P00B22_n1072CROINV_Empresa[0];
            A1038CROINV_NC = P00B22_A1038CROINV_NC[0];
            A1037CROINV_NINV = P00B22_A1037CROINV_NINV[0];
            A1036CROINV_Modulo = P00B22_A1036CROINV_Modulo[0];
            A1035CROINV_Mandante = P00B22_A1035CROINV_Mandante[0];
            A1071CROINV_VELRANEX = P00B22_A1071CROINV_VELRANEX[0];
            A1tbCountry = P00B22_A1tbCountry[0];
            A1039CROINV_TipoREP = P00B22_A1039CROINV_TipoREP[0];
            n1039CROINV_TipoREP = P00B22_n1039CROINV_TipoREP[0];
            A1040CROINV_SitioBodega = P00B22_A1040CROINV_SitioBodega[0];
            n1040CROINV_SitioBodega = P00B22_n1040CROINV_SitioBodega[0];
            A1041CROINV_Lagerort2 = P00B22_A1041CROINV_Lagerort2[0];
            n1041CROINV_Lagerort2 = P00B22_n1041CROINV_Lagerort2[0];
            A1042CROINV_NsubBodega = P00B22_A1042CROINV_NsubBodega[0];
            n1042CROINV_NsubBodega = P00B22_n1042CROINV_NsubBodega[0];
            A1043CROINV_GrupoMarca = P00B22_A1043CROINV_GrupoMarca[0];
            n1043CROINV_GrupoMarca = P00B22_n1043CROINV_GrupoMarca[0];
            A1044CROINV_TipoProd = P00B22_A1044CROINV_TipoProd[0];
            n1044CROINV_TipoProd = P00B22_n1044CROINV_TipoProd[0];
            A1045CROINV_NrepInt = P00B22_A1045CROINV_NrepInt[0];
            n1045CROINV_NrepInt = P00B22_n1045CROINV_NrepInt[0];
            A1046CROINV_StockObj = P00B22_A1046CROINV_StockObj[0];
            n1046CROINV_StockObj = P00B22_n1046CROINV_StockObj[0];
            A1047CROINV_StockReal = P00B22_A1047CROINV_StockReal[0];
            n1047CROINV_StockReal = P00B22_n1047CROINV_StockReal[0];
            A1048CROINV_StockRealAnt = P00B22_A1048CROINV_StockRealAnt[0];
            n1048CROINV_StockRealAnt = P00B22_n1048CROINV_StockRealAnt[0];
            A1049CROINV_SaltarStockReal = P00B22_A1049CROINV_SaltarStockReal[0];
            n1049CROINV_SaltarStockReal = P00B22_n1049CROINV_SaltarStockReal[0];
            A1050CROINV_ModificaStockReal = P00B22_A1050CROINV_ModificaStockReal[0];
            n1050CROINV_ModificaStockReal = P00B22_n1050CROINV_ModificaStockReal[0];
            A1051CROINV_CodigoMarca = P00B22_A1051CROINV_CodigoMarca[0];
            n1051CROINV_CodigoMarca = P00B22_n1051CROINV_CodigoMarca[0];
            A1052CROINV_NRep = P00B22_A1052CROINV_NRep[0];
            n1052CROINV_NRep = P00B22_n1052CROINV_NRep[0];
            A1053CROINV_Descripcion = P00B22_A1053CROINV_Descripcion[0];
            n1053CROINV_Descripcion = P00B22_n1053CROINV_Descripcion[0];
            A1054CROINV_NListaConteo = P00B22_A1054CROINV_NListaConteo[0];
            n1054CROINV_NListaConteo = P00B22_n1054CROINV_NListaConteo[0];
            A1055CROINV_SubBodega = P00B22_A1055CROINV_SubBodega[0];
            n1055CROINV_SubBodega = P00B22_n1055CROINV_SubBodega[0];
            A1056CROINV_MenorPC = P00B22_A1056CROINV_MenorPC[0];
            n1056CROINV_MenorPC = P00B22_n1056CROINV_MenorPC[0];
            A1057CROINV_MayorPC = P00B22_A1057CROINV_MayorPC[0];
            n1057CROINV_MayorPC = P00B22_n1057CROINV_MayorPC[0];
            A1058CROINV_UltimoPC = P00B22_A1058CROINV_UltimoPC[0];
            n1058CROINV_UltimoPC = P00B22_n1058CROINV_UltimoPC[0];
            A1059CROINV_PromPC = P00B22_A1059CROINV_PromPC[0];
            n1059CROINV_PromPC = P00B22_n1059CROINV_PromPC[0];
            A1060CROINV_ProvPpalActual = P00B22_A1060CROINV_ProvPpalActual[0];
            n1060CROINV_ProvPpalActual = P00B22_n1060CROINV_ProvPpalActual[0];
            A1061CROINV_UltimoVV = P00B22_A1061CROINV_UltimoVV[0];
            n1061CROINV_UltimoVV = P00B22_n1061CROINV_UltimoVV[0];
            A1062CROINV_PV = P00B22_A1062CROINV_PV[0];
            n1062CROINV_PV = P00B22_n1062CROINV_PV[0];
            A1063CROINV_GrupoDscto = P00B22_A1063CROINV_GrupoDscto[0];
            n1063CROINV_GrupoDscto = P00B22_n1063CROINV_GrupoDscto[0];
            A1064CROINV_UnidadMedida = P00B22_A1064CROINV_UnidadMedida[0];
            n1064CROINV_UnidadMedida = P00B22_n1064CROINV_UnidadMedida[0];
            A1065CROINV_SCProvPpal = P00B22_A1065CROINV_SCProvPpal[0];
            n1065CROINV_SCProvPpal = P00B22_n1065CROINV_SCProvPpal[0];
            // Each row starts from an empty line, so the separator test below finds no text before
            // the first visible column.
            AV15TextFileLine = "";
            /* Execute user subroutine: 'CREATERECORDTEXTLINE' */
            S172 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            AV181GXV2 = 1;
            // Columns are walked in sorted order, and only visible ones contribute. Each is
            // matched by its exact Columnname. A visible column whose name matches no branch
            // contributes nothing to the line.
            while ( AV181GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV181GXV2));
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // A ';' is added before a value only when the line already holds non-blank text
                  // after right-trimming. A data line therefore never starts with a separator.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15TextFileLine)) )
                  {
                     AV15TextFileLine += ";";
                  }
                  // Text values have ';' changed to ',', then pass through wwp_export_securetext,
                  // and its out value is appended to the line. GXt_char2 is the variable that
                  // receives that out value.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_VELRANEX") == 0 )
                  {
                     // Integers are formatted by Str with width 6 and no decimals, right-aligned
                     // with leading spaces. So 42 becomes "    42", and the spaces stay in the CSV
                     // cell.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1071CROINV_VELRANEX), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Mandante") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1035CROINV_Mandante), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Modulo") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1036CROINV_Modulo), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NINV") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1037CROINV_NINV), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NC") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1038CROINV_NC), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Empresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1072CROINV_Empresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Homologado") == 0 )
                  {
                     // Homologado is formatted with width 1, so a value of 1 is written as "1".
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CargaUsuario") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1067CROINV_CargaUsuario, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_FechaRecepSocio") == 0 )
                  {
                     // Dates go through DToC with format code 2 and '/' as the separator. This
                     // matches the code that S131 and S201 use when parsing date filters.
                     AV15TextFileLine += context.localUtil.DToC( A1066CROINV_FechaRecepSocio, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CargaFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1068CROINV_CargaFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CargaHora") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1069CROINV_CargaHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_TipoREP") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1039CROINV_TipoREP, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SitioBodega") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1040CROINV_SitioBodega, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Lagerort2") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1041CROINV_Lagerort2, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NsubBodega") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1042CROINV_NsubBodega), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_GrupoMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1043CROINV_GrupoMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_TipoProd") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1044CROINV_TipoProd, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NrepInt") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1045CROINV_NrepInt, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_StockObj") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1046CROINV_StockObj, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_StockReal") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1047CROINV_StockReal, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_StockRealAnt") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1048CROINV_StockRealAnt, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SaltarStockReal") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1049CROINV_SaltarStockReal, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_ModificaStockReal") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1050CROINV_ModificaStockReal, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CodigoMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1051CROINV_CodigoMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NRep") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1052CROINV_NRep, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Descripcion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1053CROINV_Descripcion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NListaConteo") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1054CROINV_NListaConteo), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SubBodega") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1055CROINV_SubBodega, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_MenorPC") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1056CROINV_MenorPC, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_MayorPC") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1057CROINV_MayorPC, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_UltimoPC") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1058CROINV_UltimoPC, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_PromPC") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1059CROINV_PromPC, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_ProvPpalActual") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1060CROINV_ProvPpalActual, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_UltimoVV") == 0 )
                  {
                     // CROINV_UltimoVV is a date and is formatted like the other date columns. It
                     // does not pass through wwp_export_securetext.
                     AV15TextFileLine += context.localUtil.DToC( A1061CROINV_UltimoVV, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_PV") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1062CROINV_PV, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_GrupoDscto") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1063CROINV_GrupoDscto, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_UnidadMedida") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1064CROINV_UnidadMedida, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine = AV15TextFileLine + GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SCProvPpal") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1065CROINV_SCProvPpal), 6, 0);
                  }
                  // This count grows by one for every visible column of every row and is not reset
                  // between rows. In a run it ends as visible columns times rows.
                  AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
               }
               AV181GXV2 = (int)(AV181GXV2+1);
            }
            /* Execute user subroutine: 'FINALTEXTLINE' */
            S182 ();
            // S182 also only clears returnInSub, so every row reaches WriteLine. The
            // close-and-return branch mirrors the one after S172.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The line is written even when no column is visible, which produces one empty line
            // per row. readNext then moves cursor 0 to the next row.
            AV11TextFile.WriteLine(AV15TextFileLine);
            pr_default.readNext(0);
         }
         // Cursor 0 is closed after the loop whether the query returned rows or not. With no rows,
         // the file holds only the header line, if any column is visible.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes the file so its content is complete before it is sent, then checks the close
      /// through S121. When ErrCode is 0, it attaches the file to the response. The Content-Type
      /// and Content-Disposition headers are added only for requests that are not AJAX.
      /// </summary>
      protected void S191( )
      {
         /* 'RETURNCSV' Routine */
         returnInSub = false;
         AV11TextFile.Close();
         /* Execute user subroutine: 'HANDLEERROR' */
         S121 ();
         if (returnInSub) return;
         // This check repeats the one in S121. It is reached only when the close succeeded,
         // because S121 returns with returnInSub set on any error.
         if ( AV11TextFile.ErrCode == 0 )
         {
            if ( ! ( context.isAjaxRequest( ) ) )
            {
               AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
            }
            if ( ! ( context.isAjaxRequest( ) ) )
            {
               // The download name is always CRO_InventarioWWExportCSV.csv, whatever random
               // server-side name S111 chose.
               AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=CRO_InventarioWWExportCSV.csv");
            }
            // AddFile receives the file's absolute path, built from the physical path that
            // initialize gave to the GxFile.
            AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
         }
      }

      /// <summary>
      /// File-error check shared by S111 and S191. When ErrCode is nonzero, it clears the filename,
      /// closes the file and writes the error description into the response body. It also sets
      /// nUserReturn to 1, carries out any queued redirect, and sets returnInSub so the caller
      /// stops. When ErrCode is 0, it only clears returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'HANDLEERROR' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            AV12Filename = "";
            // The description is read from the file before Close is called on it.
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            AV11TextFile.Close();
            AV28HttpResponse.AddString(AV13ErrorMessage);
            // nUserReturn is set to 1 before the redirect check and before the caller unwinds
            // through cleanup.
            context.nUserReturn = 1;
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the default selector with twelve visible columns, each passing the same title as
      /// both text arguments, then applies the user's saved layout on top. The saved layout is read
      /// under CRO_InventarioWWColumnsSelector, and only non-blank XML is parsed and merged. With
      /// nothing saved, all twelve columns stay visible.
      /// </summary>
      protected void S151( )
      {
         /* 'LOADCOLUMSELECTORSTATE' Routine */
         returnInSub = false;
         // A new selector replaces whatever AV16ColumnsSelector held, so the twelve defaults are
         // not added a second time.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "tbCountry",  "Pais Código",  "Pais Código",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_VELRANEX",  "VELRANEX",  "VELRANEX",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_Mandante",  "Mandante",  "Mandante",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_Modulo",  "Módulo",  "Módulo",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_NINV",  "inventario",  "inventario",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_NC",  "NC",  "NC",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_Empresa",  "Empresa",  "Empresa",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_Homologado",  "Homologado",  "Homologado",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_CargaUsuario",  "Usuario",  "Usuario",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_FechaRecepSocio",  "Recep Socio",  "Recep Socio",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_CargaFecha",  "Fecha",  "Fecha",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CROINV_CargaHora",  "Hora",  "Hora",  true,  "") ;
         // GXt_char2 carries the out value and is copied into AV21UserCustomValue. A blank or
         // whitespace-only result counts as no saved layout.
         GXt_char2 = AV21UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "CRO_InventarioWWColumnsSelector", out  GXt_char2) ;
         AV21UserCustomValue = GXt_char2;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
         {
            // The saved XML is parsed into AV17ColumnsSelectorAux, and
            // wwp_columnselector_updatecolumns then receives both selectors by ref to bring
            // AV16ColumnsSelector into line with it.
            AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores sorting and filters from the grid state. It uses the session XML under
      /// CRO_InventarioWWGridState when present, and otherwise the state returned by loadgridstate.
      /// It then maps each named filter value to its TF field and calls S131 for the dynamic
      /// filters, so S161 sees both kinds.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADSELECTEDFILTERS' Routine */
         returnInSub = false;
         // An empty session value selects the stored state instead. Both branches parse XML into
         // the same AV44GridState.
         if ( StringUtil.StrCmp(AV20Session.Get("CRO_InventarioWWGridState"), "") == 0 )
         {
            AV44GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "CRO_InventarioWWGridState"), null, "", "");
         }
         else
         {
            AV44GridState.FromXml(AV20Session.Get("CRO_InventarioWWGridState"), null, "", "");
         }
         // The sort column and direction reach the cursor only through dynParam in S161.
         AV29OrderedBy = AV44GridState.gxTpr_Orderedby;
         AV30OrderedDsc = AV44GridState.gxTpr_Ordereddsc;
         AV182GXV3 = 1;
         // Filter values are matched by exact name, and unknown names are skipped. If a name
         // appears twice, the later entry overwrites the earlier one, because the loop runs over
         // the whole collection.
         while ( AV182GXV3 <= AV44GridState.gxTpr_Filtervalues.Count )
         {
            AV45GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV44GridState.gxTpr_Filtervalues.Item(AV182GXV3));
            // TFTBCOUNTRY and TFTBCOUNTRY_SEL start as CL in initialize. Without those entries,
            // the country title filters stay CL.
            if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV67TFtbCountry = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV68TFtbCountry_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_VELRANEX") == 0 )
            {
               // Range title filters read both Value and Valueto. Numeric ones are parsed with '.'
               // as the decimal point and truncated to int, or to short for Homologado.
               AV55TFCROINV_VELRANEX = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV66TFCROINV_VELRANEX_To = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_MANDANTE") == 0 )
            {
               AV46TFCROINV_Mandante = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV47TFCROINV_Mandante_To = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_MODULO") == 0 )
            {
               AV48TFCROINV_Modulo = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV49TFCROINV_Modulo_To = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_NINV") == 0 )
            {
               AV50TFCROINV_NINV = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV51TFCROINV_NINV_To = (int)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_EMPRESA") == 0 )
            {
               AV69TFCROINV_Empresa = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_EMPRESA_SEL") == 0 )
            {
               AV70TFCROINV_Empresa_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_HOMOLOGADO") == 0 )
            {
               AV63TFCROINV_Homologado = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV64TFCROINV_Homologado_To = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAUSUARIO") == 0 )
            {
               AV57TFCROINV_CargaUsuario = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAUSUARIO_SEL") == 0 )
            {
               AV58TFCROINV_CargaUsuario_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAFECHA") == 0 )
            {
               // CargaFecha is the only date title filter. Both ends are parsed with format code
               // 2, like the dynamic date filters.
               AV59TFCROINV_CargaFecha = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV60TFCROINV_CargaFecha_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAHORA") == 0 )
            {
               AV61TFCROINV_CargaHora = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAHORA_SEL") == 0 )
            {
               AV65TFCROINV_CargaHora_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            AV182GXV3 = (int)(AV182GXV3+1);
         }
         /* Execute user subroutine: 'DEBUGDYNAMICFILTERS' */
         S131 ();
         // S131 never sets returnInSub, so this check always falls through to the end of the
         // routine.
         if (returnInSub) return;
      }

      /// <summary>
      /// Per-row hook, called before the columns are appended. It only resets returnInSub, so it
      /// never stops the loop.
      /// </summary>
      protected void S172( )
      {
         /* 'CREATERECORDTEXTLINE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Per-row hook, called after the columns are appended and before WriteLine. Like S172, it
      /// only resets returnInSub.
      /// </summary>
      protected void S182( )
      {
         /* 'FINALTEXTLINE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Closes cursors, runs the base cleanup, closes connections only for a standalone instance,
      /// and then ends through ExitApp. On the webExecute path it runs twice: once inside
      /// executePrivate and once after it.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has an empty body; cursor 0 is closed inside S161 itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field for one run and wires the cursor provider. AV11TextFile is rooted at
      /// the context's physical path. The country filters default to CL, dates default to
      /// DateTime.MinValue and text defaults to an empty string. The P00B22 arrays become
      /// one-element buffers that the provider fills for each row.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV12Filename = "";
         AV11TextFile = new GxFile(context.GetPhysicalPath());
         AV44GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV42GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV31DynamicFiltersSelector1 = "";
         // CL is the default for all three dynamic country slots and both country title filters.
         // S131 and S201 replace it only when the grid state carries a matching entry.
         AV86tbCountry1 = "CL";
         AV74CROINV_Empresa1 = "";
         AV87CROINV_CargaUsuario1 = "";
         AV88CROINV_FechaRecepSocio1 = DateTime.MinValue;
         AV89CROINV_FechaRecepSocio_To1 = DateTime.MinValue;
         AV90CROINV_CargaFecha1 = DateTime.MinValue;
         AV91CROINV_CargaFecha_To1 = DateTime.MinValue;
         AV92CROINV_CargaHora1 = "";
         AV35DynamicFiltersSelector2 = "";
         AV93tbCountry2 = "CL";
         AV79CROINV_Empresa2 = "";
         AV94CROINV_CargaUsuario2 = "";
         AV95CROINV_FechaRecepSocio2 = DateTime.MinValue;
         AV96CROINV_FechaRecepSocio_To2 = DateTime.MinValue;
         AV97CROINV_CargaFecha2 = DateTime.MinValue;
         AV98CROINV_CargaFecha_To2 = DateTime.MinValue;
         AV99CROINV_CargaHora2 = "";
         AV39DynamicFiltersSelector3 = "";
         AV100tbCountry3 = "CL";
         AV84CROINV_Empresa3 = "";
         AV101CROINV_CargaUsuario3 = "";
         AV102CROINV_FechaRecepSocio3 = DateTime.MinValue;
         AV103CROINV_FechaRecepSocio_To3 = DateTime.MinValue;
         AV104CROINV_CargaFecha3 = DateTime.MinValue;
         AV105CROINV_CargaFecha_To3 = DateTime.MinValue;
         AV106CROINV_CargaHora3 = "";
         AV15TextFileLine = "";
         // The session is captured once here and read by S141 and S201 for the column selector and
         // the grid state.
         AV20Session = context.GetSession();
         AV19ColumnsSelectorXML = "";
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV111Cro_inventariowwds_1_dynamicfiltersselector1 = "";
         AV113Cro_inventariowwds_3_tbcountry1 = "";
         AV119Cro_inventariowwds_9_croinv_empresa1 = "";
         AV121Cro_inventariowwds_11_croinv_cargausuario1 = "";
         AV122Cro_inventariowwds_12_croinv_fecharecepsocio1 = DateTime.MinValue;
         AV123Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = DateTime.MinValue;
         AV124Cro_inventariowwds_14_croinv_cargafecha1 = DateTime.MinValue;
         AV125Cro_inventariowwds_15_croinv_cargafecha_to1 = DateTime.MinValue;
         AV126Cro_inventariowwds_16_croinv_cargahora1 = "";
         AV128Cro_inventariowwds_18_dynamicfiltersselector2 = "";
         AV130Cro_inventariowwds_20_tbcountry2 = "";
         AV136Cro_inventariowwds_26_croinv_empresa2 = "";
         AV138Cro_inventariowwds_28_croinv_cargausuario2 = "";
         AV139Cro_inventariowwds_29_croinv_fecharecepsocio2 = DateTime.MinValue;
         AV140Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = DateTime.MinValue;
         AV141Cro_inventariowwds_31_croinv_cargafecha2 = DateTime.MinValue;
         AV142Cro_inventariowwds_32_croinv_cargafecha_to2 = DateTime.MinValue;
         AV143Cro_inventariowwds_33_croinv_cargahora2 = "";
         AV145Cro_inventariowwds_35_dynamicfiltersselector3 = "";
         AV147Cro_inventariowwds_37_tbcountry3 = "";
         AV153Cro_inventariowwds_43_croinv_empresa3 = "";
         AV155Cro_inventariowwds_45_croinv_cargausuario3 = "";
         AV156Cro_inventariowwds_46_croinv_fecharecepsocio3 = DateTime.MinValue;
         AV157Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = DateTime.MinValue;
         AV158Cro_inventariowwds_48_croinv_cargafecha3 = DateTime.MinValue;
         AV159Cro_inventariowwds_49_croinv_cargafecha_to3 = DateTime.MinValue;
         AV160Cro_inventariowwds_50_croinv_cargahora3 = "";
         AV161Cro_inventariowwds_51_tftbcountry = "";
         AV67TFtbCountry = "CL";
         AV162Cro_inventariowwds_52_tftbcountry_sel = "";
         AV68TFtbCountry_Sel = "CL";
         AV171Cro_inventariowwds_61_tfcroinv_empresa = "";
         AV69TFCROINV_Empresa = "";
         AV172Cro_inventariowwds_62_tfcroinv_empresa_sel = "";
         AV70TFCROINV_Empresa_Sel = "";
         AV175Cro_inventariowwds_65_tfcroinv_cargausuario = "";
         AV57TFCROINV_CargaUsuario = "";
         AV176Cro_inventariowwds_66_tfcroinv_cargausuario_sel = "";
         AV58TFCROINV_CargaUsuario_Sel = "";
         AV177Cro_inventariowwds_67_tfcroinv_cargafecha = DateTime.MinValue;
         AV59TFCROINV_CargaFecha = DateTime.MinValue;
         AV178Cro_inventariowwds_68_tfcroinv_cargafecha_to = DateTime.MinValue;
         AV60TFCROINV_CargaFecha_To = DateTime.MinValue;
         AV179Cro_inventariowwds_69_tfcroinv_cargahora = "";
         AV61TFCROINV_CargaHora = "";
         AV180Cro_inventariowwds_70_tfcroinv_cargahora_sel = "";
         AV65TFCROINV_CargaHora_Sel = "";
         scmdbuf = "";
         lV113Cro_inventariowwds_3_tbcountry1 = "";
         lV119Cro_inventariowwds_9_croinv_empresa1 = "";
         lV121Cro_inventariowwds_11_croinv_cargausuario1 = "";
         lV126Cro_inventariowwds_16_croinv_cargahora1 = "";
         lV130Cro_inventariowwds_20_tbcountry2 = "";
         lV136Cro_inventariowwds_26_croinv_empresa2 = "";
         lV138Cro_inventariowwds_28_croinv_cargausuario2 = "";
         lV143Cro_inventariowwds_33_croinv_cargahora2 = "";
         lV147Cro_inventariowwds_37_tbcountry3 = "";
         lV153Cro_inventariowwds_43_croinv_empresa3 = "";
         lV155Cro_inventariowwds_45_croinv_cargausuario3 = "";
         lV160Cro_inventariowwds_50_croinv_cargahora3 = "";
         lV161Cro_inventariowwds_51_tftbcountry = "";
         lV171Cro_inventariowwds_61_tfcroinv_empresa = "";
         lV175Cro_inventariowwds_65_tfcroinv_cargausuario = "";
         lV179Cro_inventariowwds_69_tfcroinv_cargahora = "";
         A1tbCountry = "";
         A1072CROINV_Empresa = "";
         A1067CROINV_CargaUsuario = "";
         A1066CROINV_FechaRecepSocio = DateTime.MinValue;
         A1068CROINV_CargaFecha = DateTime.MinValue;
         A1069CROINV_CargaHora = "";
         // Each buffer has one element because the loop reads element 0 as the current row. String
         // buffers start as "" and numeric ones as 0.
         P00B22_A1069CROINV_CargaHora = new string[] {""} ;
         P00B22_n1069CROINV_CargaHora = new bool[] {false} ;
         P00B22_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00B22_n1068CROINV_CargaFecha = new bool[] {false} ;
         P00B22_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
         P00B22_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
         P00B22_A1067CROINV_CargaUsuario = new string[] {""} ;
         P00B22_n1067CROINV_CargaUsuario = new bool[] {false} ;
         P00B22_A1070CROINV_Homologado = new short[1] ;
         P00B22_n1070CROINV_Homologado = new bool[] {false} ;
         P00B22_A1072CROINV_Empresa = new string[] {""} ;
         P00B22_n1072CROINV_Empresa = new bool[] {false} ;
         P00B22_A1038CROINV_NC = new int[1] ;
         P00B22_A1037CROINV_NINV = new int[1] ;
         P00B22_A1036CROINV_Modulo = new int[1] ;
         P00B22_A1035CROINV_Mandante = new int[1] ;
         P00B22_A1071CROINV_VELRANEX = new int[1] ;
         P00B22_A1tbCountry = new string[] {""} ;
         P00B22_A1039CROINV_TipoREP = new string[] {""} ;
         P00B22_n1039CROINV_TipoREP = new bool[] {false} ;
         P00B22_A1040CROINV_SitioBodega = new string[] {""} ;
         P00B22_n1040CROINV_SitioBodega = new bool[] {false} ;
         P00B22_A1041CROINV_Lagerort2 = new string[] {""} ;
         P00B22_n1041CROINV_Lagerort2 = new bool[] {false} ;
         P00B22_A1042CROINV_NsubBodega = new int[1] ;
         P00B22_n1042CROINV_NsubBodega = new bool[] {false} ;
         P00B22_A1043CROINV_GrupoMarca = new string[] {""} ;
         P00B22_n1043CROINV_GrupoMarca = new bool[] {false} ;
         P00B22_A1044CROINV_TipoProd = new string[] {""} ;
         P00B22_n1044CROINV_TipoProd = new bool[] {false} ;
         P00B22_A1045CROINV_NrepInt = new string[] {""} ;
         P00B22_n1045CROINV_NrepInt = new bool[] {false} ;
         P00B22_A1046CROINV_StockObj = new string[] {""} ;
         P00B22_n1046CROINV_StockObj = new bool[] {false} ;
         P00B22_A1047CROINV_StockReal = new string[] {""} ;
         P00B22_n1047CROINV_StockReal = new bool[] {false} ;
         P00B22_A1048CROINV_StockRealAnt = new string[] {""} ;
         P00B22_n1048CROINV_StockRealAnt = new bool[] {false} ;
         P00B22_A1049CROINV_SaltarStockReal = new string[] {""} ;
         P00B22_n1049CROINV_SaltarStockReal = new bool[] {false} ;
         P00B22_A1050CROINV_ModificaStockReal = new string[] {""} ;
         P00B22_n1050CROINV_ModificaStockReal = new bool[] {false} ;
         P00B22_A1051CROINV_CodigoMarca = new string[] {""} ;
         P00B22_n1051CROINV_CodigoMarca = new bool[] {false} ;
         P00B22_A1052CROINV_NRep = new string[] {""} ;
         P00B22_n1052CROINV_NRep = new bool[] {false} ;
         P00B22_A1053CROINV_Descripcion = new string[] {""} ;
         P00B22_n1053CROINV_Descripcion = new bool[] {false} ;
         P00B22_A1054CROINV_NListaConteo = new int[1] ;
         P00B22_n1054CROINV_NListaConteo = new bool[] {false} ;
         P00B22_A1055CROINV_SubBodega = new string[] {""} ;
         P00B22_n1055CROINV_SubBodega = new bool[] {false} ;
         P00B22_A1056CROINV_MenorPC = new string[] {""} ;
         P00B22_n1056CROINV_MenorPC = new bool[] {false} ;
         P00B22_A1057CROINV_MayorPC = new string[] {""} ;
         P00B22_n1057CROINV_MayorPC = new bool[] {false} ;
         P00B22_A1058CROINV_UltimoPC = new string[] {""} ;
         P00B22_n1058CROINV_UltimoPC = new bool[] {false} ;
         P00B22_A1059CROINV_PromPC = new string[] {""} ;
         P00B22_n1059CROINV_PromPC = new bool[] {false} ;
         P00B22_A1060CROINV_ProvPpalActual = new string[] {""} ;
         P00B22_n1060CROINV_ProvPpalActual = new bool[] {false} ;
         P00B22_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
         P00B22_n1061CROINV_UltimoVV = new bool[] {false} ;
         P00B22_A1062CROINV_PV = new string[] {""} ;
         P00B22_n1062CROINV_PV = new bool[] {false} ;
         P00B22_A1063CROINV_GrupoDscto = new string[] {""} ;
         P00B22_n1063CROINV_GrupoDscto = new bool[] {false} ;
         P00B22_A1064CROINV_UnidadMedida = new string[] {""} ;
         P00B22_n1064CROINV_UnidadMedida = new bool[] {false} ;
         P00B22_A1065CROINV_SCProvPpal = new int[1] ;
         P00B22_n1065CROINV_SCProvPpal = new bool[] {false} ;
         A1039CROINV_TipoREP = "";
         A1040CROINV_SitioBodega = "";
         A1041CROINV_Lagerort2 = "";
         A1043CROINV_GrupoMarca = "";
         A1044CROINV_TipoProd = "";
         A1045CROINV_NrepInt = "";
         A1046CROINV_StockObj = "";
         A1047CROINV_StockReal = "";
         A1048CROINV_StockRealAnt = "";
         A1049CROINV_SaltarStockReal = "";
         A1050CROINV_ModificaStockReal = "";
         A1051CROINV_CodigoMarca = "";
         A1052CROINV_NRep = "";
         A1053CROINV_Descripcion = "";
         A1055CROINV_SubBodega = "";
         A1056CROINV_MenorPC = "";
         A1057CROINV_MayorPC = "";
         A1058CROINV_UltimoPC = "";
         A1059CROINV_PromPC = "";
         A1060CROINV_ProvPpalActual = "";
         A1061CROINV_UltimoVV = DateTime.MinValue;
         A1062CROINV_PV = "";
         A1063CROINV_GrupoDscto = "";
         A1064CROINV_UnidadMedida = "";
         // The response object is created here, so both S121's error text and S191's file go to
         // this same object.
         AV28HttpResponse = new GxHttpResponse( context);
         AV13ErrorMessage = "";
         AV21UserCustomValue = "";
         GXt_char2 = "";
         AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV45GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The provider gets the buffer arrays in this exact order, which must match the order of
         // the cursor's result columns; the values are placed by position, and the loop in S161
         // reads them back by name.
         pr_default = new DataStoreProvider(context, new cro_inventariowwexportcsv__default(),
            new Object[][] {
                new Object[] {
               P00B22_A1069CROINV_CargaHora, P00B22_n1069CROINV_CargaHora, P00B22_A1068CROINV_CargaFecha, P00B22_n1068CROINV_CargaFecha, P00B22_A1066CROINV_FechaRecepSocio, P00B22_n1066CROINV_FechaRecepSocio, P00B22_A1067CROINV_CargaUsuario, P00B22_n1067CROINV_CargaUsuario, P00B22_A1070CROINV_Homologado, P00B22_n1070CROINV_Homologado,
               P00B22_A1072CROINV_Empresa, P00B22_n1072CROINV_Empresa, P00B22_A1038CROINV_NC, P00B22_A1037CROINV_NINV, P00B22_A1036CROINV_Modulo, P00B22_A1035CROINV_Mandante, P00B22_A1071CROINV_VELRANEX, P00B22_A1tbCountry, P00B22_A1039CROINV_TipoREP, P00B22_n1039CROINV_TipoREP,
               P00B22_A1040CROINV_SitioBodega, P00B22_n1040CROINV_SitioBodega, P00B22_A1041CROINV_Lagerort2, P00B22_n1041CROINV_Lagerort2, P00B22_A1042CROINV_NsubBodega, P00B22_n1042CROINV_NsubBodega, P00B22_A1043CROINV_GrupoMarca, P00B22_n1043CROINV_GrupoMarca, P00B22_A1044CROINV_TipoProd, P00B22_n1044CROINV_TipoProd,
               P00B22_A1045CROINV_NrepInt, P00B22_n1045CROINV_NrepInt, P00B22_A1046CROINV_StockObj, P00B22_n1046CROINV_StockObj, P00B22_A1047CROINV_StockReal, P00B22_n1047CROINV_StockReal, P00B22_A1048CROINV_StockRealAnt, P00B22_n1048CROINV_StockRealAnt, P00B22_A1049CROINV_SaltarStockReal, P00B22_n1049CROINV_SaltarStockReal,
               P00B22_A1050CROINV_ModificaStockReal, P00B22_n1050CROINV_ModificaStockReal, P00B22_A1051CROINV_CodigoMarca, P00B22_n1051CROINV_CodigoMarca, P00B22_A1052CROINV_NRep, P00B22_n1052CROINV_NRep, P00B22_A1053CROINV_Descripcion, P00B22_n1053CROINV_Descripcion, P00B22_A1054CROINV_NListaConteo, P00B22_n1054CROINV_NListaConteo,
               P00B22_A1055CROINV_SubBodega, P00B22_n1055CROINV_SubBodega, P00B22_A1056CROINV_MenorPC, P00B22_n1056CROINV_MenorPC, P00B22_A1057CROINV_MayorPC, P00B22_n1057CROINV_MayorPC, P00B22_A1058CROINV_UltimoPC, P00B22_n1058CROINV_UltimoPC, P00B22_A1059CROINV_PromPC, P00B22_n1059CROINV_PromPC,
               P00B22_A1060CROINV_ProvPpalActual, P00B22_n1060CROINV_ProvPpalActual, P00B22_A1061CROINV_UltimoVV, P00B22_n1061CROINV_UltimoVV, P00B22_A1062CROINV_PV, P00B22_n1062CROINV_PV, P00B22_A1063CROINV_GrupoDscto, P00B22_n1063CROINV_GrupoDscto, P00B22_A1064CROINV_UnidadMedida, P00B22_n1064CROINV_UnidadMedida,
               P00B22_A1065CROINV_SCProvPpal, P00B22_n1065CROINV_SCProvPpal
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives the return value of SetCookie in webExecute.
      /// </summary>
      private short gxcookieaux ;
      /// <summary>
      /// nGotPars decides whether webExecute reads a web parameter; GxWebError decides whether the
      /// export runs at all.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Operators of the three dynamic filter slots, taken from the grid state. They reach the
      /// cursor only through their AV112, AV129 and AV146 copies.
      /// </summary>
      private short AV32DynamicFiltersOperator1 ;
      private short AV75CROINV_Homologado1 ;
      private short AV36DynamicFiltersOperator2 ;
      private short AV80CROINV_Homologado2 ;
      private short AV40DynamicFiltersOperator3 ;
      private short AV85CROINV_Homologado3 ;
      private short AV112Cro_inventariowwds_2_dynamicfiltersoperator1 ;
      private short AV120Cro_inventariowwds_10_croinv_homologado1 ;
      private short AV129Cro_inventariowwds_19_dynamicfiltersoperator2 ;
      private short AV137Cro_inventariowwds_27_croinv_homologado2 ;
      private short AV146Cro_inventariowwds_36_dynamicfiltersoperator3 ;
      private short AV154Cro_inventariowwds_44_croinv_homologado3 ;
      private short AV173Cro_inventariowwds_63_tfcroinv_homologado ;
      private short AV63TFCROINV_Homologado ;
      private short AV174Cro_inventariowwds_64_tfcroinv_homologado_to ;
      private short AV64TFCROINV_Homologado_To ;
      private short A1070CROINV_Homologado ;
      /// <summary>
      /// Sort column from the grid state, passed to dynParam together with AV30OrderedDsc.
      /// </summary>
      private short AV29OrderedBy ;
      /// <summary>
      /// Random number used in the server file name; see S111 for how it is formatted.
      /// </summary>
      private int AV14Random ;
      private int AV71CROINV_VELRANEX1 ;
      private int AV33CROINV_Mandante1 ;
      private int AV72CROINV_Modulo1 ;
      private int AV73CROINV_NINV1 ;
      private int AV52CROINV_NC1 ;
      private int AV76CROINV_VELRANEX2 ;
      private int AV37CROINV_Mandante2 ;
      private int AV77CROINV_Modulo2 ;
      private int AV78CROINV_NINV2 ;
      private int AV53CROINV_NC2 ;
      private int AV81CROINV_VELRANEX3 ;
      private int AV41CROINV_Mandante3 ;
      private int AV82CROINV_Modulo3 ;
      private int AV83CROINV_NINV3 ;
      private int AV54CROINV_NC3 ;
      /// <summary>
      /// AV109GXV1, AV181GXV2 and AV182GXV3 are 1-based loop indexes over the column and filter
      /// collections.
      /// </summary>
      private int AV109GXV1 ;
      private int AV114Cro_inventariowwds_4_croinv_velranex1 ;
      private int AV115Cro_inventariowwds_5_croinv_mandante1 ;
      private int AV116Cro_inventariowwds_6_croinv_modulo1 ;
      private int AV117Cro_inventariowwds_7_croinv_ninv1 ;
      private int AV118Cro_inventariowwds_8_croinv_nc1 ;
      private int AV131Cro_inventariowwds_21_croinv_velranex2 ;
      private int AV132Cro_inventariowwds_22_croinv_mandante2 ;
      private int AV133Cro_inventariowwds_23_croinv_modulo2 ;
      private int AV134Cro_inventariowwds_24_croinv_ninv2 ;
      private int AV135Cro_inventariowwds_25_croinv_nc2 ;
      private int AV148Cro_inventariowwds_38_croinv_velranex3 ;
      private int AV149Cro_inventariowwds_39_croinv_mandante3 ;
      private int AV150Cro_inventariowwds_40_croinv_modulo3 ;
      private int AV151Cro_inventariowwds_41_croinv_ninv3 ;
      private int AV152Cro_inventariowwds_42_croinv_nc3 ;
      /// <summary>
      /// Title-filter ranges come in pairs: the plain field holds the lower end and the _To field
      /// the upper end.
      /// </summary>
      private int AV163Cro_inventariowwds_53_tfcroinv_velranex ;
      private int AV55TFCROINV_VELRANEX ;
      private int AV164Cro_inventariowwds_54_tfcroinv_velranex_to ;
      private int AV66TFCROINV_VELRANEX_To ;
      private int AV165Cro_inventariowwds_55_tfcroinv_mandante ;
      private int AV46TFCROINV_Mandante ;
      private int AV166Cro_inventariowwds_56_tfcroinv_mandante_to ;
      private int AV47TFCROINV_Mandante_To ;
      private int AV167Cro_inventariowwds_57_tfcroinv_modulo ;
      private int AV48TFCROINV_Modulo ;
      private int AV168Cro_inventariowwds_58_tfcroinv_modulo_to ;
      private int AV49TFCROINV_Modulo_To ;
      private int AV169Cro_inventariowwds_59_tfcroinv_ninv ;
      private int AV50TFCROINV_NINV ;
      private int AV170Cro_inventariowwds_60_tfcroinv_ninv_to ;
      private int AV51TFCROINV_NINV_To ;
      private int A1071CROINV_VELRANEX ;
      private int A1035CROINV_Mandante ;
      private int A1036CROINV_Modulo ;
      private int A1037CROINV_NINV ;
      private int A1038CROINV_NC ;
      private int A1042CROINV_NsubBodega ;
      private int A1054CROINV_NListaConteo ;
      private int A1065CROINV_SCProvPpal ;
      private int AV181GXV2 ;
      private int AV182GXV3 ;
      /// <summary>
      /// Counts the visible column cells written across all rows of one run.
      /// </summary>
      private long AV25VisibleColumnCount ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie in webExecute.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV86tbCountry1 ;
      private string AV87CROINV_CargaUsuario1 ;
      private string AV92CROINV_CargaHora1 ;
      private string AV93tbCountry2 ;
      private string AV94CROINV_CargaUsuario2 ;
      private string AV99CROINV_CargaHora2 ;
      private string AV100tbCountry3 ;
      private string AV101CROINV_CargaUsuario3 ;
      private string AV106CROINV_CargaHora3 ;
      private string AV113Cro_inventariowwds_3_tbcountry1 ;
      private string AV121Cro_inventariowwds_11_croinv_cargausuario1 ;
      private string AV126Cro_inventariowwds_16_croinv_cargahora1 ;
      private string AV130Cro_inventariowwds_20_tbcountry2 ;
      private string AV138Cro_inventariowwds_28_croinv_cargausuario2 ;
      private string AV143Cro_inventariowwds_33_croinv_cargahora2 ;
      private string AV147Cro_inventariowwds_37_tbcountry3 ;
      private string AV155Cro_inventariowwds_45_croinv_cargausuario3 ;
      private string AV160Cro_inventariowwds_50_croinv_cargahora3 ;
      private string AV161Cro_inventariowwds_51_tftbcountry ;
      private string AV67TFtbCountry ;
      private string AV162Cro_inventariowwds_52_tftbcountry_sel ;
      private string AV68TFtbCountry_Sel ;
      private string AV175Cro_inventariowwds_65_tfcroinv_cargausuario ;
      private string AV57TFCROINV_CargaUsuario ;
      private string AV176Cro_inventariowwds_66_tfcroinv_cargausuario_sel ;
      private string AV58TFCROINV_CargaUsuario_Sel ;
      private string AV179Cro_inventariowwds_69_tfcroinv_cargahora ;
      private string AV61TFCROINV_CargaHora ;
      private string AV180Cro_inventariowwds_70_tfcroinv_cargahora_sel ;
      private string AV65TFCROINV_CargaHora_Sel ;
      private string scmdbuf ;
      /// <summary>
      /// LIKE patterns built in S161 from the matching parameter fields. For text filters, these
      /// patterns are bound to the cursor instead of the raw values.
      /// </summary>
      private string lV113Cro_inventariowwds_3_tbcountry1 ;
      private string lV121Cro_inventariowwds_11_croinv_cargausuario1 ;
      private string lV126Cro_inventariowwds_16_croinv_cargahora1 ;
      private string lV130Cro_inventariowwds_20_tbcountry2 ;
      private string lV138Cro_inventariowwds_28_croinv_cargausuario2 ;
      private string lV143Cro_inventariowwds_33_croinv_cargahora2 ;
      private string lV147Cro_inventariowwds_37_tbcountry3 ;
      private string lV155Cro_inventariowwds_45_croinv_cargausuario3 ;
      private string lV160Cro_inventariowwds_50_croinv_cargahora3 ;
      private string lV161Cro_inventariowwds_51_tftbcountry ;
      private string lV175Cro_inventariowwds_65_tfcroinv_cargausuario ;
      private string lV179Cro_inventariowwds_69_tfcroinv_cargahora ;
      private string A1tbCountry ;
      private string A1067CROINV_CargaUsuario ;
      private string A1069CROINV_CargaHora ;
      /// <summary>
      /// Shared buffer for out parameters: the text returned by wwp_export_securetext and the saved
      /// layout returned by loadcolumnsselectorstate.
      /// </summary>
      private string GXt_char2 ;
      /// <summary>
      /// Dates that are never set keep DateTime.MinValue from initialize.
      /// </summary>
      private DateTime AV88CROINV_FechaRecepSocio1 ;
      private DateTime AV89CROINV_FechaRecepSocio_To1 ;
      private DateTime AV90CROINV_CargaFecha1 ;
      private DateTime AV91CROINV_CargaFecha_To1 ;
      private DateTime AV95CROINV_FechaRecepSocio2 ;
      private DateTime AV96CROINV_FechaRecepSocio_To2 ;
      private DateTime AV97CROINV_CargaFecha2 ;
      private DateTime AV98CROINV_CargaFecha_To2 ;
      private DateTime AV102CROINV_FechaRecepSocio3 ;
      private DateTime AV103CROINV_FechaRecepSocio_To3 ;
      private DateTime AV104CROINV_CargaFecha3 ;
      private DateTime AV105CROINV_CargaFecha_To3 ;
      private DateTime AV122Cro_inventariowwds_12_croinv_fecharecepsocio1 ;
      private DateTime AV123Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ;
      private DateTime AV124Cro_inventariowwds_14_croinv_cargafecha1 ;
      private DateTime AV125Cro_inventariowwds_15_croinv_cargafecha_to1 ;
      private DateTime AV139Cro_inventariowwds_29_croinv_fecharecepsocio2 ;
      private DateTime AV140Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ;
      private DateTime AV141Cro_inventariowwds_31_croinv_cargafecha2 ;
      private DateTime AV142Cro_inventariowwds_32_croinv_cargafecha_to2 ;
      private DateTime AV156Cro_inventariowwds_46_croinv_fecharecepsocio3 ;
      private DateTime AV157Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ;
      private DateTime AV158Cro_inventariowwds_48_croinv_cargafecha3 ;
      private DateTime AV159Cro_inventariowwds_49_croinv_cargafecha_to3 ;
      private DateTime AV177Cro_inventariowwds_67_tfcroinv_cargafecha ;
      private DateTime AV59TFCROINV_CargaFecha ;
      private DateTime AV178Cro_inventariowwds_68_tfcroinv_cargafecha_to ;
      private DateTime AV60TFCROINV_CargaFecha_To ;
      private DateTime A1066CROINV_FechaRecepSocio ;
      private DateTime A1068CROINV_CargaFecha ;
      private DateTime A1061CROINV_UltimoVV ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Stop flag shared by every S routine. Each routine clears it on entry and sets it to end
      /// the export, and callers check it right after every call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set only when the grid state has at least two or three dynamic filters. initialize does
      /// not set them, so on a new instance they start as false.
      /// </summary>
      private bool AV34DynamicFiltersEnabled2 ;
      private bool AV38DynamicFiltersEnabled3 ;
      private bool AV127Cro_inventariowwds_17_dynamicfiltersenabled2 ;
      private bool AV144Cro_inventariowwds_34_dynamicfiltersenabled3 ;
      private bool AV30OrderedDsc ;
      /// <summary>
      /// Null indicators for the row columns, filled alongside the A values. The text line is built
      /// from the A values only.
      /// </summary>
      private bool n1069CROINV_CargaHora ;
      private bool n1068CROINV_CargaFecha ;
      private bool n1066CROINV_FechaRecepSocio ;
      private bool n1067CROINV_CargaUsuario ;
      private bool n1070CROINV_Homologado ;
      private bool n1072CROINV_Empresa ;
      private bool n1039CROINV_TipoREP ;
      private bool n1040CROINV_SitioBodega ;
      private bool n1041CROINV_Lagerort2 ;
      private bool n1042CROINV_NsubBodega ;
      private bool n1043CROINV_GrupoMarca ;
      private bool n1044CROINV_TipoProd ;
      private bool n1045CROINV_NrepInt ;
      private bool n1046CROINV_StockObj ;
      private bool n1047CROINV_StockReal ;
      private bool n1048CROINV_StockRealAnt ;
      private bool n1049CROINV_SaltarStockReal ;
      private bool n1050CROINV_ModificaStockReal ;
      private bool n1051CROINV_CodigoMarca ;
      private bool n1052CROINV_NRep ;
      private bool n1053CROINV_Descripcion ;
      private bool n1054CROINV_NListaConteo ;
      private bool n1055CROINV_SubBodega ;
      private bool n1056CROINV_MenorPC ;
      private bool n1057CROINV_MayorPC ;
      private bool n1058CROINV_UltimoPC ;
      private bool n1059CROINV_PromPC ;
      private bool n1060CROINV_ProvPpalActual ;
      private bool n1061CROINV_UltimoVV ;
      private bool n1062CROINV_PV ;
      private bool n1063CROINV_GrupoDscto ;
      private bool n1064CROINV_UnidadMedida ;
      private bool n1065CROINV_SCProvPpal ;
      /// <summary>
      /// Line being built: first the header in S141, then each data row in S161.
      /// </summary>
      private string AV15TextFileLine ;
      private string AV19ColumnsSelectorXML ;
      private string AV21UserCustomValue ;
      private string AV12Filename ;
      private string AV31DynamicFiltersSelector1 ;
      private string AV74CROINV_Empresa1 ;
      private string AV35DynamicFiltersSelector2 ;
      private string AV79CROINV_Empresa2 ;
      private string AV39DynamicFiltersSelector3 ;
      private string AV84CROINV_Empresa3 ;
      private string AV111Cro_inventariowwds_1_dynamicfiltersselector1 ;
      private string AV119Cro_inventariowwds_9_croinv_empresa1 ;
      private string AV128Cro_inventariowwds_18_dynamicfiltersselector2 ;
      private string AV136Cro_inventariowwds_26_croinv_empresa2 ;
      private string AV145Cro_inventariowwds_35_dynamicfiltersselector3 ;
      private string AV153Cro_inventariowwds_43_croinv_empresa3 ;
      private string AV171Cro_inventariowwds_61_tfcroinv_empresa ;
      private string AV69TFCROINV_Empresa ;
      private string AV172Cro_inventariowwds_62_tfcroinv_empresa_sel ;
      private string AV70TFCROINV_Empresa_Sel ;
      private string lV119Cro_inventariowwds_9_croinv_empresa1 ;
      private string lV136Cro_inventariowwds_26_croinv_empresa2 ;
      private string lV153Cro_inventariowwds_43_croinv_empresa3 ;
      private string lV171Cro_inventariowwds_61_tfcroinv_empresa ;
      private string A1072CROINV_Empresa ;
      private string A1039CROINV_TipoREP ;
      private string A1040CROINV_SitioBodega ;
      private string A1041CROINV_Lagerort2 ;
      private string A1043CROINV_GrupoMarca ;
      private string A1044CROINV_TipoProd ;
      private string A1045CROINV_NrepInt ;
      private string A1046CROINV_StockObj ;
      private string A1047CROINV_StockReal ;
      private string A1048CROINV_StockRealAnt ;
      private string A1049CROINV_SaltarStockReal ;
      private string A1050CROINV_ModificaStockReal ;
      private string A1051CROINV_CodigoMarca ;
      private string A1052CROINV_NRep ;
      private string A1053CROINV_Descripcion ;
      private string A1055CROINV_SubBodega ;
      private string A1056CROINV_MenorPC ;
      private string A1057CROINV_MayorPC ;
      private string A1058CROINV_UltimoPC ;
      private string A1059CROINV_PromPC ;
      private string A1060CROINV_ProvPpalActual ;
      private string A1062CROINV_PV ;
      private string A1063CROINV_GrupoDscto ;
      private string A1064CROINV_UnidadMedida ;
      private string AV13ErrorMessage ;
      /// <summary>
      /// Session used to read the column-selector XML and the grid-state XML.
      /// </summary>
      private IGxSession AV20Session ;
      /// <summary>
      /// The five data stores are looked up by name in the constructors. The export query itself
      /// runs through pr_default.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursor 0 (P00B22), created in initialize and used only by S161.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers that pr_default fills for each fetched row.
      /// </summary>
      private string[] P00B22_A1069CROINV_CargaHora ;
      private bool[] P00B22_n1069CROINV_CargaHora ;
      private DateTime[] P00B22_A1068CROINV_CargaFecha ;
      private bool[] P00B22_n1068CROINV_CargaFecha ;
      private DateTime[] P00B22_A1066CROINV_FechaRecepSocio ;
      private bool[] P00B22_n1066CROINV_FechaRecepSocio ;
      private string[] P00B22_A1067CROINV_CargaUsuario ;
      private bool[] P00B22_n1067CROINV_CargaUsuario ;
      private short[] P00B22_A1070CROINV_Homologado ;
      private bool[] P00B22_n1070CROINV_Homologado ;
      private string[] P00B22_A1072CROINV_Empresa ;
      private bool[] P00B22_n1072CROINV_Empresa ;
      private int[] P00B22_A1038CROINV_NC ;
      private int[] P00B22_A1037CROINV_NINV ;
      private int[] P00B22_A1036CROINV_Modulo ;
      private int[] P00B22_A1035CROINV_Mandante ;
      private int[] P00B22_A1071CROINV_VELRANEX ;
      private string[] P00B22_A1tbCountry ;
      private string[] P00B22_A1039CROINV_TipoREP ;
      private bool[] P00B22_n1039CROINV_TipoREP ;
      private string[] P00B22_A1040CROINV_SitioBodega ;
      private bool[] P00B22_n1040CROINV_SitioBodega ;
      private string[] P00B22_A1041CROINV_Lagerort2 ;
      private bool[] P00B22_n1041CROINV_Lagerort2 ;
      private int[] P00B22_A1042CROINV_NsubBodega ;
      private bool[] P00B22_n1042CROINV_NsubBodega ;
      private string[] P00B22_A1043CROINV_GrupoMarca ;
      private bool[] P00B22_n1043CROINV_GrupoMarca ;
      private string[] P00B22_A1044CROINV_TipoProd ;
      private bool[] P00B22_n1044CROINV_TipoProd ;
      private string[] P00B22_A1045CROINV_NrepInt ;
      private bool[] P00B22_n1045CROINV_NrepInt ;
      private string[] P00B22_A1046CROINV_StockObj ;
      private bool[] P00B22_n1046CROINV_StockObj ;
      private string[] P00B22_A1047CROINV_StockReal ;
      private bool[] P00B22_n1047CROINV_StockReal ;
      private string[] P00B22_A1048CROINV_StockRealAnt ;
      private bool[] P00B22_n1048CROINV_StockRealAnt ;
      private string[] P00B22_A1049CROINV_SaltarStockReal ;
      private bool[] P00B22_n1049CROINV_SaltarStockReal ;
      private string[] P00B22_A1050CROINV_ModificaStockReal ;
      private bool[] P00B22_n1050CROINV_ModificaStockReal ;
      private string[] P00B22_A1051CROINV_CodigoMarca ;
      private bool[] P00B22_n1051CROINV_CodigoMarca ;
      private string[] P00B22_A1052CROINV_NRep ;
      private bool[] P00B22_n1052CROINV_NRep ;
      private string[] P00B22_A1053CROINV_Descripcion ;
      private bool[] P00B22_n1053CROINV_Descripcion ;
      private int[] P00B22_A1054CROINV_NListaConteo ;
      private bool[] P00B22_n1054CROINV_NListaConteo ;
      private string[] P00B22_A1055CROINV_SubBodega ;
      private bool[] P00B22_n1055CROINV_SubBodega ;
      private string[] P00B22_A1056CROINV_MenorPC ;
      private bool[] P00B22_n1056CROINV_MenorPC ;
      private string[] P00B22_A1057CROINV_MayorPC ;
      private bool[] P00B22_n1057CROINV_MayorPC ;
      private string[] P00B22_A1058CROINV_UltimoPC ;
      private bool[] P00B22_n1058CROINV_UltimoPC ;
      private string[] P00B22_A1059CROINV_PromPC ;
      private bool[] P00B22_n1059CROINV_PromPC ;
      private string[] P00B22_A1060CROINV_ProvPpalActual ;
      private bool[] P00B22_n1060CROINV_ProvPpalActual ;
      private DateTime[] P00B22_A1061CROINV_UltimoVV ;
      private bool[] P00B22_n1061CROINV_UltimoVV ;
      private string[] P00B22_A1062CROINV_PV ;
      private bool[] P00B22_n1062CROINV_PV ;
      private string[] P00B22_A1063CROINV_GrupoDscto ;
      private bool[] P00B22_n1063CROINV_GrupoDscto ;
      private string[] P00B22_A1064CROINV_UnidadMedida ;
      private bool[] P00B22_n1064CROINV_UnidadMedida ;
      private int[] P00B22_A1065CROINV_SCProvPpal ;
      private bool[] P00B22_n1065CROINV_SCProvPpal ;
      /// <summary>
      /// Response that receives either the CSV file with its headers or the text of a file error.
      /// </summary>
      private GxHttpResponse AV28HttpResponse ;
      /// <summary>
      /// Server-side CSV file. It is created and opened in S111 and written in S141 and S161. It is
      /// closed in S191, or by S121 when an error occurs.
      /// </summary>
      private GxFile AV11TextFile ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Working column list made of the defaults and saved state plus the columns added in S141.
      /// It drives both the header and every data row.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
      /// <summary>
      /// Holds the user's saved layout parsed in S151 before it is merged into AV16ColumnsSelector.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
      /// <summary>
      /// Grid state restored in S201. S201 reads its filter values, and S131 reads its dynamic
      /// filters.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV44GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV45GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV42GridStateDynamicFilter ;
   }

}
