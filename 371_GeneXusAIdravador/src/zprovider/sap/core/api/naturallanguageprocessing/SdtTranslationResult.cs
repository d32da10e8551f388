/*
 * Models a translation reply holding a collection of unit items and an optional error object, and
 * decides which of them reach JSON and the REST contract. Both children stay null until a getter
 * creates them or a setter assigns them. Each child has SetNull and IsNull helpers and an _N flag,
 * which initialize and SetNull set to true and the setters clear. Serialization checks the backing
 * fields rather than the getters, so emitting JSON or a REST reply does not create an empty child.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	[XmlRoot(ElementName="TranslationResult")]
	[XmlType(TypeName="TranslationResult" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTranslationResult : GxUserType
	{
		public SdtTranslationResult( )
		{
		}

		/// <summary>
		/// Sets both _N flags to true through initialize; the parameterless constructor leaves them
		/// at false.
		/// </summary>
		public SdtTranslationResult(IGxContext context)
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
		}

		/// <summary>
		/// Reads the fields instead of the properties, so serializing neither allocates empty
		/// children nor marks them dirty. A null child is left out entirely.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtTranslationResult_Units != null )
			{
				AddObjectProperty("units", gxTv_SdtTranslationResult_Units, false);
			}
			if ( gxTv_SdtTranslationResult_Error != null )
			{
				AddObjectProperty("error", gxTv_SdtTranslationResult_Error, false);
			}
		}
		#endregion

		/// <summary>
		/// The getter creates an empty collection on the first read and marks Units dirty on every
		/// read, even when nothing is changed. The setter also clears the _N flag.
		/// </summary>
		[XmlArray(ElementName="units")]
		[XmlArrayItem(ElementName="unitsItem", IsNullable=false )]
		[SoapElement(ElementName="units")]
		public GXBaseCollection<SdtTranslationResult_unitsItem> gxTpr_Units
		{
			get {
				if ( gxTv_SdtTranslationResult_Units == null )
				{
					gxTv_SdtTranslationResult_Units = new GXBaseCollection<SdtTranslationResult_unitsItem>( context, "TranslationResult.unitsItem", "");
				}
				SetDirty("Units");
				return gxTv_SdtTranslationResult_Units; 
			}
			set {
				gxTv_SdtTranslationResult_Units_N = false;
				gxTv_SdtTranslationResult_Units = value;
				SetDirty("Units");
			}
		}

		/// <summary>
		/// Marks units as explicitly null and drops the collection; a later read of gxTpr_Units
		/// creates a new, empty one.
		/// </summary>
		public void gxTv_SdtTranslationResult_Units_SetNull()
		{
			gxTv_SdtTranslationResult_Units_N = true;
			gxTv_SdtTranslationResult_Units = null;
		}

		/// <summary>
		/// Checks only the reference, so the result becomes false after any read of gxTpr_Units.
		/// </summary>
		public bool gxTv_SdtTranslationResult_Units_IsNull()
		{
			return gxTv_SdtTranslationResult_Units == null;
		}

		/// <summary>
		/// True only for a non-null collection with at least one item, so an empty list counts the
		/// same as a missing one.
		/// </summary>
		public bool ShouldSerializegxTpr_Units_GxSimpleCollection_Json()
		{
			return gxTv_SdtTranslationResult_Units != null && gxTv_SdtTranslationResult_Units.Count > 0 ;
		}

		/// <summary>
		/// The getter creates an error object with the current context on the first read, then
		/// clears the _N flag and marks Error dirty on each read.
		/// </summary>
		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtTranslationResult_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtTranslationResult_Error == null )
				{
					gxTv_SdtTranslationResult_Error = new SdtTranslationResult_error(context);
				}
				gxTv_SdtTranslationResult_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtTranslationResult_Error; 
			}
			set {
				gxTv_SdtTranslationResult_Error_N = false;
				gxTv_SdtTranslationResult_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtTranslationResult_Error_SetNull()
		{
			gxTv_SdtTranslationResult_Error_N = true;
			gxTv_SdtTranslationResult_Error = null;
		}

		public bool gxTv_SdtTranslationResult_Error_IsNull()
		{
			return gxTv_SdtTranslationResult_Error == null;
		}

		/// <summary>
		/// Also asks the error object itself, so an existing error is emitted only when its own
		/// ShouldSerializeSdtJson agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtTranslationResult_Error != null && gxTv_SdtTranslationResult_Error.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// For example, units with 2 items and no error gives true, while an empty units list with
		/// a null error gives false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Units_GxSimpleCollection_Json()
		|| ShouldSerializegxTpr_Error_Json() ;
		}



		#region Declaration
		protected bool gxTv_SdtTranslationResult_Units_N;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		   protected bool gxTv_SdtTranslationResult_Error_N;
		   protected GXBaseCollection<SdtTranslationResult_unitsItem>  gxTv_SdtTranslationResult_Units=null ;
		   protected SdtTranslationResult_error gxTv_SdtTranslationResult_Error=null ;
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value ;
			}
		}

		/// <summary>
		/// Only the _N flags are set here; both children stay null until first accessed or
		/// assigned.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTranslationResult_Units_N = true;
			gxTv_SdtTranslationResult_Error_N = true;
		}
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name=@"TranslationResult", Namespace="DravaDor")]
	public class SdtTranslationResult_RESTInterface : GxGenericCollectionItem<SdtTranslationResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationResult_RESTInterface() : base()
		{	
		}

		public SdtTranslationResult_RESTInterface(SdtTranslationResult psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The getter checks the model first because reading sdt.gxTpr_Units would create an empty
		/// collection. Returning null lets EmitDefaultValue=false drop the member.
		/// </summary>
		[DataMember(Name="units", Order=0 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtTranslationResult_unitsItem_RESTInterface> gxTpr_Units
		{
			get { 
				if(sdt.ShouldSerializegxTpr_Units_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTranslationResult_unitsItem_RESTInterface>(sdt.gxTpr_Units);
				else
					return null;
			}
			// Loads the incoming items into the model's collection, which the model getter creates
			// if it is still null.
			set { 
				value.LoadCollection(sdt.gxTpr_Units);
			}
		}

		/// <summary>
		/// Same pattern as units: the check avoids creating an error object just to serialize it,
		/// and null is then omitted.
		/// </summary>
		[DataMember(Name="error", Order=1 , EmitDefaultValue=false)]
		public SdtTranslationResult_error_RESTInterface gxTpr_Error
		{
			get { 
				if(sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtTranslationResult_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			// Replaces the model's error with the one wrapped by the incoming REST object and
			// clears the model's _N flag.
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		public SdtTranslationResult sdt
		{
			get { 
				return (SdtTranslationResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so a fresh model is attached here
		/// before the members above are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationResult() ;
			}
		}
	}
	#endregion
}
