/*
 * Holds one value of an entity and its synonyms, with JSON, XML/SOAP and REST serialization.
 * SdtNewEntity_valuesItem stores the value text, empty by default, and a synonym list that both
 * synonym properties create on first read and share. SdtNewEntity_valuesItem_RESTInterface exposes
 * value and synonyms by forwarding to the wrapped object.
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
	[XmlRoot(ElementName="NewEntity.valuesItem")]
	[XmlType(TypeName="NewEntity.valuesItem" , Namespace="Chatbot" )]
	[Serializable]
	public class SdtNewEntity_valuesItem : GxUserType
	{
		public SdtNewEntity_valuesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtNewEntity_valuesItem_Value = "";
		}

		/// <summary>
		/// Stores the context and runs initialize, so the value starts as an empty string just as
		/// with the parameterless constructor.
		/// </summary>
		public SdtNewEntity_valuesItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper stays empty in this class, so each name maps to null.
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
			// Unlike SdtEntityValues_valuesItem, the synonyms field is passed directly, so a list
			// that was never created is passed as null.
			AddObjectProperty("synonyms", gxTv_SdtNewEntity_valuesItem_Synonyms, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtNewEntity_valuesItem_Value ;
			}
			set {
				gxTv_SdtNewEntity_valuesItem_Value = value;
				SetDirty("Value");
			}
		}


		[SoapElement(ElementName="synonyms" )]
		[XmlArray(ElementName="synonyms"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Synonyms_GxSimpleCollection
		{
			// Carries the XML and SOAP element names for the synonym list and shares its backing
			// field with gxTpr_Synonyms; its setter does not call SetDirty.
			get {
				if ( gxTv_SdtNewEntity_valuesItem_Synonyms == null )
				{
					gxTv_SdtNewEntity_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				return gxTv_SdtNewEntity_valuesItem_Synonyms ;
			}
			set {
				if ( gxTv_SdtNewEntity_valuesItem_Synonyms == null )
				{
					gxTv_SdtNewEntity_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				gxTv_SdtNewEntity_valuesItem_Synonyms = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			// Returns a list whenever the field is null by creating an empty one first;
			// assignments are recorded with SetDirty.
			get {
				if ( gxTv_SdtNewEntity_valuesItem_Synonyms == null )
				{
					gxTv_SdtNewEntity_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				return gxTv_SdtNewEntity_valuesItem_Synonyms ;
			}
			set {
				gxTv_SdtNewEntity_valuesItem_Synonyms = value;
				SetDirty("Synonyms");
			}
		}
		/// <summary>
		/// Clears the list so the IsNull check returns true; the next read of either synonym
		/// property creates an empty list again.
		/// </summary>
		public void gxTv_SdtNewEntity_valuesItem_Synonyms_SetNull()
		{
			gxTv_SdtNewEntity_valuesItem_Synonyms = null;
		}
		public bool gxTv_SdtNewEntity_valuesItem_Synonyms_IsNull()
		{
			if ( gxTv_SdtNewEntity_valuesItem_Synonyms == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize( )
		{
			gxTv_SdtNewEntity_valuesItem_Value = "";
		}

		#region Declaration
		protected string gxTv_SdtNewEntity_valuesItem_Value;
		protected GxSimpleCollection<string> gxTv_SdtNewEntity_valuesItem_Synonyms=null ;
		#endregion
	}

	[DataContract(Name = @"NewEntity.valuesItem", Namespace = "Chatbot")]
	public class SdtNewEntity_valuesItem_RESTInterface : GxGenericCollectionItem<SdtNewEntity_valuesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNewEntity_valuesItem_RESTInterface( ) : base()
		{	
		}

		public SdtNewEntity_valuesItem_RESTInterface( SdtNewEntity_valuesItem psdt ) : base(psdt)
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
				// Hands out the wrapped object's list itself, so REST callers that change it
				// change the item.
				return sdt.gxTpr_Synonyms ;
			}
			set {
				sdt.gxTpr_Synonyms = value;
			}
		}


		#endregion

		public SdtNewEntity_valuesItem sdt
		{
			get { 
				return (SdtNewEntity_valuesItem)Sdt;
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
				sdt = new SdtNewEntity_valuesItem() ;
			}
		}
	}
}
