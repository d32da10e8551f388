/*
 * Holds one speech context for transcription, which is a list of phrase strings, together with the
 * REST wrapper that exposes it in JSON. Two properties reach the same list field.
 * gxTpr_Phrases_GxSimpleCollection serves XML and SOAP and, when read, neither calls SetDirty nor
 * clears the null flag. gxTpr_Phrases is hidden from XML and SOAP and does both. The item counts
 * as serializable only when it has at least one phrase, so an empty context returns false from
 * ShouldSerializeSdtJson.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using System.Xml.Serialization;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[XmlRoot(ElementName="VideoContext.speechTranscriptionConfig.speechContextsItem")]
	[XmlType(TypeName="VideoContext.speechTranscriptionConfig.speechContextsItem" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtVideoContext_speechTranscriptionConfig_speechContextsItem : GxUserType
	{
		/// <summary>
		/// Does nothing, so the null flag keeps its default false and no context is set; initialize
		/// runs only through the other constructor.
		/// </summary>
		public SdtVideoContext_speechTranscriptionConfig_speechContextsItem( )
		{
		}

		public SdtVideoContext_speechTranscriptionConfig_speechContextsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			// Adds phrases whenever the field is non-null, even with zero items, and adds no
			// property otherwise.
			if ( gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases != null )
			{
				AddObjectProperty("phrases", gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases, false);
			}
		}

		[SoapElement(ElementName="phrases")]
		[XmlArray(ElementName="phrases")]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Phrases_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases == null )
				{
					gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases = new GxSimpleCollection<String>();
				}
				return gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases; }
			// Assigns the list and clears the null flag but, unlike gxTpr_Phrases, calls no
			// SetDirty.
			set { gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_N = false;gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases = value;}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<String> gxTpr_Phrases
		{
			// Creates an empty list when none exists and clears the null flag, so a plain read
			// also marks Phrases through SetDirty.
			get {
				if ( gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases == null )
				{
					gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases = new GxSimpleCollection<String>();
				}
				gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_N = false;
				SetDirty("Phrases");
				return gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases; }
			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_N = false;
				gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases = value;
				SetDirty("Phrases");
			}
		}

		public void gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_SetNull()
		{
			gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_N = true;
			gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases = null;
		}

		/// <summary>
		/// Looks only at the field; the null flag is not consulted.
		/// </summary>
		public bool gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_IsNull()
		{
			return (gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases == null) ;
		}
		public bool ShouldSerializegxTpr_Phrases_GxSimpleCollection_Json()
		{
			if ((gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases == null) || (gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases.Count == 0))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The other SDTs here return true outright, but this returns false for an item whose
		/// phrase list is null or empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Phrases_GxSimpleCollection_Json();
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Only raises the null flag; the list field stays null until a getter creates it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_N=true;
			return  ;
		}
		[SoapIgnore]
		[XmlIgnore]
		static private GXTypeInfo _typeProps ;
		protected bool gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases_N;

		protected GxSimpleCollection<String> gxTv_SdtVideoContext_speechTranscriptionConfig_speechContextsItem_Phrases = null ;

	}

	/// <summary>
	/// Marked "wrapped" for GxJsonSerialization, where the other wrappers here use "default".
	/// </summary>
	[DataContract(Name = @"VideoContext.speechTranscriptionConfig.speechContextsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoContext_speechTranscriptionConfig_speechContextsItem_RESTInterface : GxGenericCollectionItem<SdtVideoContext_speechTranscriptionConfig_speechContextsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoContext_speechTranscriptionConfig_speechContextsItem_RESTInterface( ) : base()
		{	
		}

		public SdtVideoContext_speechTranscriptionConfig_speechContextsItem_RESTInterface( SdtVideoContext_speechTranscriptionConfig_speechContextsItem psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name = @"phrases", Order = 0, EmitDefaultValue=false)]
		public   GxSimpleCollection<String> gxTpr_Phrases
		{
			// Returns the SDT's own list instance when it has phrases, so changes to that list
			// reach the SDT; otherwise it returns null, which EmitDefaultValue=false omits. Going
			// through sdt.gxTpr_Phrases also runs SetDirty.
			get { 
				if (sdt.ShouldSerializegxTpr_Phrases_GxSimpleCollection_Json())
					return sdt.gxTpr_Phrases; 
				else
					return null;

			}
			// Stores the incoming list itself on the SDT, replacing any previous one.
			set {
				 sdt.gxTpr_Phrases = value;
			}
		}
		#endregion

		#region Sdt
		public SdtVideoContext_speechTranscriptionConfig_speechContextsItem sdt
		{
			get { 
				return (SdtVideoContext_speechTranscriptionConfig_speechContextsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this supplies an SDT before phrases
		/// is set; that SDT has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoContext_speechTranscriptionConfig_speechContextsItem() ;
			}
		}
		#endregion
	}
}
