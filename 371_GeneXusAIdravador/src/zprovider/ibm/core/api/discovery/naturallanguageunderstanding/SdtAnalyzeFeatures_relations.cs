/*
 * Holds the relations settings of an analyze-features request, a model name and a use_relations
 * flag, and serializes them to XML, SOAP and GeneXus JSON. Both constructors leave the model as an
 * empty string rather than null, the parameterless one directly and the context one through
 * initialize. SdtAnalyzeFeatures_relations_RESTInterface forwards both members unchanged to the
 * wrapped instance for DataContract JSON.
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
	[XmlRoot(ElementName="AnalyzeFeatures.relations")]
	[XmlType(TypeName="AnalyzeFeatures.relations" , Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_relations : GxUserType
	{
		/// <summary>
		/// checkSdt in the REST wrapper uses this constructor, and it does not call initialize, so
		/// it sets the empty model itself.
		/// </summary>
		public SdtAnalyzeFeatures_relations( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnalyzeFeatures_relations_Model = "";

		}

		public SdtAnalyzeFeatures_relations(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;


		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();

			// The map is created empty and this class adds nothing to it, so each lookup returns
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
			// Both members are written on every call, so an unset model goes out as an empty
			// string and the flag as false.
			AddObjectProperty("model", gxTpr_Model, false);
			AddObjectProperty("use_relations", gxTpr_Use_relations, false);
		}

		[XmlElement(ElementName="model")]
		[SoapElement(ElementName="model")]
		public string gxTpr_Model
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_relations_Model;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_relations_Model = value;
				SetDirty("Model");
			}
		}

		[XmlElement(ElementName="use_relations")]
		[SoapElement(ElementName="use_relations")]
		public bool gxTpr_Use_relations
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_relations_Use_relations;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_relations_Use_relations = value;
				SetDirty("Use_relations");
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

		protected string gxTv_SdtAnalyzeFeatures_relations_Model ;
		protected bool gxTv_SdtAnalyzeFeatures_relations_Use_relations ;

		#endregion

		public void initialize()
		{

			// Gives instances built with a context the same empty default that the parameterless
			// constructor sets.
			gxTv_SdtAnalyzeFeatures_relations_Model = "";

			return  ;
		}

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="AnalyzeFeatures.relations", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_relations_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_relations>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_relations_RESTInterface() : base()
		{	
		}

		public SdtAnalyzeFeatures_relations_RESTInterface( SdtAnalyzeFeatures_relations psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="model", Order=0)]
		public string gxTpr_Model
		{
			get { 
				return sdt.gxTpr_Model;

			}
			set { 
				sdt.gxTpr_Model = value;
			}
		}
	
		[DataMember(Name="use_relations", Order=1)]
		public bool gxTpr_Use_relations
		{
			get { 
				return sdt.gxTpr_Use_relations;

			}
			set { 
				sdt.gxTpr_Use_relations = value;
			}
		}
	

		public SdtAnalyzeFeatures_relations sdt
		{
			get { 
				return (SdtAnalyzeFeatures_relations)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContract deserialization bypasses constructors, so the wrapped instance is
			// created here, with its model set to "", before the setters run.
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_relations() ;
			}
		}
	}
	#endregion
}
