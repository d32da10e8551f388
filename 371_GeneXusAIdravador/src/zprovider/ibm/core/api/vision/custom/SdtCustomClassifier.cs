using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
	/// <summary>
	/// Custom classifier data type with XML, SOAP and JSON mappings; XML and JSON element names
	/// follow the service's snake_case field names.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="CustomClassifier")]
	[XmlType(TypeName="CustomClassifier" , Namespace="DravaDor" )]
    [Serializable]
	public class SdtCustomClassifier : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers: leaves context unset and gives strings empty
		/// values instead of null.
		/// </summary>
		public SdtCustomClassifier( )
		{
			/* Constructor for serialization */
			gxTv_SdtCustomClassifier_Classifier_id = "";

			gxTv_SdtCustomClassifier_Name = "";

			gxTv_SdtCustomClassifier_Status = "";

			gxTv_SdtCustomClassifier_Owner = "";

			gxTv_SdtCustomClassifier_Created = "";

			gxTv_SdtCustomClassifier_Updated = "";

			gxTv_SdtCustomClassifier_Retrained = "";

			gxTv_SdtCustomClassifier_Explanation = "";

		}

		/// <summary>
		/// Context constructor; initialize also marks classes and error as null through their _N
		/// flags.
		/// </summary>
		public SdtCustomClassifier(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The map starts empty and is never filled here, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Classes and error are written only when they exist; the scalar properties are always
		/// written, empty strings included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("classifier_id", gxTpr_Classifier_id, false);



			AddObjectProperty("name", gxTpr_Name, false);



			AddObjectProperty("status", gxTpr_Status, false);



			AddObjectProperty("owner", gxTpr_Owner, false);



			AddObjectProperty("created", gxTpr_Created, false);



			AddObjectProperty("updated", gxTpr_Updated, false);



			AddObjectProperty("retrained", gxTpr_Retrained, false);



			AddObjectProperty("explanation", gxTpr_Explanation, false);

			// Reading gxTpr_Classes would create an empty collection, so the backing field is
			// tested instead.
			if (gxTv_SdtCustomClassifier_Classes != null)
			{
				AddObjectProperty("classes", gxTv_SdtCustomClassifier_Classes, false);
			}


			// Written even when false, since a bool has no null state here.
			AddObjectProperty("core_ml_enabled", gxTpr_Core_ml_enabled, false);

			if (gxTv_SdtCustomClassifier_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtCustomClassifier_Error, false);
			}
		}

		[SoapElement(ElementName="classifier_id" )]
		[XmlElement(ElementName="classifier_id"   )]
		public string gxTpr_Classifier_id
		{
			get {
				return gxTv_SdtCustomClassifier_Classifier_id ;
			}

			set {
				gxTv_SdtCustomClassifier_Classifier_id = value;
				SetDirty("Classifier_id");
			}
		}




		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCustomClassifier_Name ;
			}

			set {
				gxTv_SdtCustomClassifier_Name = value;
				SetDirty("Name");
			}
		}




		[SoapElement(ElementName="status" )]
		[XmlElement(ElementName="status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtCustomClassifier_Status ;
			}

			set {
				gxTv_SdtCustomClassifier_Status = value;
				SetDirty("Status");
			}
		}




		[SoapElement(ElementName="owner" )]
		[XmlElement(ElementName="owner"   )]
		public string gxTpr_Owner
		{
			get {
				return gxTv_SdtCustomClassifier_Owner ;
			}

			set {
				gxTv_SdtCustomClassifier_Owner = value;
				SetDirty("Owner");
			}
		}




		[SoapElement(ElementName="created" )]
		[XmlElement(ElementName="created"   )]
		public string gxTpr_Created
		{
			get {
				return gxTv_SdtCustomClassifier_Created ;
			}

			set {
				gxTv_SdtCustomClassifier_Created = value;
				SetDirty("Created");
			}
		}




		[SoapElement(ElementName="updated" )]
		[XmlElement(ElementName="updated"   )]
		public string gxTpr_Updated
		{
			get {
				return gxTv_SdtCustomClassifier_Updated ;
			}

			set {
				gxTv_SdtCustomClassifier_Updated = value;
				SetDirty("Updated");
			}
		}




		[SoapElement(ElementName="retrained" )]
		[XmlElement(ElementName="retrained"   )]
		public string gxTpr_Retrained
		{
			get {
				return gxTv_SdtCustomClassifier_Retrained ;
			}

			set {
				gxTv_SdtCustomClassifier_Retrained = value;
				SetDirty("Retrained");
			}
		}




		[SoapElement(ElementName="explanation" )]
		[XmlElement(ElementName="explanation"   )]
		public string gxTpr_Explanation
		{
			get {
				return gxTv_SdtCustomClassifier_Explanation ;
			}

			set {
				gxTv_SdtCustomClassifier_Explanation = value;
				SetDirty("Explanation");
			}
		}

		[SoapElement(ElementName="classes" )]
		[XmlArray(ElementName="classes"  )]
		[XmlArrayItemAttribute(ElementName="classesItem" , IsNullable=false )]
		public GXBaseCollection<SdtCustomClassifier_classesItem> gxTpr_Classes
		{
			// Reading this property creates the collection if needed and marks it dirty, so a read
			// alone makes it appear changed.
			get {
				if ( gxTv_SdtCustomClassifier_Classes == null )
				{
					gxTv_SdtCustomClassifier_Classes = new GXBaseCollection<SdtCustomClassifier_classesItem>( context, "CustomClassifier.classesItem", "");
				}
				SetDirty("Classes");
				return gxTv_SdtCustomClassifier_Classes ;
			}

			set {
				gxTv_SdtCustomClassifier_Classes_N = false;
				gxTv_SdtCustomClassifier_Classes = value;
				SetDirty("Classes");
			}
		}

		/// <summary>
		/// Clears both the value and the null flag so the next getter call builds a new empty
		/// collection.
		/// </summary>
		public void gxTv_SdtCustomClassifier_Classes_SetNull()
		{
			gxTv_SdtCustomClassifier_Classes_N = true;
			gxTv_SdtCustomClassifier_Classes = null;
		}

		public bool gxTv_SdtCustomClassifier_Classes_IsNull()
		{
			return (gxTv_SdtCustomClassifier_Classes==null) ;
		}
		/// <summary>
		/// An empty collection counts as absent for JSON, so "classes" is omitted rather than
		/// written as an empty array.
		/// </summary>
		public bool ShouldSerializegxTpr_Classes_GxSimpleCollection_Json()
		{
		 return (gxTv_SdtCustomClassifier_Classes != null && gxTv_SdtCustomClassifier_Classes.Count > 0);
		}

		[SoapElement(ElementName="core_ml_enabled" )]
		[XmlElement(ElementName="core_ml_enabled"   )]
		public bool gxTpr_Core_ml_enabled
		{
			get {
				return gxTv_SdtCustomClassifier_Core_ml_enabled ;
			}

			set {
				gxTv_SdtCustomClassifier_Core_ml_enabled = value;
				SetDirty("Core_ml_enabled");
			}
		}



		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"  )]
		public SdtCustomClassifier_error gxTpr_Error
		{
			// Like the classes getter, a read creates the error object, clears its null flag and
			// marks it dirty.
			get {
				if ( gxTv_SdtCustomClassifier_Error == null )
				{
					gxTv_SdtCustomClassifier_Error = new SdtCustomClassifier_error(context);
				}
				gxTv_SdtCustomClassifier_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtCustomClassifier_Error ;
			}

			set {
				gxTv_SdtCustomClassifier_Error_N = false;
				gxTv_SdtCustomClassifier_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtCustomClassifier_Error_SetNull()
		{
			gxTv_SdtCustomClassifier_Error_N = true;
			gxTv_SdtCustomClassifier_Error = null;
		}

		public bool gxTv_SdtCustomClassifier_Error_IsNull()
		{
			return (gxTv_SdtCustomClassifier_Error==null) ;
		}
		/// <summary>
		/// Tests the field, not the property, so checking does not create an error object.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
		 return  (gxTv_SdtCustomClassifier_Error != null && gxTv_SdtCustomClassifier_Error.ShouldSerializeSdtJson()) ;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{ get {
			return _typeProps ;
		  }
		  set {
			_typeProps = value;
		  }
		}

		public void initialize( )
		{
			gxTv_SdtCustomClassifier_Classifier_id = "";
			gxTv_SdtCustomClassifier_Name = "";
			gxTv_SdtCustomClassifier_Status = "";
			gxTv_SdtCustomClassifier_Owner = "";
			gxTv_SdtCustomClassifier_Created = "";
			gxTv_SdtCustomClassifier_Updated = "";
			gxTv_SdtCustomClassifier_Retrained = "";
			gxTv_SdtCustomClassifier_Explanation = "";
			gxTv_SdtCustomClassifier_Classes_N = true;
			gxTv_SdtCustomClassifier_Error_N = true;
		}

		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtCustomClassifier_Classifier_id;
		protected string gxTv_SdtCustomClassifier_Name;
		protected string gxTv_SdtCustomClassifier_Status;
		protected string gxTv_SdtCustomClassifier_Owner;
		protected string gxTv_SdtCustomClassifier_Created;
		protected string gxTv_SdtCustomClassifier_Updated;
		protected string gxTv_SdtCustomClassifier_Retrained;
		protected string gxTv_SdtCustomClassifier_Explanation;
		protected GXBaseCollection<SdtCustomClassifier_classesItem> gxTv_SdtCustomClassifier_Classes = null ;
		protected bool gxTv_SdtCustomClassifier_Classes_N;
		protected bool gxTv_SdtCustomClassifier_Core_ml_enabled;
		protected SdtCustomClassifier_error gxTv_SdtCustomClassifier_Error = null ;
		protected bool gxTv_SdtCustomClassifier_Error_N;

	}
	[DataContract(Name="CustomClassifier", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtCustomClassifier_RESTInterface : GxGenericCollectionItem<SdtCustomClassifier>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCustomClassifier_RESTInterface( ) : base()
		{	
		}

		public SdtCustomClassifier_RESTInterface( SdtCustomClassifier psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="classifier_id", Order=0)]
		public string gxTpr_Classifier_id
		{
			get { 
					return sdt.gxTpr_Classifier_id;

				}
			set { 
					 sdt.gxTpr_Classifier_id = value;
				}
		}

		[DataMember(Name="name", Order=1)]
		public string gxTpr_Name
		{
			get { 
					return sdt.gxTpr_Name;

				}
			set { 
					 sdt.gxTpr_Name = value;
				}
		}

		[DataMember(Name="status", Order=2)]
		public string gxTpr_Status
		{
			get { 
					return sdt.gxTpr_Status;

				}
			set { 
					 sdt.gxTpr_Status = value;
				}
		}

		[DataMember(Name="owner", Order=3)]
		public string gxTpr_Owner
		{
			get { 
					return sdt.gxTpr_Owner;

				}
			set { 
					 sdt.gxTpr_Owner = value;
				}
		}

		[DataMember(Name="created", Order=4)]
		public string gxTpr_Created
		{
			get { 
					return sdt.gxTpr_Created;

				}
			set { 
					 sdt.gxTpr_Created = value;
				}
		}

		[DataMember(Name="updated", Order=5)]
		public string gxTpr_Updated
		{
			get { 
					return sdt.gxTpr_Updated;

				}
			set { 
					 sdt.gxTpr_Updated = value;
				}
		}

		[DataMember(Name="retrained", Order=6)]
		public string gxTpr_Retrained
		{
			get { 
					return sdt.gxTpr_Retrained;

				}
			set { 
					 sdt.gxTpr_Retrained = value;
				}
		}

		[DataMember(Name="explanation", Order=7)]
		public string gxTpr_Explanation
		{
			get { 
					return sdt.gxTpr_Explanation;

				}
			set { 
					 sdt.gxTpr_Explanation = value;
				}
		}

		/// <summary>
		/// Returns null when there are no classes so EmitDefaultValue=false drops the member.
		/// </summary>
		[DataMember(Name="classes" , Order=8, EmitDefaultValue=false ) ]
		public GxGenericCollection<SdtCustomClassifier_classesItem_RESTInterface> gxTpr_Classes
		{
			get {
				if (sdt.ShouldSerializegxTpr_Classes_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtCustomClassifier_classesItem_RESTInterface>(sdt.gxTpr_Classes);
				else
					return null;
			}
			// The setter loads incoming items into the existing collection through
			// sdt.gxTpr_Classes, creating it on first use.
			set {
				value.LoadCollection(sdt.gxTpr_Classes);
			}
		}
		[DataMember(Name="core_ml_enabled", Order=9)]
		public bool gxTpr_Core_ml_enabled
		{
			get { 
					return sdt.gxTpr_Core_ml_enabled;

				}
			set { 
					 sdt.gxTpr_Core_ml_enabled = value;
				}
		}

		/// <summary>
		/// Null unless an error object exists, so the member is omitted from output when there is
		/// no error.
		/// </summary>
		[DataMember(Name="error" , Order=10, EmitDefaultValue=false ) ]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtCustomClassifier_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtCustomClassifier_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			// Shares the wrapped error object instead of copying its fields.
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}



		public SdtCustomClassifier sdt
		{
			get { 
				return (SdtCustomClassifier) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization skips constructors, so the wrapped object is created here
		/// before members are set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCustomClassifier() ;
			}
		}
	}
	/// <summary>
	/// One entry of the classes list, holding a single class name.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="CustomClassifier.classesItem")]
	[XmlType(TypeName="CustomClassifier.classesItem" , Namespace="DravaDor" )]
    [Serializable]
	public class SdtCustomClassifier_classesItem : GxUserType
	{
		public SdtCustomClassifier_classesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtCustomClassifier_classesItem_Class = "";

		}

		public SdtCustomClassifier_classesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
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
			AddObjectProperty("class", gxTpr_Class, false);

		}

		[SoapElement(ElementName="class" )]
		[XmlElement(ElementName="class"   )]
		public string gxTpr_Class
		{
			get {
				return gxTv_SdtCustomClassifier_classesItem_Class ;
			}

			set {
				gxTv_SdtCustomClassifier_classesItem_Class = value;
				SetDirty("Class");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{ get {
			return _typeProps ;
		  }
		  set {
			_typeProps = value;
		  }
		}

		public void initialize( )
		{
			gxTv_SdtCustomClassifier_classesItem_Class = "";
		}

		private static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtCustomClassifier_classesItem_Class;

	}
	/// <summary>
	/// Uses "wrapped" JSON serialization, unlike the parent type's "default".
	/// </summary>
	[DataContract(Name="CustomClassifier.classesItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtCustomClassifier_classesItem_RESTInterface : GxGenericCollectionItem<SdtCustomClassifier_classesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCustomClassifier_classesItem_RESTInterface( ) : base()
		{	
		}

		public SdtCustomClassifier_classesItem_RESTInterface( SdtCustomClassifier_classesItem psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="class", Order=0)]
		public string gxTpr_Class
		{
			get { 
					return sdt.gxTpr_Class;

				}
			set { 
					 sdt.gxTpr_Class = value;
				}
		}



		public SdtCustomClassifier_classesItem sdt
		{
			get { 
				return (SdtCustomClassifier_classesItem) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped item exists before members are set during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCustomClassifier_classesItem() ;
			}
		}
	}
#if CUSTOMCLASSIFIER_ERROR_REPEAT // a repeat of SdtCustomClassifier_error (the same members), which Parts builds once from SdtCustomClassifier_error.cs, beside its REST view
	/// <summary>
	/// Error details returned with a custom classifier; code is numeric while the other fields are
	/// strings.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="CustomClassifier.error")]
	[XmlType(TypeName="CustomClassifier.error" , Namespace="DravaDor" )]
    [Serializable]
	public class SdtCustomClassifier_error : GxUserType
	{
		public SdtCustomClassifier_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtCustomClassifier_error_Error_id = "";

			gxTv_SdtCustomClassifier_error_Description = "";

			gxTv_SdtCustomClassifier_error_Error = "";

			gxTv_SdtCustomClassifier_error_Status = "";

			gxTv_SdtCustomClassifier_error_Statusinfo = "";

		}

		public SdtCustomClassifier_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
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
			// Code is written first and always, 0 when never set.
			AddObjectProperty("code", gxTpr_Code, false);



			AddObjectProperty("error_id", gxTpr_Error_id, false);



			AddObjectProperty("description", gxTpr_Description, false);



			AddObjectProperty("error", gxTpr_Error, false);



			AddObjectProperty("status", gxTpr_Status, false);



			// The JSON name is camelCase "statusInfo", unlike the other snake_case names.
			AddObjectProperty("statusInfo", gxTpr_Statusinfo, false);

		}

		/// <summary>
		/// Stored as a short, so it only holds -32768 to 32767.
		/// </summary>
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public short gxTpr_Code
		{
			get {
				return gxTv_SdtCustomClassifier_error_Code ;
			}

			set {
				gxTv_SdtCustomClassifier_error_Code = value;
				SetDirty("Code");
			}
		}




		[SoapElement(ElementName="error_id" )]
		[XmlElement(ElementName="error_id"   )]
		public string gxTpr_Error_id
		{
			get {
				return gxTv_SdtCustomClassifier_error_Error_id ;
			}

			set {
				gxTv_SdtCustomClassifier_error_Error_id = value;
				SetDirty("Error_id");
			}
		}




		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtCustomClassifier_error_Description ;
			}

			set {
				gxTv_SdtCustomClassifier_error_Description = value;
				SetDirty("Description");
			}
		}




		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"   )]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtCustomClassifier_error_Error ;
			}

			set {
				gxTv_SdtCustomClassifier_error_Error = value;
				SetDirty("Error");
			}
		}




		[SoapElement(ElementName="status" )]
		[XmlElement(ElementName="status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtCustomClassifier_error_Status ;
			}

			set {
				gxTv_SdtCustomClassifier_error_Status = value;
				SetDirty("Status");
			}
		}




		[SoapElement(ElementName="statusInfo" )]
		[XmlElement(ElementName="statusInfo"   )]
		public string gxTpr_Statusinfo
		{
			get {
				return gxTv_SdtCustomClassifier_error_Statusinfo ;
			}

			set {
				gxTv_SdtCustomClassifier_error_Statusinfo = value;
				SetDirty("Statusinfo");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{ get {
			return _typeProps ;
		  }
		  set {
			_typeProps = value;
		  }
		}

		/// <summary>
		/// Code keeps its default 0 here; only the strings are reset to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCustomClassifier_error_Error_id = "";
			gxTv_SdtCustomClassifier_error_Description = "";
			gxTv_SdtCustomClassifier_error_Error = "";
			gxTv_SdtCustomClassifier_error_Status = "";
			gxTv_SdtCustomClassifier_error_Statusinfo = "";
		}

		private static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected short gxTv_SdtCustomClassifier_error_Code;
		protected string gxTv_SdtCustomClassifier_error_Error_id;
		protected string gxTv_SdtCustomClassifier_error_Description;
		protected string gxTv_SdtCustomClassifier_error_Error;
		protected string gxTv_SdtCustomClassifier_error_Status;
		protected string gxTv_SdtCustomClassifier_error_Statusinfo;

	}
#endif
}
