/*
 * Holds the error JSON with ok, error_code and description fields, as parsed by performrequests
 * from a failed response. Attributes give it XML/SOAP serialization, and ToJSON plus the property
 * map give it JSON, with error_code kept as a decimal internally. SdtErrorMessage_RESTInterface
 * wraps an instance for DataContract JSON. It reads and writes through the wrapped object, so both
 * views share one set of values.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Core;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus.Programs.zalvovex;
namespace GeneXus.Programs.zalvovex.telegram {
   [XmlSerializerFormat]
	[XmlRoot(ElementName="ErrorMessage")]
	[XmlType(TypeName="ErrorMessage" , Namespace="ZalvoVex" )]
	[Serializable]
	public class SdtErrorMessage : GxUserType
	{
		public SdtErrorMessage( )
		{
			/* Constructor for serialization */
			gxTv_SdtErrorMessage_Description = "";

		}

		/// <summary>
		/// Takes a context and resets description to empty through initialize; the parameterless
		/// form exists for serializers.
		/// </summary>
		public SdtErrorMessage(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper starts empty and nothing here adds entries, so every name maps to null.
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
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Both overloads write the same three properties in the order ok, error_code, description.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ok", gxTpr_Ok, false);


			AddObjectProperty("error_code", gxTpr_Error_code, false);


			AddObjectProperty("description", gxTpr_Description, false);
			return;
		}
		#endregion

		#region Properties


		[  SoapElement( ElementName = "ok" )]
		[  XmlElement( ElementName = "ok"   )]
		public bool gxTpr_Ok
		{
			get {
				return gxTv_SdtErrorMessage_Ok ;
			}
			set {
				gxTv_SdtErrorMessage_Ok = value;
				SetDirty("Ok");
			}
		}

		/// <summary>
		/// XML reads and writes error_code through this string form. The invariant culture keeps
		/// 400.5 as "400.5" in any locale. This setter, unlike gxTpr_Error_code, does not call
		/// SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "error_code" )]
		[  XmlElement( ElementName = "error_code"   )]
		public string gxTpr_Error_code_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtErrorMessage_Error_code, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtErrorMessage_Error_code = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP so error_code is serialized once, through the string property
		/// above.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public decimal gxTpr_Error_code
		{
			get {
				return gxTv_SdtErrorMessage_Error_code ;
			}
			set {
				gxTv_SdtErrorMessage_Error_code = value;
				SetDirty("Error_code");
			}
		}

		[  SoapElement( ElementName = "description" )]
		[  XmlElement( ElementName = "description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtErrorMessage_Description ;
			}
			set {
				gxTv_SdtErrorMessage_Description = value;
				SetDirty("Description");
			}
		}


		#endregion


		#region Initialization

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		public void initialize()
		{
			gxTv_SdtErrorMessage_Description = "";


			return  ;
		}



		#endregion

		#region Declaration
		protected bool gxTv_SdtErrorMessage_Ok;
		protected decimal gxTv_SdtErrorMessage_Error_code;
		protected string gxTv_SdtErrorMessage_Description;


		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Backed by a static field, so all instances share one type description.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}
		#endregion
	}
	#region Rest interface

	[GxJsonSerialization("default")]
	[DataContract(Name = @"ErrorMessage", Namespace = "ZalvoVex")]
	public class SdtErrorMessage_RESTInterface : GxGenericCollectionItem<SdtErrorMessage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtErrorMessage_RESTInterface() : base()
		{
		}

		public SdtErrorMessage_RESTInterface( SdtErrorMessage psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="ok", Order=0)]
		public  bool gxTpr_Ok
		{
			get { 
				return sdt.gxTpr_Ok;

			}
			set { 
				 sdt.gxTpr_Ok = value;
			}
		}


		[DataMember(Name="error_code", Order=1)]
		public  string gxTpr_Error_code
		{
			get { 
				// Str with length 10 and 5 decimals, then LTrim, turns 400 into "400.00000". The
				// setter parses with "." as the decimal separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Error_code, 10, 5));

			}
			set { 
				 sdt.gxTpr_Error_code = NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="description", Order=2)]
		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;

			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}



		#endregion

		public SdtErrorMessage sdt
		{
			get { 
				return (SdtErrorMessage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization fills properties, whose setters all go through sdt and would
		/// throw if no wrapped object existed.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtErrorMessage() ;
			}
		}
	}
	#endregion
}
