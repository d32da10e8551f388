/*
 * Models a detection error as two strings, code and message, and exposes them to XML, SOAP, JSON
 * and REST serializers. SdtDetection_error keeps the values in protected fields and reports each
 * typed write through SetDirty. SdtDetection_error_RESTInterface wraps one instance for
 * data-contract serialization and forwards every property to it, so both views read and write the
 * same values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="Detection.error" , Namespace="DravaDor" )]
	[System.Xml.Serialization.XmlRoot(ElementName="Detection.error")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetection_error : GxUserType
	{
		/// <summary>
		/// Leaves context unset, unlike the IGxContext overload; both constructors start code and
		/// message as empty strings rather than null.
		/// </summary>
		public SdtDetection_error(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDetection_error_Code = "";

			gxTv_SdtDetection_error_Message = "";

		}

		public SdtDetection_error( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Hashtable lookups return null for an absent key, and this class only creates the table
		/// without adding entries, so every call returns null. The table is static and shared by
		/// all instances.
		/// </summary>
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
			return;
		}

		/// <summary>
		/// includeState is not read, so both overloads write the same two keys, taking the values
		/// from the property getters.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);

			return;
		}

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtDetection_error_Code ;
			}

			set {
				gxTv_SdtDetection_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDetection_error_Message ;
			}

			set {
				gxTv_SdtDetection_error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Attributes

		protected string gxTv_SdtDetection_error_Code;

		protected string gxTv_SdtDetection_error_Message;
		#endregion

		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Backed by a static field, so setting TypeInfo on one instance changes it for every
		/// instance of this class.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		protected override GeneXus.Utils.GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value; } }
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		public void initialize( )
		{
			gxTv_SdtDetection_error_Code = "";

			gxTv_SdtDetection_error_Message = "";

		}

	}
	#region Rest interface
	[DataContract(Name=@"Detection.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetection_error_RESTInterface : GxGenericCollectionItem<SdtDetection_error> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetection_error_RESTInterface() : base()
		{
		}

		public SdtDetection_error_RESTInterface( SdtDetection_error psdt ) : base(psdt)
		{
		}
		#region Rest Properties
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

		#region Rest Parameters
		public SdtDetection_error sdt
		{
			get {
				return (SdtDetection_error)Sdt;
			}
			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this hook sdt would
		/// be null and the first forwarded setter would throw; it supplies a fresh error object
		/// before members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetection_error() ;
			}
		}
		#endregion
	}
	#endregion
}
