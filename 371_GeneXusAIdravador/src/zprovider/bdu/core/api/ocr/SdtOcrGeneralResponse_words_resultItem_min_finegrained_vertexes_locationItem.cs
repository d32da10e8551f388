// Written from its caller SdtOcrGeneralResponse_words_resultItem (its min_finegrained_vertexes_location list
// and that list's REST view): one vertex (x, y) of the word's minimal fine-grained box, as the
// finegrained_vertexes_locationItem beside it holds one of its fine-grained box.
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.ServiceModel;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	/// <summary>
	/// One corner of a word's fine outline. Unlike the boxes, its coordinates are whole numbers.
	/// </summary>
	[XmlRoot(ElementName="OcrGeneralResponse.words_resultItem.min_finegrained_vertexes_locationItem")]
	[XmlType(TypeName="OcrGeneralResponse.words_resultItem.min_finegrained_vertexes_locationItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem : GxUserType
	{
		/// <summary>
		/// X and Y are ints, so XML and REST both exchange them as plain integers without string
		/// formatting.
		/// </summary>
		protected int gxTv_SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_X;
		protected int gxTv_SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_Y;


		/// <summary>
		/// Serializer constructor. It leaves X and Y at zero and does not run initialize().
		/// </summary>
		public SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem( )
		{
		}

		public SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		/// <summary>
		/// The map is never populated, so it always yields null and the names come from ToJSON.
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
		/// Both coordinates are always written, including zero values, because there is no null
		/// state.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);
			AddObjectProperty("y", gxTpr_Y, false);
			return;
		}
	#endregion

	#region Properties

		/// <summary>
		/// Unlike the box types, this property is both the typed and the XML member, so every XML
		/// assignment marks it dirty.
		/// </summary>
		[XmlElement(ElementName="x")]
		[SoapElement(ElementName="x" )]
		public int gxTpr_X
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_X;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_X = value;
				SetDirty("X");
			}

		}

		[XmlElement(ElementName="y")]
		[SoapElement(ElementName="y" )]
		public int gxTpr_Y
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_Y;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_Y = value;
				SetDirty("Y");
			}

		}

		/// <summary>
		/// Always true, so every vertex in a list is serialized.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

	#endregion

		#region Native Type Information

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
			return  ;
		}
		#endregion


		#region Declaration

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;

		#endregion
	}
	/// <summary>
	/// "wrapped" JSON style, matching the char item rather than the box types.
	/// </summary>
	[DataContractAttribute(Name="OcrGeneralResponse.words_resultItem.min_finegrained_vertexes_locationItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_RESTInterface( SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="x", Order=0)]
		public  int gxTpr_X
		{
			get { 
				return sdt.gxTpr_X;			}

			set { 
				 // The cast has no effect on an int value. Both the contract and the inner type
				 // use int.
				 sdt.gxTpr_X = (int)(value);
			}
		}

		[DataMemberAttribute(Name="y", Order=1)]
		public  int gxTpr_Y
		{
			get { 
				return sdt.gxTpr_Y;			}

			set { 
				 sdt.gxTpr_Y = (int)(value);
			}
		}

		#endregion

		public SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem sdt
		{
			get { 
				return (SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the inner vertex before deserialization sets X and Y, because the constructors
		/// are skipped.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem() ;
			}
		}
	}
}
