/*
 * Holds one sentiment entry of a video index summary: a sentiment key string, a list of appearance
 * records and a decimal seen-duration ratio. The model class has three serialized forms: XML/SOAP
 * through its attributed properties, GeneXus JSON through ToJSON and AddObjectProperty, and a
 * data-contract REST form through the wrapper class below. The wrapper stores nothing of its own
 * and reads and writes every value through the wrapped model. Typed setters call SetDirty with the
 * member name, so assignments are recorded per member.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Collections;
using GeneXus.Resources;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlType(TypeName =  "VideoIndex.sumIns.iSents" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.sumIns.iSents")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtVideoIndex_sumIns_iSents : GxUserType
	{
		/// <summary>
		/// Static, so it is shared by all instances and built on the first JsonMap call. It stays
		/// empty, so JsonMap returns null for every name: JsonMap("sentimentKey") gives null,
		/// because a Hashtable indexer returns null for a missing key.
		/// </summary>
		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		/// <summary>
		/// Does not run initialize and leaves context unset, so the appearances null flag keeps its
		/// default of false on this path.
		/// </summary>
		public SdtVideoIndex_sumIns_iSents()
		{
				gxTv_SdtVideoIndex_sumIns_iSents_Sentimentkey = "";

		}

		public SdtVideoIndex_sumIns_iSents(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper=new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState does not change the output. Appearances is written whenever the list
		/// exists, even when it is empty, whereas the REST wrapper leaves an empty list out.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("sentimentKey", gxTpr_Sentimentkey, false);

			if (gxTv_SdtVideoIndex_sumIns_iSents_Appearances != null)
			{
				AddObjectProperty("appearances", gxTv_SdtVideoIndex_sumIns_iSents_Appearances, false);

			}
			AddObjectProperty("seenDurationRatio", gxTpr_Seendurationratio, false);
		}

		[SoapElement (ElementName="sentimentKey")]
		[XmlElement(ElementName="sentimentKey")]
		public string gxTpr_Sentimentkey
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iSents_Sentimentkey; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_Sentimentkey = (string)(value);
				SetDirty("Sentimentkey");
			}
		}

		[XmlArray(ElementName = "appearances"), XmlArrayItem(ElementName = "iAppearances", IsNullable = false)]
		[SoapElement(ElementName="appearances")]
		public GXBaseCollection<SdtVideoIndex_sumIns_iSents_iAppearances> gxTpr_Appearances
		{
			// The first read creates an empty collection, and every read marks the member dirty,
			// so just inspecting the list makes it non-null and dirty.
			get {
				if ( gxTv_SdtVideoIndex_sumIns_iSents_Appearances == null )
				{
					gxTv_SdtVideoIndex_sumIns_iSents_Appearances = new GXBaseCollection<SdtVideoIndex_sumIns_iSents_iAppearances>( context, "VideoIndex.sumIns.iSents.iAppearances", "");
				}
				SetDirty("Appearances");
				return gxTv_SdtVideoIndex_sumIns_iSents_Appearances;
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_Appearances_N = false;
				gxTv_SdtVideoIndex_sumIns_iSents_Appearances = value;
				SetDirty("Appearances");
			}
		}

		/// <summary>
		/// Raises the null flag and drops the list; assigning through the property setter lowers
		/// the flag again, even when null is assigned.
		/// </summary>
		public void gxTv_SdtVideoIndex_sumIns_iSents_Appearances_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_iSents_Appearances_N = true;
			gxTv_SdtVideoIndex_sumIns_iSents_Appearances = null;
		}

		/// <summary>
		/// Tests only the reference, not the null flag; a single read of gxTpr_Appearances makes
		/// this false because the getter creates the list.
		/// </summary>
		public bool gxTv_SdtVideoIndex_sumIns_iSents_Appearances_IsNull()
		{
			return gxTv_SdtVideoIndex_sumIns_iSents_Appearances == null;
		}

		/// <summary>
		/// True only for a non-null list with at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Appearances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_iSents_Appearances != null && gxTv_SdtVideoIndex_sumIns_iSents_Appearances.Count > 0;
		}

		/// <summary>
		/// XML/SOAP text form of the ratio, written with the invariant culture so the decimal
		/// separator is a dot in every locale. Its setter parses with NumberUtil.Val and does not
		/// call SetDirty, unlike the decimal property below.
		/// </summary>
		[XmlElement(ElementName="seenDurationRatio")]
		[SoapElement(ElementName="seenDurationRatio")]
		public string gxTpr_Seendurationratio_double
		{
			get {
				return  System.Convert.ToString( gxTv_SdtVideoIndex_sumIns_iSents_Seendurationratio, System.Globalization.CultureInfo.InvariantCulture );
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_Seendurationratio = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Seendurationratio
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iSents_Seendurationratio; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_Seendurationratio = (decimal)(value);
				SetDirty("Seendurationratio");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets the key and raises the appearances null flag; the ratio keeps its current value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_sumIns_iSents_Sentimentkey = "";
			 gxTv_SdtVideoIndex_sumIns_iSents_Appearances_N = true;
			return  ;
		}



		#region Private fields

		protected string gxTv_SdtVideoIndex_sumIns_iSents_Sentimentkey =   "";
		protected GXBaseCollection<SdtVideoIndex_sumIns_iSents_iAppearances> gxTv_SdtVideoIndex_sumIns_iSents_Appearances = null;
		protected bool gxTv_SdtVideoIndex_sumIns_iSents_Appearances_N;
		protected decimal gxTv_SdtVideoIndex_sumIns_iSents_Seendurationratio;

		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"VideoIndex.sumIns.iSents", Namespace = "DravaDor")]
	public class SdtVideoIndex_sumIns_iSents_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_iSents>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_iSents_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_iSents_RESTInterface(SdtVideoIndex_sumIns_iSents psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name="sentimentKey", Order=0)]
		public  string gxTpr_Sentimentkey
		{
			get { 
				return sdt.gxTpr_Sentimentkey;
			}
			set { 
				 sdt.gxTpr_Sentimentkey = value;
			}
		}

		[DataMember( Name="appearances" , Order=1 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_sumIns_iSents_iAppearances_RESTInterface> gxTpr_Appearances
		{
			// Returns null for a missing or empty list, and EmitDefaultValue=false then omits
			// appearances from the output.
			get { 
				if (sdt.ShouldSerializegxTpr_Appearances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoIndex_sumIns_iSents_iAppearances_RESTInterface>(sdt.gxTpr_Appearances);
				return null;
			}
			set { 
				// Incoming items are loaded into the model's list, which the model getter creates
				// first if needed.
				value.LoadCollection(sdt.gxTpr_Appearances);
			}
		}

		[DataMember( Name="seenDurationRatio", Order=2)]
		public  string gxTpr_Seendurationratio
		{
			get { 
				// Formatted by StringUtil.Str with 10 and 5 and then left-trimmed; parsing back
				// uses "." as the decimal separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Seendurationratio, 10, 5));
			}
			set { 
				 sdt.gxTpr_Seendurationratio = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtVideoIndex_sumIns_iSents sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_iSents)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract members are filled, so the forwarding setters have a model to
		/// write into; it attaches an empty one when none is set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_iSents() ;
			}
		}
	}
	#endregion
}
