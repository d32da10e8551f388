/*
 * Holds the emotions settings of an analyze-features request, an optional list of target strings
 * and a document flag, and serializes them to XML, SOAP and GeneXus JSON. Either targets getter
 * creates the list lazily. A separate _N field tracks a null state: initialize and SetNull turn it
 * on, and the setters and the gxTpr_Targets getter turn it off. ToJSON and the REST wrapper both
 * leave targets out when there is nothing to send, while document is always written.
 * SdtAnalyzeFeatures_emotions_RESTInterface forwards each DataContract member to the wrapped
 * instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Attributes;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="AnalyzeFeatures.emotions")]
	[XmlType(TypeName="AnalyzeFeatures.emotions" , Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_emotions : GxUserType
	{
		public SdtAnalyzeFeatures_emotions( )
		{
		}

		public SdtAnalyzeFeatures_emotions(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;


		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();

			// The map starts empty and no code in this class adds keys, so every lookup returns
			// null.
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Reads the field rather than gxTpr_Targets, because that property would create an
			// empty list and mark it dirty just by being read.
			if(gxTv_SdtAnalyzeFeatures_emotions_Targets != null)
			{
				AddObjectProperty("targets", gxTv_SdtAnalyzeFeatures_emotions_Targets, false);
			}
			AddObjectProperty("document", gxTpr_Document, false);
		}

		[XmlArray(ElementName="targets")]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		[SoapElement(ElementName="targets" )]
		public GxSimpleCollection<string> gxTpr_Targets_GxSimpleCollection
		{
			// Creates an empty list when none exists but, unlike gxTpr_Targets, neither clears the
			// null flag nor calls SetDirty.
			get {
				if ( gxTv_SdtAnalyzeFeatures_emotions_Targets == null )
				{
					gxTv_SdtAnalyzeFeatures_emotions_Targets = new GxSimpleCollection<string>();
				}
				return gxTv_SdtAnalyzeFeatures_emotions_Targets;
			}
			set {
				gxTv_SdtAnalyzeFeatures_emotions_Targets_N = false;
				gxTv_SdtAnalyzeFeatures_emotions_Targets = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Targets
		{
			// Every read counts as a change: it creates the list when needed, clears the null flag
			// and records Targets through SetDirty, even when the caller modifies nothing.
			get {
				if ( gxTv_SdtAnalyzeFeatures_emotions_Targets == null )
				{
					gxTv_SdtAnalyzeFeatures_emotions_Targets = new GxSimpleCollection<string>();
				}
				gxTv_SdtAnalyzeFeatures_emotions_Targets_N = false;;
				SetDirty("Targets");
				return gxTv_SdtAnalyzeFeatures_emotions_Targets;
			}
			set {
				gxTv_SdtAnalyzeFeatures_emotions_Targets_N = false;
				gxTv_SdtAnalyzeFeatures_emotions_Targets = value;
				SetDirty("Targets");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_emotions_Targets_SetNull()
		{
			// Both steps are needed: the flag records the null state and clearing the field makes
			// ToJSON and the serialize check skip targets.
			gxTv_SdtAnalyzeFeatures_emotions_Targets_N = true;
			gxTv_SdtAnalyzeFeatures_emotions_Targets = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_emotions_Targets_IsNull()
		{
			// Checks only the field, not the _N flag, so a null assigned through a setter is
			// reported as null here although the flag is false.
			return (gxTv_SdtAnalyzeFeatures_emotions_Targets==null) ;
		}
		public bool ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()
		{
			// An empty list counts as absent: with zero items this returns false and the REST
			// wrapper sends no targets member.
			return (gxTv_SdtAnalyzeFeatures_emotions_Targets != null && gxTv_SdtAnalyzeFeatures_emotions_Targets.Count > 0);
		}
		[XmlElement(ElementName="document")]
		[SoapElement(ElementName="document")]
		public bool gxTpr_Document
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_emotions_Document;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_emotions_Document = value;
				SetDirty("Document");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type members

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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

		#region Instance variables declaration

		protected bool gxTv_SdtAnalyzeFeatures_emotions_Targets_N;
		protected bool gxTv_SdtAnalyzeFeatures_emotions_Document ;
		protected GxSimpleCollection<string> gxTv_SdtAnalyzeFeatures_emotions_Targets = null ;

		#endregion

		public void initialize()
		{
			// Only the context constructor runs initialize, so an instance built with the
			// parameterless constructor starts with this flag false.
			gxTv_SdtAnalyzeFeatures_emotions_Targets_N = true;

			return  ;
		}

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="AnalyzeFeatures.emotions", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_emotions_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_emotions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_emotions_RESTInterface() : base()
		{	
		}

		public SdtAnalyzeFeatures_emotions_RESTInterface( SdtAnalyzeFeatures_emotions psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="targets", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Targets
		{
			get { 
				// Returning null together with EmitDefaultValue=false drops targets from the
				// output when the list is missing or empty. A non-empty list is fetched through
				// gxTpr_Targets, which also marks it dirty.
				if (sdt.ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()) return  sdt.gxTpr_Targets; else return null;
			}
			set { 
				sdt.gxTpr_Targets = value;
			}
		}

		[DataMember(Name="document", Order=1)]
		public bool gxTpr_Document
		{
			get { 
				return sdt.gxTpr_Document;

			}
			set { 
				sdt.gxTpr_Document = value;
			}
		}
	

		public SdtAnalyzeFeatures_emotions sdt
		{
			get { 
				return (SdtAnalyzeFeatures_emotions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization skips constructors, so a fresh instance is made before any member
			// setter writes through sdt; the parameterless constructor is used, so initialize does
			// not run.
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_emotions() ;
			}
		}
	}
	#endregion
}
