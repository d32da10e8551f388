/*
 * Holds an error record with a decimal code, a message, a status and an optional collection of
 * detail items, in JSON, XML or SOAP, and REST forms. ToJSON always writes code, message and
 * status, and adds details only when the collection field is non-null. In XML the code travels as
 * a string through gxTpr_Code_double, while the REST wrapper formats and parses it on its own. The
 * details getter creates the collection on first read, and the REST wrapper emits it only when it
 * holds at least one item.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName="ModelResponse.error" )]
	[XmlType(TypeName="ModelResponse.error" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtModelResponse_error : GxUserType
	{
		public SdtModelResponse_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtModelResponse_error_Message = "";

			gxTv_SdtModelResponse_error_Status = "";



		}

		public SdtModelResponse_error( IGxContext context )
		{
			this.context = context;
			initialize();
		}		

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static mapper stays empty, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Passes the decimal property, not the string form used for XML.
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);

			AddObjectProperty("status", gxTpr_Status, false);
			if (gxTv_SdtModelResponse_error_Details != null)
			{
				AddObjectProperty("details", gxTv_SdtModelResponse_error_Details, false);
			}
			return;
		}

		#endregion

		#region Properties
		/// <summary>
		/// XML form of the code. The getter writes the decimal with invariant culture. The setter
		/// parses with NumberUtil.Val straight into the field, without the SetDirty call that
		/// gxTpr_Code makes.
		/// </summary>
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code_double
		{ 
			get { 
				return Convert.ToString(gxTv_SdtModelResponse_error_Code, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtModelResponse_error_Code = NumberUtil.Val( value);
			}
		}
	

		/// <summary>
		/// Hidden from XML and SOAP, so the "code" element is carried only by gxTpr_Code_double.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Code
		{ 
			get { 
				return gxTv_SdtModelResponse_error_Code; 
			}
			set { 
				gxTv_SdtModelResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{ 
			get { 
				return gxTv_SdtModelResponse_error_Message; 
			}
			set { 
				gxTv_SdtModelResponse_error_Message = value;
				SetDirty("Message");
			}
		}



		[SoapElement(ElementName="status" )]
		[XmlElement(ElementName="status")]
		public string gxTpr_Status
		{ 
			get { 
				return gxTv_SdtModelResponse_error_Status; 
			}
			set { 
				gxTv_SdtModelResponse_error_Status = value;
				SetDirty("Status");
			}
		}



		[SoapElement(ElementName="details" )]
		[XmlArray(ElementName="details"  )]
		[XmlArrayItem(ElementName="detailsItem" , IsNullable=false )]
		public GXBaseCollection<SdtModelResponse_error_detailsItem> gxTpr_Details
		{
			// A missing collection is created with this instance's context and the item type name
			// "ModelResponse.error.detailsItem". Every read also calls SetDirty.
			get {
				if ( gxTv_SdtModelResponse_error_Details == null )
				{
					gxTv_SdtModelResponse_error_Details = new GXBaseCollection<SdtModelResponse_error_detailsItem>(context, "ModelResponse.error.detailsItem", "");
				}
				SetDirty("Details");
				return gxTv_SdtModelResponse_error_Details; 
			}
			set {
				gxTv_SdtModelResponse_error_Details_N = false;
				gxTv_SdtModelResponse_error_Details = value;
				SetDirty("Details");
			}
		}

		public void gxTv_SdtModelResponse_error_Details_SetNull()
		{
			gxTv_SdtModelResponse_error_Details_N = true;
			gxTv_SdtModelResponse_error_Details = null;
		}

		public bool gxTv_SdtModelResponse_error_Details_IsNull()
		{
			return (gxTv_SdtModelResponse_error_Details==null) ;
		}
		/// <summary>
		/// Requires at least one item. An existing but empty collection is therefore left out of
		/// REST output, while ToJSON still writes it.
		/// </summary>
		public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
		{
			return (gxTv_SdtModelResponse_error_Details != null) && (gxTv_SdtModelResponse_error_Details.Count>0) ;
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// The context constructor calls this. Besides emptying message and status, it sets the
		/// details null flag, which the parameterless constructor leaves false; the code keeps its
		/// default of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtModelResponse_error_Message = "";
			gxTv_SdtModelResponse_error_Status = "";
			gxTv_SdtModelResponse_error_Details_N=true;
			return  ;
		}




		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtModelResponse_error_Code;
		protected string gxTv_SdtModelResponse_error_Message;
		protected string gxTv_SdtModelResponse_error_Status;
		protected bool gxTv_SdtModelResponse_error_Details_N;
		protected GXBaseCollection<SdtModelResponse_error_detailsItem> gxTv_SdtModelResponse_error_Details = null; 

		#endregion
	}
	#region Rest interface
	[DataContract(Name="ModelResponse.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default") ]
	public class SdtModelResponse_error_RESTInterface : GxGenericCollectionItem<SdtModelResponse_error> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtModelResponse_error_RESTInterface( ): base()
		{	
		}

		public SdtModelResponse_error_RESTInterface( SdtModelResponse_error psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// REST form of the code. It is written with StringUtil.Str using length 10 and 5 decimals
		/// and then left-trimmed. It is read back with NumberUtil.Val using "." as the decimal
		/// separator.
		/// </summary>
		[DataMember( Name = "code", Order = 0 )]
		public  string gxTpr_Code
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Code, 10, 5));

			}
			set { 
				sdt.gxTpr_Code = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "message", Order = 1 )]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember( Name = "status", Order = 2 )]
		public  string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;

			}
			set { 
				sdt.gxTpr_Status = value;
			}
		}

		[DataMember( Name = "details", Order = 3, EmitDefaultValue=false )]
		public GxGenericCollection<SdtModelResponse_error_detailsItem_RESTInterface> gxTpr_Details
		{
			get { 
				 if (sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json()) return new GxGenericCollection<SdtModelResponse_error_detailsItem_RESTInterface>(sdt.gxTpr_Details); else return null; 

			}
			// Loads the incoming items into the wrapped collection; reading sdt.gxTpr_Details
			// first creates that collection if it is missing.
			set { 
				value.LoadCollection(sdt.gxTpr_Details);

			}
		}

		#endregion
		public SdtModelResponse_error sdt
		{
			get { 
				return (SdtModelResponse_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization fills the members, so the setters have a target; the new
		/// instance has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtModelResponse_error() ;
			}
		}
	}
	#endregion
}
