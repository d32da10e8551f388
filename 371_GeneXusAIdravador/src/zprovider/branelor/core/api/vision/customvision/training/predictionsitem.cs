/*
 * Holds one prediction from a QuickTest result: a decimal probability, a tag id, a tag name and an
 * optional bounding box. SdtQuickTest_predictionsItem stores the probability as a decimal and
 * exposes it to XML/SOAP as an invariant-culture string, while code and ToJSON use the decimal
 * directly. The bounding box is created on first read and is left out of ToJSON while the field is
 * null. SdtQuickTest_predictionsItem_RESTInterface converts the probability to and from text and
 * forwards the other members to the wrapped item, which it creates when deserialization starts.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.WebSocket;
using GeneXus.Xml;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="QuickTest.predictionsItem")]
	[XmlType(TypeName="QuickTest.predictionsItem" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtQuickTest_predictionsItem : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Sets the tag strings to empty. Probability stays 0, and the bounding box stays null with
		/// its _N flag false.
		/// </summary>
		public SdtQuickTest_predictionsItem( )
		{
			gxTv_SdtQuickTest_predictionsItem_Tagid = "";
			gxTv_SdtQuickTest_predictionsItem_Tagname = "";

		}

		public SdtQuickTest_predictionsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The static map is shared by all instances and never filled here, so every lookup returns
		/// null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Probability, tagId and tagName are always written. boundingBox is written only when the
		/// field is non-null, and it is read directly so no empty box is created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("probability", gxTpr_Probability, false);


			AddObjectProperty("tagId", gxTpr_Tagid, false);


			AddObjectProperty("tagName", gxTpr_Tagname, false);


			if (gxTv_SdtQuickTest_predictionsItem_Boundingbox != null)
			{
				AddObjectProperty("boundingBox", gxTv_SdtQuickTest_predictionsItem_Boundingbox, false);
			}
			return  ;
		}

		/// <summary>
		/// String form for XML/SOAP; the invariant culture keeps a dot as the decimal separator
		/// whatever the server culture. Its setter parses with NumberUtil.Val and, unlike
		/// gxTpr_Probability, does not mark Probability dirty.
		/// </summary>
		[SoapElement(ElementName="probability")]
		[XmlElement(ElementName="probability")]
		public string gxTpr_Probability_double
		{
			get {
				return  Convert.ToString(gxTv_SdtQuickTest_predictionsItem_Probability, CultureInfo.InvariantCulture)  ;
			}
			set {
				gxTv_SdtQuickTest_predictionsItem_Probability =  NumberUtil.Val( value) ;
			}
		}

		/// <summary>
		/// The typed view used by code and ToJSON; XML and SOAP ignore it in favour of the string
		/// property above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Probability
		{
			get { 
				return gxTv_SdtQuickTest_predictionsItem_Probability; 
			}
			set { 
				gxTv_SdtQuickTest_predictionsItem_Probability = value;
				SetDirty("Probability");
			}
		}

		[SoapElement(ElementName="tagId")]
		[XmlElement(ElementName="tagId")]
		public string gxTpr_Tagid
		{
			get { 
				return gxTv_SdtQuickTest_predictionsItem_Tagid; 
			}
			set { 
				gxTv_SdtQuickTest_predictionsItem_Tagid = value;
				SetDirty("Tagid");
			}
		}

		[SoapElement(ElementName="tagName")]
		[XmlElement(ElementName="tagName")]
		public string gxTpr_Tagname
		{
			get { 
				return gxTv_SdtQuickTest_predictionsItem_Tagname; 
			}
			set { 
				gxTv_SdtQuickTest_predictionsItem_Tagname = value;
				SetDirty("Tagname");
			}
		}

		[SoapElement(ElementName="boundingBox")]
		[XmlElement(ElementName="boundingBox")]
		public SdtQuickTest_predictionsItem_boundingBox gxTpr_Boundingbox
		{
			// Reading allocates the box with this item's context if needed, clears the _N flag and
			// marks Boundingbox dirty, so a read alone makes ToJSON emit the box.
			get {
				if ( gxTv_SdtQuickTest_predictionsItem_Boundingbox == null )
				{
					gxTv_SdtQuickTest_predictionsItem_Boundingbox = new SdtQuickTest_predictionsItem_boundingBox(context);
				}
				gxTv_SdtQuickTest_predictionsItem_Boundingbox_N = false;
				SetDirty("Boundingbox");
				return gxTv_SdtQuickTest_predictionsItem_Boundingbox ;
			}
			set {
				gxTv_SdtQuickTest_predictionsItem_Boundingbox_N = false;
				gxTv_SdtQuickTest_predictionsItem_Boundingbox = value;
				SetDirty("Boundingbox");
			}
		}

		public void gxTv_SdtQuickTest_predictionsItem_Boundingbox_SetNull()
		{
			gxTv_SdtQuickTest_predictionsItem_Boundingbox_N = true;
			gxTv_SdtQuickTest_predictionsItem_Boundingbox = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtQuickTest_predictionsItem_Boundingbox_IsNull()
		{
			return (gxTv_SdtQuickTest_predictionsItem_Boundingbox==null) ;
		}

		/// <summary>
		/// Depends on the box's own ShouldSerializeSdtJson, so an existing box can still be left
		/// out of the REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Boundingbox_Json()
		{
			return gxTv_SdtQuickTest_predictionsItem_Boundingbox != null && gxTv_SdtQuickTest_predictionsItem_Boundingbox.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// Always true, so an item in the predictions list is always emitted as a whole.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		
		#pragma warning disable CS0109 // The new keyword is not required. Hides the inherit member when declaring XxxxTypeInfo
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set
			{

				_typeProps = value;
			}
		}


		#region Initialization


		/// <summary>
		/// The context constructor runs this. It does not reset probability, which stays at its
		/// default 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQuickTest_predictionsItem_Tagid = "";
			gxTv_SdtQuickTest_predictionsItem_Tagname = "";
			gxTv_SdtQuickTest_predictionsItem_Boundingbox_N = true;
			return  ;
		}



		#endregion

		
		#pragma warning disable 169
		protected decimal gxTv_SdtQuickTest_predictionsItem_Probability;


		protected string gxTv_SdtQuickTest_predictionsItem_Tagid;


		protected string gxTv_SdtQuickTest_predictionsItem_Tagname;


		protected bool gxTv_SdtQuickTest_predictionsItem_Boundingbox_N;

		protected SdtQuickTest_predictionsItem_boundingBox gxTv_SdtQuickTest_predictionsItem_Boundingbox = null;
		#pragma warning restore 169
	}

	#region Rest interface

	[DataContract(Name=@"QuickTest.predictionsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtQuickTest_predictionsItem_RESTInterface : GxGenericCollectionItem<SdtQuickTest_predictionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQuickTest_predictionsItem_RESTInterface( ) : base()
		{	
		}

		public SdtQuickTest_predictionsItem_RESTInterface( SdtQuickTest_predictionsItem psdt ) : base(psdt)
		{	
		}


		#region Rest Properties

		/// <summary>
		/// Formats with StringUtil.Str to width 10 with 5 decimals, then LTrim drops the left
		/// padding, so 0.25 is sent as 0.25000. The setter parses with a dot as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name="probability" , Order=0 )]
		public  string gxTpr_Probability
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Probability, 10, 5));
				}
			set { 
					sdt.gxTpr_Probability = NumberUtil.Val(value, ".");
				}
		}

		[DataMember(Name="tagId" , Order=1 )]
		public  string gxTpr_Tagid
		{
			get { 
					return sdt.gxTpr_Tagid;

				}
			set { 
					sdt.gxTpr_Tagid = value;
				}
		}

		[DataMember(Name="tagName" , Order=2 )]
		public  string gxTpr_Tagname
		{
			get { 
					return sdt.gxTpr_Tagname;

				}
			set { 
					sdt.gxTpr_Tagname = value;
				}
		}

		[DataMember(Name="boundingBox", Order=3, EmitDefaultValue=false)]
		public  SdtQuickTest_predictionsItem_boundingBox_RESTInterface gxTpr_Boundingbox
		{
			// Returns null when the box is missing or reports nothing to send, so EmitDefaultValue
			// false omits the member.
			get {
				if (sdt.ShouldSerializegxTpr_Boundingbox_Json())
					return new SdtQuickTest_predictionsItem_boundingBox_RESTInterface(sdt.gxTpr_Boundingbox);
				return null; }
			set { sdt.gxTpr_Boundingbox = value.sdt;
				}
		}


		#endregion

		public SdtQuickTest_predictionsItem sdt
		{
			get { 
				return (SdtQuickTest_predictionsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so the wrapped item is created
		/// here before members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQuickTest_predictionsItem() ;
			}
		}
	}
	#endregion
}
