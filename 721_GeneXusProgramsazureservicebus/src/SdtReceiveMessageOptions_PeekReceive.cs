/*
 * Holds two receive settings for GeneXus messaging: a Peek flag and a PeekFromSequenceNumber
 * value. Each setter marks its property dirty, and XML and SOAP use the element names given in the
 * attributes. ToJSON writes both values, with the sequence number rendered as text.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace GeneXus.Programs.azureservicebus
{
	[XmlRoot(ElementName="ReceiveMessageOptions.PeekReceive")]
	[XmlType(TypeName="ReceiveMessageOptions.PeekReceive" , Namespace="GeneXusMessaging" )]
	[Serializable]
	public class SdtReceiveMessageOptions_PeekReceive : GxUserType
	{
		public SdtReceiveMessageOptions_PeekReceive( )
		{
		}

		public SdtReceiveMessageOptions_PeekReceive(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Returns null for every name, since the table is only ever created empty.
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
			return  ;
		}

		/// <summary>
		/// includeState has no effect here. The sequence number goes out through StringUtil.Str
		/// with length 18 and no decimals, then left-trimmed, so 42 is written as the string "42"
		/// rather than as a number.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Peek", gxTpr_Peek, false);
			AddObjectProperty("PeekFromSequenceNumber", StringUtil.LTrim( StringUtil.Str( (decimal)(gxTpr_Peekfromsequencenumber), 18, 0)), false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Peek")]
		[XmlElement(ElementName="Peek")]
		public bool gxTpr_Peek
		{
			get {
				return gxTv_SdtReceiveMessageOptions_PeekReceive_Peek; 
			}
			set {
				gxTv_SdtReceiveMessageOptions_PeekReceive_Peek = value;
				SetDirty("Peek");
			}
		}




		[SoapElement(ElementName="PeekFromSequenceNumber")]
		[XmlElement(ElementName="PeekFromSequenceNumber")]
		public long gxTpr_Peekfromsequencenumber
		{
			get {
				return gxTv_SdtReceiveMessageOptions_PeekReceive_Peekfromsequencenumber; 
			}
			set {
				gxTv_SdtReceiveMessageOptions_PeekReceive_Peekfromsequencenumber = value;
				SetDirty("Peekfromsequencenumber");
			}
		}




		/// <summary>
		/// JSON output is always requested for this type.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Leaves both fields at their defaults, false and 0.
		/// </summary>
		public void initialize()
		{



		}



		#region Declaration


		protected  bool gxTv_SdtReceiveMessageOptions_PeekReceive_Peek;




		protected  long gxTv_SdtReceiveMessageOptions_PeekReceive_Peekfromsequencenumber;









		#endregion
	}
}
