/*
 * Holds the options for a topic-detection request as four short values and serializes them to JSON
 * and XML. numTopics, numTopicsPerDoc and numKeywordsPerTopic are always written. numFeatures is
 * written only after it has been assigned, which a separate null flag tracks. The REST interface
 * class wraps an instance and exposes the same four values as DataContract members. It turns an
 * unassigned numFeatures into null so that member is left out of the output.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing{
	[XmlRoot(ElementName="topicDetectionOptions")]
	[XmlType(TypeName="topicDetectionOptions" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdttopicDetectionOptions : GxUserType
	{
		/// <summary>
		/// Static, so one table is shared by every instance; nothing in this class adds entries to
		/// it.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// The parameterless constructor sets the numFeatures null flag directly instead of calling
		/// initialize, so a serializer-built instance also starts with numFeatures unset.
		/// </summary>
		public SdttopicDetectionOptions( )
		{
			gxTv_SdttopicDetectionOptions_Numfeatures_N = true;
		}

		/// <summary>
		/// Keeps the caller's context and sets numFeatures to unset through initialize.
		/// </summary>
		public SdttopicDetectionOptions(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the table on first use and looks up the key; because the table stays empty, a
		/// Hashtable lookup of a missing key returns null for every input.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The three counts are added every time, so an unassigned count goes out as 0; numFeatures
		/// depends on its null flag.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("numTopics", gxTpr_Numtopics, false);


			AddObjectProperty("numTopicsPerDoc", gxTpr_Numtopicsperdoc, false);


			AddObjectProperty("numKeywordsPerTopic", gxTpr_Numkeywordspertopic, false);

			if ( ShouldSerializegxTpr_Numfeatures_Json() )
			{
				AddObjectProperty("numFeatures", gxTpr_Numfeatures, false);
			}
			return;
		}

		[SoapElement(ElementName="numTopics" )]
		[XmlElement(ElementName="numTopics"   )]
		public short gxTpr_Numtopics
		{
			get {
				return gxTv_SdttopicDetectionOptions_Numtopics; 
			}
			set { 
				gxTv_SdttopicDetectionOptions_Numtopics = value;
				SetDirty("Numtopics");
			}
		}

		[SoapElement(ElementName="numTopicsPerDoc" )]
		[XmlElement(ElementName="numTopicsPerDoc"   )]
		public short gxTpr_Numtopicsperdoc
		{
			get {
				return gxTv_SdttopicDetectionOptions_Numtopicsperdoc; 
			}
			set { 
				gxTv_SdttopicDetectionOptions_Numtopicsperdoc = value;
				SetDirty("Numtopicsperdoc");
			}
		}

		[SoapElement(ElementName="numKeywordsPerTopic" )]
		[XmlElement(ElementName="numKeywordsPerTopic"   )]
		public short gxTpr_Numkeywordspertopic
		{
			get {
				return gxTv_SdttopicDetectionOptions_Numkeywordspertopic; 
			}
			set { 
				gxTv_SdttopicDetectionOptions_Numkeywordspertopic = value;
				SetDirty("Numkeywordspertopic");
			}
		}

		[SoapElement(ElementName="numFeatures" )]
		[XmlElement(ElementName="numFeatures"   )]
		public short gxTpr_Numfeatures
		{
			get {
				return gxTv_SdttopicDetectionOptions_Numfeatures; 
			}
			// Any assignment clears the null flag first, so even assigning 0 makes numFeatures
			// appear in the JSON.
			set { 
				gxTv_SdttopicDetectionOptions_Numfeatures_N = false;
				gxTv_SdttopicDetectionOptions_Numfeatures = value;
				SetDirty("Numfeatures");
			}
		}

		/// <summary>
		/// True only after the numFeatures setter has run on this instance.
		/// </summary>
		public bool ShouldSerializegxTpr_Numfeatures_Json()
		{
			return !gxTv_SdttopicDetectionOptions_Numfeatures_N ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Class TypeInfo
		protected override GXTypeInfo TypeInfo
		{
			get{return _typeProps;}
			set{ _typeProps = value;}
		}
		#endregion Class TypeInfo

		public void initialize( )
		{
			gxTv_SdttopicDetectionOptions_Numfeatures_N = true;
			return  ;
		}



		#region Private Variables
		protected short gxTv_SdttopicDetectionOptions_Numtopics;
		protected short gxTv_SdttopicDetectionOptions_Numtopicsperdoc;
		protected short gxTv_SdttopicDetectionOptions_Numkeywordspertopic;
		protected short gxTv_SdttopicDetectionOptions_Numfeatures;
		/// <summary>
		/// True means numFeatures has never been assigned; both constructors start it as true.
		/// </summary>
		protected bool gxTv_SdttopicDetectionOptions_Numfeatures_N;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// The DataContract view over a SdttopicDetectionOptions instance; each property reads and
	/// writes through the wrapped sdt object, so both views share the same state.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="topicDetectionOptions", Namespace="DravaDor")]
	public class SdttopicDetectionOptions_RESTInterface : GxGenericCollectionItem<SdttopicDetectionOptions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdttopicDetectionOptions_RESTInterface() : base()
		{
		}

		public SdttopicDetectionOptions_RESTInterface( SdttopicDetectionOptions psdt ) : base(psdt)
		{
		}

		[DataMember(Name="numTopics", Order=0)]
		public  short gxTpr_Numtopics
		{
			get { 
				return sdt.gxTpr_Numtopics;
			}
			set { 
				sdt.gxTpr_Numtopics = value;
			}
		}

		[DataMember(Name="numTopicsPerDoc", Order=1)]
		public  short gxTpr_Numtopicsperdoc
		{
			get { 
				return sdt.gxTpr_Numtopicsperdoc;
			}
			set { 
				sdt.gxTpr_Numtopicsperdoc = value;
			}
		}

		[DataMember(Name="numKeywordsPerTopic", Order=2)]
		public  short gxTpr_Numkeywordspertopic
		{
			get { 
				return sdt.gxTpr_Numkeywordspertopic;
			}
			set { 
				sdt.gxTpr_Numkeywordspertopic = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false together with a null getter result keeps an unassigned
		/// numFeatures out of the serialized output.
		/// </summary>
		[DataMember(Name="numFeatures", Order=3, EmitDefaultValue=false)]
		public  Nullable<short> gxTpr_Numfeatures
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Numfeatures_Json())
					return sdt.gxTpr_Numfeatures;
				else
					return null;
			}
			// A null value is stored as 0 through GetValueOrDefault, and the wrapped setter still
			// clears the null flag, so numFeatures then counts as assigned.
			set { 
				sdt.gxTpr_Numfeatures = (short)value.GetValueOrDefault();;
			}
		}

		public SdttopicDetectionOptions sdt
		{
			get { 
				return (SdttopicDetectionOptions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// The DataContract serializer does not run constructors, so this hook creates a default
		/// wrapped instance before members are assigned into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdttopicDetectionOptions() ;
			}
		}
	}
	#endregion
}
