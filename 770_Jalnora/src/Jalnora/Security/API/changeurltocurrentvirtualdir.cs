/*
 * Rewrites a redirect URL so that its path becomes the current web application's virtual
 * directory. executePrivate first asks gamiswebapplication whether the code is running as a web
 * application. If it is, it reads the request's ScriptPath, strips slashes and the "oauth/gam",
 * "oauth" and "servlet" parts, and puts the result right after the URL's host. When the cache
 * repository's Enabletracing is above zero, tracing messages go to the context's status output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class changeurltocurrentvirtualdir : GXProcedure
	{
		private short AV11pos ;
		private short AV12pos2 ;
		private String AV10RedirURL ;
		private String AV15ScriptPath ;
		private String aP1_RedirURL ;
		private GxHttpRequest AV9HttpRequest ;
		private SdtCacheRepository AV13CacheRepository ;

		/// <summary>
		/// Creates and owns its own context and loads the data stores; IsMain set to true makes
		/// cleanup close the connections this context opened.
		/// </summary>
		public changeurltocurrentvirtualdir( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public changeurltocurrentvirtualdir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref String aP1_RedirURL )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV10RedirURL = aP1_RedirURL;
			// initialize runs after the inputs are stored; it resets only the script path and the
			// request object, so the incoming URL survives.
			initialize();
			executePrivate();
			aP1_RedirURL=this.AV10RedirURL;
		}

		public String executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_RedirURL);
			return AV10RedirURL ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref String aP1_RedirURL )
		{
			// Runs the work on a thread pool thread in a fresh instance whose context is seeded
			// from this one; aP1_RedirURL is assigned from this instance's field before the queued
			// work runs.
			changeurltocurrentvirtualdir objchangeurltocurrentvirtualdir;
			objchangeurltocurrentvirtualdir = new changeurltocurrentvirtualdir();
			objchangeurltocurrentvirtualdir.AV13CacheRepository = aP0_CacheRepository;
			objchangeurltocurrentvirtualdir.AV10RedirURL = aP1_RedirURL;
			objchangeurltocurrentvirtualdir.context.SetSubmitInitialConfig(context);
			objchangeurltocurrentvirtualdir.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objchangeurltocurrentvirtualdir);
			aP1_RedirURL=this.AV10RedirURL;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((changeurltocurrentvirtualdir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++ChangeURLToCurrentVirtualDir ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV13CacheRepository.ToJSonString(false));
				context.StatusMessage( "GAMTrace-Parm2:"+AV10RedirURL);
			}
			if ( new Jalnora.Security.API.gamiswebapplication(context).executeUdp( ))
			{
				AV15ScriptPath = StringUtil.Trim( AV9HttpRequest.ScriptPath)+"";
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&BaseUrl:"+StringUtil.Trim( AV9HttpRequest.BaseURL)+"");
					context.StatusMessage( "GAMTrace-&ScriptPath:"+AV15ScriptPath);
				}
				// StringUtil positions are 1-based; one leading and one trailing slash are
				// stripped, so "/myapp/" becomes "myapp".
				if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, 1, 1), "/") == 0 )
				{
					AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 2, StringUtil.Len( AV15ScriptPath));
				}
				if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, StringUtil.Len( AV15ScriptPath), 1), "/") == 0 )
				{
					AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 1, StringUtil.Len( AV15ScriptPath)-1);
				}
				// The longer "oauth/gam" is removed first so that the shorter "oauth" replacement
				// does not leave "/gam" behind.
				AV15ScriptPath = StringUtil.StringReplace( AV15ScriptPath, "oauth/gam", "");
				AV15ScriptPath = StringUtil.StringReplace( AV15ScriptPath, "oauth", "");
				AV15ScriptPath = StringUtil.StringReplace( AV15ScriptPath, "servlet", "");
				AV11pos = (short)(StringUtil.StringSearch( AV10RedirURL, "//", 1));
				AV11pos = (short)(AV11pos+2);
				AV12pos2 = (short)(StringUtil.StringSearch( AV10RedirURL, "/", AV11pos));
				if ( AV12pos2 == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) ) )
					{
						AV10RedirURL = AV10RedirURL+"/"+StringUtil.Trim( AV15ScriptPath);
					}
				}
				else if ( AV12pos2 == StringUtil.Len( AV10RedirURL) )
				{
					// The URL ends with the slash after the host: that slash is dropped when there
					// is no script path, otherwise the path is appended directly after it.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
					{
						AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, StringUtil.Len( AV10RedirURL)-1);
					}
					else
					{
						AV10RedirURL = StringUtil.Trim( AV10RedirURL)+StringUtil.Trim( AV15ScriptPath);
					}
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
					{
						AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2-1);
					}
					else
					{
						AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2)+StringUtil.Trim( AV15ScriptPath);
					}
				}
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RedirURL:"+AV10RedirURL);
				context.StatusMessage( "GAMTrace-==++-ChangeURLToCurrentVirtualDir ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context.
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
			AV15ScriptPath = "";
			AV9HttpRequest = new GxHttpRequest(context);
			context.Gx_err = 0;
		}
	}

}
