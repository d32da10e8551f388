/*
 * Carries the fields of a reported error: a message, a type, a numeric code, a subcode and a trace
 * id. The parameterless constructor and initialize both set the three strings to empty, and the
 * two decimals start at zero. For XML and SOAP the codes travel as the string properties ending in
 * _double, written with the invariant culture and parsed back with NumberUtil.Val; the decimal
 * properties themselves are hidden from XML. The REST wrapper renders the same decimals through
 * StringUtil.Str with length 10 and 5 decimals and parses them with a period as the separator.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
	[XmlRoot(ElementName="FacebookError.error")]
	[XmlType(TypeName="FacebookError.error" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookError_error : GxUserType
	{
		/// <summary>
		/// Static, shared and never filled in this class, so JsonMap returns null for each key.
		/// </summary>
		private static Hashtable mapper;
		public SdtFacebookError_error( )
		{
			gxTv_SdtFacebookError_error_Message = "";

			gxTv_SdtFacebookError_error_Type = "";

			gxTv_SdtFacebookError_error_Fbtrace_id = "";

		}

		/// <summary>
		/// Runs initialize, which empties the three strings; the code and subcode keep their
		/// default of 0.
		/// </summary>
		public SdtFacebookError_error( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public  string gxTpr_Message
		{
			get { 
				return gxTv_SdtFacebookError_error_Message; 
			}
			set { 
				gxTv_SdtFacebookError_error_Message = value;
				SetDirty("Message");
			}
		}

		[XmlElement(ElementName="type")]
		[SoapElement(ElementName="type")]
		public  string gxTpr_Type
		{
			get { 
				return gxTv_SdtFacebookError_error_Type; 
			}
			set { 
				gxTv_SdtFacebookError_error_Type = value;
				SetDirty("Type");
			}
		}

		/// <summary>
		/// This is the XML form of the code and does not depend on the thread culture: decimal 190
		/// becomes "190" and 1.5 becomes "1.5". Its setter skips SetDirty, unlike gxTpr_Code.
		/// </summary>
		[XmlElement(ElementName="code")]
		[SoapElement(ElementName="code" )]
		public string gxTpr_Code_double
		{
			get { 
				return Convert.ToString( gxTv_SdtFacebookError_error_Code, CultureInfo.InvariantCulture);

			}
			set { 
				gxTv_SdtFacebookError_error_Code = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Code
		{
			get { 
				return gxTv_SdtFacebookError_error_Code; 
			}
			set { 
				gxTv_SdtFacebookError_error_Code = value;
				SetDirty("Code");
			}
		}

		/// <summary>
		/// Uses the same string mapping as the code, applied to the subcode, and its setter also
		/// skips SetDirty.
		/// </summary>
		[XmlElement(ElementName="error_subcode")]
		[SoapElement(ElementName="error_subcode" )]
		public string gxTpr_Error_subcode_double
		{
			get { 
				return Convert.ToString( gxTv_SdtFacebookError_error_Error_subcode, CultureInfo.InvariantCulture);

			}
			set { 
				gxTv_SdtFacebookError_error_Error_subcode = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Error_subcode
		{
			get { 
				return gxTv_SdtFacebookError_error_Error_subcode; 
			}
			set { 
				gxTv_SdtFacebookError_error_Error_subcode = value;
				SetDirty("Error_subcode");
			}
		}

		[XmlElement(ElementName="fbtrace_id")]
		[SoapElement(ElementName="fbtrace_id")]
		public  string gxTpr_Fbtrace_id
		{
			get { 
				return gxTv_SdtFacebookError_error_Fbtrace_id; 
			}
			set { 
				gxTv_SdtFacebookError_error_Fbtrace_id = value;
				SetDirty("Fbtrace_id");
			}
		}



		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// All five properties are written on every call, so an unset code appears as 0 and an
			// unset message as an empty string; includeState is ignored.
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("type", gxTpr_Type, false);
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("error_subcode", gxTpr_Error_subcode, false);
			AddObjectProperty("fbtrace_id", gxTpr_Fbtrace_id, false);
			return;
		}
		/// <summary>
		/// Always true, so a parent serializes this object whenever its reference to it is
		/// non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Private variables
		#endregion

		[SoapIgnore]
		[XmlIgnore]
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

		public void initialize( )
		{
			gxTv_SdtFacebookError_error_Message = "";
			gxTv_SdtFacebookError_error_Type = "";
			gxTv_SdtFacebookError_error_Fbtrace_id = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		#region GxUnknownProperties implementation


		#endregion GxUnknownProperties implementation

		#region GxSilentList
		#endregion GxSilentList

		#region Declaration Declaration
		protected string gxTv_SdtFacebookError_error_Message;
		protected string gxTv_SdtFacebookError_error_Type;
		protected decimal gxTv_SdtFacebookError_error_Code;
		protected decimal gxTv_SdtFacebookError_error_Error_subcode;
		protected string gxTv_SdtFacebookError_error_Fbtrace_id;


		#endregion Declaration Declaration

	}
	#region REST Interface

	[DataContract(Name = @"FacebookError.error", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookError_error_RESTInterface : GxGenericCollectionItem<SdtFacebookError_error>, IRequiresSessionState
	{
		public SdtFacebookError_error_RESTInterface() : base()
		{	
		}

		public SdtFacebookError_error_RESTInterface( SdtFacebookError_error psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// These members lack EmitDefaultValue=false, so each one is emitted even when it is empty
		/// or zero.
		/// </summary>
		[DataMember(Name="message", Order=0)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message; 

			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="type", Order=1)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type; 

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="code", Order=2)]
		public  string gxTpr_Code
		{
			get { 
				// Formats the decimal with StringUtil.Str at length 10 and 5 decimals, then
				// removes leading spaces with LTrim.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5)) ;

			}
			set { 
				 // Parses the text with "." given as the decimal separator before storing it
				 // through the decimal property, which calls SetDirty.
				 sdt.gxTpr_Code = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="error_subcode", Order=3)]
		public  string gxTpr_Error_subcode
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Error_subcode, 10, 5)) ;

			}
			set { 
				 sdt.gxTpr_Error_subcode = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="fbtrace_id", Order=4)]
		public  string gxTpr_Fbtrace_id
		{
			get { 
				return sdt.gxTpr_Fbtrace_id; 

			}
			set { 
				 sdt.gxTpr_Fbtrace_id = value;
			}
		}



		#endregion

		public SdtFacebookError_error sdt
		{
			get { 
				return (SdtFacebookError_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before DataContract deserialization sets members, because
		/// that serializer does not call constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookError_error() ;
			}
		}
	}
	#endregion
}
