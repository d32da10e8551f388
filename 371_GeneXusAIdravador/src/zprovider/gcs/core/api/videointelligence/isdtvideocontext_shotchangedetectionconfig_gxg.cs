/*
 * Represents the shot change detection settings of a video request, made of a single model string,
 * and a REST wrapper around it. The user type stores the model, reports changes through SetDirty
 * and writes it to JSON under "model". SdtVideoContext_shotChangeDetectionConfig_RESTInterface
 * forwards its one DataMember to the wrapped instance through sdt, which checkSdt creates during
 * deserialization when none exists.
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
	[XmlRoot(ElementName="VideoContext.shotChangeDetectionConfig")]
	[XmlType(TypeName="VideoContext.shotChangeDetectionConfig" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoContext_shotChangeDetectionConfig : GxUserType
	{
		public SdtVideoContext_shotChangeDetectionConfig( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoContext_shotChangeDetectionConfig_Model = "";

		}

		public SdtVideoContext_shotChangeDetectionConfig(IGxContext context)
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
		/// Writes the model even when it is empty; includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("model", gxTpr_Model, false );
			return;
		}


		[SoapElement(ElementName="model")]
		[XmlElement(ElementName="model")]
		public string gxTpr_Model
		{
			get {
				return gxTv_SdtVideoContext_shotChangeDetectionConfig_Model ;
			}

			set {
				gxTv_SdtVideoContext_shotChangeDetectionConfig_Model = value;
				SetDirty("Model");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration

		protected string gxTv_SdtVideoContext_shotChangeDetectionConfig_Model;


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
			gxTv_SdtVideoContext_shotChangeDetectionConfig_Model = "";
			return  ;
		}



	}
	#region Rest interface
	/// <summary>
	/// Contract name and namespace match the XML type so both serializers agree on the element
	/// name.
	/// </summary>
	[DataContract(Name=@"VideoContext.shotChangeDetectionConfig", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVideoContext_shotChangeDetectionConfig_RESTInterface : GxGenericCollectionItem<SdtVideoContext_shotChangeDetectionConfig>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoContext_shotChangeDetectionConfig_RESTInterface( ) : base()
		{
		}

		public SdtVideoContext_shotChangeDetectionConfig_RESTInterface( SdtVideoContext_shotChangeDetectionConfig psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="model", Order=0)]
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

		public SdtVideoContext_shotChangeDetectionConfig sdt
		{
			get {
				return (SdtVideoContext_shotChangeDetectionConfig)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped instance exists before the model setter forwards to it, because
		/// deserialization skips the constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoContext_shotChangeDetectionConfig() ;
			}
		}
	}
	#endregion
}
