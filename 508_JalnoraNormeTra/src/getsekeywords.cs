/*
 * Builds a keyword collection from a part's source references, adding one item per reference that
 * carries its name, type (narrowed to short) and key string. The execute and executeUdp methods
 * run this synchronously, while executeSubmit prepares a separate instance and hands it to Submit.
 * The result collection must exist and initialize must run before executePrivate, which ends by
 * calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.NormeTra
{
	public class getsekeywords : GXProcedure
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		/// <summary>
		/// Standalone use: creates its own context and loads data stores, so cleanup later closes
		/// that context's connections.
		/// </summary>
		public getsekeywords()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getsekeywords( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtPridaNiaPart aP0_PridaNiaPart ,
							 out GXBaseCollection<SdtSEKeywords_SEKeywordsItem> aP1_Gxm2rootcol )
		{
			this.PridaNiaPart = aP0_PridaNiaPart;
			Gxm2rootcol = new GXBaseCollection<SdtSEKeywords_SEKeywordsItem>( context, "SEKeywordsItem", "Jalnora.NormeTra");
			initialize();
			executePrivate();
			aP1_Gxm2rootcol=Gxm2rootcol;
		}

		public GXBaseCollection<SdtSEKeywords_SEKeywordsItem> executeUdp( SdtPridaNiaPart aP0_PridaNiaPart )
		{
			// The out argument goes to a field, and the result is read back from Gxm2rootcol,
			// which execute filled.
			execute(aP0_PridaNiaPart, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( SdtPridaNiaPart aP0_PridaNiaPart ,
								   out GXBaseCollection<SdtSEKeywords_SEKeywordsItem> aP1_Gxm2rootcol )
		{
			getsekeywords objgetsekeywords;
			objgetsekeywords = new getsekeywords();
			objgetsekeywords.PridaNiaPart = aP0_PridaNiaPart;
			objgetsekeywords.Gxm2rootcol = new GXBaseCollection<SdtSEKeywords_SEKeywordsItem>( context, "SEKeywordsItem", "Jalnora.NormeTra");
			// The new instance copies this context's submit configuration before initializing,
			// since it was built with its own fresh context.
			objgetsekeywords.context.SetSubmitInitialConfig(context);
			objgetsekeywords.initialize();
			Submit( executePrivateCatch,objgetsekeywords);
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getsekeywords)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				// The exception is logged to the event log first, then rethrown so the failure
				// still reaches Submit's caller.
				throw;
			}
		}

		void executePrivate( )
		{
			AV9GXV1 = 1;
			// The index is 1-based and the count is re-read on each pass. With three references,
			// passes run for 1, 2 and 3, giving three items; an empty list leaves the collection
			// empty.
			while ( AV9GXV1 <= PridaNiaPart.gxTpr_References.Count )
			{
				AV6sourceReference = ((SdtSourceReference)PridaNiaPart.gxTpr_References.Item(AV9GXV1));
				Gxm1sekeywords = new SdtSEKeywords_SEKeywordsItem(context);
				Gxm2rootcol.Add(Gxm1sekeywords, 0);
				Gxm1sekeywords.gxTpr_Name = AV6sourceReference.gxTpr_Name;
				Gxm1sekeywords.gxTpr_Type = (short)(AV6sourceReference.gxTpr_Type);
				Gxm1sekeywords.gxTpr_Keystring = AV6sourceReference.gxTpr_Keystring;
				AV9GXV1 = (int)(AV9GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the parameterless constructor sets IsMain, so only an instance that owns its
			// context closes connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV6sourceReference = new SdtSourceReference(context);
			Gxm1sekeywords = new SdtSEKeywords_SEKeywordsItem(context);
		}

		private int AV9GXV1;
		private GXBaseCollection<SdtSEKeywords_SEKeywordsItem> aP1_Gxm2rootcol;
		private GXBaseCollection<SdtSEKeywords_SEKeywordsItem> Gxm2rootcol ;
		private SdtPridaNiaPart PridaNiaPart ;
		private SdtSourceReference AV6sourceReference ;
		private SdtSEKeywords_SEKeywordsItem Gxm1sekeywords ;
	}

}
