/*
 * Sends an image classification request to one of eight provider-specific wrappers, chosen by the
 * provider's type code, and also offers the same routing as a JSON REST service. The classify
 * procedure keeps the image and provider in fields and clears its output collections in
 * initialize. ExecutePrivate then calls the matching wrapper, which fills the shared message list
 * by reference and returns labels that are copied into the output field. The classify_services
 * class builds a worker on the request's context, runs it, and converts both result collections to
 * their REST interface types for the response.
 */
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon.http.sd;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Messages;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System;
namespace GeneXus.AI.dravador.image.inference.cloud
{
	/// <summary>
	/// Inputs and outputs move between the public entry points and ExecutePrivate through instance
	/// fields, not through parameters.
	/// </summary>
	public class classify : GXProcedure
	{
		/// <summary>
		/// The stand-alone constructor creates its own context and loads data stores. It sets
		/// IsMain so that cleanup later closes that context's connections.
		/// </summary>
		public classify( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// The nested constructor reuses the caller's context and clears IsMain, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public classify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			// initialize replaces the two collections built just above with new empty ones but
			// does not touch AV8image or AV11provider. The inputs therefore have to be stored
			// first, as they are here.
			initialize();
			ExecutePrivate();
			// The outputs are read from the fields after ExecutePrivate, which may have put the
			// collection a wrapper returned into AV10OutputLabels.
			aP2_Messages=this.AV9Messages;
			aP3_OutputLabels=this.AV10OutputLabels;
		}

		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The aP3_OutputLabels field serves as the out target, so the returned
			// AV10OutputLabels is the same collection that execute wrote there. Messages still
			// come back through the out parameter.
			execute(aP0_image, aP1_provider, out aP2_Messages, out aP3_OutputLabels);
			return AV10OutputLabels ;
		}

		public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			// Unlike execute, this does not call initialize and ExecutePrivate itself and leaves
			// the run to the base class SubmitImpl. The outputs are whatever the fields hold when
			// SubmitImpl returns.
			SubmitImpl();
			aP2_Messages=this.AV9Messages;
			aP3_OutputLabels=this.AV10OutputLabels;
		}

		protected override void ExecutePrivate( )
		{
			// Messages start as an empty collection on every run, whatever execute stored before.
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Type codes are matched exactly with StrCmp. A code that matches none of the eight
			// branches runs no wrapper, so OutputLabels and Messages both stay empty.
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
			{
				// Every branch uses the same pattern. The temporary receives the wrapper's out
				// collection, the wrapper can add to or replace AV9Messages through ref, and the
				// result is then copied back into AV10OutputLabels.
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.ali.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.aws.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.sap.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.image.classify(context ).execute( AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			// cleanup runs at the end of every run, whichever branch was taken.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this instance created its own context
		/// (IsMain), and finally calls ExitApp.
		/// </summary>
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
			// Resets both outputs and the wrapper temporary to empty collections bound to the
			// current context.
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			GXt_objcol_SdtOutputLabel1 = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
		}

		string AV8image ;
		GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		protected GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		protected GXBaseCollection<SdtOutputLabel> AV10OutputLabels ;
		/// <summary>
		/// Scratch slot that receives each wrapper's out collection before it is copied into
		/// AV10OutputLabels.
		/// </summary>
		protected GXBaseCollection<SdtOutputLabel> GXt_objcol_SdtOutputLabel1 ;
		/// <summary>
		/// Out target for the call that executeUdp makes to execute.
		/// </summary>
		protected GXBaseCollection<SdtOutputLabel> aP3_OutputLabels ;
	}

	/// <summary>
	/// Multiple concurrency lets the host handle calls in parallel. Each call builds its own
	/// classify worker, so requests do not share procedure state.
	/// </summary>
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.AI.dravador.image.inference.cloud.classify_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class classify_services : GxRestService
	{
		/// <summary>
		/// A POST to the service root with a wrapped JSON body carrying image and provider. The
		/// JSON response carries Messages and OutputLabels.
		/// </summary>
		[System.ServiceModel.Web.WebInvoke(Method = "POST" ,
			BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
			ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
			UriTemplate = "/")]
		[System.ServiceModel.OperationContract(Name = "Classify")]
		public void execute( string image ,
                GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
                out GxGenericCollection<SdtOutputLabel_RESTInterface> OutputLabels )
		{
			// The outputs are set to empty lists first, so a failed header check or an exception
			// still returns empty collections rather than unset ones.
			Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>();
			OutputLabels = new GxGenericCollection<SdtOutputLabel_RESTInterface>();
			try
			{
				// When header processing fails, the method returns early without running the
				// worker.
				if (!ProcessHeaders("dravador.image.inference.cloud.classify"))
				{
					return  ;
				}
				classify worker = new classify(context);
				// RunAsMain decides whether the worker's cleanup closes the connections of the
				// context it shares with this service.
				worker.IsMain = RunAsMain;
				// provider.sdt is the SdtProvider behind the REST interface wrapper, and the
				// worker expects that type.
				GeneXus.AI.dravador.configuration.SdtProvider aP1_provider = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> Messages_aux = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				GXBaseCollection<SdtOutputLabel> OutputLabels_aux = new GXBaseCollection<SdtOutputLabel>();
				worker.execute(image,aP1_provider,out Messages_aux,out OutputLabels_aux );
				// ExecutePrivate already called cleanup, so cleanup runs a second time here.
				worker.cleanup( );
				// Casting to IGxCollection lets the REST interface collections be built from the
				// internal results.
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>((IGxCollection)Messages_aux);
				OutputLabels = new GxGenericCollection<SdtOutputLabel_RESTInterface>((IGxCollection)OutputLabels_aux);
			}
			catch (Exception e)
			{
				// Any exception from the worker or the conversion is reported through WebException
				// instead of leaving the operation.
				WebException(e);
			}
			finally
			{
				// The service-level Cleanup runs on every path, including the early return after
				// header processing.
				Cleanup();
			}
		}

		/// <summary>
		/// A separate POST endpoint at /gxobject passes the raw body stream to UploadImpl, with the
		/// same exception reporting and cleanup as Classify.
		/// </summary>
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method = "POST",
        										  BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare,
            									  ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
            									  UriTemplate = "/gxobject")]
		public void Upload(System.IO.Stream stream )
		{
			try
			{
				UploadImpl(stream);
			}
			catch (Exception e)
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}
	}

}
