/*
 * Deletes one custom image classifier through the vision provider's delete-classifier API and
 * reports whether it was deleted. The public entry points copy the model, the provider and the
 * caller's message collection into fields. ExecutePrivate parses the provider's properties, reads
 * the "Key" entry and turns it into access properties with readauth. It then calls
 * deleteclassifier with an identifier built from the model's Id and Version. An error description
 * in the response is appended to the messages; otherwise the response's own success flag is
 * returned.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Services;
using GeneXus.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.custom
{
	public class delete : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads its data stores, and sets
		/// IsMain so that cleanup also closes this context's connections.
		/// </summary>
		public delete( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested constructor: borrows the caller's context, so IsMain stays false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public delete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref, so messages already in the caller's collection are kept and
		/// new ones are added to them. Success starts false and turns true only when the service
		/// reports it.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
						  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
						  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
						  out bool aP3_Success )
		{
			this.AV14model = aP0_model;
			this.AV16provider = aP1_provider;
			this.AV13Messages = aP2_Messages;
			this.AV17Success = false ;
			// initialize replaces every working field with a fresh empty value, so nothing from an
			// earlier run on the same instance leaks into this one.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV13Messages;
			aP3_Success=this.AV17Success;
		}

		/// <summary>
		/// Function-style form of execute that returns the success flag; the out value is parked in
		/// the aP3_Success field.
		/// </summary>
		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							    GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, ref aP2_Messages, out aP3_Success);
			return AV17Success ;
		}

		/// <summary>
		/// Takes the same parameters as execute but runs through the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV14model = aP0_model;
			this.AV16provider = aP1_provider;
			this.AV13Messages = aP2_Messages;
			this.AV17Success = false ;
			SubmitImpl();
			aP2_Messages=this.AV13Messages;
			aP3_Success=this.AV17Success;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV15Properties;
			// The provider properties are serialized to JSON and parsed back into a name/value
			// object so that single entries such as "Key" can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV16provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV15Properties = GXt_properties1;
			AV11key = AV15Properties.Get("Key");
			// Example: Id "flowers" with Version "3" gives classifier id "flowers_3".
			AV9classifierId = StringUtil.Format( "%1_%2", AV14model.gxTpr_Id, AV14model.gxTpr_Version, "", "", "", "", "", "", "");
			GXt_properties1 = AV18accessProperties;
			new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV11key, out  GXt_properties1) ;
			AV18accessProperties = GXt_properties1;
			GXt_SdtClassifierDeletion2 = AV8ClassifierDeletion;
			new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.deleteclassifier(context ).execute(  AV9classifierId,  AV18accessProperties, out  GXt_SdtClassifierDeletion2) ;
			AV8ClassifierDeletion = GXt_SdtClassifierDeletion2;
			AV17Success = false;
			// A non-blank error description counts as failure whatever the success flag says. It
			// becomes a provider message and Success stays false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context).execute(  AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error_id,  AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description,  "", ref AV13Messages);
				// cleanup runs before the early return, so the final cleanup call is not reached a
				// second time.
				cleanup();
				if (true) return;
			}
			else
			{
				AV17Success = AV8ClassifierDeletion.gxTpr_Success;
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always released. Connections are closed only by a main instance, because a
		/// nested one shares its caller's context.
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
			AV15Properties = new GeneXus.Utils.PrireNor();
			AV11key = "";
			AV9classifierId = "";
			AV18accessProperties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8ClassifierDeletion = new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtClassifierDeletion(context);
			GXt_SdtClassifierDeletion2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtClassifierDeletion(context);
		}

		private bool AV17Success ;
		private string AV11key ;
		private string AV9classifierId ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
		private GeneXus.Utils.PrireNor AV15Properties ;
		private GeneXus.Utils.PrireNor AV18accessProperties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV14model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV16provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtClassifierDeletion AV8ClassifierDeletion ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtClassifierDeletion GXt_SdtClassifierDeletion2 ;
		private bool aP3_Success ;
	}

}
