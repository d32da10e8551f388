/*
 * Background poller that waits for queued video-annotation operations to finish and hands each
 * finished operation id to a caller-named object. The queue is a JSON string array stored under
 * GXAI_GCS_VIDEO_POLL in the GXAI_GENERAL cache, and process appends to it. process also sets
 * GXAI_GCS_VIDEO_DEAMON_POLL before submitting this procedure; this procedure removes that key
 * once the queue is empty, so the next process call starts a new poller. ExecutePrivate loops: it
 * polls each queued id, notifies on completion, writes the remaining ids back, then sleeps and
 * repeats.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.video
{
	public class gxcallback : GXProcedure
	{
		public gxcallback( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public gxcallback( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// object names the class or page to notify with each finished id; key is the API key used
		/// for every status poll.
		/// </summary>
		public void execute( string aP0_object ,
							 string aP1_key )
		{
			this.AV12object = aP0_object;
			this.AV9key = aP1_key;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_object ,
								   string aP1_key )
		{
			this.AV12object = aP0_object;
			this.AV9key = aP1_key;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Starting wait between passes; the step after the sleep shows how it changes.
			AV11MAX = 120;
			AV20logProperties = new PrireNor();
			AV20logProperties.Set("Status", "Launched");
			AV20logProperties.Set("Object", AV12object);
			AV10logMsg = AV20logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV10logMsg, AV23Pgmname) ;
			AV21pollCache = GeneXus.Utils.CacheAPI.GetCache("GXAI_GENERAL");
			AV15sec = AV11MAX;
			// The loop exits only through the Finished branch, when a pass leaves the queue empty.
			while ( true )
			{
				// The same cached JSON is loaded twice: AV17videoIdCollection supplies the id to
				// poll by index, while AV18videoIdQueue is the copy that items are removed from
				// and written back.
				AV17videoIdCollection.FromJSonString(AV21pollCache.Get("GXAI_GCS_VIDEO_POLL"), null);
				AV18videoIdQueue.FromJSonString(AV21pollCache.Get("GXAI_GCS_VIDEO_POLL"), null);
				AV22queueLogProperties = new PrireNor();
				AV8i = 1;
				while ( AV8i <= AV18videoIdQueue.Count )
				{
					AV16videoId = (string)(AV17videoIdCollection.Item(AV8i));
					GXt_SdtOperationResult1 = AV13OperationResult;
					new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.operationsget(context ).execute(  AV16videoId, AV9key, out  GXt_SdtOperationResult1) ;
					AV13OperationResult = GXt_SdtOperationResult1;
					// Records each id's done flag as trimmed text for the Retrying log entry.
					AV22queueLogProperties.Set(AV16videoId, StringUtil.Trim( StringUtil.BoolToStr( AV13OperationResult.gxTpr_Done)));
					if ( AV13OperationResult.gxTpr_Done )
					{
						AV18videoIdQueue.RemoveItem(AV8i);
						AV20logProperties = new PrireNor();
						AV20logProperties.Set("Status", "Processed");
						AV20logProperties.Set("VideoId", AV16videoId);
						AV20logProperties.Set("Object", AV12object);
						AV10logMsg = AV20logProperties.ToJSonString();
						new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV10logMsg, AV23Pgmname) ;
						try
						{
							this.args = new Object[]{AV16videoId};
							// Loads the class named by object, lowercased and trimmed, from the
							// GeneXus.AI namespace and calls its execute with the id; if a single
							// argument comes back, the id is read from it.
							GeneXus.Metadata.ClassLoader.WebExecute(AV12object, "GeneXus.AI", AV12object.ToLower().Trim(), new Object[] {context}, "execute", this.args);
							if ( (this.args != null)  &&  (this.args.Length == 1) )
							{
								AV16videoId = (string)(this.args[0]);
							}
						}
						catch (GeneXus.Metadata.GxClassLoaderException)
						{
							// If the class cannot be loaded, object is treated as a web page and a
							// link carrying the URL-encoded id is set. ".aspx" is appended unless
							// the name already ends with it, so "Results" becomes "Results.aspx".
							if ( AV12object.Trim().Length < 6 || AV12object.Substring(AV12object.Trim().Length-5, 5) != ".aspx" )
							{
								context.wjLoc = formatLink("" + AV12object + ".aspx" ,  new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV16videoId))} );
							}
							else
							{
								context.wjLoc = formatLink("" + AV12object ,  new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV16videoId))} );
							}
						}
					}
					AV8i = (short)(AV8i+1);
				}
				// Only ids that are not yet done are written back, so the next pass polls pending
				// work alone.
				AV21pollCache.Set("GXAI_GCS_VIDEO_POLL", AV18videoIdQueue.ToJSonString(false), 0);
				AV20logProperties = new PrireNor();
				AV20logProperties.Set("Status", "Retrying");
				AV20logProperties.Set("Queue", AV22queueLogProperties.ToJSonString());
				AV20logProperties.Set("Wait", StringUtil.Trim( StringUtil.Str( AV15sec, 4, 0))+"s");
				// An empty queue sets the status to Finished and clears the launch flag so that a
				// later process call starts a fresh poller.
				if ( AV18videoIdQueue.Count == 0 )
				{
					AV20logProperties.Set("Status", "Finished");
					AV21pollCache.Remove("GXAI_GCS_VIDEO_DEAMON_POLL");
				}
				AV10logMsg = AV20logProperties.ToJSonString();
				new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV10logMsg, AV23Pgmname) ;
				if ( GxRegex.IsMatch(AV20logProperties.Get("Status"),"^Finished$") )
				{
					if (true) break;
				}
				AV19x = (short)(GXUtil.Sleep((int)(AV15sec)));
				// The wait drops by 20 each pass and resets when it falls below 30: 120, 100, 80,
				// 60, 40, 20, then 120 again.
				AV15sec = (short)(AV15sec<30 ? AV11MAX : AV15sec-20);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV20logProperties = new PrireNor();
			AV10logMsg = "";
			AV23Pgmname = "";
			AV21pollCache = new GeneXus.Utils.CacheAPI();
			AV17videoIdCollection = new GxSimpleCollection<string>();
			AV18videoIdQueue = new GxSimpleCollection<string>();
			AV22queueLogProperties = new PrireNor();
			AV16videoId = "";
			AV13OperationResult = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult(context);
			GXt_SdtOperationResult1 = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult(context);
			// This name is passed to every log call.
			AV23Pgmname = "DravaDor.zProvider.GCS.Wrap.Video.GxCallBack";
			AV23Pgmname = "DravaDor.zProvider.GCS.Wrap.Video.GxCallBack";
		}

		private short AV11MAX ;
		private short AV15sec ;
		private short AV8i ;
		private short AV19x ;
		private string AV23Pgmname ;
		private string AV10logMsg ;
		private string AV12object ;
		private string AV9key ;
		private string AV16videoId ;
		private GeneXus.Utils.CacheAPI AV21pollCache ;
		private PrireNor AV20logProperties ;
		private PrireNor AV22queueLogProperties ;
		private GxSimpleCollection<string> AV17videoIdCollection ;
		private GxSimpleCollection<string> AV18videoIdQueue ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult AV13OperationResult ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult GXt_SdtOperationResult1 ;
		private Object[] args ;
	}

}
