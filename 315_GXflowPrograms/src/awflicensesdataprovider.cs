/*
 * Streams an XML list of license records as the body of an HTTP response. The entry points run
 * initialize, which builds the writer, request, response and protection objects, and then
 * executePrivate. executePrivate writes a Response root element with a Total and an Items list
 * built from the two license collections that the protection object returns for product ids 121
 * and 122. S111 writes one Item per license. It first calls the S121–S161 lookups, which turn
 * numeric codes into display text through shared string fields. In native mode, S171 adds a
 * placeholder Item for any product that has no license with version code 27. The subroutines share
 * the current license, the writer and the returnInSub flag.
 */
using System;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState tells ASP.NET to give this handler read-write session
   /// state.
   /// </summary>
   public class awflicensesdataprovider : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux;
      private short nGotPars ;
      private short GxWebError ;
      private short AV25ok ;
      private short AV12error ;
      private short AV31remainingDays ;
      private short AV37status ;
      private short AV46type ;
      private short AV34runLevel ;
      /// <summary>
      /// One-based index used by the loop over the product 121 licenses.
      /// </summary>
      private int AV56GXV1 ;
      private int AV30productId ;
      /// <summary>
      /// One-based index used by the loop over the product 122 licenses.
      /// </summary>
      private int AV57GXV2 ;
      private int AV50version ;
      private long AV45total ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV26order ;
      private String AV39strProduct ;
      private String AV43strVersion ;
      private String AV41strStatus ;
      private String AV42strType ;
      private String AV40strRunLevel ;
      private DateTime AV11endDateTime ;
      private DateTime AV44todayTime ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool AV53isNative ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set when the collection being scanned holds a license with version code 27. It is reset
      /// before each of the two loops, so each product is judged on its own.
      /// </summary>
      private bool AV13existsLicenseForCurrentVersion ;
      /// <summary>
      /// Flag a subroutine raises to make its caller run cleanup and return at once. Every
      /// subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private SdtWFProtection AV51WFProtection ;
      private GXXMLWriter AV52xmlWriter ;
      private GxHttpRequest AV32request ;
      private GxHttpResponse AV33response ;
      /// <summary>
      /// Licenses returned for product id 121.
      /// </summary>
      private GXExternalCollection<SdtWFLicenseInfo> AV23licenses ;
      /// <summary>
      /// Licenses returned for product id 122.
      /// </summary>
      private GXExternalCollection<SdtWFLicenseInfo> AV8corpLicenses ;
      /// <summary>
      /// The license being written. S111 and its lookups read it, so it must be set before S111
      /// runs.
      /// </summary>
      private SdtWFLicenseInfo AV22licenseInfo ;
      private SdtWFSDTFilter AV14filter ;

      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // If there is no session cookie yet, one is created that holds the encryption key
            // encrypted with the server key. The next step decrypts it back into GXKey.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The first web parameter is read only when no parameters have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( ) ;
         }
         // The XML is produced only when no web error was recorded while the parameters were read.
         if ( ! ( GxWebError != 0 ) )
         {
            executePrivate();
         }
         this.cleanup();
      }

      protected override void createObjects( )
      {
      }

      public awflicensesdataprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public awflicensesdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         awflicensesdataprovider objawflicensesdataprovider;
         objawflicensesdataprovider = new awflicensesdataprovider();
         // Seeds the new instance's context from this one before it is initialized. The work is
         // then queued on a thread-pool thread with the culture carried over, so this call returns
         // before any XML is written.
         objawflicensesdataprovider.context.SetSubmitInitialConfig(context);
         objawflicensesdataprovider.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXWebProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objawflicensesdataprovider);
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception under the given event-log source, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awflicensesdataprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV25ok = (short)(context.SetTheme("gxflow_default"));
         if ( ! context.isAjaxRequest( ) )
         {
            // The XML content type is set only for non-Ajax requests.
            AV33response.AppendHeader("Content-Type", "text/xml");
         }
         // The writer outputs straight into the response stream, so every element below goes to
         // the client in the order it is written.
         AV52xmlWriter.OpenResponse(AV33response);
         AV52xmlWriter.WriteStartDocument("UTF-8", 0);
         AV52xmlWriter.WriteStartElement("Response");
         // Fills the grid filter and sort order from the request.
         new wfgetgridparams(context ).execute( AV32request, out  AV14filter, out  AV26order) ;
         AV23licenses = AV51WFProtection.getlicenses(121);
         AV8corpLicenses = AV51WFProtection.getlicenses(122);
         // An empty error text from the protection object means the licenses can be listed.
         // Otherwise the Response element gets success="false" and an error element holding the
         // value of AV12error.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51WFProtection.gxTpr_Error)) )
         {
            GXt_boolean1 = AV53isNative;
            // The result comes back through the GXt_boolean1 temporary and is then copied into
            // AV53isNative.
            new pwfisprotectionnative(context ).execute( out  GXt_boolean1) ;
            AV53isNative = GXt_boolean1;
            // Total is the sum of both collection sizes. In native mode it is raised to at least
            // 2. Example: native with one 121 license and no 122 licenses gives 1+0=1, so Total is
            // written as "2".
            AV45total = AV23licenses.Count+AV8corpLicenses.Count;
            if ( AV53isNative && ( AV45total < 2 ) )
            {
               AV45total = 2;
            }
            AV52xmlWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(AV45total), 10, 0)));
            AV52xmlWriter.WriteStartElement("Items");
            AV13existsLicenseForCurrentVersion = false;
            AV56GXV1 = 1;
            // The collection is indexed from 1, so the loop runs from 1 through Count inclusive.
            while ( AV56GXV1 <= AV23licenses.Count )
            {
               AV22licenseInfo = ((SdtWFLicenseInfo)AV23licenses.Item(AV56GXV1));
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Version code 27 is the one S131 shows as "17", and it is the version S171 writes
               // for placeholders.
               if ( AV22licenseInfo.gxTpr_Productversion == 27 )
               {
                  AV13existsLicenseForCurrentVersion = true;
               }
               AV56GXV1 = (int)(AV56GXV1+1);
            }
            // In native mode, a product with no version-27 license still gets a row, written by
            // S171 for product 121.
            if ( AV53isNative && ! AV13existsLicenseForCurrentVersion )
            {
               AV30productId = 121;
               /* Execute user subroutine: 'DO ADD LICENSE NATIVE' */
               S171 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // Cleared again so the 122 check does not inherit the result for 121.
            AV13existsLicenseForCurrentVersion = false;
            AV57GXV2 = 1;
            while ( AV57GXV2 <= AV8corpLicenses.Count )
            {
               AV22licenseInfo = ((SdtWFLicenseInfo)AV8corpLicenses.Item(AV57GXV2));
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               if ( AV22licenseInfo.gxTpr_Productversion == 27 )
               {
                  AV13existsLicenseForCurrentVersion = true;
               }
               AV57GXV2 = (int)(AV57GXV2+1);
            }
            if ( AV53isNative && ! AV13existsLicenseForCurrentVersion )
            {
               // Same placeholder rule, applied to product 122.
               AV30productId = 122;
               /* Execute user subroutine: 'DO ADD LICENSE NATIVE' */
               S171 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            AV52xmlWriter.WriteAttribute("success", "false");
            AV52xmlWriter.WriteElement("error", StringUtil.Trim( StringUtil.Str( (decimal)(AV12error), 10, 0)));
         }
         AV52xmlWriter.WriteEndElement();
         AV52xmlWriter.WriteEndElement();
         // Closing the writer ends the XML output to the response.
         AV52xmlWriter.Close();
         // If the context asked for a redirect, it is performed and the pending location is
         // cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         this.cleanup();
      }

      /// <summary>
      /// Writes one Item element for AV22licenseInfo. Each lookup subroutine runs just before its
      /// text is written, because the lookups return their result through shared fields. When the
      /// status is 1, every field from startDate onward is written as an empty string.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV52xmlWriter.WriteStartElement("Item");
         // The product id is formatted with width 8 and no decimals, then trimmed.
         AV52xmlWriter.WriteElement("product", StringUtil.Trim( StringUtil.Str( (decimal)(AV22licenseInfo.gxTpr_Productid), 8, 0)));
         /* Execute user subroutine: 'DO GET PRODUCT' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV52xmlWriter.WriteElement("productName", AV39strProduct);
         AV52xmlWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(AV22licenseInfo.gxTpr_Productversion), 8, 0)));
         /* Execute user subroutine: 'DO GET PRODUCT VERSION' */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV52xmlWriter.WriteElement("versionName", AV43strVersion);
         /* Execute user subroutine: 'DO GET STATUS' */
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV52xmlWriter.WriteElement("statusName", AV41strStatus);
         /* Execute user subroutine: 'DO GET TYPE' */
         S151 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV52xmlWriter.WriteElement("typeName", AV42strType);
         // startDate is blank when the status is 1 or the start date is unset (DateTime.MinValue).
         // Otherwise it is formatted with the language's date_fmt and "/" as the separator.
         AV52xmlWriter.WriteElement("startDate", ((AV22licenseInfo.gxTpr_Status==1)||(DateTime.MinValue==AV22licenseInfo.gxTpr_Startdate) ? "" : context.localUtil.DToC( AV22licenseInfo.gxTpr_Startdate, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")));
         // endDate is also blank when the license's days value equals 36500.
         AV52xmlWriter.WriteElement("endDate", ((AV22licenseInfo.gxTpr_Status==1)||(DateTime.MinValue==AV22licenseInfo.gxTpr_Enddate)||(AV22licenseInfo.gxTpr_Days==36500) ? "" : context.localUtil.DToC( AV22licenseInfo.gxTpr_Enddate, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")));
         AV52xmlWriter.WriteElement("copies", ((AV22licenseInfo.gxTpr_Status==1) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV22licenseInfo.gxTpr_Copies), 8, 0))));
         /* Execute user subroutine: 'DO GET RUN LEVEL' */
         S161 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV52xmlWriter.WriteElement("runLevelName", ((AV22licenseInfo.gxTpr_Status==1) ? "" : AV40strRunLevel));
         AV52xmlWriter.WriteElement("days", ((AV22licenseInfo.gxTpr_Status==1) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV22licenseInfo.gxTpr_Days), 8, 0))));
         AV52xmlWriter.WriteElement("unassignedCopies", ((AV22licenseInfo.gxTpr_Status==1) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV22licenseInfo.gxTpr_Unassignedcopies), 8, 0))));
         // An unset end date gives 0 remaining days.
         if ( DateTime.MinValue == AV22licenseInfo.gxTpr_Enddate )
         {
            AV31remainingDays = 0;
         }
         else
         {
            // Both dates have their time removed, so the difference is a whole number of days.
            AV11endDateTime = DateTimeUtil.ResetTime( AV22licenseInfo.gxTpr_Enddate);
            AV44todayTime = DateTimeUtil.ResetTime( Gx_date);
            // TDiff gives seconds, and dividing by 86400 gives days, truncated by the short cast.
            // Example: an end date 10 days ahead gives 864000/86400 = 10. An end date in the past
            // gives a negative value.
            AV31remainingDays = (short)(DateTimeUtil.TDiff(AV11endDateTime, AV44todayTime)/ (double)(86400));
         }
         AV52xmlWriter.WriteElement("remainingDays", ((AV22licenseInfo.gxTpr_Status==1) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV31remainingDays), 4, 0))));
         AV52xmlWriter.WriteEndElement();
      }

      /// <summary>
      /// Maps the license status code to an upper-cased localized message. A code outside 0–8
      /// leaves AV41strStatus as it was, which is empty after initialize or the previous item's
      /// text.
      /// </summary>
      protected void S141( )
      {
         /* 'DO GET STATUS' Routine */
         returnInSub = false;
         AV37status = AV22licenseInfo.gxTpr_Status;
         if ( AV37status == 0 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_AUTHORIZED", ""));
         }
         else if ( AV37status == 6 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_DAYS_OUT_OF_RANGE", ""));
         }
         else if ( AV37status == 8 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_INCOMPATIBLE", ""));
         }
         else if ( AV37status == 1 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_NOT_AUTHORIZED", ""));
         }
         else if ( AV37status == 3 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_RUNS_RUN_OUT", ""));
         }
         else if ( AV37status == 4 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_SUSPENDED_DATE_BACK", ""));
         }
         else if ( AV37status == 2 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_TIME_RUN_OUT", ""));
         }
         else if ( AV37status == 5 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_UNINSTALLED", ""));
         }
         else if ( AV37status == 7 )
         {
            AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_SERVER_CHANGED", ""));
         }
      }

      /// <summary>
      /// The type comes from the product id, not from the license data: 121 becomes type 2
      /// (nominated) and any other id becomes type 1 (corporate).
      /// </summary>
      protected void S151( )
      {
         /* 'DO GET TYPE' Routine */
         returnInSub = false;
         if ( AV22licenseInfo.gxTpr_Productid == 121 )
         {
            AV46type = 2;
         }
         else
         {
            AV46type = 1;
         }
         if ( AV46type == 1 )
         {
            AV42strType = StringUtil.Upper( context.GetMessage( "GXWF_CORPORATE", ""));
         }
         else if ( AV46type == 2 )
         {
            AV42strType = StringUtil.Upper( context.GetMessage( "GXWF_NOMINATED", ""));
         }
         else if ( AV46type == 0 )
         {
            AV42strType = StringUtil.Upper( context.GetMessage( "GXWF_NONE", ""));
         }
      }

      /// <summary>
      /// Maps run-level codes 0 through 3 to upper-cased localized names. Any other code leaves
      /// AV40strRunLevel unchanged.
      /// </summary>
      protected void S161( )
      {
         /* 'DO GET RUN LEVEL' Routine */
         returnInSub = false;
         AV34runLevel = AV22licenseInfo.gxTpr_Runlevel;
         if ( AV34runLevel == 3 )
         {
            AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_BETA", ""));
         }
         else if ( AV34runLevel == 2 )
         {
            AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_DEMO", ""));
         }
         else if ( AV34runLevel == 1 )
         {
            AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_FULL", ""));
         }
         else if ( AV34runLevel == 0 )
         {
            AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_LIMITED", ""));
         }
      }

      /// <summary>
      /// Product id 121 gets the first name literal. Every other id gets the corporate name, the
      /// same split that S171 uses.
      /// </summary>
      protected void S121( )
      {
         /* 'DO GET PRODUCT' Routine */
         returnInSub = false;
         if ( AV22licenseInfo.gxTpr_Productid == 121 )
         {
            AV39strProduct = "GXFLOW";
         }
         else
         {
            AV39strProduct = "GXFLOW CORPORATE";
         }
      }

      /// <summary>
      /// Maps the internal version code to its display name. An unknown code gives an empty name,
      /// so the versionName element is written empty.
      /// </summary>
      protected void S131( )
      {
         /* 'DO GET PRODUCT VERSION' Routine */
         returnInSub = false;
         AV50version = AV22licenseInfo.gxTpr_Productversion;
         if ( AV50version == 27 )
         {
            AV43strVersion = "17";
         }
         else if ( AV50version == 25 )
         {
            AV43strVersion = "16";
         }
         else if ( AV50version == 23 )
         {
            AV43strVersion = "15";
         }
         else if ( AV50version == 22 )
         {
            AV43strVersion = "Tero";
         }
         else if ( AV50version == 21 )
         {
            AV43strVersion = "15 Legacy";
         }
         else if ( AV50version == 19 )
         {
            AV43strVersion = "Salto";
         }
         else if ( AV50version == 18 )
         {
            AV43strVersion = "X Evolution 3";
         }
         else if ( AV50version == 14 )
         {
            AV43strVersion = "X Evolution 2";
         }
         else if ( AV50version == 12 )
         {
            AV43strVersion = "X Evolution 1";
         }
         else if ( AV50version == 10 )
         {
            AV43strVersion = "X";
         }
         else if ( AV50version == 9 )
         {
            AV43strVersion = "9.0";
         }
         else if ( AV50version == 8 )
         {
            AV43strVersion = "8.5";
         }
         else if ( AV50version == 7 )
         {
            AV43strVersion = "8.0";
         }
         else if ( AV50version == 1 )
         {
            AV43strVersion = "7.5";
         }
         else
         {
            AV43strVersion = "";
         }
      }

      /// <summary>
      /// Writes a placeholder Item for AV30productId, so that id must be set before the call. It
      /// uses the same element names and order as S111, so clients read both kinds of row alike.
      /// The version is fixed at 27 ("17"), the status is not authorized, and every field from
      /// startDate onward is empty.
      /// </summary>
      protected void S171( )
      {
         /* 'DO ADD LICENSE NATIVE' Routine */
         returnInSub = false;
         AV52xmlWriter.WriteStartElement("Item");
         AV52xmlWriter.WriteElement("product", StringUtil.Trim( StringUtil.Str( (decimal)(AV30productId), 8, 0)));
         AV52xmlWriter.WriteElement("productName", ((AV30productId==121) ? "GXFLOW" : "GXFLOW CORPORATE"));
         AV52xmlWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(27), 10, 0)));
         AV52xmlWriter.WriteElement("versionName", StringUtil.Trim( StringUtil.Str( (decimal)(17), 10, 0)));
         AV52xmlWriter.WriteElement("statusName", StringUtil.Upper( context.GetMessage( "GXWF_NOT_AUTHORIZED", "")));
         AV52xmlWriter.WriteElement("typeName", ((AV30productId==121) ? StringUtil.Upper( context.GetMessage( "GXWF_NOMINATED", "")) : StringUtil.Upper( context.GetMessage( "GXWF_CORPORATE", ""))));
         AV52xmlWriter.WriteElement("startDate", "");
         AV52xmlWriter.WriteElement("endDate", "");
         AV52xmlWriter.WriteElement("copies", "");
         AV52xmlWriter.WriteElement("runLevelName", "");
         AV52xmlWriter.WriteElement("days", "");
         AV52xmlWriter.WriteElement("unassignedCopies", "");
         AV52xmlWriter.WriteElement("remainingDays", "");
         AV52xmlWriter.WriteEndElement();
      }

      /// <summary>
      /// Connections are closed only when IsMain, that is, when the parameterless constructor
      /// created this instance's own context. A caller-supplied context keeps its connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Must run before executePrivate, because it creates every object that executePrivate and
      /// the subroutines use. Gx_date is set to today for the remaining-days calculation.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV33response = new GxHttpResponse( context);
         AV52xmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV32request = new GxHttpRequest( context);
         AV14filter = new SdtWFSDTFilter(context);
         AV26order = "";
         AV23licenses = new GXExternalCollection<SdtWFLicenseInfo>( context, "SdtWFLicenseInfo", "GXflow.Programs");
         AV51WFProtection = new SdtWFProtection(context);
         AV8corpLicenses = new GXExternalCollection<SdtWFLicenseInfo>( context, "SdtWFLicenseInfo", "GXflow.Programs");
         AV22licenseInfo = new SdtWFLicenseInfo(context);
         AV39strProduct = "";
         AV43strVersion = "";
         AV41strStatus = "";
         AV42strType = "";
         AV40strRunLevel = "";
         AV11endDateTime = (DateTime)(DateTime.MinValue);
         AV44todayTime = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the configuration key once into a static field shared by all instances. If the key
      /// is absent, it falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot after a configured schema, so "wf" becomes "wf.". An empty schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
