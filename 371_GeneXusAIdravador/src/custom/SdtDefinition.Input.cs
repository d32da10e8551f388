/*
 * Defines Definition.Input, a list of features, and Definition.Input.Feature, a Name and Type
 * pair, each with a REST wrapper that forwards to the data object. Input creates its collection on
 * first read; ToJSON writes the collection whenever it exists, while the REST wrapper exposes it
 * only when it holds items. The Feature wrapper is marked "wrapped" for JSON, while the other
 * wrappers use "default".
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.custom
{
	[XmlRoot(ElementName="Definition.Input")]
	[XmlType(TypeName="Definition.Input" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDefinition_Input : GxUserType
	{
		public SdtDefinition_Input( )
		{
			/* Constructor for serialization */
		}

		public SdtDefinition_Input(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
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
		/// Writes Features whenever the collection exists, even when it is empty. The REST wrapper
		/// instead needs Count &gt; 0, so an Input whose Features were only read emits an empty
		/// list here but nothing through REST.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtDefinition_Input_Features != null )
			{
				AddObjectProperty("Features", gxTv_SdtDefinition_Input_Features, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Features" )]
		[XmlArray(ElementName="Features" )]
		[XmlArrayItem(ElementName="Feature" , IsNullable=false )]
		public GXBaseCollection<SdtDefinition_Input_Feature> gxTpr_Features
		{
			// Creates an empty collection on first read, tagged with the item type name
			// "Definition.Input.Feature", so callers can add to it without a null check.
			get { 
					if ( gxTv_SdtDefinition_Input_Features == null )
					{
						gxTv_SdtDefinition_Input_Features = new GXBaseCollection<SdtDefinition_Input_Feature>( context, "Definition.Input.Feature", "");
					}
					SetDirty("Features");
					return gxTv_SdtDefinition_Input_Features; 
				}
			set { 
					gxTv_SdtDefinition_Input_Features_N = false;
					gxTv_SdtDefinition_Input_Features = value;
					SetDirty("Features");
				}
		}

		public void gxTv_SdtDefinition_Input_Features_SetNull()
		{
			gxTv_SdtDefinition_Input_Features_N = true; 
			gxTv_SdtDefinition_Input_Features = null;
		}

		/// <summary>
		/// Checks only the reference; an existing but empty collection counts as not null.
		/// </summary>
		public bool gxTv_SdtDefinition_Input_Features_IsNull()
		{
			if (gxTv_SdtDefinition_Input_Features == null)
			{
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Features_GxSimpleCollection_Json()
		{
			// A collection that is present but empty yields false, so empty lists are not sent
			// through REST.
			return (gxTv_SdtDefinition_Input_Features != null) && (gxTv_SdtDefinition_Input_Features.Count > 0) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Features_GxSimpleCollection_Json();
		}
		#endregion

		#region Initialization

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

		public void initialize( )
		{
			gxTv_SdtDefinition_Input_Features_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_SdtDefinition_Input_Features_N;

		protected GXBaseCollection<SdtDefinition_Input_Feature> gxTv_SdtDefinition_Input_Features = null;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"Definition.Input", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDefinition_Input_RESTInterface : GxGenericCollectionItem<SdtDefinition_Input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_Input_RESTInterface( ) : base()
		{	
		}

		public SdtDefinition_Input_RESTInterface( SdtDefinition_Input psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Exposes the collection as a list of Feature wrappers, or as null when it is absent or
		/// empty, in which case EmitDefaultValue=false omits it.
		/// </summary>
		[DataMember(Name="Features", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDefinition_Input_Feature_RESTInterface> gxTpr_Features
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Features_GxSimpleCollection_Json()) return  new GxGenericCollection<SdtDefinition_Input_Feature_RESTInterface>(sdt.gxTpr_Features) ; else return null;

				}
			set { 
					// Loads the incoming items into the data object's collection, which the lazy
					// getter creates first if needed.
					value.LoadCollection(sdt.gxTpr_Features);
				}
		}

		#endregion

		#region Extra
		public SdtDefinition_Input sdt
		{
			get { 
				return (SdtDefinition_Input) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition_Input() ;
			}
		}
		#endregion

	}
	#endregion
	[XmlRoot(ElementName="Definition.Input.Feature")]
	[XmlType(TypeName="Definition.Input.Feature" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDefinition_Input_Feature : GxUserType
	{
		/// <summary>
		/// Starts Name and Type as empty strings, so ToJSON never passes null for them.
		/// </summary>
		public SdtDefinition_Input_Feature( )
		{
			/* Constructor for serialization */
			gxTv_SdtDefinition_Input_Feature_Name = "";
			gxTv_SdtDefinition_Input_Feature_Type = "";
		}

		public SdtDefinition_Input_Feature(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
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
		/// Name and Type are written unconditionally, even when empty; Feature has no _N flags.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Type", gxTpr_Type, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get { 
					return gxTv_SdtDefinition_Input_Feature_Name; 
				}
			set { 
					gxTv_SdtDefinition_Input_Feature_Name = value;
					SetDirty("Name");
				}
		}



		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get { 
					return gxTv_SdtDefinition_Input_Feature_Type; 
				}
			set { 
					gxTv_SdtDefinition_Input_Feature_Type = value;
					SetDirty("Type");
				}
		}


		/// <summary>
		/// Returns true because both members are written in every case.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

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

		public void initialize( )
		{
			gxTv_SdtDefinition_Input_Feature_Name = "";
			gxTv_SdtDefinition_Input_Feature_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtDefinition_Input_Feature_Name;

		protected string gxTv_SdtDefinition_Input_Feature_Type;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"Definition.Input.Feature", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDefinition_Input_Feature_RESTInterface : GxGenericCollectionItem<SdtDefinition_Input_Feature>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_Input_Feature_RESTInterface( ) : base()
		{	
		}

		public SdtDefinition_Input_Feature_RESTInterface( SdtDefinition_Input_Feature psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
					return sdt.gxTpr_Name;

				}
			set { 
					sdt.gxTpr_Name = value;
				}
		}

		[DataMember(Name="Type", Order=1)]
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

		#region Extra
		public SdtDefinition_Input_Feature sdt
		{
			get { 
				return (SdtDefinition_Input_Feature) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives deserialization a data object to forward into, since the constructor is not run.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition_Input_Feature() ;
			}
		}
		#endregion

	}
	#endregion
}
