/*
 * Holds one features entry of an image annotation request: a numeric maxResults plus model and
 * type strings, each paired with a null flag that starts true. A setter stores the value, clears
 * that flag and marks the property dirty. ToJSON and ShouldSerializeSdtJson then take in only
 * properties whose flag is clear, so an untouched instance writes an empty object. XML
 * serialization reads and writes maxResults as text through gxTpr_Maxresults_double, while code
 * uses the decimal gxTpr_Maxresults.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Reorg;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.iFeat")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.iFeat" , Namespace="DravaDor" )]
	[Serializable]
	[GeneXus.Utils.GxJsonName("features")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_iFeat : GxUserType
	{
		/// <summary>
		/// This table is never filled, so JsonMap returns null for every name passed in.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The type-info field is static, so one value is shared by every instance and is exposed
		/// through the TypeInfo override.
		/// </summary>
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;
		/// <summary>
		/// This constructor leaves context unassigned and applies the same defaults as initialize:
		/// empty strings and every null flag set to true.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_iFeat( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults_N = true;
		gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model = "";
		gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model_N = true;
		gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type = "";
		gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type_N = true;
		}

		/// <summary>
		/// Stores the context before initialize puts every property into the unset state.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_iFeat(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not consulted here. Each of the three keys is added only when its null
		/// flag is clear, so after setting only gxTpr_Type the object holds just the type key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_Maxresults_Json()	 )
			{
				AddObjectProperty("maxResults", gxTpr_Maxresults, false);
			}
			if ( ShouldSerializegxTpr_Model_Json()	 )
			{
				AddObjectProperty("model", gxTpr_Model, false);
			}
			if ( ShouldSerializegxTpr_Type_Json()	 )
			{
				AddObjectProperty("type", gxTpr_Type, false);
			}
		}
		#pragma warning disable CS1591

		/// <summary>
		/// This is the text form used by XML. The getter formats with the invariant culture, so 2.5
		/// becomes "2.5" whatever the thread culture. The setter parses with NumberUtil.Val and
		/// assigns the field directly, without clearing the null flag or calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="maxResults")]
		[XmlElement(ElementName="maxResults")]
		public string gxTpr_Maxresults_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Maxresults
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults; 
			}
			set { 
				// Clearing the flag is what lets ToJSON and the REST wrapper emit maxResults, even
				// when the value is 0.
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults = value;
				SetDirty("Maxresults");
			}
		}



		public bool ShouldSerializegxTpr_Maxresults_Json()
		{
			return (	!gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults_N );
		}

		[SoapElement(ElementName="model")]
		[XmlElement(ElementName="model")]
		public string gxTpr_Model
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model; 
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model = value;
				SetDirty("Model");
			}
		}



		public bool ShouldSerializegxTpr_Model_Json()
		{
			return (	!gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model_N );
		}

		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type; 
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type = value;
				SetDirty("Type");
			}
		}



		public bool ShouldSerializegxTpr_Type_Json()
		{
			return (	!gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type_N );
		}
		#pragma warning restore CS1591

		/// <summary>
		/// Returns true when at least one of the three properties has been set, which lets a
		/// containing object test whether this one carries any value.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (	ShouldSerializegxTpr_Maxresults_Json()	||	ShouldSerializegxTpr_Model_Json()	||	ShouldSerializegxTpr_Type_Json()	);
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Restores the unset state: both strings become empty and all three flags become true,
		/// while the maxResults number keeps whatever value it had.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model = "";
			gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type = "";
			gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type_N = true;
			return  ;
		}

		/// <summary>
		/// A true flag means the matching value has not been assigned through its property setter.
		/// The value fields keep their defaults in the meantime.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type_N;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Maxresults;	
		protected string gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Model;	
		protected string gxTv_SdtAnnotateImageRequest_iRequest_iFeat_Type;	
	}
}
