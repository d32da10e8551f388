/*
 * Holds one QuickTest result (id, project, iteration and created strings, a list of prediction
 * items and an optional error) and maps it to XML/SOAP, the framework JSON writer and a
 * DataContract REST shape. SdtQuickTest keeps the values in protected fields. Its properties mark
 * each member dirty on write, and the collection and error are created lazily on first read.
 * ToJSON and the REST wrapper both skip the nested members when they are absent, using null checks
 * and the ShouldSerialize helpers. SdtQuickTest_RESTInterface holds no data of its own and
 * forwards every read and write to the wrapped SdtQuickTest.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.WebSocket;
using GeneXus.Xml;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="QuickTest")]
	[XmlType(TypeName="QuickTest", Namespace="DravaDor")]
	[Serializable]
	public class SdtQuickTest : GxUserType
	{
		/// <summary>
		/// Static, so one map is shared by every instance; it starts empty and nothing here adds
		/// entries.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The REST wrapper calls this on deserialization. It leaves context null and both _N flags
		/// false, unlike the context constructor, which runs initialize and sets them to true.
		/// </summary>
		public SdtQuickTest( )
		{
			gxTv_SdtQuickTest_Id = "";
			gxTv_SdtQuickTest_Project = "";
			gxTv_SdtQuickTest_Iteration = "";
			gxTv_SdtQuickTest_Created = "";
		}

		public SdtQuickTest(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Lookups on the empty map return null for every key, so this class renames no JSON
		/// member.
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
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Reads the backing fields, not the properties, so serializing never creates an empty
		/// collection or error. The four strings are written even when empty, and includeState is
		/// not used here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("project", gxTpr_Project, false);
			AddObjectProperty("iteration", gxTpr_Iteration, false);
			AddObjectProperty("created", gxTpr_Created, false);
			if (gxTv_SdtQuickTest_Predictions != null)
			{
				AddObjectProperty("predictions", gxTv_SdtQuickTest_Predictions, false);
			}
			if (gxTv_SdtQuickTest_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtQuickTest_Error, false);
			}
			return  ;
		}

		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtQuickTest_Id; 
			}
			set { 
				gxTv_SdtQuickTest_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="project")]
		[XmlElement(ElementName="project")]
		public string gxTpr_Project
		{
			get { 
				return gxTv_SdtQuickTest_Project; 
			}
			set { 
				gxTv_SdtQuickTest_Project = value;
				SetDirty("Project");
			}
		}

		[SoapElement(ElementName="iteration")]
		[XmlElement(ElementName="iteration")]
		public string gxTpr_Iteration
		{
			get { 
				return gxTv_SdtQuickTest_Iteration; 
			}
			set { 
				gxTv_SdtQuickTest_Iteration = value;
				SetDirty("Iteration");
			}
		}

		[SoapElement(ElementName="created")]
		[XmlElement(ElementName="created")]
		public string gxTpr_Created
		{
			get { 
				return gxTv_SdtQuickTest_Created; 
			}
			set { 
				gxTv_SdtQuickTest_Created = value;
				SetDirty("Created");
			}
		}

		[SoapElement(ElementName="predictions" )]
		[XmlArray(ElementName="predictions"  )]
		[XmlArrayItemAttribute(ElementName="predictionsItem", IsNullable=false )]
		public GXBaseCollection<SdtQuickTest_predictionsItem> gxTpr_Predictions
		{
			// Every read, even one only to inspect, allocates the collection if needed and marks
			// Predictions dirty. Once read, the field is non-null, so ToJSON will then emit an
			// empty predictions list. This getter leaves the _N flag as it is.
			get {
				if ( gxTv_SdtQuickTest_Predictions == null )
				{
					gxTv_SdtQuickTest_Predictions = new GXBaseCollection<SdtQuickTest_predictionsItem>( context, "QuickTest.predictionsItem", "");
				}
				SetDirty("Predictions");
				return gxTv_SdtQuickTest_Predictions ;
			}
			set {
				gxTv_SdtQuickTest_Predictions_N = false;
				gxTv_SdtQuickTest_Predictions = value;
				SetDirty("Predictions");
			}
		}

		/// <summary>
		/// Clearing the field is what makes ToJSON and both ShouldSerialize checks skip
		/// predictions; the _N flag records the explicit null.
		/// </summary>
		public void gxTv_SdtQuickTest_Predictions_SetNull()
		{
			gxTv_SdtQuickTest_Predictions_N = true;
			gxTv_SdtQuickTest_Predictions = null;
		}

		/// <summary>
		/// Tests only the field, so a collection created by a read counts as not null even if
		/// empty.
		/// </summary>
		public bool gxTv_SdtQuickTest_Predictions_IsNull()
		{
			return (gxTv_SdtQuickTest_Predictions==null) ;
		}

		/// <summary>
		/// Stricter than ToJSON: an empty collection gives false here, so the REST wrapper omits it
		/// while ToJSON would still write it.
		/// </summary>
		public bool ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json()
		{
			return gxTv_SdtQuickTest_Predictions != null && gxTv_SdtQuickTest_Predictions.Count > 0;
		}

		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"  )]
		public SdtQuickTest_error gxTpr_Error
		{
			// Unlike the predictions getter, this one also clears the _N flag, so reading error
			// counts as setting it.
			get {
				if ( gxTv_SdtQuickTest_Error == null )
				{
					gxTv_SdtQuickTest_Error = new SdtQuickTest_error(context);
				}
				gxTv_SdtQuickTest_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtQuickTest_Error ;
			}
			set {
				gxTv_SdtQuickTest_Error_N = false;
				gxTv_SdtQuickTest_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtQuickTest_Error_SetNull()
		{
			gxTv_SdtQuickTest_Error_N = true;
			gxTv_SdtQuickTest_Error = null;
		}

		public bool gxTv_SdtQuickTest_Error_IsNull()
		{
			return (gxTv_SdtQuickTest_Error==null) ;
		}

		/// <summary>
		/// The result depends on the child's own ShouldSerializeSdtJson, so a present error can
		/// still be left out of REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtQuickTest_Error != null && gxTv_SdtQuickTest_Error.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// Always true, so a QuickTest nested in another type is always written once it exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		
		#pragma warning disable CS0109 // The new keyword is not required. Hides the inherit member when declaring XxxxTypeInfo
		/// <summary>
		/// Backed by a static field, so a value set on one instance is seen by all.
		/// </summary>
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


		#region Initialization


		/// <summary>
		/// Resets the strings to empty and marks predictions and error as null, without touching
		/// the collection or error objects themselves.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQuickTest_Id = "";
			gxTv_SdtQuickTest_Project = "";
			gxTv_SdtQuickTest_Iteration = "";
			gxTv_SdtQuickTest_Created = "";
			gxTv_SdtQuickTest_Predictions_N = true;
			gxTv_SdtQuickTest_Error_N = true;
			return  ;
		}



		#endregion

		
		#pragma warning disable 169
		protected string gxTv_SdtQuickTest_Id;


		protected string gxTv_SdtQuickTest_Project;


		protected string gxTv_SdtQuickTest_Iteration;


		protected string gxTv_SdtQuickTest_Created;


		protected bool gxTv_SdtQuickTest_Predictions_N;


		protected bool gxTv_SdtQuickTest_Error_N;

		protected GXBaseCollection<SdtQuickTest_predictionsItem> gxTv_SdtQuickTest_Predictions = null;


		protected SdtQuickTest_error gxTv_SdtQuickTest_Error = null;
		#pragma warning restore 169
	}

	#region Rest interface

	/// <summary>
	/// DataMember Order fixes the JSON member order as id, project, iteration, created,
	/// predictions, error.
	/// </summary>
	[DataContract(Name=@"QuickTest", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtQuickTest_RESTInterface : GxGenericCollectionItem<SdtQuickTest>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQuickTest_RESTInterface( ) : base()
		{	
		}

		public SdtQuickTest_RESTInterface( SdtQuickTest psdt ) : base(psdt)
		{	
		}


		#region Rest Properties

		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
					return sdt.gxTpr_Id;

				}
			set { 
					sdt.gxTpr_Id = value;
				}
		}

		[DataMember(Name="project", Order=1)]
		public  string gxTpr_Project
		{
			get { 
					return sdt.gxTpr_Project;

				}
			set { 
					sdt.gxTpr_Project = value;
				}
		}

		[DataMember(Name="iteration", Order=2)]
		public  string gxTpr_Iteration
		{
			get { 
					return sdt.gxTpr_Iteration;

				}
			set { 
					sdt.gxTpr_Iteration = value;
				}
		}

		[DataMember(Name="created", Order=3)]
		public  string gxTpr_Created
		{
			get { 
					return sdt.gxTpr_Created;

				}
			set { 
					sdt.gxTpr_Created = value;
				}
		}

		[DataMember(Name="predictions", Order=4, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtQuickTest_predictionsItem_RESTInterface> gxTpr_Predictions
		{
			// Returns null when the collection is null or empty, and with EmitDefaultValue false
			// the member is then left out. A new wrapper is built on each read.
			get {
				if (sdt.ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtQuickTest_predictionsItem_RESTInterface>(sdt.gxTpr_Predictions);
				return null; }
			// Loads the incoming items into the SDT's collection, which the gxTpr_Predictions
			// getter creates if it is missing.
			set { value.LoadCollection(sdt.gxTpr_Predictions);}
		}

		[DataMember(Name="error", Order=5, EmitDefaultValue=false)]
		public  SdtQuickTest_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtQuickTest_error_RESTInterface(sdt.gxTpr_Error);
				return null; }
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base class's Sdt slot; all REST properties go through it.
		/// </summary>
		public SdtQuickTest sdt
		{
			get { 
				return (SdtQuickTest)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so the wrapped object would be
		/// missing before members are set; this creates an empty one first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQuickTest() ;
			}
		}
	}
	#endregion
}
