/*
 * Holds the result of a call (an integer status, a description and a payload string) as a GeneXus
 * user type, with a data-contract wrapper for REST. ToJSON always writes all three members, and
 * there are no null flags or nested objects. The REST view exposes Status as text and converts it
 * in both directions, while Description and Payload pass through unchanged.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "Response")]
	[ XmlType(TypeName =  "Response" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtResponse : GxUserType
	{
		/// <summary>
		/// Status is not assigned here and starts at the int default of 0.
		/// </summary>
		public SdtResponse( )
		{
			gxTv_SdtResponse_Description = "";
			gxTv_SdtResponse_Payload = "";
		}

		public SdtResponse(IGxContext context)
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
		/// All three members are written unconditionally, so a fresh Response yields Status 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Status", gxTpr_Status, false);


			AddObjectProperty("Description", gxTpr_Description, false);


			AddObjectProperty("Payload", gxTpr_Payload, false);
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName = "Status")]
		[SoapElement(ElementName = "Status" )]
		public int gxTpr_Status
		{
			get {
				return gxTv_SdtResponse_Status; 
			}

			set {
				gxTv_SdtResponse_Status = value;
				SetDirty("Status");
			}

		}


		[XmlElement(ElementName = "Description")]
		[SoapElement(ElementName = "Description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtResponse_Description; 
			}

			set {
				gxTv_SdtResponse_Description = value;
				SetDirty("Description");
			}

		}


		[XmlElement(ElementName = "Payload")]
		[SoapElement(ElementName = "Payload" )]
		public string gxTpr_Payload
		{
			get {
				return gxTv_SdtResponse_Payload; 
			}

			set {
				gxTv_SdtResponse_Payload = value;
				SetDirty("Payload");
			}

		}


		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		/// <summary>
		/// Resets only the two strings. Status keeps its earlier value, so a reused object carries
		/// the old Status over unless it is set again.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtResponse_Description = "";
			gxTv_SdtResponse_Payload = "";
			return  ;
		}
		#endregion

		#region Declaration
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}

		protected int gxTv_SdtResponse_Status ;

		protected string gxTv_SdtResponse_Description ;

		protected string gxTv_SdtResponse_Payload ;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = "Response", Namespace = "DravaDor")]
	public class SdtResponse_RESTInterface : GxGenericCollectionItem< SdtResponse> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtResponse_RESTInterface() : base()
		{
		}
		public SdtResponse_RESTInterface( SdtResponse psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Status", Order=0)]
		public  String gxTpr_Status
		{
			// StringUtil.Str formats the int with no decimals in a width of 8, then LTrim removes
			// the leading padding, so 404 is sent as "404".
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Status), 8, 0));
			}

			set {
				// Parses with "." as the decimal separator, then the cast to int truncates toward
				// zero: "200" gives 200 and "200.9" also gives 200.
				sdt.gxTpr_Status = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="Description", Order=1)]
		public  String gxTpr_Description
		{
			get { 
					return sdt.gxTpr_Description ;
				}

			set { 
					 sdt.gxTpr_Description = value;
				}
		}

		[DataMember(Name="Payload", Order=2)]
		public  String gxTpr_Payload
		{
			get { 
					return sdt.gxTpr_Payload ;
				}

			set { 
					 sdt.gxTpr_Payload = value;
				}
		}

		#endregion

		#region Rest Properties

		public SdtResponse sdt
		{
		 	get { 
				return (SdtResponse)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the SdtResponse before members are read in. It has no context, and Status stays
		/// 0 until the Status setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
		 	{
				sdt = new SdtResponse() ;
			}
		}
		#endregion
	}
	#endregion
}
