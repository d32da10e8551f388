/*
 * Returns the metadata list for the current web session by chaining two procedures on this
 * procedure's context. getgxquerycontext first rebuilds the query context from the session, then
 * getmetadatasmain filters the Metadatas rows by that context and sorts them when Sorted is true.
 * OnlyStarted is passed as false, so entries of any status are returned. Because both callees
 * share this context, their cleanup does not close its connections; this procedure closes them
 * itself only when it created its own context. execute prepares an empty collection, initialize
 * creates the temporaries, and executePrivate runs the chain.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using System.Data.SqlTypes;
using System.Web.Security;
namespace GeneXus.Programs {
	public class getmetadatas : GXProcedure
	{
		public getmetadatas()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getmetadatas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( bool aP0_Sorted ,
							 out GeneXus.Utils.IGxCollection aP1_Metadatas )
		{
			this.AV10Sorted = aP0_Sorted;
			// This empty collection is replaced by the one getmetadatasmain hands back, so it only
			// matters if that call fails.
			this.AV9Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Metadatas=this.AV9Metadatas;
		}

		public GeneXus.Utils.IGxCollection executeUdp( bool aP0_Sorted )
		{
			execute(aP0_Sorted, out aP1_Metadatas);
			return AV9Metadatas ;
		}

		public void executeSubmit( bool aP0_Sorted ,
								   out GeneXus.Utils.IGxCollection aP1_Metadatas )
		{
			getmetadatas executePrivateObject;
			executePrivateObject = new getmetadatas();
			executePrivateObject.AV10Sorted = aP0_Sorted;
			// The background instance gets its own collection; the out value returned below is
			// this instance's field.
			executePrivateObject.AV9Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(Object)executePrivateObject);
			aP1_Metadatas=this.AV9Metadatas;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getmetadatas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The GXt_ temporaries carry values through out parameters; the current value is
			// copied in first and the result copied back after the call.
			GXt_SdtGXqueryContext1 = AV19GXqueryContext;
			new GeneXus.Programs.getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV19GXqueryContext = GXt_SdtGXqueryContext1;
			GXt_objcol_SdtGXqueryMetadata2 = AV9Metadatas;
			// The third argument is OnlyStarted; false keeps entries whatever their status.
			new GeneXus.Programs.getmetadatasmain(context ).execute(  AV19GXqueryContext,  AV10Sorted,  false, out  GXt_objcol_SdtGXqueryMetadata2) ;
			AV9Metadatas = GXt_objcol_SdtGXqueryMetadata2;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// These objects are placeholders; each is overwritten by the matching out result in
			// executePrivate.
			AV19GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			GXt_objcol_SdtGXqueryMetadata2 = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private bool AV10Sorted ;
		private GeneXus.Utils.IGxCollection aP1_Metadatas ;
		/// <summary>
		/// The attribute declares the element type so the collection can be serialized with
		/// SdtGXqueryMetadata items.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private GeneXus.Utils.IGxCollection AV9Metadatas ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryMetadata2 ;
		private SdtGXqueryContext AV19GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}

}
