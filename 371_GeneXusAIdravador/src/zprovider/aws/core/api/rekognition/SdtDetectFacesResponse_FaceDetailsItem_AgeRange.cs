/*
 * Holds the High and Low age bounds of one detected face as two short values and gives them JSON,
 * XML and SOAP shapes. Each typed setter stores its value and calls SetDirty with the member's
 * name, and ToJSON pushes both values through AddObjectProperty. The second class is the
 * DataContract wrapper used for REST: its properties read and write straight through to a wrapped
 * instance of the first class, which checkSdt creates before deserialization fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.AgeRange")]
	[XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.AgeRange" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetectFacesResponse_FaceDetailsItem_AgeRange : GxUserType
	{
		public SdtDetectFacesResponse_FaceDetailsItem_AgeRange( )
		{
			/* Constructor for serialization */
		}

		public SdtDetectFacesResponse_FaceDetailsItem_AgeRange(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// Static, so one table serves every instance; nothing in this class adds entries, so
		/// JsonMap returns null for any name it is asked about.
		/// </summary>
		private static Hashtable mapper;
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
		}

		/// <summary>
		/// includeState is not consulted; both values are always written, High before Low.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("High", gxTpr_High, false);
			AddObjectProperty("Low", gxTpr_Low, false);
			return;
		}
		[SoapElement(ElementName="High" )]
		[XmlElement(ElementName="High"   )]
		public short gxTpr_High
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_AgeRange_High ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_AgeRange_High = value;
				// SetDirty is called on every assignment, so a setter call is recorded even when
				// the new value equals the old one.
				SetDirty("High");
			}
		}

		[SoapElement(ElementName="Low" )]
		[XmlElement(ElementName="Low"   )]
		public short gxTpr_Low
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_AgeRange_Low ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_AgeRange_Low = value;
				SetDirty("Low");
			}
		}

		#region Json
public override bool ShouldSerializeSdtJson()
{
			return true ;
}

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {_typeProps = value;}
		}
		public void initialize( )
		{
			return  ;
		}

		protected short gxTv_SdtDetectFacesResponse_FaceDetailsItem_AgeRange_High;
		protected short gxTv_SdtDetectFacesResponse_FaceDetailsItem_AgeRange_Low;
		/// <summary>
		/// Shared by all instances; TypeInfo reads and writes this single static field.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[DataContract(Name=@"DetectFacesResponse.FaceDetailsItem.AgeRange", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectFacesResponse_FaceDetailsItem_AgeRange_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_AgeRange>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFacesResponse_FaceDetailsItem_AgeRange_RESTInterface() : base()
		{			
		}
		public SdtDetectFacesResponse_FaceDetailsItem_AgeRange_RESTInterface(SdtDetectFacesResponse_FaceDetailsItem_AgeRange psdt) : base(psdt)
		{			
		}
		#region Json
		[DataMember(Name=@"High", Order=0)]
		public  short gxTpr_High
		{
			get {
				return sdt.gxTpr_High;
			}
			set{
				sdt.gxTpr_High = value;
			}
		}

		[DataMember(Name=@"Low", Order=1)]
		public  short gxTpr_Low
		{
			get {
				return sdt.gxTpr_Low;
			}
			set{
				sdt.gxTpr_Low = value;
			}
		}


		#endregion

		public SdtDetectFacesResponse_FaceDetailsItem_AgeRange sdt
		{
			get { 
				return (SdtDetectFacesResponse_FaceDetailsItem_AgeRange)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization does not run constructors, so this hook creates the wrapped
		/// object before the High and Low setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFacesResponse_FaceDetailsItem_AgeRange() ;
			}
		}
	}
	#endregion
}
