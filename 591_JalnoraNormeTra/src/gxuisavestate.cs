/*
 * Handles an HTTP request that reports UI state. It reads the request's data parameter, uses a
 * regular expression to turn name/value pairs into gxuiState objects, and replies with a fixed
 * success body. gxuisavestate is a plain procedure that runs agxuisavestate by class name through
 * ClassLoader, while its executeSubmit posts the call through the queued component
 * agxuisavestateQC via IagxuisavestateQC instead. In agxuisavestate the work is three subroutines
 * run in order (parse, walk, respond), sharing state through the fields that initialize sets up.
 * An object that creates its own context also closes that context's connections in cleanup.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Data;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Metadata;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Http;
	/// <summary>
	/// GeneXus program
	/// </summary>
	public class gxuisavestate : GXProcedure
	{
		/// <summary>
		/// This constructor creates and owns its context, so IsMain is true and cleanup closes the
		/// connections. The three data stores are looked up by name only after LoadDataStores has
		/// loaded them.
		/// </summary>
		public gxuisavestate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = (IGxDataStore)context.GetDataStore("GXSVer2");
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// This constructor shares the caller's context, and IsMain being false leaves closing the
		/// connections to the caller.
		/// </summary>
		public gxuisavestate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = (IGxDataStore)context.GetDataStore("GXSVer2");
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

       /// <summary>
       /// The "queue:/new:" moniker yields a queued proxy of agxuisavestateQC, so execute records a
       /// call rather than running the work here. The finally block releases the proxy even if
       /// binding or the call throws.
       /// </summary>
       public void executeSubmit( )
       {
          IagxuisavestateQC s = null;
          try
          {
             object o = System.Runtime.InteropServices.Marshal.BindToMoniker("new:" + typeof(Jalnora.NormeTra.agxuisavestateQC ).FullName);
             s = (IagxuisavestateQC) System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:" + typeof(Jalnora.NormeTra.agxuisavestateQC).FullName);
             s.execute();
          }
          finally
          {
             if (s != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(s);
          }
       }

		void executePrivate( )
		{
			args = new Object[] {} ;
			// Resolves agxuisavestate by name and calls its execute with this context and an empty
			// argument array before cleanup runs.
			ClassLoader.Execute("agxuisavestate","Jalnora.NormeTra","agxuisavestate", new Object[] {context }, "execute", args);
			cleanup();
		}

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

		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private object[] args ;
	}
	/// <summary>
	/// This is the queued entry point, with transactions not supported. Any exception is written to
	/// the event log and then rethrown.
	/// </summary>
	[System.EnterpriseServices.Transaction(System.EnterpriseServices.TransactionOption.NotSupported )]
	public class agxuisavestateQC : System.EnterpriseServices.ServicedComponent, System.Web.SessionState.IRequiresSessionState, IagxuisavestateQC
	{
		public void execute()
		{
			try 
			{
				new Jalnora.NormeTra.agxuisavestate().execute();
			}
			catch( System.Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

	}

	#pragma warning disable 618
	public class agxuisavestate : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GeneXus.Http.GAMSecurityLevel.SecurityLow ;
			}
		}

		public override void webExecute()
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// When the request has no session cookie, one is created holding the encryption
				// key encrypted with the server key. The next statement decrypts it back into
				// GXKey.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			// The first web parameter is read only while no parameters have been taken yet.
			if ( (0==nGotPars) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( (0==GxWebError) )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack ()
		{
			return true ;
		}

		public agxuisavestate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public agxuisavestate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Each subroutine clears returnInSub when it starts. If the flag is set after a step, the
		/// run ends early through cleanup and the later steps are skipped.
		/// </summary>
		void executePrivate( )
		{
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: S131 */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			// A pending redirect is carried out after cleanup, and wjLoc is cleared afterwards.
			cleanup(); if (context.WillRedirect()) { context.Redirect(context.wjLoc); context.wjLoc = ""; }
		}

		protected void S111( )
		{
			/* 'MAIN' Routine */
			returnInSub = false;
			AV8data = AV17request.GetValue("data");
			// Only text shaped as a one-element JSON array matches. Names allow word characters,
			// '|' and '-', and values allow word characters, '|' and '%'. For example,
			// [{"name":"tab-1","value":"a%20b"}] gives the name tab-1 and the value a%20b.
			AV14matches = GeneXus.Utils.GxRegex.Matches( AV8data, "\\[{\"name\":\"([\\w|-]*)\",\"value\":\"([\\w|%]*)\"}\\]");
			AV23GXV1 = 1;
			// The matches collection is read 1-based, from 1 up to and including Count.
			while ( AV23GXV1 <= AV14matches.Count )
			{
				AV13match = ((GxRegexMatch)((GxSimpleCollection<object>)AV14matches).Item(AV23GXV1));
				// Only a match with exactly two groups becomes a state, and any other match is
				// skipped without notice.
				if ( AV13match.Groups.Count == 2 )
				{
					AV20state = new SdtgxuiState(context);
					AV20state.gxTpr_Name = AV13match.Groups.Item(1);
					AV20state.gxTpr_Value = AV13match.Groups.Item(2);
					AV21states.Add(AV20state, 0);
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			AV24GXV2 = 1;
			// Visits the parsed states in order, 1-based, so afterwards AV20state holds the last
			// one.
			while ( AV24GXV2 <= AV21states.Count )
			{
				AV20state = ((SdtgxuiState)AV21states.Item(AV24GXV2));
				AV24GXV2 = (int)(AV24GXV2+1);
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			// The Content-Type header is added only for non-Ajax requests, but the body is the
			// same either way.
			if ( ! context.isAjaxRequest( ) )
			{
				AV18response.AppendHeader("Content-Type", "text/xml");
			}
			AV18response.AddString("{success: true}");
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs last, after any owned connections are closed.
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field, so a reused instance starts with empty strings, fresh request and
		/// response wrappers and an empty states list.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8data = "";
			AV17request = new GeneXus.Http.Server.GxHttpRequest( context);
			AV14matches = new GxUnknownObjectCollection();
			AV13match = new GxRegexMatch();
			AV20state = new SdtgxuiState(context);
			AV21states = new GXBaseCollection<SdtgxuiState>( context, "gxuiState", "Jalnora.NormeTra");
			AV18response = new GeneXus.Http.Server.GxHttpResponse( context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV8data ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private GeneXus.Http.Server.GxHttpRequest AV17request ;
		private GeneXus.Http.Server.GxHttpResponse AV18response ;
		private GxRegexMatch AV13match ;
		private GxUnknownObjectCollection AV14matches ;
		private SdtgxuiState AV20state ;
		private GXBaseCollection<SdtgxuiState> AV21states ;
	}
	#pragma warning restore 618
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagxuisavestateQC
	{
		void execute();
	}
}
