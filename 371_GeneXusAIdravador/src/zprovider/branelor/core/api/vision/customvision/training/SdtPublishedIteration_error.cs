/*
 * Holds the code and message strings of a publish error, and is used as the nested error of
 * SdtPublishedIteration. Both strings start empty. GeneXus JSON goes through ToJSON, and XML and
 * SOAP go through the attributed properties. The REST wrapper below passes both strings straight
 * to and from the wrapped instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
	[XmlRoot(ElementName="PublishedIteration.error")]
	[XmlType(TypeName="PublishedIteration.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtPublishedIteration_error : GxUserType
	{
		/// <summary>
		/// Sets both strings to empty without a context, so they never start as null.
		/// </summary>
		public SdtPublishedIteration_error()
		{
			gxTv_SdtPublishedIteration_error_Code = "";
			gxTv_SdtPublishedIteration_error_Message = "";

		}

		/// <summary>
		/// Stores the context, then initialize sets both strings to empty.
		/// </summary>
		public SdtPublishedIteration_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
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
			return;
		}

		/// <summary>
		/// Code and message are written even when they are empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		#endregion

		#region Properties

		[  XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtPublishedIteration_error_Code; 
			}
			set { 
				gxTv_SdtPublishedIteration_error_Code = value;
				SetDirty("Code");
			}
		}

		[  XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtPublishedIteration_error_Message; 
			}
			set { 
				gxTv_SdtPublishedIteration_error_Message = value;
				SetDirty("Message");
			}
		}

		#endregion

		#region Help methods

		/// <summary>
		/// Always true, so once a parent holds an error object, the parent's ShouldSerialize check
		/// succeeds and the error is sent.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization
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
		/// <summary>
		/// Resets both strings to empty, matching the parameterless constructor.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPublishedIteration_error_Code = "" ;
			gxTv_SdtPublishedIteration_error_Message = "" ;



		}
		#endregion

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		#region Declaration

		protected string gxTv_SdtPublishedIteration_error_Code;
		protected string gxTv_SdtPublishedIteration_error_Message;

		#endregion
	}
	/// <summary>
	/// DataContract view named PublishedIteration.error; code comes first and message second.
	/// </summary>
	[DataContract(Name = @"PublishedIteration.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtPublishedIteration_error_RESTInterface : GxGenericCollectionItem<SdtPublishedIteration_error>, IRequiresSessionState
	{
		#region Declaration

		public SdtPublishedIteration_error_RESTInterface() : base()
		{	
		}

		public SdtPublishedIteration_error_RESTInterface( SdtPublishedIteration_error psdt ) : base(psdt)
		{	
		}
		#endregion

		#region Properties


		/// <summary>
		/// Pass-through to the wrapped SDT with no conversion.
		/// </summary>
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}


		#endregion

		#region Wrapper methods

		public SdtPublishedIteration_error sdt
		{
			get { 
				return (SdtPublishedIteration_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member deserialization, so the setters always have an SDT to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPublishedIteration_error() ;
			}
		}
		#endregion
	}
}
