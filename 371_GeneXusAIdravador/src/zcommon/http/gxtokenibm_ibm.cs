/*
 * Models a token response: access, refresh and type strings, two decimal lifetime values, a scope,
 * an optional nested context record and three error strings, with a REST wrapper around it.
 * SdtTokenIbm carries the data for XML/SOAP and JSON. The decimals reach XML through string views,
 * and the nested context is created only when it is first read or assigned.
 * SdtTokenIbm_RESTInterface exposes the same members as ordered data-contract members that forward
 * to one wrapped SdtTokenIbm. It converts the decimals to and from text and leaves the context out
 * when there is none.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;	
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "TokenIbm")]
	[XmlType(TypeName = "TokenIbm", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenIbm : GxUserType
	{
		/// <summary>
		/// Context stays null and its null flag keeps the bool default of false. Only the
		/// context-taking constructor runs initialize, which sets that flag to true.
		/// </summary>
		public SdtTokenIbm( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenIbm_Access_token = "";

			gxTv_SdtTokenIbm_Refresh_token = "";

			gxTv_SdtTokenIbm_Token_type = "";

			gxTv_SdtTokenIbm_Scope = "";

			gxTv_SdtTokenIbm_Errorcode = "";

			gxTv_SdtTokenIbm_Errormessage = "";

			gxTv_SdtTokenIbm_Errordetails = "";

		}

		public SdtTokenIbm(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("access_token", gxTpr_Access_token, false);

			AddObjectProperty("refresh_token", gxTpr_Refresh_token, false);

			AddObjectProperty("token_type", gxTpr_Token_type, false);

			AddObjectProperty("expires_in", gxTpr_Expires_in, false);

			AddObjectProperty("expiration", gxTpr_Expiration, false);

			AddObjectProperty("scope", gxTpr_Scope, false);


			// Reads the backing field rather than gxTpr_Context. The property getter would create
			// an empty context, so every output would then contain one.
			if (gxTv_SdtTokenIbm_Context != null)
			{
				AddObjectProperty("context", gxTv_SdtTokenIbm_Context, false);
			}

			AddObjectProperty("errorCode", gxTpr_Errorcode, false);

			AddObjectProperty("errorMessage", gxTpr_Errormessage, false);

			AddObjectProperty("errorDetails", gxTpr_Errordetails, false);
		}

		[XmlElement(ElementName="access_token")]
		[SoapElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get { 
				return gxTv_SdtTokenIbm_Access_token; 
			}
			set { 
				gxTv_SdtTokenIbm_Access_token = value;
				SetDirty("Access_token");
			}
		}

		[XmlElement(ElementName="refresh_token")]
		[SoapElement(ElementName="refresh_token")]
		public string gxTpr_Refresh_token
		{
			get { 
				return gxTv_SdtTokenIbm_Refresh_token; 
			}
			set { 
				gxTv_SdtTokenIbm_Refresh_token = value;
				SetDirty("Refresh_token");
			}
		}

		[XmlElement(ElementName="token_type")]
		[SoapElement(ElementName="token_type")]
		public string gxTpr_Token_type
		{
			get { 
				return gxTv_SdtTokenIbm_Token_type; 
			}
			set { 
				gxTv_SdtTokenIbm_Token_type = value;
				SetDirty("Token_type");
			}
		}

		/// <summary>
		/// XML-only string view of the expiry value. The getter formats with the invariant culture,
		/// so 3600.5 becomes "3600.5" whatever the thread's locale is. The setter parses through
		/// NumberUtil.Val and writes the field directly, so unlike gxTpr_Expires_in it does not
		/// call SetDirty.
		/// </summary>
		[XmlElement(ElementName="expires_in")]
		[SoapElement(ElementName="expires_in")]
		public string gxTpr_Expires_in_double
		{
			get {
				return Convert.ToString(gxTv_SdtTokenIbm_Expires_in, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtTokenIbm_Expires_in = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Numeric view for code and JSON. It is hidden from XML so that the element is written
		/// once, through the string view above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Expires_in
		{
			get { 
				return gxTv_SdtTokenIbm_Expires_in; 
			}
			set { 
				gxTv_SdtTokenIbm_Expires_in = value;
				SetDirty("Expires_in");
			}
		}
		/// <summary>
		/// Same string pattern as expires_in, applied to the expiration value: invariant-culture
		/// output, and an input that bypasses SetDirty.
		/// </summary>
		[XmlElement(ElementName="expiration")]
		[SoapElement(ElementName="expiration")]
		public string gxTpr_Expiration_double
		{
			get {
				return Convert.ToString(gxTv_SdtTokenIbm_Expiration, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtTokenIbm_Expiration = NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Expiration
		{
			get { 
				return gxTv_SdtTokenIbm_Expiration; 
			}
			set { 
				gxTv_SdtTokenIbm_Expiration = value;
				SetDirty("Expiration");
			}
		}

		[XmlElement(ElementName="scope")]
		[SoapElement(ElementName="scope")]
		public string gxTpr_Scope
		{
			get { 
				return gxTv_SdtTokenIbm_Scope; 
			}
			set { 
				gxTv_SdtTokenIbm_Scope = value;
				SetDirty("Scope");
			}
		}

		[XmlElement(ElementName="context")]
		[SoapElement(ElementName="context")]
		public SdtTokenIbm_context gxTpr_Context
		{
			// Reading has side effects. A missing context is created with this object's context,
			// the null flag is cleared, and SetDirty is called even though nothing was assigned.
			get { 
				if (gxTv_SdtTokenIbm_Context == null)
				{
					gxTv_SdtTokenIbm_Context = new SdtTokenIbm_context(context);
				}
				gxTv_SdtTokenIbm_Context_N = false;
				SetDirty("Context");
				return gxTv_SdtTokenIbm_Context; 
			}
			set {
				gxTv_SdtTokenIbm_Context_N = false;
				gxTv_SdtTokenIbm_Context = value;
				SetDirty("Context");
			}
		}

		/// <summary>
		/// Clears both the object and the flag. The next read of gxTpr_Context builds a fresh,
		/// empty context.
		/// </summary>
		public void gxTv_SdtTokenIbm_Context_SetNull()
		{
			gxTv_SdtTokenIbm_Context_N = true;
			gxTv_SdtTokenIbm_Context = null;
		}

		/// <summary>
		/// Tests the field, not gxTv_SdtTokenIbm_Context_N. After initialize it reports true until
		/// the context is read or assigned.
		/// </summary>
		public bool gxTv_SdtTokenIbm_Context_IsNull()
		{
			return (gxTv_SdtTokenIbm_Context == null);
		}
		/// <summary>
		/// Returns false when no context object exists. The REST wrapper can then skip the member
		/// instead of forcing a context into existence.
		/// </summary>
		public bool ShouldSerializegxTpr_Context_Json()
		{
			return (gxTv_SdtTokenIbm_Context != null) && gxTv_SdtTokenIbm_Context.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="errorCode")]
		[SoapElement(ElementName="errorCode")]
		public string gxTpr_Errorcode
		{
			get { 
				return gxTv_SdtTokenIbm_Errorcode; 
			}
			set { 
				gxTv_SdtTokenIbm_Errorcode = value;
				SetDirty("Errorcode");
			}
		}

		[XmlElement(ElementName="errorMessage")]
		[SoapElement(ElementName="errorMessage")]
		public string gxTpr_Errormessage
		{
			get { 
				return gxTv_SdtTokenIbm_Errormessage; 
			}
			set { 
				gxTv_SdtTokenIbm_Errormessage = value;
				SetDirty("Errormessage");
			}
		}

		[XmlElement(ElementName="errorDetails")]
		[SoapElement(ElementName="errorDetails")]
		public string gxTpr_Errordetails
		{
			get { 
				return gxTv_SdtTokenIbm_Errordetails; 
			}
			set { 
				gxTv_SdtTokenIbm_Errordetails = value;
				SetDirty("Errordetails");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtTokenIbm_Access_token = "";
			gxTv_SdtTokenIbm_Refresh_token = "";
			gxTv_SdtTokenIbm_Token_type = "";
			gxTv_SdtTokenIbm_Scope = "";
			gxTv_SdtTokenIbm_Context_N = true;
			gxTv_SdtTokenIbm_Errorcode = "";
			gxTv_SdtTokenIbm_Errormessage = "";
			gxTv_SdtTokenIbm_Errordetails = "";
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtTokenIbm_Access_token;
		protected string gxTv_SdtTokenIbm_Refresh_token;
		protected string gxTv_SdtTokenIbm_Token_type;
		protected decimal gxTv_SdtTokenIbm_Expires_in;
		protected decimal gxTv_SdtTokenIbm_Expiration;
		protected string gxTv_SdtTokenIbm_Scope;
		protected SdtTokenIbm_context gxTv_SdtTokenIbm_Context = null;
		/// <summary>
		/// Null marker for Context: true after initialize or SetNull, and false once the context is
		/// read or assigned.
		/// </summary>
		protected bool gxTv_SdtTokenIbm_Context_N;
		protected string gxTv_SdtTokenIbm_Errorcode;
		protected string gxTv_SdtTokenIbm_Errormessage;
		protected string gxTv_SdtTokenIbm_Errordetails;
		#endregion

		#region GxStateInfo
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

	}


	#region Rest interface

	/// <summary>
	/// Data-contract face of SdtTokenIbm for REST. It holds no data of its own, and every property
	/// reads or writes the wrapped object through sdt.
	/// </summary>
	[DataContract(Name = @"TokenIbm", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTokenIbm_RESTInterface : GxGenericCollectionItem<SdtTokenIbm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTokenIbm_RESTInterface() : base()
		{	
		}

		public SdtTokenIbm_RESTInterface( SdtTokenIbm psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="access_token", Order=0)]
		public  string gxTpr_Access_token
		{
			get { 
				return sdt.gxTpr_Access_token;

			}
			set { 
				sdt.gxTpr_Access_token = value;
			}
		}


		[DataMember(Name="refresh_token", Order=1)]
		public  string gxTpr_Refresh_token
		{
			get { 
				return sdt.gxTpr_Refresh_token;

			}
			set { 
				sdt.gxTpr_Refresh_token = value;
			}
		}


		[DataMember(Name="token_type", Order=2)]
		public  string gxTpr_Token_type
		{
			get { 
				return sdt.gxTpr_Token_type;

			}
			set { 
				sdt.gxTpr_Token_type = value;
			}
		}


		/// <summary>
		/// Sent as text: Str formats the value to width 10 with 5 decimals, and LTrim removes the
		/// leading padding. Incoming text is parsed with "." as the decimal separator.
		/// </summary>
		[DataMember(Name="expires_in", Order=3)]
		public  string gxTpr_Expires_in
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Expires_in, 10, 5));
			}
			set { 
				sdt.gxTpr_Expires_in = NumberUtil.Val(  value, ".");
			}
		}


		[DataMember(Name="expiration", Order=4)]
		public  string gxTpr_Expiration
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Expiration, 10, 5));
			}
			set { 
				sdt.gxTpr_Expiration = NumberUtil.Val(  value, ".");
			}
		}


		[DataMember(Name="scope", Order=5)]
		public  string gxTpr_Scope
		{
			get { 
				return sdt.gxTpr_Scope;

			}
			set { 
				sdt.gxTpr_Scope = value;
			}
		}


		/// <summary>
		/// Because EmitDefaultValue is false, returning null here drops the context member from the
		/// output whenever the wrapped token has no context object.
		/// </summary>
		[DataMember(Name="context", Order=6, EmitDefaultValue=false)]
		public  SdtTokenIbm_context_RESTInterface gxTpr_Context
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Context_Json())
					return new SdtTokenIbm_context_RESTInterface(sdt.gxTpr_Context);
				else
					return null;

			}
			set { 
				sdt.gxTpr_Context = value.sdt;
			}
		}


		[DataMember(Name="errorCode", Order=7)]
		public  string gxTpr_Errorcode
		{
			get { 
				return sdt.gxTpr_Errorcode;

			}
			set { 
				sdt.gxTpr_Errorcode = value;
			}
		}


		[DataMember(Name="errorMessage", Order=8)]
		public  string gxTpr_Errormessage
		{
			get { 
				return sdt.gxTpr_Errormessage;

			}
			set { 
				sdt.gxTpr_Errormessage = value;
			}
		}


		[DataMember(Name="errorDetails", Order=9)]
		public  string gxTpr_Errordetails
		{
			get { 
				return sdt.gxTpr_Errordetails;

			}
			set { 
				sdt.gxTpr_Errordetails = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed view over the base Sdt reference. The cast expects the wrapped object to be an
		/// SdtTokenIbm.
		/// </summary>
		public SdtTokenIbm sdt
		{
			get { 
				return (SdtTokenIbm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped
		/// object before any member is assigned. Without it, each setter above would dereference a
		/// null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTokenIbm() ;
			}
		}
	}
	#endregion
}
