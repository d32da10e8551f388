/*
 * Answers a request for one level of a settings tree by writing an array of node objects to the
 * HTTP response. A caller enters through webExecute, execute or executeSubmit, and each path runs
 * initialize first to set up fields, request, session and cursor buffers. executePrivate then
 * reads the "node" request parameter and takes one of three branches: the root level, the
 * preference groups under the server node, or the children of one group. Each candidate node goes
 * through S111, which sets AV11authorized either through a permission procedure when GAM
 * authentication is on or from administrator flags kept in the session. Cursor rows arrive in the
 * P00MV* arrays that initialize binds, and cleanup closes connections only when this instance
 * built its own context.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GXflow.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState so the ASP.NET host gives the request session access, which
	/// executePrivate needs to read the user key and the administrator flags.
	/// </summary>
	public class awfsettingsloader : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux ;
      /// <summary>
      /// Static cache shared by all instances; null means the configuration has not been read yet.
      /// </summary>
      private static string _GXflowDataStore ;
      /// <summary>
      /// Reads the "GXflowDataStore" setting on first use and falls back to "Default" when the key
      /// is absent; both constructors pass this name to GetDataStore.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Static cache for the schema setting; null means not yet read.
      /// </summary>
      private static string _GXflowDBSchema ;
      /// <summary>
      /// Reads "GXflowDBSchema" once and uses an empty string when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Builds a qualifier from the schema, so schema "wf" gives "wf." and an empty schema gives
      /// an empty prefix, leaving names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      /// <summary>
      /// Static cache for the "GXflowDeclareRI" setting; null means not yet read.
      /// </summary>
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// Reads "GXflowDeclareRI" once and uses an empty string when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

		/// <summary>
		/// HTTP entry point; initialize must run before anything below, because it creates the
		/// request, the session and the cursor buffers that executePrivate reads.
		/// </summary>
		public override void webExecute( )
		{
         this.context.SetDefaultTheme("gxflow_default");
         initialize();
         // With no session cookie yet, one is created that holds the encryption key encrypted with
         // the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         // GXKey is recovered on every request by decrypting the cookie with the server key.
         GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // Takes the first web parameter only when parameters have not been read yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         // The tree is built only when no web error has been flagged; cleanup runs in both cases.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: creates and owns its context and loads the data stores, and IsMain
      /// is set so cleanup closes the connections.
      /// </summary>
      public awfsettingsloader( )
		{
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM =context.GetDataStore("GAM");
         dsDefault =context.GetDataStore(GXflowDataStore);
         IsMain = true;
         this.context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for in-process calls that share the caller's context; IsMain is false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public awfsettingsloader( GeneXus.Application.IGxContext context )
		{
         this.context = context;
         IsMain = false;
         dsGAM =context.GetDataStore("GAM");
         dsDefault =context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous in-process call; initialize has to come first because executePrivate reads the
      /// objects it creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance with its own context, seeded
      /// with this context's submit configuration; the call returns without waiting for the tree to
      /// be built.
      /// </summary>
      public void executeSubmit( )
      {
         awfsettingsloader objawfsettingsloader;
         objawfsettingsloader = new awfsettingsloader();
         objawfsettingsloader.context.SetSubmitInitialConfig(context);
         objawfsettingsloader.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objawfsettingsloader);
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log and then throws it again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try {
         ((awfsettingsloader)stateInfo).executePrivate();
         } catch ( Exception e ) {
         GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
         }
      }

		/// <summary>
		/// Builds the tree level named by the "node" parameter, writes it to the response and ends
		/// with cleanup.
		/// </summary>
		void executePrivate( )
		{
         AV24node = AV26request.GetValue("node") ;
         // The user key from the session is passed later to pwfgetserverpreference when group 111
         // is listed.
         AV33UsrSH = AV29session.Get("GXflowUsrSH") ;
         // GXt_boolean1 is a temporary that receives the out parameter, and its value is then
         // copied into the flag.
         GXt_boolean1 = AV8isGAMAuthentication ;
         new pwfisgamauthentication(context ).execute( out  GXt_boolean1) ;
         AV8isGAMAuthentication = GXt_boolean1 ;
         // Administrator flags come from the session only when GAM authentication is off; S111
         // compares them with 1, so for example a stored "1" grants access.
         if ( ! AV8isGAMAuthentication )
         {
            AV18isAdministrator = (short)(NumberUtil.Val( AV29session.Get("GXFlowIsAdministrator"), ".")) ;
            AV22isSAdministrator = (short)(NumberUtil.Val( AV29session.Get("GXFlowIsSecurityAdministrator"), ".")) ;
         }
         // Node objects are appended with no separators between them; the commas are added in a
         // single replace once the array is closed.
         AV30tree = "[" ;
         // Root level: the account and general entries are always added as leaves, and the server
         // entry is added only when S111 authorizes "SETTINGS_SERVER".
         if ( StringUtil.StrCmp(AV24node, "ROOT") == 0 )
         {
            AV31url = context.convertURL( context.GetImagePath( "35c4311e-457e-4793-b019-7467aac2368b", "GXflow", context.GetTheme( ))) ;
            AV30tree = AV30tree + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", "SETTINGS_ACCOUNT", context.GetMessage( "GXWF_ACCOUNT", ""), AV31url, "", "", "", "", "", "") ;
            AV31url = context.convertURL( context.GetImagePath( "6d48a522-b51b-454c-ab58-456a9d26ed90", "GXflow", context.GetTheme( ))) ;
            AV30tree = AV30tree + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", "SETTINGS_GENERAL", context.GetMessage( "GXWF_GENERAL", ""), AV31url, "", "", "", "", "", "") ;
            AV36permission = "SETTINGS_SERVER" ;
            /* Execute user subroutine: S111 */
            S111 ();
            // If the subroutine asks to return, cleanup runs and the method exits before any
            // response is written.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV11authorized )
            {
               AV31url = context.convertURL( context.GetImagePath( "eb29f2f2-b07e-425c-920f-e1514aece197", "GXflow", context.GetTheme( ))) ;
               // The server node is not a leaf, so expanding it sends a new request with node
               // "SETTINGS_SERVER", which is served by the next branch.
               AV30tree = AV30tree + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}", "SETTINGS_SERVER", context.GetMessage( "GXWF_SERVER", ""), AV31url, "", "", "", "", "", "") ;
            }
         }
         else if ( StringUtil.StrCmp(AV24node, "SETTINGS_SERVER") == 0 )
         {
            /* Using cursor P00MV2 */
            pr_default.execute(0);
            // Status 101 from the cursor marks the end of the rows; each pass handles one group
            // copied from the cursor buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A975WFPrefGrpIconId = P00MV2_A975WFPrefGrpIconId[0] ;
               n975WFPrefGrpIconId = P00MV2_n975WFPrefGrpIconId[0] ;
               A764WFPrefGrpParGrpId = P00MV2_A764WFPrefGrpParGrpId[0] ;
               A762WFPrefGrpType = P00MV2_A762WFPrefGrpType[0] ;
               A761WFPrefGrpDsc = P00MV2_A761WFPrefGrpDsc[0] ;
               A760WFPrefGrpId = P00MV2_A760WFPrefGrpId[0] ;
               A976WFPrefGrpIconUrl = P00MV2_A976WFPrefGrpIconUrl[0] ;
               n976WFPrefGrpIconUrl = P00MV2_n976WFPrefGrpIconUrl[0] ;
               A763WFPrefGrpOrder = P00MV2_A763WFPrefGrpOrder[0] ;
               A976WFPrefGrpIconUrl = P00MV2_A976WFPrefGrpIconUrl[0] ;
               n976WFPrefGrpIconUrl = P00MV2_n976WFPrefGrpIconUrl[0] ;
               // The permission name comes from the trimmed group description, so a group
               // described as "Mail" is checked as "SETTINGS_SERVER_Mail".
               AV36permission = "SETTINGS_SERVER_" + StringUtil.Trim( A761WFPrefGrpDsc) ;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  // The cursor is closed before the early exit so it is not left open.
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               if ( AV11authorized )
               {
                  // Groups 100, 111 and 110 get fixed theme images; any other group uses its
                  // stored icon URL, or the default image when that URL is blank.
                  if ( A760WFPrefGrpId == 100 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "7a74d74c-6b18-4796-8714-29e06da01b1f", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 111 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "da883b3b-a8b5-4a1b-926c-0746ab6e8d15", "GXflow", context.GetTheme( ))) ;
                     GXt_char2 = AV10authenticationType;
                     // For group 111, server preference 1070 is fetched into
                     // AV10authenticationType; the value stays in that field for the rest of the
                     // loop.
                     new pwfgetserverpreference(context ).execute( AV33UsrSH,  1070, out  GXt_char2) ;
                     AV10authenticationType = GXt_char2;
                  }
                  else if ( A760WFPrefGrpId == 110 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "9a734197-bc62-41b7-8d06-b9a9abd21113", "GXflow", context.GetTheme( ))) ;
                  }
                  else
                  {
                     AV31url = String.IsNullOrEmpty( StringUtil.RTrim( A976WFPrefGrpIconUrl)) ? context.convertURL( context.GetImagePath( "d074eace-99d8-48da-b0bf-65970c30977e", "GXflow", context.GetTheme( ))) : StringUtil.Trim( A976WFPrefGrpIconUrl) ;
                  }
                  // Group 111 is left out of the tree when that preference equals "GAM"; every
                  // other authorized group is added.
                  if ( ! ( A760WFPrefGrpId == 111 && StringUtil.StrCmp(AV10authenticationType, "GAM") == 0 ) )
                  {
                     // The node id is "SETTINGS_GROUP" followed by the group number, so group 110
                     // becomes "SETTINGS_GROUP110"; the description passes through GetMessage as a
                     // message key.
                     AV30tree = AV30tree + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}", "SETTINGS_GROUP" + StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0)), context.GetMessage( A761WFPrefGrpDsc, ""), AV31url, "", "", "", "", "", "") ;
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else if ( StringUtil.StringSearch( AV24node, "SETTINGS_GROUP", 1) > 0 )
         {
            // Removing the prefix leaves the group number, so "SETTINGS_GROUP110" gives 110.
            AV15group = (short)(NumberUtil.Val( StringUtil.StringReplace( AV24node, "SETTINGS_GROUP", ""), ".")) ;
            /* Using cursor P00MV3 */
            pr_default.execute(1, new Object[] {AV15group});
            // Only the first row is used, to build the parent permission from the group's own
            // description; with no row, the value set by initialize remains.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A760WFPrefGrpId = P00MV3_A760WFPrefGrpId[0] ;
               A761WFPrefGrpDsc = P00MV3_A761WFPrefGrpDsc[0] ;
               AV37parentPermission = "SETTINGS_SERVER_" + StringUtil.Trim( A761WFPrefGrpDsc) ;
               if (true) break;
            }
            pr_default.close(1);
            /* Using cursor P00MV4 */
            pr_default.execute(2, new Object[] {AV15group});
            // Lists the child groups of AV15group; each one is checked and, if authorized, added
            // as a leaf.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A975WFPrefGrpIconId = P00MV4_A975WFPrefGrpIconId[0] ;
               n975WFPrefGrpIconId = P00MV4_n975WFPrefGrpIconId[0] ;
               A764WFPrefGrpParGrpId = P00MV4_A764WFPrefGrpParGrpId[0] ;
               A762WFPrefGrpType = P00MV4_A762WFPrefGrpType[0] ;
               A760WFPrefGrpId = P00MV4_A760WFPrefGrpId[0] ;
               A761WFPrefGrpDsc = P00MV4_A761WFPrefGrpDsc[0] ;
               A976WFPrefGrpIconUrl = P00MV4_A976WFPrefGrpIconUrl[0] ;
               n976WFPrefGrpIconUrl = P00MV4_n976WFPrefGrpIconUrl[0] ;
               A763WFPrefGrpOrder = P00MV4_A763WFPrefGrpOrder[0] ;
               A976WFPrefGrpIconUrl = P00MV4_A976WFPrefGrpIconUrl[0] ;
               n976WFPrefGrpIconUrl = P00MV4_n976WFPrefGrpIconUrl[0] ;
               // AV38WFPrefGrpId is set before S111 because the subroutine treats group 109
               // differently.
               AV38WFPrefGrpId = A760WFPrefGrpId ;
               // Child permissions extend the parent's, so child "Accounts" under "Mail" is
               // checked as "SETTINGS_SERVER_Mail_Accounts".
               AV36permission = AV37parentPermission + "_" + StringUtil.Trim( A761WFPrefGrpDsc) ;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  if (true) return;
               }
               if ( AV11authorized )
               {
                  // Each known child id maps to a fixed theme image; unknown ids fall back to the
                  // stored URL or the default image, as at the group level.
                  if ( A760WFPrefGrpId == 116 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "71289d16-7435-4a2c-b845-8e35dbc77eae", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 109 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "da3eb706-3f8e-48f6-b18b-021abc9df6d9", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 101 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "6dcd4b0d-a6c8-42ab-a401-4c878b59c48b", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 106 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "fd1bbf38-ffc0-4eda-af8f-dbf46a5e745a", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 108 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "c7dbb5be-b491-4a3b-9355-f4921d33a7eb", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 112 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "e0675c8a-44f5-46a8-9473-11140cec29b9", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 113 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "c1124929-0cae-42df-90c1-4bd88aebdefc", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 114 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "349e40b2-06cf-443b-ab4b-4b4bd7c97d55", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 115 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "df34408c-350f-4f03-b6b1-d8a1725f388c", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 102 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "490a5f67-c999-4c88-9388-581e2aae33b4", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 117 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "d15f7e0f-9b2c-4173-8466-e7abb7fbcc0d", "GXflow", context.GetTheme( ))) ;
                  }
                  else if ( A760WFPrefGrpId == 118 )
                  {
                     AV31url = context.convertURL( context.GetImagePath( "d748df71-a36d-4547-8538-0b90c1955463", "GXflow", context.GetTheme( ))) ;
                  }
                  else
                  {
                     AV31url = String.IsNullOrEmpty( StringUtil.RTrim( A976WFPrefGrpIconUrl)) ? context.convertURL( context.GetImagePath( "d074eace-99d8-48da-b0bf-65970c30977e", "GXflow", context.GetTheme( ))) : StringUtil.Trim( A976WFPrefGrpIconUrl) ;
                  }
                  // Children are leaves with ids such as "SETTINGS_SUBGROUP116", so the client
                  // does not request a further level for them.
                  AV30tree = AV30tree + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", "SETTINGS_SUBGROUP" + StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0)), context.GetMessage( A761WFPrefGrpDsc, ""), AV31url, "", "", "", "", "", "") ;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Closing the array and replacing "}{" with "},{" turns "[{a}{b}]" into "[{a},{b}]"; an
         // empty level stays "[]".
         AV30tree = AV30tree + "]" ;
         AV30tree = StringUtil.StringReplace( AV30tree, "}{", "},{") ;
         // The Content-Type header is set only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV27response.AppendHeader("Content-Type", "text/xml");
         }
         AV27response.AddString(AV30tree);
         // A pending redirect is carried out and then cleared so it does not fire again.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "" ;
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV11authorized for the permission in AV36permission; every caller reads the flag
      /// immediately after the call.
      /// </summary>
      protected void S111( )
      {
         // The flag starts false, so any path that does not grant access leaves it denied.
         AV11authorized = false ;
         if ( AV8isGAMAuthentication )
         {
            GXt_boolean1 = AV11authorized ;
            // With GAM authentication, the decision is left entirely to pwfcheckpermission for the
            // named permission.
            new pwfcheckpermission(context ).execute(  AV36permission, out  GXt_boolean1) ;
            AV11authorized = GXt_boolean1 ;
         }
         else
         {
            // Without GAM, only an administrator or a security administrator can be authorized;
            // any other user is always denied.
            if ( ( AV18isAdministrator == 1 ) || ( AV22isSAdministrator == 1 ) )
            {
               // AV38WFPrefGrpId is set only in the child-group branch; elsewhere it keeps its
               // earlier value, which is 0 on a fresh instance.
               if ( AV38WFPrefGrpId == 109 )
               {
                  /* Using cursor P00MV5 */
                  pr_default.execute(3);
                  // Only the first preference row is read; if there is no row, access stays denied
                  // for group 109.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A85WFPrefId = P00MV5_A85WFPrefId[0] ;
                     A83WFPrefValue = P00MV5_A83WFPrefValue[0] ;
                     // The value is compared as a number, so "1" grants access and "0" or a
                     // non-numeric value does not.
                     if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal( 1 ) )
                     {
                        AV11authorized = true ;
                     }
                     if (true) break;
                  }
                  pr_default.close(3);
               }
               else
               {
                  AV11authorized = true ;
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors and runs base cleanup, closes connections only when this instance owns its
      /// context, then exits the application.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty because each branch of executePrivate closes its own cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working strings and allocates one-element buffers, then binds them to the data
      /// store provider.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "" ;
         gxfirstwebparm = "" ;
         AV24node = "" ;
         // A new request wrapper and the current session are taken each time this runs, so a
         // repeat execute reads fresh values.
         AV26request = new GeneXus.Http.Server.GxHttpRequest( context) ;
         AV33UsrSH = "" ;
         AV29session = context.GetSession() ;
         AV30tree = "" ;
         AV31url = "" ;
         AV36permission = "" ;
         scmdbuf = "" ;
         P00MV2_A975WFPrefGrpIconId = new long[1] ;
         P00MV2_n975WFPrefGrpIconId = new bool[] {false} ;
         P00MV2_A764WFPrefGrpParGrpId = new short[1] ;
         P00MV2_A762WFPrefGrpType = new string[] {""} ;
         P00MV2_A761WFPrefGrpDsc = new string[] {""} ;
         P00MV2_A760WFPrefGrpId = new short[1] ;
         P00MV2_A976WFPrefGrpIconUrl = new string[] {""} ;
         P00MV2_n976WFPrefGrpIconUrl = new bool[] {false} ;
         P00MV2_A763WFPrefGrpOrder = new short[1] ;
         A762WFPrefGrpType = "" ;
         A761WFPrefGrpDsc = "" ;
         A976WFPrefGrpIconUrl = "" ;
         AV10authenticationType = "" ;
         GXt_char2 = "" ;
         P00MV3_A760WFPrefGrpId = new short[1] ;
         P00MV3_A761WFPrefGrpDsc = new string[] {""} ;
         AV37parentPermission = "" ;
         P00MV4_A975WFPrefGrpIconId = new long[1] ;
         P00MV4_n975WFPrefGrpIconId = new bool[] {false} ;
         P00MV4_A764WFPrefGrpParGrpId = new short[1] ;
         P00MV4_A762WFPrefGrpType = new string[] {""} ;
         P00MV4_A760WFPrefGrpId = new short[1] ;
         P00MV4_A761WFPrefGrpDsc = new string[] {""} ;
         P00MV4_A976WFPrefGrpIconUrl = new string[] {""} ;
         P00MV4_n976WFPrefGrpIconUrl = new bool[] {false} ;
         P00MV4_A763WFPrefGrpOrder = new short[1] ;
         // The response wrapper is created here, and executePrivate writes the tree into it.
         AV27response = new GeneXus.Http.Server.GxHttpResponse( context) ;
         P00MV5_A85WFPrefId = new short[1] ;
         P00MV5_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "" ;
         // Each inner array holds the output buffers for one cursor, in the index order used by
         // pr_default.execute: 0 for the groups, 1 for the group description, 2 for the children
         // and 3 for the preference value.
         pr_default = new DataStoreProvider(context, new awfsettingsloader__default(),
            new Object[][] {
                new Object[] {
               P00MV2_A975WFPrefGrpIconId, P00MV2_n975WFPrefGrpIconId, P00MV2_A764WFPrefGrpParGrpId, P00MV2_A762WFPrefGrpType, P00MV2_A761WFPrefGrpDsc, P00MV2_A760WFPrefGrpId, P00MV2_A976WFPrefGrpIconUrl, P00MV2_n976WFPrefGrpIconUrl, P00MV2_A763WFPrefGrpOrder
               }
               , new Object[] {
               P00MV3_A760WFPrefGrpId, P00MV3_A761WFPrefGrpDsc
               }
               , new Object[] {
               P00MV4_A975WFPrefGrpIconId, P00MV4_n975WFPrefGrpIconId, P00MV4_A764WFPrefGrpParGrpId, P00MV4_A762WFPrefGrpType, P00MV4_A760WFPrefGrpId, P00MV4_A761WFPrefGrpDsc, P00MV4_A976WFPrefGrpIconUrl, P00MV4_n976WFPrefGrpIconUrl, P00MV4_A763WFPrefGrpOrder
               }
               , new Object[] {
               P00MV5_A85WFPrefId, P00MV5_A83WFPrefValue
               }
            }
         );
         // Clears any error code left in the context from earlier work.
         context.Gx_err = 0 ;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV18isAdministrator ;
      private short AV22isSAdministrator ;
      private short A764WFPrefGrpParGrpId ;
      private short A760WFPrefGrpId ;
      private short A763WFPrefGrpOrder ;
      private short AV15group ;
      private short AV38WFPrefGrpId ;
      private short A85WFPrefId ;
      private long A975WFPrefGrpIconId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Value of the "node" request parameter that selects the tree level.
      /// </summary>
      private string AV24node ;
      private string AV33UsrSH ;
      /// <summary>
      /// Accumulates the response text while nodes are appended.
      /// </summary>
      private string AV30tree ;
      /// <summary>
      /// Permission name checked by S111; it is set before each call.
      /// </summary>
      private string AV36permission ;
      private string scmdbuf ;
      private string A762WFPrefGrpType ;
      private string A761WFPrefGrpDsc ;
      private string AV10authenticationType ;
      private string GXt_char2 ;
      /// <summary>
      /// Permission prefix built from the parent group and reused for every child row.
      /// </summary>
      private string AV37parentPermission ;
      private string A83WFPrefValue ;
      private bool entryPointCalled ;
      private bool AV8isGAMAuthentication ;
      /// <summary>
      /// Checked after each S111 call to stop early with cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of the most recent S111 call.
      /// </summary>
      private bool AV11authorized ;
      private bool n975WFPrefGrpIconId ;
      private bool n976WFPrefGrpIconUrl ;
      private bool GXt_boolean1 ;
      private string AV31url ;
      private string A976WFPrefGrpIconUrl ;
      private GeneXus.Http.Server.GxHttpRequest AV26request ;
      private GeneXus.Http.IGxSession AV29session ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the four cursors and fills the buffers bound in initialize.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that each read overwrites; executePrivate copies them into the
      /// matching A-fields before using them.
      /// </summary>
      private long[] P00MV2_A975WFPrefGrpIconId ;
      private bool[] P00MV2_n975WFPrefGrpIconId ;
      private short[] P00MV2_A764WFPrefGrpParGrpId ;
      private string[] P00MV2_A762WFPrefGrpType ;
      private string[] P00MV2_A761WFPrefGrpDsc ;
      private short[] P00MV2_A760WFPrefGrpId ;
      private string[] P00MV2_A976WFPrefGrpIconUrl ;
      private bool[] P00MV2_n976WFPrefGrpIconUrl ;
      private short[] P00MV2_A763WFPrefGrpOrder ;
      private short[] P00MV3_A760WFPrefGrpId ;
      private string[] P00MV3_A761WFPrefGrpDsc ;
      private long[] P00MV4_A975WFPrefGrpIconId ;
      private bool[] P00MV4_n975WFPrefGrpIconId ;
      private short[] P00MV4_A764WFPrefGrpParGrpId ;
      private string[] P00MV4_A762WFPrefGrpType ;
      private short[] P00MV4_A760WFPrefGrpId ;
      private string[] P00MV4_A761WFPrefGrpDsc ;
      private string[] P00MV4_A976WFPrefGrpIconUrl ;
      private bool[] P00MV4_n976WFPrefGrpIconUrl ;
      private short[] P00MV4_A763WFPrefGrpOrder ;
      private GeneXus.Http.Server.GxHttpResponse AV27response ;
      /// <summary>
      /// Buffers for the single preference row read in S111.
      /// </summary>
      private short[] P00MV5_A85WFPrefId ;
      private string[] P00MV5_A83WFPrefValue ;
   }

}
