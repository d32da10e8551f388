/*
 * Ends sessions by token by passing every input unchanged to gamendsessionsbytoken, and runs that
 * call under a context of its own rather than the caller's. Both constructors set the base-class
 * flag DisconnectAtCleanup, and nothing is returned to the caller.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamendsessionsbytokennewluw : GXProcedure
	{
		public gamendsessionsbytokennewluw( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// The context parameter is replaced with a UtlClone copy before it is stored, so this
		/// procedure and the session-ending call work on the clone, not on the caller's context.
		/// IsMain stays false, so cleanup does not call CloseConnections on the clone.
		/// </summary>
		public gamendsessionsbytokennewluw( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores all eight inputs in fields for ExecutePrivate; initialize has nothing to set up.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           int aP1_SessionRepId ,
                           string aP2_Token ,
                           string aP3_ParentTokenPar ,
                           string aP4_UserGUID ,
                           string aP5_SesSts ,
                           DateTime aP6_Now ,
                           bool aP7_EndSessionRelated )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11SessionRepId = aP1_SessionRepId;
			this.AV13Token = aP2_Token;
			this.AV10ParentTokenPar = aP3_ParentTokenPar;
			this.AV14UserGUID = aP4_UserGUID;
			this.AV12SesSts = aP5_SesSts;
			this.AV9Now = aP6_Now;
			this.AV15EndSessionRelated = aP7_EndSessionRelated;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Takes the same inputs as execute and runs through the base-class SubmitImpl.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 int aP1_SessionRepId ,
                                 string aP2_Token ,
                                 string aP3_ParentTokenPar ,
                                 string aP4_UserGUID ,
                                 string aP5_SesSts ,
                                 DateTime aP6_Now ,
                                 bool aP7_EndSessionRelated )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11SessionRepId = aP1_SessionRepId;
			this.AV13Token = aP2_Token;
			this.AV10ParentTokenPar = aP3_ParentTokenPar;
			this.AV14UserGUID = aP4_UserGUID;
			this.AV12SesSts = aP5_SesSts;
			this.AV9Now = aP6_Now;
			this.AV15EndSessionRelated = aP7_EndSessionRelated;
			SubmitImpl();
		}

		/// <summary>
		/// The stored context is passed on, so the nested procedure runs under it; cleanup follows
		/// right after.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV11SessionRepId,  AV13Token,  AV10ParentTokenPar,  AV14UserGUID,  AV12SesSts,  AV9Now,  AV15EndSessionRelated) ;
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
		}

		private int AV11SessionRepId ;
		private string AV13Token ;
		private string AV10ParentTokenPar ;
		private string AV14UserGUID ;
		private string AV12SesSts ;
		private DateTime AV9Now ;
		private bool AV15EndSessionRelated ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
