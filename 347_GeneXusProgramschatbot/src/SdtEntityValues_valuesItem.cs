/*
 * Represents one entity value with its synonym strings and serializes it to JSON, XML/SOAP and
 * REST. SdtEntityValues_valuesItem keeps the value text, which both constructors set to an empty
 * string, and a synonym list created on first access. Two properties share that list: one carries
 * the XML and SOAP attributes, and the other is ignored by XML and is the one JSON output and the
 * REST wrapper use. SdtEntityValues_valuesItem_RESTInterface forwards each REST member to the
 * wrapped object.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="EntityValues.valuesItem")]
	[XmlType(TypeName="EntityValues.valuesItem" , Namespace="Chatbot" )]
	[Serializable]
	public class SdtEntityValues_valuesItem : GxUserType
	{
		public SdtEntityValues_valuesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtEntityValues_valuesItem_Value = "";
		}

		/// <summary>
		/// Stores the shared context first, then initialize sets the value to an empty string,
		/// matching the parameterless constructor.
		/// </summary>
		public SdtEntityValues_valuesItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// As in the other types, mapper receives no entries here, so every lookup returns null.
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("value", gxTpr_Value, false);
			// Going through gxTpr_Synonyms creates an empty list when none exists, so synonyms is
			// always passed as a collection and never as null.
			AddObjectProperty("synonyms", gxTpr_Synonyms, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtEntityValues_valuesItem_Value ;
			}
			set {
				gxTv_SdtEntityValues_valuesItem_Value = value;
				SetDirty("Value");
			}
		}


		[SoapElement(ElementName="synonyms" )]
		[XmlArray(ElementName="synonyms"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Synonyms_GxSimpleCollection
		{
			// XML-facing view of the same backing list as gxTpr_Synonyms; its setter stores the
			// value without calling SetDirty, while gxTpr_Synonyms does.
			get {
				if ( gxTv_SdtEntityValues_valuesItem_Synonyms == null )
				{
					gxTv_SdtEntityValues_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				return gxTv_SdtEntityValues_valuesItem_Synonyms ;
			}
			set {
				if ( gxTv_SdtEntityValues_valuesItem_Synonyms == null )
				{
					gxTv_SdtEntityValues_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				gxTv_SdtEntityValues_valuesItem_Synonyms = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			get {
				if ( gxTv_SdtEntityValues_valuesItem_Synonyms == null )
				{
					gxTv_SdtEntityValues_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				return gxTv_SdtEntityValues_valuesItem_Synonyms ;
			}
			set {
				// Assigning null here lasts only until the next read, which creates a new empty
				// list.
				gxTv_SdtEntityValues_valuesItem_Synonyms = value;
				SetDirty("Synonyms");
			}
		}
		/// <summary>
		/// After this call the IsNull check reports true until either synonym getter recreates an
		/// empty list.
		/// </summary>
		public void gxTv_SdtEntityValues_valuesItem_Synonyms_SetNull()
		{
			gxTv_SdtEntityValues_valuesItem_Synonyms = null;
		}
		public bool gxTv_SdtEntityValues_valuesItem_Synonyms_IsNull()
		{
			if ( gxTv_SdtEntityValues_valuesItem_Synonyms == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize( )
		{
			gxTv_SdtEntityValues_valuesItem_Value = "";
		}

		#region Declaration
		protected string gxTv_SdtEntityValues_valuesItem_Value;
		protected GxSimpleCollection<string> gxTv_SdtEntityValues_valuesItem_Synonyms=null ;
		#endregion
	}

	[DataContract(Name = @"EntityValues.valuesItem", Namespace = "Chatbot")]
	public class SdtEntityValues_valuesItem_RESTInterface : GxGenericCollectionItem<SdtEntityValues_valuesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEntityValues_valuesItem_RESTInterface( ) : base()
		{	
		}

		public SdtEntityValues_valuesItem_RESTInterface( SdtEntityValues_valuesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="value", Order=0)]
		public string gxTpr_Value
		{
			get {
				return sdt.gxTpr_Value ;
			}
			set {
				sdt.gxTpr_Value = value;
			}
		}


		[DataMember(Name="synonyms", Order=1)]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			get {
				// Returns the wrapped object's own list, so changes made through REST act directly
				// on the item.
				return sdt.gxTpr_Synonyms ;
			}
			set {
				sdt.gxTpr_Synonyms = value;
			}
		}


		#endregion

		public SdtEntityValues_valuesItem sdt
		{
			get { 
				return (SdtEntityValues_valuesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEntityValues_valuesItem() ;
			}
		}
	}
}
