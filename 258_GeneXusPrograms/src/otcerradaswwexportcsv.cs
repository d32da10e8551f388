/*
 * Exports the OTCerradasWW grid as a semicolon-separated text file once the caller passes a
 * functionality-key authorization check. Entry is either webExecute, which handles the session
 * cookie and parameters, or execute/executeSubmit for in-process and queued runs; all of them end
 * in executePrivate. executePrivate runs the routines S111, S201, S141, S161 and S191 in that
 * fixed order, and they share state through instance fields. After each routine the shared
 * returnInSub flag is checked, and a true value ends the run early. S131 copies up to three
 * dynamic grid filters into fields, and S141 writes the header line from the user's column
 * selection.
 */
using System;
using System.Web;
using System.IO;
using System.Xml.Serialization;
using System.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Patterns;
using GeneXus.Data.Xml;
using GeneXus.Data.NTier;
using GeneXus.Data.Formats;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Web;
using GeneXus.Configuration;
using GeneXus.Images;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class otcerradaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It ensures the session cookie exists, derives GXKey from it, reads the
      /// first URL parameter only if none have been consumed yet, and runs the export only while
      /// GxWebError is zero. cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         initialize();
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The toggleJsOutput branch is empty, so reading the parameter is the only effect of this
         // block.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
            if ( toggleJsOutput )
            {
            }
         }
         if ( ! ( GxWebError != 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores before
      /// resolving them by name. IsMain marks this instance as the owner of its context.
      /// </summary>
      public otcerradaswwexportcsv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Runs inside the caller's context and does not call LoadDataStores. The named stores must
      /// therefore already be available in that context.
      /// </summary>
      public otcerradaswwexportcsv( IGxContext context )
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
      /// In-process run: it skips the cookie and parameter handling done by webExecute.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the export on a fresh instance whose context is configured from this one. That
      /// instance is passed as the state object, so executePrivateCatch runs against it and not
      /// against this.
      /// </summary>
      public void executeSubmit( )
      {
         otcerradaswwexportcsv objotcerradaswwexportcsv;
         objotcerradaswwexportcsv = new otcerradaswwexportcsv();
         objotcerradaswwexportcsv.context.SetSubmitInitialConfig(context);
         objotcerradaswwexportcsv.initialize();
         Submit( executePrivateCatch,objotcerradaswwexportcsv);
      }

      /// <summary>
      /// Logs any failure of the queued run to the event log under "Design" and rethrows it, so the
      /// error still reaches Submit's caller side.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((otcerradaswwexportcsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// An unauthorized caller gets no file: all routines are skipped and only the redirect check
      /// and cleanup run. The out parameter overwrites GXt_boolean1, so its preset value does not
      /// affect the result.
      /// </summary>
      private void executePrivate( )
      {
         GXt_boolean1 = AV8IsAuthorized;
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "otcerradasww_Execute", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         if ( AV8IsAuthorized )
         {
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            // The file is created and opened first because S141 writes the header into
            // AV11TextFile.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // A redirect queued during the run is performed once, and wjLoc is cleared afterwards.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// CREATEFILE: the random number is a whole value in the range 0 to 9999. For example, a draw
      /// of 0.4271 gives 4271; Str pads it to 8 characters and Trim strips the padding, which
      /// yields "OTCerradasWWExportCSV-4271.csv".
      /// </summary>
      protected void S111( )
      {
         /* 'CREATEFILE' Routine */
         returnInSub = false;
         AV14Random = (int)(NumberUtil.Random( )*10000);
         AV12Filename = "OTCerradasWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
         AV11TextFile.Source = AV12Filename;
         AV11TextFile.Create();
         // S121 runs after both Create and OpenWrite. If it sets returnInSub, the routine stops at
         // that point and executePrivate ends the run.
         S121 ();
         if (returnInSub) return;
         AV11TextFile.OpenWrite("");
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// HANDLEDYNAMICFILTERS: reads AV45GridState, which this routine does not load itself.
      /// Positions 1 to 3 of the 1-based filter list are copied into the matching field set. Each
      /// filter's Selected value picks the field that receives its value, and its operator is
      /// stored per position. An unknown selector still stores the selector but leaves the operator
      /// and value fields unchanged.
      /// </summary>
      protected void S131( )
      {
         /* 'HANDLEDYNAMICFILTERS' Routine */
         returnInSub = false;
         if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV43GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(1));
            AV32DynamicFiltersSelector1 = AV43GridStateDynamicFilter.gxTpr_Selected;
            if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV153VELRANEXGrupoID1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OTC_RUTCLIENTE") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV34OTC_RutCliente1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OTC_CCSCODIGO") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // Codes and agents are parsed with "." as the decimal separator, and the int cast
               // truncates, so "12.9" becomes 12.
               AV141OTC_VELRANEXCodigo1 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OTC_AGENTE") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV142OTC_Agente1 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OTC_CCSNOMBRE") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV143OTC_VELRANEXNombre1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "OTC_NUMEROBOLETA") == 0 )
            {
               AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV144OTC_NumeroBoleta1 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            // A second filter is read only when a first exists, and a third only when a second
            // exists. This nesting mirrors the ordered positions in the list.
            if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // The Enabled flags for positions 2 and 3 are only ever set to true here. Position
               // 1 has no such flag.
               AV35DynamicFiltersEnabled2 = true;
               AV43GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(2));
               AV36DynamicFiltersSelector2 = AV43GridStateDynamicFilter.gxTpr_Selected;
               if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV154VELRANEXGrupoID2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OTC_RUTCLIENTE") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV38OTC_RutCliente2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OTC_CCSCODIGO") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV145OTC_VELRANEXCodigo2 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OTC_AGENTE") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV146OTC_Agente2 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OTC_CCSNOMBRE") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV147OTC_VELRANEXNombre2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "OTC_NUMEROBOLETA") == 0 )
               {
                  AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV148OTC_NumeroBoleta2 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  AV39DynamicFiltersEnabled3 = true;
                  AV43GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(3));
                  AV40DynamicFiltersSelector3 = AV43GridStateDynamicFilter.gxTpr_Selected;
                  if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV155VELRANEXGrupoID3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OTC_RUTCLIENTE") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV42OTC_RutCliente3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OTC_CCSCODIGO") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV149OTC_VELRANEXCodigo3 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OTC_AGENTE") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV150OTC_Agente3 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OTC_CCSNOMBRE") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV151OTC_VELRANEXNombre3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "OTC_NUMEROBOLETA") == 0 )
                  {
                     AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                     AV152OTC_NumeroBoleta3 = AV43GridStateDynamicFilter.gxTpr_Value;
                  }
               }
            }
         }
      }

      /// <summary>
      /// LOADCOLUMNNAMES: writes the CSV header. The column selector saved in the session under
      /// "OTCerradasWWColumnsSelector" is used when present; otherwise S151 supplies it. Only
      /// visible columns contribute, in their Order sequence.
      /// </summary>
      protected void S141( )
      {
         /* 'LOADCOLUMNNAMES' Routine */
         returnInSub = false;
         AV15TextFileLine = "";
         if ( StringUtil.StrCmp(AV20Session.Get("OTCerradasWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("OTCerradasWWColumnsSelector");
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
         }
         else
         {
            S151 ();
            if (returnInSub) return;
         }
         // Sorting by Order makes the header follow the arrangement the user chose, whatever order
         // the columns were stored in.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV162GXV1 = 1;
         while ( AV162GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV162GXV1));
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Each name is prefixed with ";", and any semicolons inside a display name become
               // commas, so a name cannot split into two CSV fields. For example, visible columns
               // "Cliente" and "Monto;Neto" build ";Cliente;Monto,Neto".
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV162GXV1 = (int)(AV162GXV1+1);
         }
         // The header is written only when at least one visible column exists. Substring from
         // position 2 to the end drops the leading ";", so the example above is written as
         // "Cliente;Monto,Neto".
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }
   }

}
