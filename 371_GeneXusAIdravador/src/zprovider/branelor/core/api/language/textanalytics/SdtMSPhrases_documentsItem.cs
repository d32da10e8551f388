/*
 * Models one document entry, a string id plus a list of key-phrase strings, for JSON, XML/SOAP and
 * DataContract serialization. Two properties share the same key-phrase field: the XML-facing one
 * only creates the list on read, while gxTpr_Keyphrases also clears the null flag and marks the
 * property dirty. The REST wrapper always emits id and hands out the live key-phrase list only
 * when it has items.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName="MSPhrases.documentsItem")]
	[XmlType(TypeName="MSPhrases.documentsItem", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtMSPhrases_documentsItem : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Sets only the id; the key-phrase null flag keeps its default false under this
		/// constructor.
		/// </summary>
		public SdtMSPhrases_documentsItem( )
		{
			gxTv_SdtMSPhrases_documentsItem_Id = "";
		}

		public SdtMSPhrases_documentsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string) mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// id is always written, even as an empty string; keyPhrases is written whenever the list
		/// exists, including when it has no items. includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			if ( gxTv_SdtMSPhrases_documentsItem_Keyphrases != null)
			{
				AddObjectProperty("keyPhrases", gxTv_SdtMSPhrases_documentsItem_Keyphrases, false);
			}
			return;
		}
		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtMSPhrases_documentsItem_Id ;
			}

			set {
				gxTv_SdtMSPhrases_documentsItem_Id = value;
				SetDirty("Id");
			}

		}





		/// <summary>
		/// Used by XmlSerializer and SOAP; its getter neither marks the property dirty nor changes
		/// the null flag, so XML reads do not count as edits.
		/// </summary>
		[SoapElement(ElementName="keyPhrases" )]
		[XmlArray(ElementName="keyPhrases"  )]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Keyphrases_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtMSPhrases_documentsItem_Keyphrases == null )
				{
					gxTv_SdtMSPhrases_documentsItem_Keyphrases = new GxSimpleCollection<string>();
				}
				return gxTv_SdtMSPhrases_documentsItem_Keyphrases ;
			}

			// Unlike the gxTpr_Keyphrases setter, this one does not call SetDirty.
			set {
				gxTv_SdtMSPhrases_documentsItem_Keyphrases_N = false;
				gxTv_SdtMSPhrases_documentsItem_Keyphrases = value;
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP and used by the REST wrapper; each read clears the null flag
		/// and marks Keyphrases dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Keyphrases
		{
			get {
				if ( gxTv_SdtMSPhrases_documentsItem_Keyphrases == null )
				{
					gxTv_SdtMSPhrases_documentsItem_Keyphrases = new GxSimpleCollection<string>();
				}
				gxTv_SdtMSPhrases_documentsItem_Keyphrases_N = false;
				SetDirty("Keyphrases");
				return gxTv_SdtMSPhrases_documentsItem_Keyphrases ;
			}

			set {
				gxTv_SdtMSPhrases_documentsItem_Keyphrases_N = false;
				gxTv_SdtMSPhrases_documentsItem_Keyphrases = value;
				SetDirty("Keyphrases");
			}

		}
		public void gxTv_SdtMSPhrases_documentsItem_Keyphrases_SetNull()
		{
			gxTv_SdtMSPhrases_documentsItem_Keyphrases_N = true;
			gxTv_SdtMSPhrases_documentsItem_Keyphrases = null;
		}

		public bool gxTv_SdtMSPhrases_documentsItem_Keyphrases_IsNull()
		{
			return (gxTv_SdtMSPhrases_documentsItem_Keyphrases==null) ;
		}

		/// <summary>
		/// Example: a list of two phrases gives true; an existing but empty list, or no list, gives
		/// false.
		/// </summary>
		public bool ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json()
		{
			return (gxTv_SdtMSPhrases_documentsItem_Keyphrases!=null) && (gxTv_SdtMSPhrases_documentsItem_Keyphrases.Count>0);
		}
		/// <summary>
		/// Always true, so an entry is serialized even with an empty id and no phrases.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set {_typeProps=value;}
		}
		public void initialize( )
		{
			gxTv_SdtMSPhrases_documentsItem_Id = "";
			gxTv_SdtMSPhrases_documentsItem_Keyphrases_N=true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtMSPhrases_documentsItem_Keyphrases_N;
		protected GxSimpleCollection<string> gxTv_SdtMSPhrases_documentsItem_Keyphrases=null ;
		protected string gxTv_SdtMSPhrases_documentsItem_Id;
	}
	[DataContract(Name = @"MSPhrases.documentsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMSPhrases_documentsItem_RESTInterface : GxGenericCollectionItem<SdtMSPhrases_documentsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSPhrases_documentsItem_RESTInterface( ) : base()
		{
		}

		public SdtMSPhrases_documentsItem_RESTInterface( SdtMSPhrases_documentsItem psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Without EmitDefaultValue=false, id is always emitted in REST output.
		/// </summary>
		[DataMember( Name = "id", Order = 0 )]
		public string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				sdt.gxTpr_Id = value;
			}

		}

		[DataMember( Name = "keyPhrases", Order = 1 , EmitDefaultValue = false )]
		public GxSimpleCollection<string> gxTpr_Keyphrases
		{
			get { 
				// Returns the live list rather than a copy, so changes made through the wrapper
				// reach the entry.
				if (sdt.ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json())	return sdt.gxTpr_Keyphrases;
				return null;
			}
			set { 
				// Assigning null stores null in the field with the null flag cleared.
				sdt.gxTpr_Keyphrases = value;
			}
		}
		public SdtMSPhrases_documentsItem sdt
		{
			get { 
				return (SdtMSPhrases_documentsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the entry before the id
		/// and keyPhrases setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtMSPhrases_documentsItem() ;
			}
		}
	}
}
