/*
 * Defines data types for measures, key/value extras, models, input/output data and definitions in
 * two layers. GxUserType classes hold the values, mark changed members with SetDirty and write
 * their own JSON through ToJSON. _RESTInterface wrappers expose the same members to DataContract
 * serialization by reading and writing a wrapped instance. When a wrapper is deserialized, its
 * OnDeserializing hook supplies an empty inner object first, so the member setters have something
 * to write into. Nested objects are created lazily by their getters, and null flags or null
 * references decide which optional members reach JSON, XML and REST output; each GxUserType class
 * keeps its type information and name map in static fields shared by all its instances.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.custom
{
	/// <summary>
	/// Exposes a measure to DataContract serialization under the "DravaDor" namespace by forwarding
	/// each member to the wrapped SdtMeasure held by the base item; IRequiresSessionState lets
	/// ASP.NET handlers that use it read session state. Members appear in the Order given: Score,
	/// Additional, Local.
	/// </summary>
	[DataContract(Name=@"Measure", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtMeasure_RESTInterface : GxGenericCollectionItem<SdtMeasure>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the inner object to the base; during deserialization checkSdt provides one if
		/// none is set.
		/// </summary>
		public SdtMeasure_RESTInterface( ) : base()
		{
		}

		public SdtMeasure_RESTInterface( SdtMeasure psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Score", Order=0)] 
		public decimal gxTpr_Score
		{
			get { 
				return sdt.gxTpr_Score; 

			}
			set { 
				 sdt.gxTpr_Score = value;
			}
		}

		[DataMember(Name="Additional", Order=1, EmitDefaultValue=false)] 
		public GxGenericCollection<SdtMeasure_AdditionalItem_RESTInterface> gxTpr_Additional
		{
			get { 
				// The collection is exposed only when the inner measure says its JSON form should
				// include it; returning null here, together with EmitDefaultValue=false, leaves
				// "Additional" out of the output entirely instead of writing an empty or null
				// array.
				if ( sdt.ShouldSerializegxTpr_Additional_GxSimpleCollection_Json())
				{
					return new GxGenericCollection<SdtMeasure_AdditionalItem_RESTInterface>((IGxCollection)(sdt.gxTpr_Additional));
				}
				else
				{
					return null ;
				}

			}
			set {
				// Nothing is assigned to the inner measure here: its own Additional collection is
				// passed to the incoming value's LoadCollection, so the inner object keeps the
				// collection instance it already has.
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Additional));
			}
		}

		[DataMember(Name="Local", Order=2)] 
		public bool gxTpr_Local
		{
			get { 
				return sdt.gxTpr_Local; 

			}
			set { 
				 sdt.gxTpr_Local = value;
			}
		}


		/// <summary>
		/// Typed view of the base item's Sdt; every DataMember above reads and writes through it,
		/// so it must be non-null before any of them runs.
		/// </summary>
		public SdtMeasure sdt
		{
			get { 
				return (SdtMeasure)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContractSerializer builds the wrapper without running a constructor, so Sdt starts
		/// null; this hook runs before members are read and supplies an empty measure for the
		/// setters to fill, keeping any instance already set.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtMeasure() ;
			}
		}
	}
	/// <summary>
	/// Same forwarding pattern for one key/value entry of a measure's Additional list, with Key
	/// first and Value second.
	/// </summary>
	[DataContract(Name=@"Measure.AdditionalItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMeasure_AdditionalItem_RESTInterface : GxGenericCollectionItem<SdtMeasure_AdditionalItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMeasure_AdditionalItem_RESTInterface( ) : base()
		{
		}

		public SdtMeasure_AdditionalItem_RESTInterface( SdtMeasure_AdditionalItem psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Key", Order=0)] 
		public string gxTpr_Key
		{
			get { 
				return sdt.gxTpr_Key; 

			}
			set {
				 sdt.gxTpr_Key = value;
			}
		}

		[DataMember(Name="Value", Order=1)] 
		public string gxTpr_Value
		{
			get { 
				// The decimal is sent as text: Str formats to length 10 with 5 decimals and LTrim
				// drops the leading spaces, so 3.5 becomes "3.50000" and 12 becomes "12.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Value, 10, 5)); 
			}
			set {
				// Parses incoming text with "." as the decimal separator, so "0.75" gives 0.75
				// whatever the server culture.
				sdt.gxTpr_Value = NumberUtil.Val( value, ".");
			}
		}


		public SdtMeasure_AdditionalItem sdt
		{
			get { 
				return (SdtMeasure_AdditionalItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtMeasure_AdditionalItem() ;
			}
		}
	}
	/// <summary>
	/// Holds one key/value pair with a decimal value, serializable as the XML element
	/// "Measure.AdditionalItem" and as JSON through ToJSON; the REST wrapper above reads and writes
	/// these properties.
	/// </summary>
	[XmlRoot(ElementName="Measure.AdditionalItem")]
	[XmlType(TypeName="Measure.AdditionalItem", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtMeasure_AdditionalItem : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets Key to an empty string but stores no context and leaves Value
		/// at 0.
		/// </summary>
		public SdtMeasure_AdditionalItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtMeasure_AdditionalItem_Key = "";
		}

		/// <summary>
		/// Stores the context first, then resets the fields through initialize.
		/// </summary>
		public SdtMeasure_AdditionalItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so shared by all instances; it is created on first use and nothing in this class
		/// adds entries, so JsonMap returns null for every name.
		/// </summary>
		static System.Collections.Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// Produces the same output as ToJSON(true).
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
				// Both properties are written with no condition, so an item with an empty Key
				// still emits "Key" and "Value".
				AddObjectProperty("Key", gxTpr_Key, false);


				AddObjectProperty("Value", gxTpr_Value, false);

			return  ;
		}
		[XmlElement(ElementName="Key")]
		[SoapElement(ElementName="Key")]
		public string gxTpr_Key
		{
			get { 
				return gxTv_SdtMeasure_AdditionalItem_Key; 
			}
			set {
				gxTv_SdtMeasure_AdditionalItem_Key = value;
				// Records Key as changed so the base type can tell which members were modified.
				SetDirty("Key");
			}
		}

		/// <summary>
		/// String form used only by XML and SOAP under the element name "Value"; those serializers
		/// ignore the decimal property below, so this is where the XML text is read and written.
		/// </summary>
		[XmlElement(ElementName="Value")]
		[SoapElement(ElementName="Value")]
		public string gxTpr_Value_double
		{
			get { 
				// Invariant culture keeps "." as the separator, so 2.25 is written as "2.25" on
				// any server.
				return Convert.ToString(gxTv_SdtMeasure_AdditionalItem_Value, CultureInfo.InvariantCulture);
			}
			set { 
				// Parses through NumberUtil.Val without an explicit separator and writes the field
				// directly, so a value read from XML does not call SetDirty for "Value".
				gxTv_SdtMeasure_AdditionalItem_Value = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Holds the real decimal and is the member that ToJSON and the REST wrapper use; setting
		/// it marks Value changed.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public Decimal gxTpr_Value
		{
			get { 
				return gxTv_SdtMeasure_AdditionalItem_Value; 
			}
			set {
				gxTv_SdtMeasure_AdditionalItem_Value = value;
				SetDirty("Value");
			}
		}

		/// <summary>
		/// Returns true in every case, so this item is included in JSON even when Key is empty and
		/// Value is 0.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json
		/// <summary>
		/// Backed by the static _typeProps, not by a per-instance field.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}

		#endregion

		/// <summary>
		/// Resets Key to empty; Value keeps its default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtMeasure_AdditionalItem_Key = "";
			return  ;
		}

		#region Declaration

	
		protected string gxTv_SdtMeasure_AdditionalItem_Key;
		protected decimal gxTv_SdtMeasure_AdditionalItem_Value;
		#endregion
	}
	/// <summary>
	/// Forwards the four text members of a model to the wrapped SdtModel in the order Id, Version,
	/// Dataset, Type.
	/// </summary>
	[DataContract(Name=@"Model", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtModel_RESTInterface : GxGenericCollectionItem<SdtModel>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtModel_RESTInterface( ) : base()
		{
		}

		public SdtModel_RESTInterface( SdtModel psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Id", Order=0)] 
		public string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id; 

			}
			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Version", Order=1)] 
		public string gxTpr_Version
		{
			get { 
				return sdt.gxTpr_Version; 

			}
			set { 
				 sdt.gxTpr_Version = value;
			}
		}

		[DataMember(Name="Dataset", Order=2)] 
		public string gxTpr_Dataset
		{
			get { 
				return sdt.gxTpr_Dataset; 

			}
			set { 
				 sdt.gxTpr_Dataset = value;
			}
		}

		[DataMember(Name="Type", Order=3)] 
		public string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type; 

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}


		public SdtModel sdt
		{
			get { 
				return (SdtModel)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Same role as in the measure wrapper: gives the serializer an empty SdtModel to fill when
		/// none is present.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtModel() ;
			}
		}
	}
	/// <summary>
	/// Plain record of four strings describing a model; none is optional, so all four appear in
	/// JSON and XML whatever their value.
	/// </summary>
	[XmlRoot(ElementName="Model")]
	[XmlType(TypeName="Model", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtModel : GxUserType
	{
		/// <summary>
		/// All four strings start empty so none is null when serialized.
		/// </summary>
		public SdtModel( )
		{
			/* Constructor for serialization */
			gxTv_SdtModel_Id = "";
			gxTv_SdtModel_Version = "";
			gxTv_SdtModel_Dataset = "";
			gxTv_SdtModel_Type = "";
		}

		public SdtModel(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared across instances and never filled here; JsonMap returns null for each name.
		/// </summary>
		static System.Collections.Hashtable mapper;
		[System.Xml.Serialization.SoapIgnore][System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{


				// No condition guards any of the four members, so empty strings are still emitted.
				AddObjectProperty("Id", gxTpr_Id, false);


				AddObjectProperty("Version", gxTpr_Version, false);


				AddObjectProperty("Dataset", gxTpr_Dataset, false);


				AddObjectProperty("Type", gxTpr_Type, false);
			return  ;
		}

		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtModel_Id; 
			}
			set {
				gxTv_SdtModel_Id = value;
				// Each setter marks only its own member as changed.
				SetDirty("Id");
			}
		}

		[XmlElement(ElementName="Version")]
		[SoapElement(ElementName="Version")]
		public string gxTpr_Version
		{
			get { 
				return gxTv_SdtModel_Version; 
			}
			set {
				gxTv_SdtModel_Version = value;
				SetDirty("Version");
			}
		}

		[XmlElement(ElementName="Dataset")]
		[SoapElement(ElementName="Dataset")]
		public string gxTpr_Dataset
		{
			get { 
				return gxTv_SdtModel_Dataset; 
			}
			set {
				gxTv_SdtModel_Dataset = value;
				SetDirty("Dataset");
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtModel_Type; 
			}
			set {
				gxTv_SdtModel_Type = value;
				SetDirty("Type");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json
		/// <summary>
		/// Static storage: one value for every SdtModel.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}

		#endregion

		/// <summary>
		/// Same values as the parameterless constructor, set after the context has been stored.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtModel_Id = "";
			gxTv_SdtModel_Version = "";
			gxTv_SdtModel_Dataset = "";
			gxTv_SdtModel_Type = "";
			return  ;
		}

		#region Declaration

	
		protected string gxTv_SdtModel_Id;
		protected string gxTv_SdtModel_Version;
		protected string gxTv_SdtModel_Dataset;
		protected string gxTv_SdtModel_Type;
		#endregion
	}
	/// <summary>
	/// Wraps SdtData; each optional member returns null when the inner object reports it should not
	/// be serialized, and EmitDefaultValue=false then drops it from the output.
	/// </summary>
	[DataContract(Name=@"Data", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtData_RESTInterface : GxGenericCollectionItem<SdtData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtData_RESTInterface( ) : base()
		{
		}

		public SdtData_RESTInterface( SdtData psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Purpose", Order=0, EmitDefaultValue=false)] 
		public string gxTpr_Purpose
		{
			get { 
				// Purpose is exposed only after it has been assigned at least once, even if it was
				// assigned an empty string.
				if ( sdt.ShouldSerializegxTpr_Purpose_Json())
					return sdt.gxTpr_Purpose; 
				else
				{
					return null ;
				}

			}
			set { 
				 sdt.gxTpr_Purpose = value;
			}
		}

		[DataMember(Name="Input", Order=1, EmitDefaultValue=false)] 
		public SdtDataInput_RESTInterface gxTpr_Input
		{
			get { 
				// The presence check reads the existing field, and sdt.gxTpr_Input is touched only
				// after it passes, because that getter creates an Input when none exists.
				if ( sdt.ShouldSerializegxTpr_Input_Json())
					return new SdtDataInput_RESTInterface(sdt.gxTpr_Input); 
				else
				{
					return null ;
				}

			}
			set { 
				
				// Stores the inner object of the posted wrapper, replacing any Input the data
				// already held.
				sdt.gxTpr_Input= value.sdt;
			}
		}

		[DataMember(Name="Output", Order=2, EmitDefaultValue=false)] 
		public SdtDataOutput_RESTInterface gxTpr_Output
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Output_Json())
					return new SdtDataOutput_RESTInterface(sdt.gxTpr_Output); 
				else
				{
					return null ;
				}

			}
			set { 
				
				sdt.gxTpr_Output= value.sdt;
			}
		}


		public SdtData sdt
		{
			get { 
				return (SdtData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Supplies an empty SdtData for the deserializer when none is set.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtData() ;
			}
		}
	}
	/// <summary>
	/// Holds an optional Purpose string and optional Input and Output objects; Purpose tracks
	/// presence with a flag, while Input and Output count as present whenever their reference is
	/// set.
	/// </summary>
	[XmlRoot(ElementName="Data")]
	[XmlType(TypeName="Data", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtData : GxUserType
	{
		public SdtData( )
		{
			/* Constructor for serialization */
			gxTv_SdtData_Purpose = "";
			// All three start marked as null, so a new Data emits nothing until something is
			// assigned or read.
			gxTv_SdtData_Purpose_N = true;
			gxTv_SdtData_Input_N = true;
			gxTv_SdtData_Output_N = true;
		}

		public SdtData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static System.Collections.Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Purpose is written only after it has been set, unlike Input and Output, which depend
			// on their references.
			if ( ShouldSerializegxTpr_Purpose_Json())
			{
				AddObjectProperty("Purpose", gxTpr_Purpose, false);
			}


			// Tests the field rather than gxTpr_Input so that serializing does not create an Input
			// as a side effect.
			if ( gxTv_SdtData_Input != null)
			{
				AddObjectProperty("Input", gxTv_SdtData_Input, false);
			}


			if ( gxTv_SdtData_Output != null)
			{
				AddObjectProperty("Output", gxTv_SdtData_Output, false);
			}
			return  ;
		}
		[SoapElement(ElementName="Purpose")]
		[XmlElement(ElementName="Purpose")]
		public string gxTpr_Purpose
		{
			get { 
				return gxTv_SdtData_Purpose; 
			}
			set {
				// Any assignment, including "", clears the null flag, so Purpose is emitted from
				// then on.
				gxTv_SdtData_Purpose_N = false;
				gxTv_SdtData_Purpose = value;
				SetDirty("Purpose");
			}
		}
		/// <summary>
		/// XmlSerializer calls the method named ShouldSerialize plus the property name, so Purpose
		/// is left out of XML until it is set.
		/// </summary>
		public bool ShouldSerializegxTpr_Purpose() { 
			return !gxTv_SdtData_Purpose_N;
		}
		public bool ShouldSerializegxTpr_Purpose_Json()
		{
			return !gxTv_SdtData_Purpose_N;
		}

		[XmlElement(ElementName="Input")]
		[SoapElement(ElementName="Input")]
		public SdtDataInput gxTpr_Input
		{
			get { 
				// Reading Input creates it on demand and marks it changed, so a read alone is
				// enough to make Input present in later JSON output.
				if ( gxTv_SdtData_Input == null )
				{
					gxTv_SdtData_Input = new SdtDataInput(context);
					SetDirty("Input");
				}
				return gxTv_SdtData_Input; 
			}
			set {
				gxTv_SdtData_Input = value;
				SetDirty("Input");
			}
		}

		/// <summary>
		/// Clears both the flag and the reference; this is how Input is made to disappear from
		/// output once it exists.
		/// </summary>
		public void gxTv_SdtData_Input_SetNull()
		{
			gxTv_SdtData_Input_N = true;
			gxTv_SdtData_Input = null;
			return  ;
		}

		/// <summary>
		/// Looks only at the reference; the Input_N flag plays no part here or in the JSON check
		/// below.
		/// </summary>
		public bool gxTv_SdtData_Input_IsNull()
		{
						if (gxTv_SdtData_Input == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Input_Json()
		{
			return ( ! (gxTv_SdtData_Input == null)) ;
		}

		[SoapElement(ElementName="Output")]
		[XmlElement(ElementName="Output")]
		public SdtDataOutput gxTpr_Output
		{
			get { 
				if ( gxTv_SdtData_Output == null )
				{
					gxTv_SdtData_Output = new SdtDataOutput(context);
					SetDirty("Output");
				}
				return gxTv_SdtData_Output; 
			}
			set {
				gxTv_SdtData_Output = value;
				SetDirty("Output");
			}
		}

		public void gxTv_SdtData_Output_SetNull()
		{
			gxTv_SdtData_Output_N = true;
			gxTv_SdtData_Output = null;
			return  ;
		}

		public bool gxTv_SdtData_Output_IsNull()
		{
						if (gxTv_SdtData_Output == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Output_Json()
		{
			return ( ! (gxTv_SdtData_Output == null)) ;
		}

		/// <summary>
		/// True when at least one member is present; for example, a new Data gives false, and after
		/// reading gxTpr_Input it gives true because the lazy getter created an Input.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return false
			|| ( ShouldSerializegxTpr_Purpose_Json())
			|| ( ShouldSerializegxTpr_Input_Json())
			|| ( ShouldSerializegxTpr_Output_Json());
		}

		#region Json
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}

		#endregion

		/// <summary>
		/// Same state as the parameterless constructor, with the context stored first.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtData_Purpose = "";
			gxTv_SdtData_Purpose_N = true;
			gxTv_SdtData_Input_N = true;
			gxTv_SdtData_Output_N = true;
			return  ;
		}

		#region Declaration

	
		protected string gxTv_SdtData_Purpose;
		protected bool gxTv_SdtData_Purpose_N;
		protected bool gxTv_SdtData_Input_N;
		protected SdtDataInput gxTv_SdtData_Input=null  ;
		protected bool gxTv_SdtData_Output_N;
		protected SdtDataOutput gxTv_SdtData_Output=null  ;
		#endregion
	}
	/// <summary>
	/// Wraps SdtDefinition; Name is always emitted, while Dataset, Input and Output are dropped
	/// when the inner object says not to serialize them.
	/// </summary>
	[DataContract(Name=@"Definition", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDefinition_RESTInterface : GxGenericCollectionItem<SdtDefinition>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_RESTInterface( ) : base()
		{
		}

		public SdtDefinition_RESTInterface( SdtDefinition psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Name", Order=0)] 
		public string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name; 

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Dataset", Order=1, EmitDefaultValue=false)] 
		public SdtDefinition_Dataset_RESTInterface gxTpr_Dataset
		{
			get { 
				// ShouldSerializegxTpr_Dataset_Json checks the existing field, so this check
				// creates nothing; only when it passes is sdt.gxTpr_Dataset read, and that read
				// also flags Dataset as changed.
				if ( sdt.ShouldSerializegxTpr_Dataset_Json())
					return new SdtDefinition_Dataset_RESTInterface(sdt.gxTpr_Dataset); 
				else
				{
					return null ;
				}

			}
			set { 
				
				sdt.gxTpr_Dataset= value.sdt;
			}
		}

		[DataMember(Name="Input", Order=2, EmitDefaultValue=false)] 
		public SdtDefinition_Input_RESTInterface gxTpr_Input
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Input_Json())
					return new SdtDefinition_Input_RESTInterface(sdt.gxTpr_Input); 
				else
				{
					return null ;
				}

			}
			set { 
				
				sdt.gxTpr_Input= value.sdt;
			}
		}

		[DataMember(Name="Output", Order=3, EmitDefaultValue=false)] 
		public SdtDefinition_Output_RESTInterface gxTpr_Output
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Output_Json())
					return new SdtDefinition_Output_RESTInterface(sdt.gxTpr_Output); 
				else
				{
					return null ;
				}

			}
			set { 
				
				sdt.gxTpr_Output= value.sdt;
			}
		}


		public SdtDefinition sdt
		{
			get { 
				return (SdtDefinition)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Supplies an empty SdtDefinition for the deserializer when none is set.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition() ;
			}
		}
	}
	/// <summary>
	/// Holds a name plus optional Dataset, Input and Output objects created on first access; each
	/// has an _N flag and a null check, and JSON output depends on the references.
	/// </summary>
	[XmlRoot(ElementName="Definition")]
	[XmlType(TypeName="Definition", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtDefinition : GxUserType
	{
		public SdtDefinition( )
		{
			/* Constructor for serialization */
			gxTv_SdtDefinition_Name = "";
		}

		public SdtDefinition(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static System.Collections.Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{


				AddObjectProperty("Name", gxTpr_Name, false);


			// This ToJSON checks only for a non-null reference, while the REST wrapper also asks
			// the child's ShouldSerializeSdtJson.
			if ( gxTv_SdtDefinition_Dataset != null)
			{
				AddObjectProperty("Dataset", gxTv_SdtDefinition_Dataset, false);
			}


			if ( gxTv_SdtDefinition_Input != null)
			{
				AddObjectProperty("Input", gxTv_SdtDefinition_Input, false);
			}


			if ( gxTv_SdtDefinition_Output != null)
			{
				AddObjectProperty("Output", gxTv_SdtDefinition_Output, false);
			}
			return  ;
		}
		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtDefinition_Name; 
			}
			set {
				gxTv_SdtDefinition_Name = value;
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="Dataset")]
		[SoapElement(ElementName="Dataset")]
		public SdtDefinition_Dataset gxTpr_Dataset
		{
			get { 
				// Unlike SdtData, this getter clears the null flag and calls SetDirty on every
				// read, not only when it creates the object.
				if ( gxTv_SdtDefinition_Dataset == null )
				{
					gxTv_SdtDefinition_Dataset = new SdtDefinition_Dataset(context);
				}
				gxTv_SdtDefinition_Dataset_N = false;
				SetDirty("Dataset");
				return gxTv_SdtDefinition_Dataset; 
			}
			set {
				gxTv_SdtDefinition_Dataset_N = false;
				gxTv_SdtDefinition_Dataset = value;
				SetDirty("Dataset");
			}
		}

		/// <summary>
		/// Resets the flag and the reference together, removing Dataset from both JSON paths.
		/// </summary>
		public void gxTv_SdtDefinition_Dataset_SetNull()
		{
			gxTv_SdtDefinition_Dataset_N = true;
			gxTv_SdtDefinition_Dataset = null;
			return  ;
		}

		public bool gxTv_SdtDefinition_Dataset_IsNull()
		{
						if (gxTv_SdtDefinition_Dataset == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Dataset_Json()
		{
			// Needs both an existing Dataset and the Dataset's own consent; SdtDefinition_Dataset
			// answers true in every case, so any created Dataset is emitted.
			return ( ! (gxTv_SdtDefinition_Dataset == null) && gxTv_SdtDefinition_Dataset.ShouldSerializeSdtJson()) ;
		}

		[XmlElement(ElementName="Input")]
		[SoapElement(ElementName="Input")]
		public SdtDefinition_Input gxTpr_Input
		{
			get { 
				if ( gxTv_SdtDefinition_Input == null )
				{
					gxTv_SdtDefinition_Input = new SdtDefinition_Input(context);
				}
				gxTv_SdtDefinition_Input_N = false;
				SetDirty("Input");
				return gxTv_SdtDefinition_Input; 
			}
			set {
				gxTv_SdtDefinition_Input_N = false;
				gxTv_SdtDefinition_Input = value;
				SetDirty("Input");
			}
		}

		public void gxTv_SdtDefinition_Input_SetNull()
		{
			gxTv_SdtDefinition_Input_N = true;
			gxTv_SdtDefinition_Input = null;
			return  ;
		}

		public bool gxTv_SdtDefinition_Input_IsNull()
		{
						if (gxTv_SdtDefinition_Input == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Input_Json()
		{
			// Same two-part rule for Input: it must exist and its own ShouldSerializeSdtJson must
			// return true.
			return ( ! (gxTv_SdtDefinition_Input == null) && gxTv_SdtDefinition_Input.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="Output")]
		[XmlElement(ElementName="Output")]
		public SdtDefinition_Output gxTpr_Output
		{
			get { 
				if ( gxTv_SdtDefinition_Output == null )
				{
					gxTv_SdtDefinition_Output = new SdtDefinition_Output(context);
				}
				gxTv_SdtDefinition_Output_N = false;
				SetDirty("Output");
				return gxTv_SdtDefinition_Output; 
			}
			set {
				gxTv_SdtDefinition_Output_N = false;
				gxTv_SdtDefinition_Output = value;
				SetDirty("Output");
			}
		}

		public void gxTv_SdtDefinition_Output_SetNull()
		{
			gxTv_SdtDefinition_Output_N = true;
			gxTv_SdtDefinition_Output = null;
			return  ;
		}

		public bool gxTv_SdtDefinition_Output_IsNull()
		{
						if (gxTv_SdtDefinition_Output == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Output_Json()
		{
			return ( ! (gxTv_SdtDefinition_Output == null) && gxTv_SdtDefinition_Output.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Returns true in every case, so a Definition is emitted even with an empty Name and no
		/// children.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}

		#endregion

		/// <summary>
		/// Name is reset, and all three children start flagged null with no object created.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDefinition_Name = "";
			gxTv_SdtDefinition_Dataset_N = true;
			gxTv_SdtDefinition_Input_N = true;
			gxTv_SdtDefinition_Output_N = true;
			return  ;
		}

		#region Declaration

	
		protected string gxTv_SdtDefinition_Name;
		protected bool gxTv_SdtDefinition_Dataset_N;
		protected bool gxTv_SdtDefinition_Input_N;
		protected bool gxTv_SdtDefinition_Output_N;
		protected SdtDefinition_Dataset gxTv_SdtDefinition_Dataset=null  ;
		protected SdtDefinition_Input gxTv_SdtDefinition_Input=null  ;
		protected SdtDefinition_Output gxTv_SdtDefinition_Output=null  ;
		#endregion
	}
	/// <summary>
	/// Dataset part of a definition: a Loader string that is always written and an optional Option
	/// object that is created on first access and written only when it exists.
	/// </summary>
	[XmlRoot(ElementName="Definition.Dataset")]
	[XmlType(TypeName="Definition.Dataset", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtDefinition_Dataset : GxUserType
	{
		public SdtDefinition_Dataset( )
		{
			/* Constructor for serialization */
			gxTv_SdtDefinition_Dataset_Loader = "";
		}

		public SdtDefinition_Dataset(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static System.Collections.Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{


				AddObjectProperty("Loader", gxTpr_Loader, false);

			// Option is written only when an object exists; reading gxTpr_Option creates one, so a
			// read alone makes it appear.
			if ( gxTv_SdtDefinition_Dataset_Option != null )
			{
				AddObjectProperty("Option", gxTv_SdtDefinition_Dataset_Option, false);

			}
			return  ;
		}
		[SoapElement(ElementName="Loader")]
		[XmlElement(ElementName="Loader")]
		public string gxTpr_Loader
		{
			get { 
				return gxTv_SdtDefinition_Dataset_Loader; 
			}
			set {
				gxTv_SdtDefinition_Dataset_Loader = value;
				SetDirty("Loader");
			}
		}

		[SoapElement(ElementName="Option")]
		[XmlElement(ElementName="Option")]
		public SdtDefinition_Dataset_Option gxTpr_Option
		{
			get { 
				if ( gxTv_SdtDefinition_Dataset_Option == null )
				{
					gxTv_SdtDefinition_Dataset_Option = new SdtDefinition_Dataset_Option(context);
				}
				// Every read clears the null flag and marks Option changed, even when the object
				// already exists.
				gxTv_SdtDefinition_Dataset_Option_N = false;
				SetDirty("Option");
				return gxTv_SdtDefinition_Dataset_Option; 
			}
			set {
				gxTv_SdtDefinition_Dataset_Option_N = false;
				gxTv_SdtDefinition_Dataset_Option = value;
				SetDirty("Option");
			}
		}

		/// <summary>
		/// Clears both the flag and the reference, so Option is dropped from JSON.
		/// </summary>
		public void gxTv_SdtDefinition_Dataset_Option_SetNull()
		{
			gxTv_SdtDefinition_Dataset_Option_N = true;
			gxTv_SdtDefinition_Dataset_Option = null;
			return  ;
		}

		public bool gxTv_SdtDefinition_Dataset_Option_IsNull()
		{
						if (gxTv_SdtDefinition_Dataset_Option == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Option_Json()
		{
			// Requires an existing Option whose own ShouldSerializeSdtJson returns true.
			return ( ! (gxTv_SdtDefinition_Dataset_Option == null) && gxTv_SdtDefinition_Dataset_Option.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Returns true in every case, which is why a created Dataset is always included by the
		/// Definition's REST wrapper.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}

		#endregion

		/// <summary>
		/// Loader starts empty, and Option is flagged null with no object created.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDefinition_Dataset_Loader = "";
			gxTv_SdtDefinition_Dataset_Option_N = true;
			return  ;
		}

		#region Declaration

	
		protected string gxTv_SdtDefinition_Dataset_Loader;
		protected bool gxTv_SdtDefinition_Dataset_Option_N;
		protected SdtDefinition_Dataset_Option gxTv_SdtDefinition_Dataset_Option=null  ;
		#endregion
	}
}
