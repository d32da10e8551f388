/*
 * Models the emotion section of a text analysis as an optional list of target items, plus a REST
 * wrapper for DataContract serialization. The list field starts null and is created on the first
 * read of gxTpr_Targets. A separate _N flag records whether the list was set to null on purpose.
 * Emptiness drives serialization. ShouldSerializegxTpr_Targets_GxSimpleCollection_Json is true
 * only for a non-null list with at least one item. ShouldSerializeSdtJson reuses that check for
 * the whole object, and the REST wrapper returns null for the list otherwise, so the list is left
 * out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema ;
using System.Web.Services;
using System.Reflection;
using GeneXus.Utils ;
using GeneXus.Http.Server ;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http ;
using GeneXus.Data ;
using GeneXus.XML ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Security ;
using GeneXus.Web.Security ;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="TextAnalysis.emotion")]
	[XmlType(TypeName="TextAnalysis.emotion" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_emotion : GxUserType
	{
		private static Hashtable mapper;
		public SdtTextAnalysis_emotion( )
		{
		}

		public SdtTextAnalysis_emotion( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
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

		public override void ToJSON(bool includeState)
		{
			// Reads the field rather than gxTpr_Targets, because the getter would create an empty
			// list and mark it dirty just by being asked.
			if ( gxTv_SdtTextAnalysis_emotion_Targets != null )
			{
				AddObjectProperty("targets", gxTv_SdtTextAnalysis_emotion_Targets, false);
			}
			return;
		}
		[SoapElement(ElementName="targets")]
		[XmlArray(ElementName="targets")]
		[XmlArrayItemAttribute(ElementName="tarItem", IsNullable=false )]
		public GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem> gxTpr_Targets
		{
			// Creates the list on demand, passing the context and the item type name, so callers
			// can add items without a null check. The getter calls SetDirty even on a plain read,
			// and unlike the setter it leaves the _N flag as it is.
			get {
				if ( gxTv_SdtTextAnalysis_emotion_Targets == null )
				{
					gxTv_SdtTextAnalysis_emotion_Targets = new GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem>( context, "TextAnalysis.emotion.tarItem", "");
				}
				SetDirty("Targets");
				return gxTv_SdtTextAnalysis_emotion_Targets ;
			}
			set {
				gxTv_SdtTextAnalysis_emotion_Targets_N = false;
				gxTv_SdtTextAnalysis_emotion_Targets = value;
				SetDirty("Targets");
			}
		}

		/// <summary>
		/// Drops the list and sets _N. A later read of gxTpr_Targets creates a new empty list but
		/// keeps _N true.
		/// </summary>
		public void gxTv_SdtTextAnalysis_emotion_Targets_SetNull()
		{
			gxTv_SdtTextAnalysis_emotion_Targets_N = true;
			gxTv_SdtTextAnalysis_emotion_Targets = null;
		}

		/// <summary>
		/// Checks only the field, not _N, so a list created by the getter counts as not null even
		/// while _N is still true.
		/// </summary>
		public bool gxTv_SdtTextAnalysis_emotion_Targets_IsNull()
		{
			return (gxTv_SdtTextAnalysis_emotion_Targets==null) ;
		}
		public bool ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()
		{
			return  (gxTv_SdtTextAnalysis_emotion_Targets!=null && gxTv_SdtTextAnalysis_emotion_Targets.Count>0) ;
		}

		/// <summary>
		/// An emotion object with no targets, such as a list with Count 0, reports nothing to
		/// serialize.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return ShouldSerializegxTpr_Targets_GxSimpleCollection_Json();}
	
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps=value;
			}
		}

		/// <summary>
		/// Only the context constructor runs this, so _N starts true there, and false (the bool
		/// default) after the parameterless constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTextAnalysis_emotion_Targets_N = true;
			return  ;
		}

		#region Declaration
		#region Properties
		[SoapIgnore] [XmlIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtTextAnalysis_emotion_Targets_N ;
		protected GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem> gxTv_SdtTextAnalysis_emotion_Targets = null ;
		#endregion
		#endregion
	}


	#region Rest interface
	[DataContract(Name=@"TextAnalysis.emotion", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_emotion_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_emotion>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_emotion_RESTInterface() : base()
		{

		}
		public SdtTextAnalysis_emotion_RESTInterface( SdtTextAnalysis_emotion psdt ) : base(psdt)
		{

		}

		/// <summary>
		/// EmitDefaultValue=false together with the null return leaves targets out of the output
		/// when the list is missing or empty. The setter copies the incoming items into the wrapped
		/// list through LoadCollection, and the getter creates that list first if needed.
		/// </summary>
		[DataMember(Name="targets", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_RESTInterface> gxTpr_Targets
		{
			get {
				if (sdt.ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()) return  new GxGenericCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_RESTInterface>(sdt.gxTpr_Targets) ; else return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Targets);
			}
		}

		public SdtTextAnalysis_emotion sdt
		{
			get { 
				return (SdtTextAnalysis_emotion)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization does not run the constructors, so this supplies a wrapped instance
		/// before the targets setter reaches it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_emotion() ;
			}
		}
	}
	#endregion
}
