/*
 * Holds one vertex of a bounding box as a pair of decimal coordinates and moves it between memory,
 * GeneXus JSON, XML/SOAP and a REST data contract. The decimal properties gxTpr_X and gxTpr_Y are
 * the working values. The string properties ending in _double expose the same two fields to the
 * XML serializer. The RESTInterface class wraps an instance and exposes the coordinates as
 * fixed-decimal strings. Every view reads and writes the same two protected fields, so a change
 * made through one is seen by all the others.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName = "AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox.vertItem")]
	[XmlType(TypeName = "AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox.vertItem", Namespace = "DravaDor" )]
	[GxJsonName("vertices")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem : GxUserType
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem()
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on the first call, so JsonMap returns null for
		/// every key, including x and y.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always writes both coordinates, whatever includeState is and even when they are zero,
		/// which matches ShouldSerializeSdtJson always returning true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);

			AddObjectProperty("y", gxTpr_Y, false);
		}

		/// <summary>
		/// String view of X used only by the XML and SOAP serializers. It formats with the
		/// invariant culture, so the decimal separator is always a dot. Its setter parses through
		/// NumberUtil.Val without calling SetDirty, unlike the decimal setter below.
		/// </summary>
		[SoapElement(ElementName="x")]
		[XmlElement(ElementName="x")]
		public string gxTpr_X_double
		{
			get { 
				return Convert.ToString( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_X, CultureInfo.InvariantCulture);
			}
			set { 
				 gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_X = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP, so the string view above is the only serialized form there;
		/// assigning here marks X as dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_X
		{
			get { 
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_X;
			}
			set { 
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_X = value;
				SetDirty("X");
			}
		}

		[SoapElement(ElementName="y")]
		[XmlElement(ElementName="y")]
		public string gxTpr_Y_double
		{
			get { 
				return Convert.ToString( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_Y, CultureInfo.InvariantCulture);
			}
			set { 
				 gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_Y = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Y
		{
			get { 
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_Y;
			}
			set { 
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_Y = value;
				SetDirty("Y");
			}
		}

		/// <summary>
		/// Always true, so a vertex at (0, 0) still counts as content for any caller that checks
		/// this.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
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

		#endregion
		protected decimal gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_X;
		protected decimal gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_Y;
		public void initialize()
		{
			return  ;
		}
	}

	/// <summary>
	/// REST wrapper whose x and y data members hold no copies of their own; they read and write
	/// through the wrapped sdt.
	/// </summary>
	[DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox.vertItem", Namespace = "DravaDor")]
	[GxJsonName("vertices")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem>, IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_RESTInterface() : base()
		{	
		}

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_RESTInterface( SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Formats X with 5 decimals in a field 10 wide and strips the left padding, so 12.5
		/// becomes "12.50000".
		/// </summary>
		[DataMember(Name="x", Order=0)]
		public  string gxTpr_X
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}

			// Parses with a dot as the decimal separator whatever the culture, and goes through
			// the decimal setter so X is marked dirty.
			set { 
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="y", Order=1)]
		public  string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}

			set { 
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem sdt
		{
			get { 
				return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills the members, so the x and y setters have
		/// an instance to write into when the wrapper was built with the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem() ;
			}
		}
	}
}
