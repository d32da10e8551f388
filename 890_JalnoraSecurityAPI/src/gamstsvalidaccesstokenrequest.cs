/*
 * Decides whether the current HTTP request is a well-formed client-credentials token request and,
 * if so, returns the client id, the password and the scope split into permissions. execute,
 * executeUdp and executeSubmit each reset the output fields, call initialize to bind a request
 * reader to the context, and then run executePrivate. executePrivate walks a chain of nested
 * checks and records the first failure as an error code. The cache repository passed in only
 * decides whether trace messages are written, and cleanup closes connections only when the
 * instance created its own context.
 */
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Http.Server;
	using System.Threading;
	public class gamstsvalidaccesstokenrequest : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It builds a fresh context and loads its data
		/// stores, and IsMain makes cleanup close those connections.
		/// </summary>
		public gamstsvalidaccesstokenrequest( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so the request that is read is the caller's current one,
		/// and connections stay open after cleanup.
		/// </summary>
		public gamstsvalidaccesstokenrequest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out bool aP1_Ok ,
							 out GxSimpleCollection<string> aP2_PermissionCollection ,
							 out string aP3_Scope ,
							 out string aP4_ClientId ,
							 out string aP5_UserPassword ,
							 out SdtErrorServiceSDT aP6_Error )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15Ok = false ;
			this.AV17PermissionCollection = new GxSimpleCollection<string>() ;
			this.AV21Scope = "" ;
			this.AV10ClientId = "" ;
			this.AV22UserPassword = "" ;
			this.AV12Error = new SdtErrorServiceSDT(context) ;
			initialize();
			executePrivate();
			aP1_Ok=this.AV15Ok;
			aP2_PermissionCollection=this.AV17PermissionCollection;
			aP3_Scope=this.AV21Scope;
			aP4_ClientId=this.AV10ClientId;
			aP5_UserPassword=this.AV22UserPassword;
			aP6_Error=this.AV12Error;
		}

		/// <summary>
		/// Follows the same steps as execute, but the error object is also the return value.
		/// </summary>
		public SdtErrorServiceSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
											  out bool aP1_Ok ,
											  out GxSimpleCollection<string> aP2_PermissionCollection ,
											  out string aP3_Scope ,
											  out string aP4_ClientId ,
											  out string aP5_UserPassword )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15Ok = false ;
			this.AV17PermissionCollection = new GxSimpleCollection<string>() ;
			this.AV21Scope = "" ;
			this.AV10ClientId = "" ;
			this.AV22UserPassword = "" ;
			this.AV12Error = new SdtErrorServiceSDT(context) ;
			initialize();
			executePrivate();
			aP1_Ok=this.AV15Ok;
			aP2_PermissionCollection=this.AV17PermissionCollection;
			aP3_Scope=this.AV21Scope;
			aP4_ClientId=this.AV10ClientId;
			aP5_UserPassword=this.AV22UserPassword;
			aP6_Error=this.AV12Error;
			return AV12Error ;
		}

		/// <summary>
		/// Runs the check on a thread pool thread with a new instance that takes over the caller's
		/// submit settings before it is initialized.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out bool aP1_Ok ,
								   out GxSimpleCollection<string> aP2_PermissionCollection ,
								   out string aP3_Scope ,
								   out string aP4_ClientId ,
								   out string aP5_UserPassword ,
								   out SdtErrorServiceSDT aP6_Error )
		{
			gamstsvalidaccesstokenrequest objgamstsvalidaccesstokenrequest;
			objgamstsvalidaccesstokenrequest = new gamstsvalidaccesstokenrequest();
			objgamstsvalidaccesstokenrequest.AV9CacheRepository = aP0_CacheRepository;
			objgamstsvalidaccesstokenrequest.AV15Ok = false ;
			objgamstsvalidaccesstokenrequest.AV17PermissionCollection = new GxSimpleCollection<string>() ;
			objgamstsvalidaccesstokenrequest.AV21Scope = "" ;
			objgamstsvalidaccesstokenrequest.AV10ClientId = "" ;
			objgamstsvalidaccesstokenrequest.AV22UserPassword = "" ;
			objgamstsvalidaccesstokenrequest.AV12Error = new SdtErrorServiceSDT(context) ;
			objgamstsvalidaccesstokenrequest.context.SetSubmitInitialConfig(context);
			objgamstsvalidaccesstokenrequest.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamstsvalidaccesstokenrequest);
			aP1_Ok=this.AV15Ok;
			aP2_PermissionCollection=this.AV17PermissionCollection;
			aP3_Scope=this.AV21Scope;
			aP4_ClientId=this.AV10ClientId;
			aP5_UserPassword=this.AV22UserPassword;
			aP6_Error=this.AV12Error;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamstsvalidaccesstokenrequest)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 16 U4 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++ValidAccessTokenRequest ====== START ---" );
			}
			// Ok starts false and becomes true only after the scope parses. Every failed check
			// leaves it false and sets an error code instead.
			AV15Ok = false ;
			if ( StringUtil.StrCmp(AV14HttpRequest.Method, "POST") == 0 )
			{
				AV11ContentType = AV14HttpRequest.GetHeader("Content-Type");
				// The comparison is exact, so a Content-Type carrying extra parameters such as ";
				// charset=utf-8" fails with invalid_request.
				if ( StringUtil.StrCmp(AV11ContentType, "application/x-www-form-urlencoded") == 0 )
				{
					AV13GrantType = AV14HttpRequest.GetValue("grant_type");
					// grant_type is trimmed before the comparison, and any other value yields
					// unsupported_grant_type rather than invalid_request.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV13GrantType), "client_credentials") == 0 )
					{
						AV8Authorization = AV14HttpRequest.GetHeader("Authorization");
						if ( StringUtil.StartsWith( AV8Authorization, "Basic ") )
						{
							// The client id and password are filled here even when the scope check
							// below fails, so callers must look at Ok rather than at these values.
							new gamstsparsebasicheader(context ).execute(  AV8Authorization, out  AV10ClientId, out  AV22UserPassword) ;
							AV21Scope = AV14HttpRequest.GetValue("scope");
							// An empty or all-blank scope is rejected with invalid_request.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Scope)) )
							{
								AV18PermissionCollectionMatch = GxRegex.Matches(AV21Scope,".*\\+$");
								// A scope that ends in "+" is rejected before splitting. For
								// example, "app.read+app.write" passes and splits into two
								// permissions.
								if ( AV18PermissionCollectionMatch.Count == 0 )
								{
									AV17PermissionCollection = GxRegex.Split(AV21Scope,"\\+");
									// Ok is set before the items are checked. The loop resets it
									// to false and stops at the first bad item.
									AV15Ok = true ;
									AV25GXV1 = 1;
									// The collection is 1-based, so the index runs from 1 to Count
									// inclusive.
									while ( AV25GXV1 <= AV17PermissionCollection.Count )
									{
										AV16Permission = AV17PermissionCollection.GetString(AV25GXV1);
										// A permission ending in "." is rejected before it is
										// split.
										AV20PermissionItemMatch = GxRegex.Matches(AV16Permission,".*\\.$");
										if ( AV20PermissionItemMatch.Count == 0 )
										{
											// Each permission must split on "." into exactly two
											// parts, and neither part may contain a space.
											// "app.read" passes. "app.read.all" gives three parts
											// and "app read.x" has a space, so both fail.
											AV19PermissionItem = GxRegex.Split(AV16Permission,"\\.");
											if ( ( AV19PermissionItem.Count == 2 ) && ! StringUtil.Contains( AV19PermissionItem.GetString(1), " ") && ! StringUtil.Contains( AV19PermissionItem.GetString(2), " ") )
											{
											}
											else
											{
												AV15Ok = false ;
												AV12Error.gxTpr_Error = "invalid_request";
												if (true) break;
											}
										}
										else
										{
											AV15Ok = false ;
											AV12Error.gxTpr_Error = "invalid_request";
											if (true) break;
										}
										AV25GXV1 = (int)(AV25GXV1+1);
									}
								}
								else
								{
									AV12Error.gxTpr_Error = "invalid_request";
								}
							}
							else
							{
								AV12Error.gxTpr_Error = "invalid_request";
							}
						}
						else
						{
							AV12Error.gxTpr_Error = "invalid_request";
						}
					}
					else
					{
						AV12Error.gxTpr_Error = "unsupported_grant_type";
					}
				}
				else
				{
					AV12Error.gxTpr_Error = "invalid_request";
				}
			}
			else
			{
				AV12Error.gxTpr_Error = "invalid_request";
			}
			// These trace lines are written after the checks whatever the outcome. The client id
			// and scope are logged, but the password is not.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&ContentType:"+StringUtil.Trim( AV11ContentType) );
				context.StatusMessage( "GAMTrace-&GrantType:"+StringUtil.Trim( AV13GrantType) );
				context.StatusMessage( "GAMTrace-&ClientId:"+StringUtil.Trim( AV10ClientId) );
				context.StatusMessage( "GAMTrace-&Scope:"+StringUtil.Trim( AV21Scope) );
				context.StatusMessage( "GAMTrace-&Ok:"+StringUtil.BoolToStr( AV15Ok) );
				context.StatusMessage( "GAMTrace-==+++ValidAccessTokenRequest ====== END ---" );
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that owns its context, then ends the procedure
		/// through exitApplication.
		/// </summary>
		public override void cleanup( )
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
			// The request reader wraps the context's current HTTP request and must exist before
			// executePrivate reads headers and form values.
			AV14HttpRequest = new GxHttpRequest( context);
			AV11ContentType = "";
			AV13GrantType = "";
			AV8Authorization = "";
			AV18PermissionCollectionMatch = new GxUnknownObjectCollection();
			AV16Permission = "";
			AV20PermissionItemMatch = new GxUnknownObjectCollection();
			AV19PermissionItem = new GxSimpleCollection<string>();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV25GXV1 ;
		private string AV22UserPassword ;
		private string AV16Permission ;
		private bool AV15Ok ;
		private string AV8Authorization ;
		private string AV21Scope ;
		private string AV11ContentType ;
		private string AV13GrantType ;
		private string AV10ClientId ;
		private bool aP1_Ok ;
		private GxSimpleCollection<string> aP2_PermissionCollection ;
		private string aP3_Scope ;
		private string aP4_ClientId ;
		private string aP5_UserPassword ;
		private SdtErrorServiceSDT aP6_Error ;
		private GxHttpRequest AV14HttpRequest ;
		private GxSimpleCollection<string> AV17PermissionCollection ;
		private GxSimpleCollection<string> AV19PermissionItem ;
		private GxUnknownObjectCollection AV18PermissionCollectionMatch ;
		private GxUnknownObjectCollection AV20PermissionItemMatch ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorServiceSDT AV12Error ;
	}

}
