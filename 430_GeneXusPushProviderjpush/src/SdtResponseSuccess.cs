/*
 * Holds a successful JPush send reply: a send number and a message id, both 64-bit integers, read
 * from the JSON keys "sendno" and "msg_id". The REST wrapper presents both numbers as strings,
 * formatting them on read and parsing them on write. The wrapped object keeps them as longs.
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
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.XML;
namespace GeneXus.PushProvider.jpush{
	 [XmlRootAttribute(ElementName="ResponseSuccess")]
	[XmlType(TypeName="ResponseSuccess" , Namespace="JPush" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtResponseSuccess : GxUserType
	{
		private static Hashtable mapper;
		protected long gxTv_SdtResponseSuccess_Sendno;
		/// <summary>
		/// Called Messageid here but carried as "msg_id" on the wire; JsonMap links the two names.
		/// </summary>
		protected long gxTv_SdtResponseSuccess_Messageid;

		/// <summary>
		/// Nothing needs setting up, because both fields are longs and start at 0.
		/// </summary>
		public SdtResponseSuccess( )
		{
		}

		public SdtResponseSuccess(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		public override  string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["sendno"] = "Sendno";
				mapper["msg_id"] = "Messageid";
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
			AddObjectProperty("sendno", gxTpr_Sendno, false);
			AddObjectProperty("msg_id", gxTpr_Messageid, false);
		}

		[SoapElement(ElementName="SendNo" )]
		[XmlElement(ElementName="SendNo"  )]
		public long gxTpr_Sendno
		{
			get { 
				return gxTv_SdtResponseSuccess_Sendno; 
			}
			set { 
				gxTv_SdtResponseSuccess_Sendno = value;
				SetDirty("Sendno");
			}
		}
		[SoapElement(ElementName="MessageId" )]
		[XmlElement(ElementName="MessageId"  )]
		public long gxTpr_Messageid
		{
			get { 
				return gxTv_SdtResponseSuccess_Messageid; 
			}
			set { 
				gxTv_SdtResponseSuccess_Messageid = value;
				SetDirty("Messageid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		/// <summary>
		/// Has nothing to reset, so calling it leaves both numbers unchanged.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}



	}
	#region Rest interface
	[DataContract(Name="ResponseSuccess", Namespace="JPush")]
	[GxUnWrappedJson()]
	public class SdtResponseSuccess_RESTInterface : GxGenericCollectionItem<SdtResponseSuccess>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtResponseSuccess_RESTInterface( ) : base()
		{	
		}

		public SdtResponseSuccess_RESTInterface( SdtResponseSuccess psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name="sendno", Order=0)]
		public  string gxTpr_Sendno
		{
			get { 
				// Converts the value to decimal, formats it with width 10 and no decimals, then
				// strips the left padding. A send number of 42 therefore comes out as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Sendno), 10, 0));
			}
			set { 
				// Parses the text with "." as the decimal separator. The cast to long drops any
				// fraction, so "7.9" is stored as 7.
				sdt.gxTpr_Sendno = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="msg_id", Order=1)]
		public  string gxTpr_Messageid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Messageid), 10, 0));
			}
			set { 
				sdt.gxTpr_Messageid = (long)(NumberUtil.Val( value, "."));
			}
		}
		#endregion

		public SdtResponseSuccess sdt
		{
			get { 
				return (SdtResponseSuccess)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Supplies a wrapped object before deserialization, because the data contract
			// serializer does not call constructors.
			if ( sdt == null )
			{
				sdt = new SdtResponseSuccess() ;
			}
		}
	}
	#endregion
}
