/*
 * Runs face detection on an image through the MLKit definition and turns every detected face into
 * an OutputRegion. execute stores the arguments in fields and initialize resets the working state.
 * ExecutePrivate then reads the Id and Key credentials from the provider's properties and calls
 * the detector. It either reports an error into the Messages collection or builds one region per
 * face: its box goes into the region, and its head angles, eye and smile probabilities, landmarks
 * and contours become name/value info items. The filled collection is handed back through the out
 * parameter, and cleanup ends every branch.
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
	public class detectfaces : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public detectfaces( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public detectfaces( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, runs initialize and then ExecutePrivate, and copies Messages and the
		/// region collection back; Messages is passed by ref, so entries added during the run reach
		/// the caller.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV14image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV16Messages = aP2_Messages;
			this.AV19outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			// initialize replaces every working field, including the output collection built just
			// above, so it must run after the arguments are stored and before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV16Messages;
			aP3_outputRegions=this.AV19outputRegions;
		}

		/// <summary>
		/// Function-style call: the out value lands in the aP3_outputRegions field and the same
		/// regions are returned from AV19outputRegions.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV19outputRegions ;
		}

		/// <summary>
		/// Takes the arguments the same way as execute but runs through SubmitImpl and does not
		/// call initialize here.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV14image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV16Messages = aP2_Messages;
			this.AV19outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV16Messages;
			aP3_outputRegions=this.AV19outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's Properties are serialized to JSON and parsed by jsonproperties into a
			// name/value set, from which Id and Key are read.
			GXt_properties1 = AV20Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ((GeneXus.AI.dravador.configuration.SdtProvider)AV21provider).gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV20Properties = GXt_properties1;
			AV9appId = AV20Properties.Get("Id");
			AV8apiKey = AV20Properties.Get("Key");
			// Both credentials must be non-blank after trimming trailing spaces; a value made only
			// of spaces counts as missing.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9appId), "") != 0 && StringUtil.StrCmp(StringUtil.RTrim( AV8apiKey), "") != 0 )
			{
				AV10blob = AV14image;
				// tic and toc bracket only the detector call, and the difference is written to the
				// debug log under the program name.
				AV23tic = DateTimeUtil.NowMS( context);
				AV11DetectFaces = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).detectfaces( AV10blob,  AV9appId,  AV8apiKey) ;
				AV24toc = DateTimeUtil.NowMS( context);
				AV12elapsed = (long)(((DateTimeUtil.TDiffMs( AV24toc, AV23tic)*1)*1000));
				AV25Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV12elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV28Pgmname);
				// A non-blank error message from the detector takes precedence over any result:
				// its code and message are added to Messages and no regions are produced.
				if ( StringUtil.StrCmp(StringUtil.RTrim( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Error.gxTpr_Message), "") != 0 )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Error.gxTpr_Code,  ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Error.gxTpr_Message, "", ref  AV16Messages) ;
					cleanup();
				}
				else
				{
					// A successful call with no faces is reported as GXAI1000 in Messages, and the
					// output collection stays empty.
					if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Result.Count == 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1000", 2, "", ref  AV16Messages) ;
						cleanup();
					}
					else
					{
						// Result items are read by index from 1 up to Count inclusive.
						AV29GXV1 = 1;
						while ( AV29GXV1 <= ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Result.Count )
						{
							AV22r = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Result.Item(AV29GXV1));
							AV17outputRegion = new SdtOutputRegion(context);
							// The label is built from the tracking id, so tracking id 3 gives
							// "Face 3"; confidence is fixed at 1.0 because no score is read from
							// the face item.
							AV17outputRegion.gxTpr_Label = StringUtil.Format( "Face %1", StringUtil.LTrimStr( (decimal)(((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Trackingid), 4, 0), "", "", "", "", "", "", "", "");
							AV17outputRegion.gxTpr_Confidence = 1.0m;
							// The int cast drops any fraction left after rounding to 18 places, so
							// a top of 12.7 becomes 12; width and height come from right minus
							// left and bottom minus top, so left 12.7 and right 110.4 give width
							// 97.
							AV17outputRegion.gxTpr_Top = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Top, 18, MidpointRounding.ToEven));
							AV17outputRegion.gxTpr_Left = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Left, 18, MidpointRounding.ToEven));
							AV17outputRegion.gxTpr_Width = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Right-((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Left, 18, MidpointRounding.ToEven));
							AV17outputRegion.gxTpr_Height = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Bottom-((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Boundingbox.gxTpr_Top, 18, MidpointRounding.ToEven));
							// Each optional measure becomes an info item only when it is greater
							// than zero, so a head angle of -5 or a probability of 0 is omitted;
							// values are written with 5 decimals and trimmed.
							if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Headeulerangley > Convert.ToDecimal(0) )
							{
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = "headEulerAngleY";
								AV18outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Headeulerangley, 10, 5));
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
							}
							if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Headeuleranglez > Convert.ToDecimal(0) )
							{
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = "headEulerAngleZ";
								AV18outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Headeuleranglez, 10, 5));
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
							}
							if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Lefteyeopenprobability > Convert.ToDecimal(0) )
							{
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = "leftEyeOpenProbability";
								AV18outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Lefteyeopenprobability, 10, 5));
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
							}
							if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Righteyeopenprobability > Convert.ToDecimal(0) )
							{
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = "rightEyeOpenProbability";
								AV18outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Righteyeopenprobability, 10, 5));
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
							}
							if ( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Smilingprobability > Convert.ToDecimal(0) )
							{
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = "smilingProbability";
								AV18outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Smilingprobability, 10, 5));
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
							}
							AV30GXV2 = 1;
							// Each landmark becomes one info item, keyed by its lowercased type,
							// with its position serialized as JSON.
							while ( AV30GXV2 <= ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Landmarks.Count )
							{
								AV26l = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_landmarksItem)((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Landmarks.Item(AV30GXV2));
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = StringUtil.Lower( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_landmarksItem)AV26l).gxTpr_Type);
								AV18outputRegionInfo.gxTpr_Value = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_landmarksItem)AV26l).gxTpr_Position.ToJSonString(false, true);
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
								AV30GXV2 = (int)(AV30GXV2+1);
							}
							AV31GXV3 = 1;
							// Each contour likewise becomes one info item, keyed by its lowercased
							// type, with its point list serialized as JSON.
							while ( AV31GXV3 <= ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Contours.Count )
							{
								AV27c = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_contoursItem)((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem)AV22r).gxTpr_Contours.Item(AV31GXV3));
								AV18outputRegionInfo = new SdtOutputRegion_Item(context);
								AV18outputRegionInfo.gxTpr_Property = StringUtil.Lower( ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_contoursItem)AV27c).gxTpr_Type);
								AV18outputRegionInfo.gxTpr_Value = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_contoursItem)AV27c).gxTpr_Points.ToJSonString(false);
								AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
								AV31GXV3 = (int)(AV31GXV3+1);
							}
							// The region is appended only once all of its info items are in place.
							AV19outputRegions.Add(AV17outputRegion, 0);
							AV29GXV1 = (int)(AV29GXV1+1);
						}
						// After all faces are added, the collection is sorted on its confidence
						// field, before cleanup.
						AV19outputRegions.Sort("[confidence]");
						cleanup();
					}
				}
			}
			else
			{
				// Without both credentials no detection call is made: the code GXAI4000 and its
				// domain description are written to the local detection object, and the output
				// collection comes back empty.
				AV13Exception = "GXAI4000";
				((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Error.gxTpr_Code = AV13Exception;
				((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces)AV11DetectFaces).gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV13Exception), "");
				cleanup();
			}
		}

		/// <summary>
		/// Runs at the end of every branch of ExecutePrivate: closes cursors, closes connections
		/// only when this instance owns its context, then calls ExitApp.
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
		/// Resets all working fields to empty strings, minimum dates and new objects, and sets the
		/// program name that is passed to the debug log.
		/// </summary>
		public override void initialize( )
		{
			AV19outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV20Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV9appId = "";
			AV8apiKey = "";
			AV13Exception = "";
			AV11DetectFaces = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces(context);
			AV10blob = "";
			AV23tic = (DateTime)(DateTime.MinValue);
			AV24toc = (DateTime)(DateTime.MinValue);
			AV25Log = new GeneXus.Core.genexus.common.SdtLog(context);
			AV28Pgmname = "";
			AV22r = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem(context);
			AV17outputRegion = new SdtOutputRegion(context);
			AV18outputRegionInfo = new SdtOutputRegion_Item(context);
			AV26l = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_landmarksItem(context);
			AV27c = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_contoursItem(context);
			AV28Pgmname = "DravaDor.zProvider.MLK.Wrap.Image.DetectFaces";
		}

		/// <summary>
		/// One-based counters for the face, landmark and contour loops.
		/// </summary>
		private int AV29GXV1 ;
		private int AV30GXV2 ;
		private int AV31GXV3 ;
		private long AV12elapsed ;
		private string AV28Pgmname ;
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
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV19outputRegions ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces AV11DetectFaces ;
		private GeneXus.Core.genexus.common.SdtLog AV25Log ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem AV22r ;
		private SdtOutputRegion AV17outputRegion ;
		private SdtOutputRegion_Item AV18outputRegionInfo ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_landmarksItem AV26l ;
		private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_contoursItem AV27c ;
		/// <summary>
		/// Receives the out argument in executeUdp, which then returns AV19outputRegions directly.
		/// </summary>
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
