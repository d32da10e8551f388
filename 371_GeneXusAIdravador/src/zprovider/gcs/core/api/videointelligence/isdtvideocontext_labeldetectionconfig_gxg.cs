/*
 * Represents the label detection settings of a video request, with a detection mode, a
 * stationary-camera flag and a model, and a REST wrapper around them. The user type keeps the
 * values in protected fields, reports each change through SetDirty and writes all three to JSON.
 * SdtVideoContext_labelDetectionConfig_RESTInterface forwards each DataMember to the wrapped
 * instance reached through sdt, and checkSdt creates that instance before deserialization assigns
 * any member.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="VideoContext.labelDetectionConfig")]
	[XmlType(TypeName="VideoContext.labelDetectionConfig" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoContext_labelDetectionConfig : GxUserType
	{
		/// <summary>
		/// Both strings start empty so JSON output never holds null for them; stationaryCamera
		/// keeps the bool default false.
		/// </summary>
		public SdtVideoContext_labelDetectionConfig( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoContext_labelDetectionConfig_Labeldetectionmode = "";

			gxTv_SdtVideoContext_labelDetectionConfig_Model = "";

		}

		public SdtVideoContext_labelDetectionConfig(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All three values are always written, in this order, whatever includeState is.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("labelDetectionMode", gxTpr_Labeldetectionmode, false );

			AddObjectProperty("stationaryCamera", gxTpr_Stationarycamera, false );

			AddObjectProperty("model", gxTpr_Model, false );
			return;
		}


		[SoapElement(ElementName="labelDetectionMode")]
		[XmlElement(ElementName="labelDetectionMode")]
		public string gxTpr_Labeldetectionmode
		{
			get {
				return gxTv_SdtVideoContext_labelDetectionConfig_Labeldetectionmode ;
			}

			set {
				gxTv_SdtVideoContext_labelDetectionConfig_Labeldetectionmode = value;
				SetDirty("Labeldetectionmode");
			}
		}

		[SoapElement(ElementName="stationaryCamera")]
		[XmlElement(ElementName="stationaryCamera")]
		public bool gxTpr_Stationarycamera
		{
			get {
				return gxTv_SdtVideoContext_labelDetectionConfig_Stationarycamera ;
			}

			set {
				gxTv_SdtVideoContext_labelDetectionConfig_Stationarycamera = value;
				SetDirty("Stationarycamera");
			}
		}

		[SoapElement(ElementName="model")]
		[XmlElement(ElementName="model")]
		public string gxTpr_Model
		{
			get {
				return gxTv_SdtVideoContext_labelDetectionConfig_Model ;
			}

			set {
				gxTv_SdtVideoContext_labelDetectionConfig_Model = value;
				SetDirty("Model");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration

		protected string gxTv_SdtVideoContext_labelDetectionConfig_Labeldetectionmode;
		protected bool gxTv_SdtVideoContext_labelDetectionConfig_Stationarycamera;
		protected string gxTv_SdtVideoContext_labelDetectionConfig_Model;


		#endregion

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

		public void initialize( )
		{
			gxTv_SdtVideoContext_labelDetectionConfig_Labeldetectionmode = "";
			gxTv_SdtVideoContext_labelDetectionConfig_Model = "";
			return  ;
		}



	}
	#region Rest interface
	/// <summary>
	/// Shares the name and namespace of the XML type, so REST and XML output use the same element
	/// name.
	/// </summary>
	[DataContract(Name=@"VideoContext.labelDetectionConfig", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVideoContext_labelDetectionConfig_RESTInterface : GxGenericCollectionItem<SdtVideoContext_labelDetectionConfig>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoContext_labelDetectionConfig_RESTInterface( ) : base()
		{
		}

		public SdtVideoContext_labelDetectionConfig_RESTInterface( SdtVideoContext_labelDetectionConfig psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Order fixes the sequence of contract members: mode first, then stationaryCamera, then
		/// model.
		/// </summary>
		[DataMember(Name="labelDetectionMode", Order=0)]
		public  string gxTpr_Labeldetectionmode
		{
			get {
				return sdt.gxTpr_Labeldetectionmode ;
			}

			set {
				sdt.gxTpr_Labeldetectionmode = value;
			}
		}

		[DataMember(Name="stationaryCamera", Order=1)]
		public  bool gxTpr_Stationarycamera
		{
			get {
				return sdt.gxTpr_Stationarycamera ;
			}

			set {
				sdt.gxTpr_Stationarycamera = value;
			}
		}

		[DataMember(Name="model", Order=2)]
		public  string gxTpr_Model
		{
			get {
				return sdt.gxTpr_Model ;
			}

			set {
				sdt.gxTpr_Model = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base Sdt; every REST property goes through it, so it has to be set
		/// before any of them is used.
		/// </summary>
		public SdtVideoContext_labelDetectionConfig sdt
		{
			get {
				return (SdtVideoContext_labelDetectionConfig)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read in; with no instance yet, the forwarded setters would
		/// dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoContext_labelDetectionConfig() ;
			}
		}
	}
	#endregion
}
