/*
 * Labels an image with ML Kit. It reads the Id and Key credentials from the provider's properties
 * and calls SdtMLKit.labelimages. Each result item becomes an OutputLabel with confidence
 * truncated to three decimals, and the list is then sorted by confidence. Failures go to the
 * caller's Messages through raiseexceptionprovider when ML Kit returns an error message, or
 * through raiseexception when no labels come back. execute copies the inputs into fields and runs
 * initialize and then ExecutePrivate, every branch of which ends in cleanup; executeSubmit runs
 * SubmitImpl instead, and executeUdp returns the label list.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.AI.dravador.zprovider.mlk.core.definition;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.Core.genexus.common;
using System;
using GeneXus.AI.dravador.zcommon.misc;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.image
{
	public class classify : GXProcedure
	{
		/// <summary>
		/// IsMain false keeps cleanup from closing connections that the calling object owns.
		/// </summary>
		public classify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone use: builds its own context and data stores, which cleanup closes again.
		/// </summary>
		public classify( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels )
		{
			this.AV14image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			// initialize, called next, replaces this collection with another empty one of the same
			// item type.
			this.AV19outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV17Messages;
			aP3_outputLabels=this.AV19outputLabels;
		}

		public GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> executeUdp( string aP0_image ,
											  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
											  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// aP3_outputLabels is the private field, used only as the out target; the returned
			// AV19outputLabels is the same collection.
			execute( aP0_image,  aP1_provider, ref aP2_Messages, out aP3_outputLabels);
			return this.AV19outputLabels ;
		}

		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels )
		{
			this.AV14image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV19outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV17Messages;
			aP3_outputLabels=this.AV19outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_properties1 is the out target for jsonproperties; its result is copied into
			// AV20Properties afterwards.
			GXt_properties1 = AV20Properties;
			// The provider's Properties are serialized to JSON and parsed into a PrireNor so
			// that "Id" and "Key" can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV21provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV20Properties = GXt_properties1;
			AV10appId = AV20Properties.Get("Id");
			AV9apiKey = AV20Properties.Get("Key");
			// Both credentials must be non-blank after trailing spaces are trimmed: an appId of
			// "abc" with an apiKey of "  " trims to "" and takes this branch.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10appId)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9apiKey)) ) )
			{
				// This path records GXAI4000 and its description on the Error member of the
				// LabelImages object built in initialize. Nothing is added to Messages, so the
				// caller gets its Messages unchanged and an empty label list.
				AV13Exception = "GXAI4000";
				AV15LabelImages.gxTpr_Error.gxTpr_Code = AV13Exception;
				AV15LabelImages.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV13Exception) , "");
				cleanup();
			}
			else
			{
				// The image string is passed as the image location argument of labelimages.
				AV11blob = AV14image;
				AV23tic = DateTimeUtil.NowMS( context);
				AV15LabelImages = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).labelimages( AV11blob,  AV10appId,  AV9apiKey);
				AV24toc = DateTimeUtil.NowMS( context);
				// The TDiffMs difference is scaled by 1000 and truncated to long for the debug log
				// line below.
				AV12elapsed = (long)(DateTimeUtil.TDiffMs(AV24toc,AV23tic)*1000);
				// LTrimStr with 12 digits and 0 decimals renders the value as a whole number, and
				// the log entry is tagged with the program name set in initialize.
				AV8Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV12elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV25Pgmname);
				// A non-blank error message takes precedence over any results, and the provider's
				// own code and message are passed on into Messages.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15LabelImages.gxTpr_Error.gxTpr_Message)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV15LabelImages.gxTpr_Error.gxTpr_Code,  AV15LabelImages.gxTpr_Error.gxTpr_Message,  "", ref  AV17Messages) ;
					cleanup();
				}
				else if ( AV15LabelImages.gxTpr_Result.Count == 0 )
				{
					// An empty result with no error message is reported as GXAI1000.
					new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2,  "", ref  AV17Messages) ;
					cleanup();
				}
				else
				{
					// Collection items are indexed from 1, so the loop visits Item(1) through
					// Item(Count).
					AV26GXV1 = 1;
					while ( AV26GXV1 <= AV15LabelImages.gxTpr_Result.Count )
					{
						AV22r = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtLabelImages_resultItem)AV15LabelImages.gxTpr_Result.Item(AV26GXV1));
						AV18outputLabel = new GeneXus.AI.dravador.SdtOutputLabel(context);
						AV18outputLabel.gxTpr_Label = AV22r.gxTpr_Text;
						// Truncates rather than rounds: 0.98765 becomes 0.987 and 0.4999 becomes
						// 0.499.
						AV18outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV22r.gxTpr_Confidence, 3);
						AV19outputLabels.Add(AV18outputLabel, 0);
						AV26GXV1 = (int)(AV26GXV1+1);
					}
					// Sorts the finished list on its confidence field before the procedure ends.
					AV19outputLabels.Sort("[confidence]");
					cleanup();
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when IsMain is true, then calls ExitApp; each
		/// branch of ExecutePrivate ends here.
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

		/// <summary>
		/// Resets every working field so a reused instance starts clean. AV15LabelImages starts as
		/// an empty SdtLabelImages, and the missing-credentials branch writes its error into it.
		/// </summary>
		public override void initialize( )
		{
			AV19outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV20Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV10appId = "";
			AV9apiKey = "";

			AV13Exception = "";
			AV15LabelImages = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtLabelImages(context);
			AV11blob = "";

			AV23tic = (DateTime)(DateTime.MinValue);
			AV24toc = (DateTime)(DateTime.MinValue);

			AV8Log = new GeneXus.Core.genexus.common.SdtLog(context);
			AV25Pgmname = "";
			AV22r = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtLabelImages_resultItem(context);
			AV18outputLabel = new GeneXus.AI.dravador.SdtOutputLabel(context);
			AV25Pgmname = "DravaDor.zProvider.MLK.Wrap.Image.Classify";
			AV25Pgmname = "DravaDor.zProvider.MLK.Wrap.Image.Classify";
		}

		/// <summary>
		/// 1-based loop counter over the label results.
		/// </summary>
		private int AV26GXV1 ;
		private long AV12elapsed ;
		private string AV25Pgmname ;
		private DateTime AV23tic ;
		private DateTime AV24toc ;
		private string AV10appId ;
		private string AV9apiKey ;
		private string AV13Exception ;
		private string AV14image ;
		private string AV11blob ;
		private PrireNor AV20Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV21provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV19outputLabels ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtLabelImages AV15LabelImages ;
		private GeneXus.Core.genexus.common.SdtLog AV8Log ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtLabelImages_resultItem AV22r ;
		private SdtOutputLabel AV18outputLabel ;
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
	}

}
