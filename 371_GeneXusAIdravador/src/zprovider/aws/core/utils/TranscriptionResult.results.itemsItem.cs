/*
 * Describes one timed entry with start and end time strings, a type string and a list of
 * alternatives, each being the confidence/content pair type. The list is the only member with null
 * handling. It stays null until its getter or setter runs, and a flag records an explicit null.
 * The framework JSON and the REST wrapper use different tests to decide whether to emit it. The
 * REST wrapper at the bottom forwards every property to the wrapped instance and exposes the list
 * as a collection of item wrappers.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Mime;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	[XmlType(TypeName =  "TranscriptionResult.results.itemsItem" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "TranscriptionResult.results.itemsItem")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranscriptionResult_results_itemsItem : GxUserType
	{
		public SdtTranscriptionResult_results_itemsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranscriptionResult_results_itemsItem_Start_time = "";

			gxTv_SdtTranscriptionResult_results_itemsItem_End_time = "";

			gxTv_SdtTranscriptionResult_results_itemsItem_Type = "";

		}

		/// <summary>
		/// Unlike the parameterless constructor, initialize also sets the alternatives null flag to
		/// true.
		/// </summary>
		public SdtTranscriptionResult_results_itemsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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

		/// <summary>
		/// Writes the three strings unconditionally but the list only when its field is non-null;
		/// it reads the field, not the property, so serializing does not create an empty list.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("start_time", gxTpr_Start_time, false);

			AddObjectProperty("end_time", gxTpr_End_time, false);

			if (gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives != null)
			{
				AddObjectProperty("alternatives", gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives, false);

			}
			AddObjectProperty("type", gxTpr_Type, false);

			return;
		}
		#endregion

		#region Properties

		[ SoapElement( ElementName = "start_time" )]
		[XmlElement( ElementName = "start_time"   )]
		public string gxTpr_Start_time
		{
			get { 
				return gxTv_SdtTranscriptionResult_results_itemsItem_Start_time; 
			}
			set { 
				gxTv_SdtTranscriptionResult_results_itemsItem_Start_time = value;
				SetDirty("Start_time");
			}
		}

		[ SoapElement( ElementName = "end_time" )]
		[XmlElement( ElementName = "end_time"   )]
		public string gxTpr_End_time
		{
			get { 
				return gxTv_SdtTranscriptionResult_results_itemsItem_End_time; 
			}
			set { 
				gxTv_SdtTranscriptionResult_results_itemsItem_End_time = value;
				SetDirty("End_time");
			}
		}

		[ SoapElement( ElementName = "alternatives" )]
		[XmlArray( ElementName = "alternatives"  )]
		[XmlArrayItemAttribute( ElementName= "alternativesItem" , IsNullable=false )]
		public GXBaseCollection<SdtTranscriptionResult_results_itemsItem_alternativesItem> gxTpr_Alternatives
		{
			// A read creates an empty collection on first access and marks the field dirty even
			// when nothing changes; the null flag is left as it was.
			get {
				if ( gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives == null )
				{
					gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives = new GXBaseCollection<SdtTranscriptionResult_results_itemsItem_alternativesItem>( context, "TranscriptionResult.results.itemsItem.alternativesItem", "");
				}
				SetDirty("Alternatives");
				return gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives;
			}
			// Any assignment, even of null, clears the null flag.
			set {
				gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives_N = false;
				gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives = value;
				SetDirty("Alternatives");
			}
		}
	
		/// <summary>
		/// Sets the flag and drops the list; a later read of the property creates a fresh empty
		/// one.
		/// </summary>
		public void gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives_SetNull()
		{
			gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives_N = true;
			gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives = null;
		}

		/// <summary>
		/// Tests the reference only, not the null flag.
		/// </summary>
		public bool gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives_IsNull()
		{
			return (gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives==null) ;
		}

		/// <summary>
		/// Stricter than the ToJSON check, because an empty list also counts as absent. For
		/// example, after one read of gxTpr_Alternatives with no items added, Count is 0. ToJSON
		/// still writes an empty alternatives array, while the REST getter returns null and the
		/// member is dropped.
		/// </summary>
		public bool ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json()
		{
			return gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives!=null && gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives.Count>0;
		}

		[ SoapElement( ElementName = "type" )]
		[XmlElement( ElementName = "type"   )]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtTranscriptionResult_results_itemsItem_Type; 
			}
			set { 
				gxTv_SdtTranscriptionResult_results_itemsItem_Type = value;
				SetDirty("Type");
			}
		}

		#endregion

		#region Native Type for Json

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Static type informations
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

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtTranscriptionResult_results_itemsItem_Start_time = "";
			gxTv_SdtTranscriptionResult_results_itemsItem_End_time = "";
			gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives_N = true;
			gxTv_SdtTranscriptionResult_results_itemsItem_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtTranscriptionResult_results_itemsItem_Start_time;
		protected string gxTv_SdtTranscriptionResult_results_itemsItem_End_time;

		protected string gxTv_SdtTranscriptionResult_results_itemsItem_Type;

		/// <summary>
		/// True means the list was explicitly set to null; initialize and SetNull set it, and only
		/// the property setter clears it.
		/// </summary>
		protected bool gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives_N;
		protected GXBaseCollection<SdtTranscriptionResult_results_itemsItem_alternativesItem> gxTv_SdtTranscriptionResult_results_itemsItem_Alternatives = null;
		#endregion
	}
	#region Rest interface
	[ GxJsonSerialization("wrapped"), DataContract(Name="TranscriptionResult.results.itemsItem", Namespace = "DravaDor")]
	public class SdtTranscriptionResult_results_itemsItem_RESTInterface : GxGenericCollectionItem<SdtTranscriptionResult_results_itemsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranscriptionResult_results_itemsItem_RESTInterface( ) : base()
		{	
		}

		public SdtTranscriptionResult_results_itemsItem_RESTInterface( SdtTranscriptionResult_results_itemsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "start_time", Order = 0 )]
		public  string gxTpr_Start_time
		{
			get { 
				return sdt.gxTpr_Start_time; 
			}
			set { 
				sdt.gxTpr_Start_time = value;
			}
		}

		[DataMember( Name = "end_time", Order = 1 )]
		public  string gxTpr_End_time
		{
			get { 
				return sdt.gxTpr_End_time; 
			}
			set { 
				sdt.gxTpr_End_time = value;
			}
		}

		[DataMember( Name = "alternatives", Order = 2, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtTranscriptionResult_results_itemsItem_alternativesItem_RESTInterface> gxTpr_Alternatives
		{
			// Tests before touching the property, so serializing never triggers the getter's lazy
			// creation.
			get { 
				
				if (sdt.ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTranscriptionResult_results_itemsItem_alternativesItem_RESTInterface>(sdt.gxTpr_Alternatives);
				return null;
				
			}
			// Passes the backing collection, which the getter creates on demand, to the incoming
			// collection's LoadCollection.
			set { 
				value.LoadCollection(sdt.gxTpr_Alternatives);
			}
		}

		[DataMember( Name = "type", Order = 3 )]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type; 
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}


		#endregion

		public SdtTranscriptionResult_results_itemsItem sdt
        {
			get { 
				return (SdtTranscriptionResult_results_itemsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a backing instance exists before the data contract serializer assigns members,
		/// since every setter above forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranscriptionResult_results_itemsItem() ;
			}
		}
	}
	#endregion
}
