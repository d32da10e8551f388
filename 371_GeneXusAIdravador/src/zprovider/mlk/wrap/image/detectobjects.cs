/*
 * Runs object detection on an image through the MLKit definition and maps every detected object to
 * an OutputRegion with its category as label, a truncated confidence and its bounding box. It
 * follows the same path as the face wrapper: execute stores the arguments, initialize resets
 * state, and ExecutePrivate reads Id and Key from the provider properties, calls the detector,
 * then writes errors into Messages or builds the regions. cleanup ends each branch. Unlike the
 * face wrapper, it adds no info items and does not sort the result.
 */
using System;
using System.Xml.Serialization;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.image
{
	public class detectobjects : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns its context, so cleanup also closes connections.
		/// </summary>
		public detectobjects( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry on the caller's context; cleanup leaves its connections open.
		/// </summary>
		public detectobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, runs initialize and then ExecutePrivate, and copies Messages and the
		/// regions back to the caller.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV14image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV19outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			// initialize replaces the output collection built just above, so it must follow the
			// argument copies.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV17Messages;
			aP3_outputRegions=this.AV19outputRegions;
		}

		/// <summary>
		/// The out value lands in the aP3_outputRegions field, and the regions are returned from
		/// AV19outputRegions.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV19outputRegions ;
		}

		/// <summary>
		/// Same argument handling as execute, but runs through SubmitImpl without calling
		/// initialize here.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV14image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV19outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV17Messages;
			aP3_outputRegions=this.AV19outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// Id and Key are read from the name/value set that jsonproperties parses from the
			// provider's Properties JSON.
			GXt_properties1 = AV20Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ((GeneXus.AI.dravador.configuration.SdtProvider)AV21provider).gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV20Properties = GXt_properties1;
			AV9appId = AV20Properties.Get("Id");
			AV8apiKey = AV20Properties.Get("Key");
			// Both credentials must be non-blank after trimming trailing spaces.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9appId), "") != 0 && StringUtil.StrCmp(StringUtil.RTrim( AV8apiKey), "") != 0 )
			{
				AV10blob = AV14image;
				// Only the detector call is timed, and the result is logged at debug level.
				AV23tic = DateTimeUtil.NowMS( context);
				AV11DetectObjects = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).detectobjects( AV10blob,  AV9appId,  AV8apiKey) ;
				AV24toc = DateTimeUtil.NowMS( context);
				AV12elapsed = (long)(((DateTimeUtil.TDiffMs( AV24toc, AV23tic)*1)*1000));
				AV15Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV12elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV25Pgmname);
				// A non-blank detector error message wins over any result and is added to Messages
				// with its code.
				if ( StringUtil.StrCmp(StringUtil.RTrim( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Error.gxTpr_Message), "") != 0 )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Error.gxTpr_Code,  ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Error.gxTpr_Message, "", ref  AV17Messages) ;
					cleanup();
				}
				else
				{
					// No detected objects is reported as GXAI1000, leaving the collection empty.
					if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Result.Count == 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1000", 2, "", ref  AV17Messages) ;
						cleanup();
					}
					else
					{
						AV26GXV1 = 1;
						while ( AV26GXV1 <= ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Result.Count )
						{
							AV22r = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Result.Item(AV26GXV1));
							AV18outputRegion = new SdtOutputRegion(context);
							// The label is the detector's category text as given.
							AV18outputRegion.gxTpr_Label = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Category;
							// Confidence is truncated, not rounded, to 3 decimals, so 0.98765
							// becomes 0.987.
							AV18outputRegion.gxTpr_Confidence = NumberUtil.Trunc( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Confidence, 3);
							// Box values are assigned as given, with width as right minus left and
							// height as bottom minus top; left 40 and right 140 give width 100.
							AV18outputRegion.gxTpr_Top = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Top;
							AV18outputRegion.gxTpr_Left = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Left;
							AV18outputRegion.gxTpr_Width = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Right-((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Left;
							AV18outputRegion.gxTpr_Height = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Bottom-((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Top;
							AV19outputRegions.Add(AV18outputRegion, 0);
							AV26GXV1 = (int)(AV26GXV1+1);
						}
						// Regions stay in the detector's result order, since no sort is applied.
						cleanup();
					}
				}
			}
			else
			{
				// Without both credentials no call is made: GXAI4000 and its description go to the
				// local detection object, and no regions are returned.
				AV13Exception = "GXAI4000";
				((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Error.gxTpr_Code = AV13Exception;
				((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects)AV11DetectObjects).gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV13Exception), "");
				cleanup();
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and sets the program name used for logging.
		/// </summary>
		public override void initialize( )
		{
			AV19outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV20Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV9appId = "";
			AV8apiKey = "";
			AV13Exception = "";
			AV11DetectObjects = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects(context);
			AV10blob = "";
			AV23tic = (DateTime)(DateTime.MinValue);
			AV24toc = (DateTime)(DateTime.MinValue);
			AV15Log = new GeneXus.Core.genexus.common.SdtLog(context);
			AV25Pgmname = "";
			AV22r = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem(context);
			AV18outputRegion = new SdtOutputRegion(context);
			AV25Pgmname = "DravaDor.zProvider.MLK.Wrap.Image.DetectObjects";
		}

		/// <summary>
		/// One-based index over the detection results.
		/// </summary>
		private int AV26GXV1 ;
		private long AV12elapsed ;
		private string AV25Pgmname ;
		private DateTime AV23tic ;
		private DateTime AV24toc ;
		private string AV9appId ;
		private string AV8apiKey ;
		private string AV13Exception ;
		private string AV14image ;
		private string AV10blob ;
		private GeneXus.Utils.PrireNor AV20Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV21provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV19outputRegions ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects AV11DetectObjects ;
		private GeneXus.Core.genexus.common.SdtLog AV15Log ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectObjects_resultItem AV22r ;
		private SdtOutputRegion AV18outputRegion ;
		/// <summary>
		/// Out target used by executeUdp.
		/// </summary>
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
