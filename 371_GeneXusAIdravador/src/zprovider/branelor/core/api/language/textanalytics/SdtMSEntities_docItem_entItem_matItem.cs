/*
 * Holds one match inside an entity: a text string and two decimal numbers, offset and length. Each
 * number has two faces: string-typed *_double properties carry the XML/SOAP elements and convert
 * with the invariant culture, while the decimal properties are hidden from XML and used by code
 * and ToJSON. The REST wrapper exposes offset and length as strings formatted by StringUtil.Str
 * with arguments 10 and 5, left-trimmed, and parses incoming strings with "." as the decimal
 * separator. All reads and writes from the wrapper pass through the record kept in the base Sdt
 * slot.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Globalization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Web.Services;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName="MSEntities.docItem.entItem.matItem")]
	[XmlType(TypeName="MSEntities.docItem.entItem.matItem" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat()]
	public class SdtMSEntities_docItem_entItem_matItem : GxUserType
   {
		/// <summary>
		/// Offset and length are not set here and stay at decimal zero.
		/// </summary>
		public SdtMSEntities_docItem_entItem_matItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtMSEntities_docItem_entItem_matItem_Text = "";

		}

		public SdtMSEntities_docItem_entItem_matItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
		/// Writes the decimal values themselves, not the invariant-culture strings used for XML.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("offset", gxTpr_Offset, false);

			AddObjectProperty("length", gxTpr_Length, false);

		}


		[SoapElement(ElementName="text" )]
		[XmlElement(ElementName="text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_matItem_Text; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_matItem_Text = (string)(value);
				SetDirty("Text");
			}
		}

		/// <summary>
		/// The getter renders the decimal with the invariant culture, so 12.5m becomes "12.5" under
		/// any thread culture. The setter parses with NumberUtil.Val and, unlike gxTpr_Offset, does
		/// not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="offset" )]
		[XmlElement(ElementName="offset"   )]
		public string gxTpr_Offset_double
		{
			get { 
				return Convert.ToString( gxTv_SdtMSEntities_docItem_entItem_matItem_Offset, CultureInfo.InvariantCulture) ;
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_matItem_Offset =  NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Offset
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_matItem_Offset; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_matItem_Offset = (decimal)(value);
				SetDirty("Offset");
			}
		}

		/// <summary>
		/// Works like the offset pair. A value set through this string property is stored but not
		/// marked dirty.
		/// </summary>
		[SoapElement(ElementName="length" )]
		[XmlElement(ElementName="length"   )]
		public string gxTpr_Length_double
		{
			get { 
				return Convert.ToString( gxTv_SdtMSEntities_docItem_entItem_matItem_Length, CultureInfo.InvariantCulture) ;
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_matItem_Length =  NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Length
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_matItem_Length; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_matItem_Length = (decimal)(value);
				SetDirty("Length");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo 
		{
			get{ return _typeProps ;}
			set{ _typeProps = value ;}
		}

		#endregion

		#region Get and Set method implementations
		/// <summary>
		/// Context initialization method.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtMSEntities_docItem_entItem_matItem_Text = (string)("");
			return  ;
		}

		#endregion

		#region Properties

		protected string gxTv_SdtMSEntities_docItem_entItem_matItem_Text;
		/// <summary>
		/// Decimal rather than an integer type, so fractional values parsed from text are kept as
		/// given.
		/// </summary>
		protected decimal gxTv_SdtMSEntities_docItem_entItem_matItem_Offset;
		protected decimal gxTv_SdtMSEntities_docItem_entItem_matItem_Length;

		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"MSEntities.docItem.entItem.matItem", Namespace = "DravaDor")]
	public class SdtMSEntities_docItem_entItem_matItem_RESTInterface : GxGenericCollectionItem<SdtMSEntities_docItem_entItem_matItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSEntities_docItem_entItem_matItem_RESTInterface() : base()
		{	
		}

		public SdtMSEntities_docItem_entItem_matItem_RESTInterface( SdtMSEntities_docItem_entItem_matItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				sdt.gxTpr_Text = value;
			}
		}
	

		/// <summary>
		/// The getter formats through StringUtil.Str(value, 10, 5) and trims leading spaces. The
		/// setter parses with an explicit "." separator, so a comma-decimal culture does not change
		/// how the REST text is read.
		/// </summary>
		[DataMember(Name="offset", Order=1)]
		public  string gxTpr_Offset
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Offset, 10, 5));

			}
			set { 
				sdt.gxTpr_Offset = NumberUtil.Val( value, ".");
			}
		}
	

		/// <summary>
		/// Uses the same format and parse rules as offset, so both numbers round-trip the same way
		/// through REST.
		/// </summary>
		[DataMember(Name="length", Order=2)]
		public  string gxTpr_Length
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Length, 10, 5));

			}
			set { 
				sdt.gxTpr_Length = NumberUtil.Val( value, ".");
			}
		}
	

		#endregion

		public SdtMSEntities_docItem_entItem_matItem sdt
		{
         
			get { 
				return (SdtMSEntities_docItem_entItem_matItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a record before DataContract deserialization so the setters above never write
		/// through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSEntities_docItem_entItem_matItem() ;
			}
		}
	}
	#endregion
}
