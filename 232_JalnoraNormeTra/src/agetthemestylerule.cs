/*
 * Serves one theme style rule as text. The web entry reads a classFullPath parameter,
 * getthemestylepartfromfullpath splits it into a KB object key and a path inside that object's
 * theme style part, and the style found at that path is written as CSS inside a PRE block. Before
 * the split, getthemestylepartfromfullpath calls contextget, which rebuilds the knowledge base,
 * version and user from XML stored under the web session key "Context" and registers that context
 * with the session service. getthemestylerule is a procedure front that reaches agetthemestylerule
 * by reflection through ClassLoader, or later through the queued COM+ component
 * agetthemestyleruleQC. Each procedure keeps its inputs and outputs in fields, so initialize must
 * run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Queued COM+ entry: execute runs a new agetthemestylerule on its own copy of the path, writes
   /// any exception to the event log and rethrows it, and returns nothing to the caller.
   /// </summary>
   [System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )]
   public  class agetthemestyleruleQC : System.EnterpriseServices.ServicedComponent , System.Web.SessionState.IRequiresSessionState ,IagetthemestyleruleQC
   {
      #region Function/Procedure
		public void execute(  string aP0_classFullPath )
		{
			try
			{
				new agetthemestylerule().execute(ref  aP0_classFullPath );
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw ;
			}
		}

		#endregion
   }

   public class agetthemestylerule : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Integrated security is switched on at the high level, and the permission checked for this
      /// procedure is named by ExecutePermissionPrefix.
      /// </summary>
      protected override bool IntegratedSecurityEnabled {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix {
         get {
            return "getthemestylerule_Execute" ;
         }
      }

      public override void webExecute( )
      {
         this.context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // A missing or blank GX_SESSION_ID cookie is replaced by one holding the encryption key
         // encrypted with the server key, with its secure flag taken from context.GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) ) {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( ) )) ;
         }
         // GXKey is decrypted from the cookie on every request, whether the cookie was just set or
         // was already present.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // nGotPars is a private field that is never assigned in this class, so it stays 0 and the
         // path is always read from the request parameter classFullPath.
         if ( (0==nGotPars) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "classFullPath");
            if ( ! ( entryPointCalled ) )
            {
               AV8classFullPath = gxfirstwebparm;
            }
         }
         // executePrivate runs only while GxWebError is 0, and cleanup runs either way.
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      #region Constructors & Implicit Conversions

      /// <summary>
      /// The parameterless constructor creates and owns its context (IsMain true), so cleanup
      /// closes its connections. The other constructor shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public agetthemestylerule( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public agetthemestylerule( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      #endregion

      #region Function/Procedure
		/// <summary>
		/// In-process entry. getthemestylepartfromfullpath receives AV8classFullPath by reference
		/// and strips its TSCLSS or TSHTMLN prefix, so the value copied back to the caller is the
		/// stripped path.
		/// </summary>
		public void execute(ref string aP0_classFullPath )
		{
			this.AV8classFullPath = aP0_classFullPath;
			initialize();
			executePrivate();
			aP0_classFullPath=this.AV8classFullPath;
		}

		/// <summary>
		/// Runs execute with the aP0_classFullPath field as input and returns the resulting path.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_classFullPath);
			return AV8classFullPath;
		}

		void executePrivate( )
		{
			// The callee fills the temporary style part, which is then copied into
			// GxThemeStylePart for the getstyle lookup below.
			GXt_SdtGxThemeStylePart1 = GxThemeStylePart;
			new getthemestylepartfromfullpath(context ).execute( ref  AV8classFullPath, out  AV9fullPath, out  GXt_SdtGxThemeStylePart1) ;
			GxThemeStylePart = GXt_SdtGxThemeStylePart1;
			// fullPath is left empty when the key does not deserialize or the KB object is null,
			// and in that case nothing is written to the response.
			if ( StringUtil.Len( AV9fullPath) > 0 )
			{
				AV12string = new SdtThemeEditorHelper(context).getcssstring(GxThemeStylePart.getstyle(AV9fullPath));
				// Content-Type is set only for non-Ajax requests. The CSS text is wrapped in PRE
				// in both cases.
				if ( ! context.isAjaxRequest( ) )
				{
					AV11response.AppendHeader("Content-Type", "text/html");
				}
				AV11response.AddString("<PRE>"+AV12string+"</PRE>");
			}
			// A pending redirect is carried out, and wjLoc is cleared so the same target is not
			// used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that owns its context, and ExitApp follows.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every working field is reset here, including a new response object, so values from an
		/// earlier call do not carry over.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxThemeStylePart = new SdtGxThemeStylePart(context);
			GXt_SdtGxThemeStylePart1 = new SdtGxThemeStylePart(context);
			AV9fullPath = "";
			AV12string = "";
			AV11response = new GxHttpResponse( context);
		}

	#endregion

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV8classFullPath ;
      private string AV9fullPath ;
      private string AV12string ;
      private bool entryPointCalled ;
      private string aP0_classFullPath ;
      private GxHttpResponse AV11response ;
      private SdtGxThemeStylePart GxThemeStylePart ;
      private SdtGxThemeStylePart GXt_SdtGxThemeStylePart1 ;
   }

   /// <summary>
   /// Builds an SdtGxContext describing the selected knowledge base, version and user from session
   /// data and registers it. getthemestylepartfromfullpath reads the KB model from it.
   /// </summary>
   public class contextget : GXProcedure
   {
      #region Constructors & Implicit Conversions

      public contextget( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      #endregion

      #region Function/Procedure
		public void execute(out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext( context ) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext;
		}

		/// <summary>
		/// Runs a separate instance as a submitted background job. That instance gets its own
		/// context, configured from this one by SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			contextget objcontextget;
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext( context ) ;
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		/// <summary>
		/// An exception from a background run is written to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The session value under "Context" is parsed as UIContext XML. The location, name,
			// version id and user fields used below all come from it.
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// A blank KB location means no KB is selected. Otherwise setlocation, given the
			// location and name, decides: only when it succeeds are the version (looked up by the
			// stored version id) and the knowledgebase filled in and Kbselected set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
			{
				GxContext.gxTpr_Kbselected = false;
			}
			else
			{
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
					GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			// Session and user details are copied whatever the KB outcome, and the finished
			// context is then registered with the session service.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			AV13SessionSerivce.registersession1(GxContext);
			cleanup();
		}

		public override void cleanup( )
		{
         CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GxContext = new SdtGxContext(context);
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO(context);
			AV13SessionSerivce = new SdtSessionService(context);
		}

      #endregion

      private IGxSession AV18WebSession ;
      private SdtKBEO AV10KB ;
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }

   /// <summary>
   /// Procedure front for agetthemestylerule. It opens the GXSVer2, GAM and Default data stores and
   /// forwards the path either by reflection or through the queued component.
   /// </summary>
   public class getthemestylerule : GXProcedure
   {
      #region Constructors & Implicit Conversions

      public getthemestylerule( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public getthemestylerule( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }
      #endregion

      #region Function/Procedure
		public void execute(ref string aP0_classFullPath )
		{
			this.AV2classFullPath = aP0_classFullPath;
			initialize();
			executePrivate();
			aP0_classFullPath=this.AV2classFullPath;
		}

		public string executeUdp( )
		{
			execute(ref aP0_classFullPath);
			return AV2classFullPath;
		}

		/// <summary>
		/// The queue: moniker yields a proxy that records the execute call for later delivery to
		/// agetthemestyleruleQC. The proxy is released in finally even when binding or the call
		/// throws.
		/// </summary>
		public void executeSubmit( ref string aP0_classFullPath )
		{
			IagetthemestyleruleQC agetthemestyleruleQC = null;
			try {
				Object agetthemestyleruleQCInstance = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.agetthemestyleruleQC");
				agetthemestyleruleQC = (IagetthemestyleruleQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.agetthemestyleruleQC");
				agetthemestyleruleQC.execute(aP0_classFullPath);
			}
			finally
			{
				if ( agetthemestyleruleQC != null )
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(agetthemestyleruleQC);
				}
			}
			aP0_classFullPath=this.AV2classFullPath;
		}

		void executePrivate( )
		{
			// ClassLoader builds agetthemestylerule with this context as the constructor argument
			// and calls its execute with args. The updated ref value comes back in args[0] and is
			// copied back only when the array still has exactly one element.
			args = new Object[] {AV2classFullPath} ;
			ClassLoader.Execute("agetthemestylerule","Jalnora.NormeTra","agetthemestylerule",new Object[] {context }, "execute", args);
			if ( ( args != null ) && ( args.Length == 1 ) )
			{
				this.AV2classFullPath = (string)(args[0]) ;
			}
			cleanup();
		}

		/// <summary>
		/// Unlike the other procedures here, cleanup closes owned connections but does not call
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
         CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

      #endregion

      private string AV2classFullPath ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_classFullPath ;
      private Object[] args ;
   }

   /// <summary>
   /// Splits a prefixed path into a KB object key and a path inside that object's theme style part,
   /// then loads the part from the object.
   /// </summary>
   public class getthemestylepartfromfullpath : GXProcedure
   {
      #region Constructors & Implicit Conversions

      public getthemestylepartfromfullpath( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public getthemestylepartfromfullpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      #endregion

      #region Function/Procedure
		/// <summary>
		/// The outputs start as an empty fullPath and a newly created part. When a lookup step
		/// fails, the caller gets those values back, with fullPath forced empty.
		/// </summary>
		public void execute(ref string aP0_classFullPath ,
							out string aP1_fullPath ,
							out SdtGxThemeStylePart aP2_GxThemeStylePart )
		{
			this.AV11classFullPath = aP0_classFullPath;
			this.AV13fullPath = "";
			this.GxThemeStylePart = new SdtGxThemeStylePart(context);
			initialize();
			executePrivate();
			aP0_classFullPath=this.AV11classFullPath;
			aP1_fullPath=this.AV13fullPath;
			aP2_GxThemeStylePart=this.GxThemeStylePart;
		}

		public SdtGxThemeStylePart executeUdp( ref string aP0_classFullPath ,
											   out string aP1_fullPath )
		{
			execute(ref  aP0_classFullPath, out  aP1_fullPath, out  aP2_GxThemeStylePart );
			return GxThemeStylePart ;
		}

		public void executeSubmit( ref string aP0_classFullPath ,
								   out string aP1_fullPath ,
								   out SdtGxThemeStylePart aP2_GxThemeStylePart )
		{
			getthemestylepartfromfullpath objgetthemestylepartfromfullpath;
			objgetthemestylepartfromfullpath = new getthemestylepartfromfullpath();
			objgetthemestylepartfromfullpath.AV11classFullPath = aP0_classFullPath;
			objgetthemestylepartfromfullpath.AV13fullPath = "";
			objgetthemestylepartfromfullpath.GxThemeStylePart = new SdtGxThemeStylePart(context);
			objgetthemestylepartfromfullpath.context.SetSubmitInitialConfig(context);
			objgetthemestylepartfromfullpath.initialize();
			Submit( executePrivateCatch,objgetthemestylepartfromfullpath);
			aP0_classFullPath=this.AV11classFullPath;
			aP1_fullPath=this.AV13fullPath;
			aP2_GxThemeStylePart=this.GxThemeStylePart;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getthemestylepartfromfullpath)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The KB model used for the object lookup comes from the context that contextget
			// rebuilds from the session.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GxKBModel = GxContext.gxTpr_Model;
			// Worked example for a TSCLSS path: given "TSCLSSabc123classes/Button", removing
			// TSCLSS leaves "abc123classes/Button". "classes/" is found at 1-based position 7, so
			// fullPath becomes "classes/Button" and keyString becomes "abc123". StringReplace
			// removes every occurrence of the prefix, not only the leading one. When "classes/" is
			// absent, fullPath is just "classes/" and keyString is not set.
			if ( new SdtGxUtil(context).startswith(AV11classFullPath, "TSCLSS") )
			{
				AV11classFullPath = StringUtil.StringReplace( AV11classFullPath, "TSCLSS", "");
				AV12pathPosition = (short)(StringUtil.StringSearch( AV11classFullPath, "classes/", 1));
				if ( AV12pathPosition > 0 )
				{
					AV13fullPath = StringUtil.Substring( AV11classFullPath, AV12pathPosition, 9999);
					AV15keyString = StringUtil.Substring( AV11classFullPath, 1, AV12pathPosition-1);
				}
				else
				{
					AV13fullPath = "classes/";
				}
				AV14rootType = "TSCLSS";
			}
			else
			{
				// TSHTMLN paths are split the same way on "htmlnodes/". A path with neither prefix
				// leaves fullPath and keyString unset.
				if ( new SdtGxUtil(context).startswith(AV11classFullPath, "TSHTMLN") )
				{
					AV11classFullPath = StringUtil.StringReplace( AV11classFullPath, "TSHTMLN", "");
					AV12pathPosition = (short)(StringUtil.StringSearch( AV11classFullPath, "htmlnodes/", 1));
					if ( AV12pathPosition > 0 )
					{
						AV13fullPath = StringUtil.Substring( AV11classFullPath, AV12pathPosition, 9999);
						AV15keyString = StringUtil.Substring( AV11classFullPath, 1, AV12pathPosition-1);
					}
					else
					{
						AV13fullPath = "htmlnodes/";
					}
					AV14rootType = "TSHTMLN";
				}
			}
			// fullPath is kept only when the key deserializes and names a non-null KB object. The
			// style part is then fetched from that object through SdtPartHelper.
			if ( GxEntityKey.deserialize(AV15keyString) )
			{
				GxKbObject = GxKbObject.get(GxKBModel, GxEntityKey);
				if ( GxKbObject.gxTpr_Isnull )
				{
					AV13fullPath = "";
				}
				else
				{
					GxThemeStylePart = new SdtPartHelper(context).getthemestylepart(GxKbObject) ;
				}
			}
			else
			{
				AV13fullPath = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
         CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13fullPath = "";
			GxThemeStylePart = new SdtGxThemeStylePart(context);
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxKBModel = new SdtGxKBModel(context);
			AV15keyString = "";
			AV14rootType = "";
			GxEntityKey = new SdtGxEntityKey(context);
			GxKbObject = new SdtGxKBObject(context);
		}

      #endregion

      private short AV12pathPosition ;
      private string AV11classFullPath ;
      private string AV13fullPath ;
      private string AV15keyString ;
      private string AV14rootType ;
      private SdtGxEntityKey GxEntityKey ;
      private string aP0_classFullPath ;
      private string aP1_fullPath ;
      private SdtGxThemeStylePart aP2_GxThemeStylePart ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxKBModel GxKBModel ;
      private SdtGxKBObject GxKbObject ;
      private SdtGxThemeStylePart GxThemeStylePart ;
   }

   /// <summary>
   /// Marked for COM+ queuing. Queued interfaces allow only input parameters and no return values,
   /// which is why execute takes the path by value and returns nothing.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing]
   public interface IagetthemestyleruleQC 
   {
		void execute(  string aP0_classFullPath );

   }
}
