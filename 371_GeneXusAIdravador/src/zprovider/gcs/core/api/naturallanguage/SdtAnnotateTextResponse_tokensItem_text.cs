/*
 * Holds the text of a token, its content string and a decimal begin offset, in a GeneXus user type
 * serializable as JSON, XML or SOAP. Content is exposed directly. The offset is kept as a decimal
 * and also exposed as an invariant-culture string for the XML and SOAP element. ToJSON emits both
 * values on every call, so an unset offset appears as zero and unset content as an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="AnnotateTextResponse.tokensItem.text")]
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	[XmlType(TypeName="AnnotateTextResponse.tokensItem.text", Namespace="DravaDor" )]
	public class SdtAnnotateTextResponse_tokensItem_text : GxUserType
	{
		/// <summary>
		/// Does not run initialize, but sets the content to an empty string itself so it is not
		/// null.
		/// </summary>
		public SdtAnnotateTextResponse_tokensItem_text( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateTextResponse_tokensItem_text_Content = "";
		}

		public SdtAnnotateTextResponse_tokensItem_text(IGxContext context)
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
		}
		/// <summary>
		/// includeState is not used; content and offset are always added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("content", gxTpr_Content, false);

			AddObjectProperty("beginOffset", gxTpr_Beginoffset, false);
		}

		[SoapElement(ElementName="content")]
		[XmlElement(ElementName="content")]
		public string gxTpr_Content
		{
			get {
				return gxTv_SdtAnnotateTextResponse_tokensItem_text_Content; 
			}
			set { 
				gxTv_SdtAnnotateTextResponse_tokensItem_text_Content = value;
				SetDirty("Content");
			}
		}

		[SoapElement(ElementName="beginOffset")]
		[XmlElement(ElementName="beginOffset")]
		public string gxTpr_Beginoffset_double
		{
			get {
				// Invariant culture keeps the output the same in every culture: an offset of 12 is
				// written as "12", and 12.5 as "12.5".
				return Convert.ToString(gxTv_SdtAnnotateTextResponse_tokensItem_text_Beginoffset, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				// Setting through the string goes straight to the field and skips SetDirty.
				gxTv_SdtAnnotateTextResponse_tokensItem_text_Beginoffset =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Beginoffset
		{
			get {
				return gxTv_SdtAnnotateTextResponse_tokensItem_text_Beginoffset; 
			}
			set { 
				gxTv_SdtAnnotateTextResponse_tokensItem_text_Beginoffset = value;
				SetDirty("Beginoffset");
			}
		}

		#endregion
		public override Boolean ShouldSerializeSdtJson(){
			return true;
		}


		#region Declaration

		protected string gxTv_SdtAnnotateTextResponse_tokensItem_text_Content ;
		protected decimal gxTv_SdtAnnotateTextResponse_tokensItem_text_Beginoffset ;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value  ;}
		} 
		#endregion
		/// <summary>
		/// Only the content needs a start value; the offset is already zero.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateTextResponse_tokensItem_text_Content = "";
			return  ;
		}

	}

}
