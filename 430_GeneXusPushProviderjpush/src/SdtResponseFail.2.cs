/*
 * Holds an error reply from JPush, made of a message text and a short numeric code. JsonMap maps
 * the JSON keys "message" and "code" to these properties, and ToJSON writes them back under the
 * same keys. SdtResponseFail_RESTInterface exposes the same two values as a data contract by
 * reading and writing the wrapped instance.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Library;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Serialization;
using GeneXus.XML;
namespace GeneXus.PushProvider.jpush{
	 [XmlRootAttribute(ElementName="ResponseFail")]
	[XmlType(TypeName="ResponseFail" , Namespace="JPush" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtResponseFail : GxUserType
	{
		private static Hashtable mapper;
		protected String gxTv_SdtResponseFail_Message;
		protected short gxTv_SdtResponseFail_Code;

		public SdtResponseFail( )
		{
			gxTv_SdtResponseFail_Message = "";
		}

		public SdtResponseFail(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		/// <summary>
		/// The table is built on first use. Any key other than "message" and "code" returns null.
		/// </summary>
		public override  string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["message"] = "Message";
				mapper["code"] = "Code";
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Exporta un objeto en formato JSON.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Exporta un objeto en formato JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// The includeState flag is ignored. Both keys are written every time, even when the
			// message is empty and the code is 0.
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("code", gxTpr_Code, false);
		}

		[SoapElement(ElementName="Message" )]
		[XmlElement(ElementName="Message"  )]
		public  String gxTpr_Message
		{
			get { 
				return gxTv_SdtResponseFail_Message; 
			}
			set { 
				gxTv_SdtResponseFail_Message = value;
				SetDirty("Message");
			}
		}
		[SoapElement(ElementName="Code" )]
		[XmlElement(ElementName="Code"  )]
		public  short gxTpr_Code
		{
			get { 
				return gxTv_SdtResponseFail_Code; 
			}
			set { 
				// The cast changes nothing because value is already a short. This field cannot
				// hold codes above 32767.
				gxTv_SdtResponseFail_Code = (short)(value);
				SetDirty("Code");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		/// <summary>
		/// Only the message is reset; the code keeps its current value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtResponseFail_Message = "";
			return  ;
		}



	}
	#region Rest interface
	[DataContract(Name="ResponseFail", Namespace="JPush")]
	[GxUnWrappedJson()]
	public class SdtResponseFail_RESTInterface : GxGenericCollectionItem<SdtResponseFail>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtResponseFail_RESTInterface( ) : base()
		{	
		}

		public SdtResponseFail_RESTInterface( SdtResponseFail psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name="message", Order=0)]
		public  String gxTpr_Message
		{
			get { 
				// Trailing blanks are removed on read, so "Bad request  " becomes "Bad request".
				return StringUtil.RTrim( sdt.gxTpr_Message);
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="code", Order=1)]
		public  short gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code ;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}
		#endregion

		public SdtResponseFail sdt
		{
			get { 
				return (SdtResponseFail)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Needed because the data contract serializer does not run constructors, which would
			// otherwise leave no wrapped object for the setters.
			if ( sdt == null )
			{
				sdt = new SdtResponseFail() ;
			}
		}
	}
	#endregion
}
