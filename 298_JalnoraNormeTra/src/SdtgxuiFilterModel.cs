/*
 * Holds filter settings: four scalar strings plus "single", an optional list of option strings and
 * an optional list of SdtgxuiFilter conditions, all serialized for XML/SOAP, GeneXus JSON and
 * DataContract REST. For each list, a field holds the collection and a companion _N flag. The
 * collection is created lazily on first read, and SetNull puts it back to null and raises the
 * flag. Two properties expose each list: the _GxSimpleCollection and _GXBaseCollection ones serve
 * XML and SOAP, and the plain ones serve code and mark changes dirty.
 * SdtgxuiFilterModel_RESTInterface forwards to the wrapped SDT and leaves a list out of REST
 * output when it is null or empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	 [XmlRoot(ElementName="gxuiFilterModel")]
	 [XmlType(TypeName="gxuiFilterModel", Namespace="Jalnora.NormeTra" )]
	 [XmlSerializerFormat]
	 [Serializable]
	 public class SdtgxuiFilterModel : GxUserType
	 {
		 /// <summary>
		 /// Only ever holds an empty table, so JsonMap returns null for every name.
		 /// </summary>
		 private static  Hashtable mapper;
		 protected String gxTv_SdtgxuiFilterModel_Active ;
		 protected String gxTv_SdtgxuiFilterModel_Type ;
		 protected String gxTv_SdtgxuiFilterModel_Dateformat ;
		 protected String gxTv_SdtgxuiFilterModel_Value ;
		 /// <summary>
		 /// True marks Options as null. initialize sets it, and the plain gxTpr_Options getter
		 /// clears it on any read.
		 /// </summary>
		 protected bool gxTv_SdtgxuiFilterModel_Options_N ;
		 protected String gxTv_SdtgxuiFilterModel_Single ;
		 protected bool gxTv_SdtgxuiFilterModel_Values_N ;
		 /// <summary>
		 /// Left null until first read, so an untouched model carries no options list; ToJSON and
		 /// the REST layer both check for null before writing it.
		 /// </summary>
		 protected GxSimpleCollection<String> gxTv_SdtgxuiFilterModel_Options =null ;
		 protected GXBaseCollection<SdtgxuiFilter> gxTv_SdtgxuiFilterModel_Values =null ;
		
		 /// <summary>
		 /// Does not set the _N flags, so they stay false here, whereas initialize (used by the
		 /// context constructor) sets both to true.
		 /// </summary>
		 public SdtgxuiFilterModel( )
		 {
			 gxTv_SdtgxuiFilterModel_Active = "";
			 gxTv_SdtgxuiFilterModel_Type = "";
			 gxTv_SdtgxuiFilterModel_Dateformat = "";
			 gxTv_SdtgxuiFilterModel_Value = "";
			 gxTv_SdtgxuiFilterModel_Single = "";
		}
		public SdtgxuiFilterModel( IGxContext context )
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("active", gxTpr_Active, false);
			AddObjectProperty("type", gxTpr_Type, false);
			AddObjectProperty("dateFormat", gxTpr_Dateformat, false);
			AddObjectProperty("value", gxTpr_Value, false);
			// Lists are written only when they are not null, so a list that exists but is empty is
			// still written here, unlike in the REST layer, which also skips empty lists.
			if (gxTv_SdtgxuiFilterModel_Options != null)
			{
				AddObjectProperty("options", gxTv_SdtgxuiFilterModel_Options, false);
			}
			AddObjectProperty("single", gxTpr_Single, false);
			if (gxTv_SdtgxuiFilterModel_Values != null)
			{
				AddObjectProperty("values", gxTv_SdtgxuiFilterModel_Values, false);
			}
		}
		[SoapElement(ElementName="active" )]
		[XmlElement(ElementName="active"   )]
		public  String gxTpr_Active
		{
			get { 
				return gxTv_SdtgxuiFilterModel_Active ;
			}
			set { 
				gxTv_SdtgxuiFilterModel_Active = (String)(value);
				SetDirty("Active");
			}
		}

		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type"   )]
		public  String gxTpr_Type
		{
			get { 
				return gxTv_SdtgxuiFilterModel_Type ;
			}
			set { 
				gxTv_SdtgxuiFilterModel_Type = (String)(value);
				SetDirty("Type");
			}
		}

		[XmlElement(ElementName="dateFormat"   )]
		[SoapElement(ElementName="dateFormat" )]
		public  String gxTpr_Dateformat
		{
			get { 
				return gxTv_SdtgxuiFilterModel_Dateformat ;
			}
			set { 
				gxTv_SdtgxuiFilterModel_Dateformat = (String)(value);
				SetDirty("Dateformat");
			}
		}

		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"   )]
		public  String gxTpr_Value
		{
			get { 
				return gxTv_SdtgxuiFilterModel_Value ;
			}
			set { 
				gxTv_SdtgxuiFilterModel_Value = (String)(value);
				SetDirty("Value");
			}
		}

		[SoapElement(ElementName="options" )]
		[XmlArray(ElementName="options"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Options_GxSimpleCollection
		{
			// Creates the list on first read without touching the _N flag or calling SetDirty, so
			// an XML read leaves the flag and the dirty state unchanged.
			get {
				if ( gxTv_SdtgxuiFilterModel_Options == null )
				{
					gxTv_SdtgxuiFilterModel_Options = new GxSimpleCollection<String>();
				}
				return gxTv_SdtgxuiFilterModel_Options; 
			}
			set {
				gxTv_SdtgxuiFilterModel_Options_N = false;
				gxTv_SdtgxuiFilterModel_Options = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<String> gxTpr_Options
		{
			// Reading this property creates the list if needed and clears the _N flag, even if the
			// caller adds nothing.
			get {
				if ( gxTv_SdtgxuiFilterModel_Options == null )
				{
					gxTv_SdtgxuiFilterModel_Options = new GxSimpleCollection<String>();
				}
				gxTv_SdtgxuiFilterModel_Options_N = false;
				return gxTv_SdtgxuiFilterModel_Options; 
			}
			set {
				gxTv_SdtgxuiFilterModel_Options_N = false;
				gxTv_SdtgxuiFilterModel_Options = value;
				SetDirty("Options");
			}
		}


		public void gxTv_SdtgxuiFilterModel_Options_SetNull()
		{
			gxTv_SdtgxuiFilterModel_Options_N = true;
			gxTv_SdtgxuiFilterModel_Options = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag. After a read of
		/// gxTpr_Options_GxSimpleCollection this reports false while the flag may still be true.
		/// </summary>
		public bool gxTv_SdtgxuiFilterModel_Options_IsNull()
		{
			return (gxTv_SdtgxuiFilterModel_Options==null) ;
		}

		public bool ShouldSerializegxTpr_Options_GxSimpleCollection_Json()
		{
			// For example, null gives false, an empty list gives false and a list holding "a"
			// gives true. The REST getter relies on this check to avoid creating the list.
			return ( gxTv_SdtgxuiFilterModel_Options != null && gxTv_SdtgxuiFilterModel_Options.Count > 0 );
		}

		[XmlElement(ElementName="single"   )]
		[SoapElement(ElementName="single" )]
		public  String gxTpr_Single
		{
			get { 
				return gxTv_SdtgxuiFilterModel_Single ;
			}
			set { 
				gxTv_SdtgxuiFilterModel_Single = (String)(value);
				SetDirty("Single");
			}
		}

		[SoapElement(ElementName="values" )]
		[XmlArray(ElementName="values"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public  GXBaseCollection<SdtgxuiFilter> gxTpr_Values_GXBaseCollection
		{
			get {
				if ( gxTv_SdtgxuiFilterModel_Values == null )
				{
					// The item type name "gxuiFilter" matches SdtgxuiFilter's XML type name, and
					// the collection is created with the model's current context.
					gxTv_SdtgxuiFilterModel_Values = new GXBaseCollection<SdtgxuiFilter>( context, "gxuiFilter", "");
				}
				return gxTv_SdtgxuiFilterModel_Values; 
			}
			set {
				gxTv_SdtgxuiFilterModel_Values_N = false;
				gxTv_SdtgxuiFilterModel_Values = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtgxuiFilter> gxTpr_Values
		{
			get {
				if ( gxTv_SdtgxuiFilterModel_Values == null )
				{
					gxTv_SdtgxuiFilterModel_Values = new GXBaseCollection<SdtgxuiFilter>( context, "gxuiFilter", "");
				}
				gxTv_SdtgxuiFilterModel_Values_N = false;
				return gxTv_SdtgxuiFilterModel_Values; 
			}
			set {
				gxTv_SdtgxuiFilterModel_Values_N = false;
				gxTv_SdtgxuiFilterModel_Values = value;
				SetDirty("Values");
			}
		}


		public void gxTv_SdtgxuiFilterModel_Values_SetNull()
		{
			gxTv_SdtgxuiFilterModel_Values_N = true;
			gxTv_SdtgxuiFilterModel_Values = null;
		}

		public bool gxTv_SdtgxuiFilterModel_Values_IsNull()
		{
			return (gxTv_SdtgxuiFilterModel_Values==null) ;
		}

		/// <summary>
		/// Follows the same rule as for options: a null list or one with zero items is left out of
		/// REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Values_GXBaseCollection_Json()
		{
			return ( gxTv_SdtgxuiFilterModel_Values != null && gxTv_SdtgxuiFilterModel_Values.Count > 0 );
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtgxuiFilterModel_Active = "";
			gxTv_SdtgxuiFilterModel_Type = "";
			gxTv_SdtgxuiFilterModel_Dateformat = "";
			gxTv_SdtgxuiFilterModel_Value = "";
			// Both lists start flagged as null here. The collections themselves are not reset;
			// they are null only because their fields start that way.
			gxTv_SdtgxuiFilterModel_Options_N = true;
			gxTv_SdtgxuiFilterModel_Single = "";
			gxTv_SdtgxuiFilterModel_Values_N = true;

			return  ;
		}

	}
	[DataContract(Name="gxuiFilterModel", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtgxuiFilterModel_RESTInterface : GxGenericCollectionItem<SdtgxuiFilterModel> ,  IRequiresSessionState {
		public SdtgxuiFilterModel_RESTInterface( ) : base()
		{
		}

		public SdtgxuiFilterModel_RESTInterface( SdtgxuiFilterModel psdt ) : base(psdt)
		{
		}

		 [DataMember(Name="active", Order=0)]
		 public  string gxTpr_Active
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Active);
			  }

			  set { 
					sdt.gxTpr_Active = value;
			  }

		 }

		 [DataMember(Name="type", Order=1)]
		 public  string gxTpr_Type
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Type);
			  }

			  set { 
					sdt.gxTpr_Type = value;
			  }

		 }

		 [DataMember(Name="dateFormat", Order=2)]
		 public  string gxTpr_Dateformat
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Dateformat);
			  }

			  set { 
					sdt.gxTpr_Dateformat = value;
			  }

		 }

		 [DataMember(Name="value", Order=3)]
		 public  string gxTpr_Value
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Value);
			  }

			  set { 
					sdt.gxTpr_Value = value;
			  }

		 }

		[DataMember(Name="options", Order=4, EmitDefaultValue=false)]
		public GxSimpleCollection<String> gxTpr_Options
		{
			get { 
				// Checking first keeps this getter from calling sdt.gxTpr_Options. That call's
				// lazy creation would otherwise give the SDT an empty list and clear its _N flag
				// on every REST read.
				if (sdt.ShouldSerializegxTpr_Options_GxSimpleCollection_Json()) {
					// Returns the SDT's own list, not a copy, so REST callers that change it
					// change the model.
					return sdt.gxTpr_Options ;
				} else {
					return null ;
				}
			}
			set { 
				// Goes through the plain setter, so the assignment clears the _N flag and marks
				// Options dirty.
				sdt.gxTpr_Options = value;
			}
		}

		 [DataMember(Name="single", Order=5)]
		 public  string gxTpr_Single
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Single);
			  }

			  set { 
					sdt.gxTpr_Single = value;
			  }

		 }

		[DataMember(Name="values", Order=6, EmitDefaultValue=false)]
		public GxGenericCollection<Jalnora.NormeTra.SdtgxuiFilter_RESTInterface> gxTpr_Values
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Values_GXBaseCollection_Json()) {
					// Builds a new collection of SdtgxuiFilter_RESTInterface items around the
					// SDT's filters on each read.
					return new GxGenericCollection<Jalnora.NormeTra.SdtgxuiFilter_RESTInterface>(sdt.gxTpr_Values) ;
				} else {
					return null ;
				}
			}
			set { 
				// Reading sdt.gxTpr_Values here creates the collection if needed and clears its _N
				// flag before the incoming items are loaded into it.
				value.LoadCollection(sdt.gxTpr_Values);
			}
		}


		public SdtgxuiFilterModel sdt
		{
			get { 
				return (SdtgxuiFilterModel)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty model before DataContract deserialization, so the forwarding setters,
		/// including the LoadCollection into Values, have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiFilterModel() ;
			}
		}
	}
}
