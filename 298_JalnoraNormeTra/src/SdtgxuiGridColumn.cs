/*
 * Holds the settings of one grid column as a GeneXus user type and exposes them three ways:
 * XML/SOAP through the attributed gxTpr_ properties, JSON through ToJSON, and a DataContract REST
 * shape through SdtgxuiGridColumn_RESTInterface. Every property setter stores into a protected
 * backing field and passes its name to SetDirty, so writes made through the REST wrapper take the
 * same path. The nested filter model is the only reference-typed member. It is created lazily when
 * read, and it is left out of JSON and REST output while its field is null. The REST wrapper
 * forwards to the wrapped instance held by its base class and trims trailing spaces from strings
 * on the way out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[XmlType(TypeName =  "gxuiGridColumn" , Namespace = "gxui" )]
   [XmlRoot(ElementName = "gxuiGridColumn")]
   [XmlSerializerFormat]
	[Serializable]
	public class SdtgxuiGridColumn : GxUserType
	{
      /// <summary>
      /// Shared by all instances and created on first use by JsonMap.
      /// </summary>
      private static Hashtable mapper;
		/// <summary>
		/// Does not assign context and does not call initialize, so Width and Hideable stay 0 and
		/// the filter-data null flag stays false; only the string fields are given empty values.
		/// </summary>
		public SdtgxuiGridColumn( )
		{
         gxTv_SdtgxuiGridColumn_Id = "";
         gxTv_SdtgxuiGridColumn_Header = "";
         gxTv_SdtgxuiGridColumn_Dataindex = "";
         gxTv_SdtgxuiGridColumn_Datatype = "";
         gxTv_SdtgxuiGridColumn_Hidden = "";
         gxTv_SdtgxuiGridColumn_Resizable = "";
         gxTv_SdtgxuiGridColumn_Fixed = "";
         gxTv_SdtgxuiGridColumn_Sortable = "";
         gxTv_SdtgxuiGridColumn_Align = "";
         gxTv_SdtgxuiGridColumn_Renderer = "";
         gxTv_SdtgxuiGridColumn_Dateformat = "";
         gxTv_SdtgxuiGridColumn_Css = "";
         gxTv_SdtgxuiGridColumn_Filter = "";

		}

		/// <summary>
		/// Stores the context, which the lazy filter-data getter later hands to the new filter
		/// model, then resets fields through initialize.
		/// </summary>
		public SdtgxuiGridColumn( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      #region Json
      /// <summary>
      /// Looks a JSON name up in the shared table; Hashtable yields null for a key it does not
      /// hold, so the cast returns null rather than throwing.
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
         ToJSON(true) ;
         return;
      }

	   /// <summary>
	   /// Emits the fifteen scalar properties in a fixed order under camelCase keys matching the
	   /// XML element names, whatever includeState is, so both ToJSON overloads produce the same
	   /// output. Width and Hideable go out as numbers; hidden, resizable, fixed and sortable go
	   /// out as strings.
	   /// </summary>
	   public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTpr_Id, false);


         AddObjectProperty("header", gxTpr_Header, false);


         AddObjectProperty("dataIndex", gxTpr_Dataindex, false);


         AddObjectProperty("dataType", gxTpr_Datatype, false);


         AddObjectProperty("width", gxTpr_Width, false);


         AddObjectProperty("hidden", gxTpr_Hidden, false);


         AddObjectProperty("resizable", gxTpr_Resizable, false);


         AddObjectProperty("fixed", gxTpr_Fixed, false);


         AddObjectProperty("sortable", gxTpr_Sortable, false);


         AddObjectProperty("hideable", gxTpr_Hideable, false);


         AddObjectProperty("align", gxTpr_Align, false);


         AddObjectProperty("renderer", gxTpr_Renderer, false);


         AddObjectProperty("dateFormat", gxTpr_Dateformat, false);


         AddObjectProperty("css", gxTpr_Css, false);


         AddObjectProperty("filter", gxTpr_Filter, false);

         // Reads the field rather than gxTpr_Filterdata, because the getter would create an empty
         // filter model and this check would then always pass; an absent filter therefore produces
         // no filterData key.
         if (gxTv_SdtgxuiGridColumn_Filterdata != null)
         {
            AddObjectProperty("filterData", gxTv_SdtgxuiGridColumn_Filterdata, false);
         }
         return;
      }
      #endregion

	   #region Properties

		/// <summary>
		/// Each getter returns the stored value unchanged, and each setter stores it and passes the
		/// PascalCase property name to SetDirty; the scalar properties below follow the same
		/// pattern.
		/// </summary>
		[SoapElement(ElementName = "id")]
		[XmlElement(ElementName = "id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtgxuiGridColumn_Id; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "header")]
		[XmlElement(ElementName = "header")]
		public string gxTpr_Header
		{
			get {
				return gxTv_SdtgxuiGridColumn_Header; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Header = value;
				SetDirty("Header");
			}
		}

		[SoapElement(ElementName = "dataIndex")]
		[XmlElement(ElementName = "dataIndex")]
		public string gxTpr_Dataindex
		{
			get {
				return gxTv_SdtgxuiGridColumn_Dataindex; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Dataindex = value;
				SetDirty("Dataindex");
			}
		}

		[SoapElement(ElementName = "dataType")]
		[XmlElement(ElementName = "dataType")]
		public string gxTpr_Datatype
		{
			get {
				return gxTv_SdtgxuiGridColumn_Datatype; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Datatype = value;
				SetDirty("Datatype");
			}
		}

		/// <summary>
		/// Held as a 16-bit short, so only values from -32768 to 32767 fit.
		/// </summary>
		[SoapElement(ElementName = "width")]
		[XmlElement(ElementName = "width")]
		public short gxTpr_Width
		{
			get {
				return gxTv_SdtgxuiGridColumn_Width; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Width = value;
				SetDirty("Width");
			}
		}

		[SoapElement(ElementName = "hidden")]
		[XmlElement(ElementName = "hidden")]
		public string gxTpr_Hidden
		{
			get {
				return gxTv_SdtgxuiGridColumn_Hidden; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Hidden = value;
				SetDirty("Hidden");
			}
		}

		[SoapElement(ElementName = "resizable")]
		[XmlElement(ElementName = "resizable")]
		public string gxTpr_Resizable
		{
			get {
				return gxTv_SdtgxuiGridColumn_Resizable; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Resizable = value;
				SetDirty("Resizable");
			}
		}

		[SoapElement(ElementName = "fixed")]
		[XmlElement(ElementName = "fixed")]
		public string gxTpr_Fixed
		{
			get {
				return gxTv_SdtgxuiGridColumn_Fixed; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Fixed = value;
				SetDirty("Fixed");
			}
		}

		[SoapElement(ElementName = "sortable")]
		[XmlElement(ElementName = "sortable")]
		public string gxTpr_Sortable
		{
			get {
				return gxTv_SdtgxuiGridColumn_Sortable; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Sortable = value;
				SetDirty("Sortable");
			}
		}

		[SoapElement(ElementName = "hideable")]
		[XmlElement(ElementName = "hideable")]
		public short gxTpr_Hideable
		{
			get {
				return gxTv_SdtgxuiGridColumn_Hideable; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Hideable = value;
				SetDirty("Hideable");
			}
		}

		[SoapElement(ElementName = "align")]
		[XmlElement(ElementName = "align")]
		public string gxTpr_Align
		{
			get {
				return gxTv_SdtgxuiGridColumn_Align; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Align = value;
				SetDirty("Align");
			}
		}

		[SoapElement(ElementName = "renderer")]
		[XmlElement(ElementName = "renderer")]
		public string gxTpr_Renderer
		{
			get {
				return gxTv_SdtgxuiGridColumn_Renderer; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Renderer = value;
				SetDirty("Renderer");
			}
		}

		[SoapElement(ElementName = "dateFormat")]
		[XmlElement(ElementName = "dateFormat")]
		public string gxTpr_Dateformat
		{
			get {
				return gxTv_SdtgxuiGridColumn_Dateformat; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Dateformat = value;
				SetDirty("Dateformat");
			}
		}

		[SoapElement(ElementName = "css")]
		[XmlElement(ElementName = "css")]
		public string gxTpr_Css
		{
			get {
				return gxTv_SdtgxuiGridColumn_Css; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Css = value;
				SetDirty("Css");
			}
		}

		[SoapElement(ElementName = "filter")]
		[XmlElement(ElementName = "filter")]
		public string gxTpr_Filter
		{
			get {
				return gxTv_SdtgxuiGridColumn_Filter; 
			}
			set {
				gxTv_SdtgxuiGridColumn_Filter = value;
				SetDirty("Filter");
			}
		}

		/// <summary>
		/// On first read the getter builds an SdtgxuiFilterModel with the stored context, so it
		/// never returns null, and after that read the field stays non-null; to test whether a
		/// filter is present without creating one, use IsNull or
		/// ShouldSerializegxTpr_Filterdata_Json.
		/// </summary>
		[SoapElement(ElementName = "filterData" )]
		[XmlElement(ElementName = "filterData" )]
		public SdtgxuiFilterModel gxTpr_Filterdata
		{
			get {
				if ( gxTv_SdtgxuiGridColumn_Filterdata == null )
				{
					gxTv_SdtgxuiGridColumn_Filterdata = new SdtgxuiFilterModel(context);
				}
				return gxTv_SdtgxuiGridColumn_Filterdata; 
			}
			// Assigning null here clears the field but leaves the null flag as it was, unlike
			// gxTv_SdtgxuiGridColumn_Filterdata_SetNull.
			set {
				gxTv_SdtgxuiGridColumn_Filterdata = value;
				SetDirty("Filterdata");
			}
		}

		/// <summary>
		/// Raises the null flag and drops the model; a later read through gxTpr_Filterdata builds a
		/// fresh empty model while the flag stays raised.
		/// </summary>
		public void gxTv_SdtgxuiGridColumn_Filterdata_SetNull()
		{
			gxTv_SdtgxuiGridColumn_Filterdata_N = true;
			gxTv_SdtgxuiGridColumn_Filterdata = null;
		}

		/// <summary>
		/// Tests only the field, not the flag, so after a lazy read this returns false even if
		/// SetNull was called earlier.
		/// </summary>
		public bool gxTv_SdtgxuiGridColumn_Filterdata_IsNull()
		{
			return (gxTv_SdtgxuiGridColumn_Filterdata == null);
		}

      /// <summary>
      /// The inverse of IsNull; the REST wrapper calls it before touching the lazy getter, so
      /// serializing never creates an empty filter model.
      /// </summary>
      public bool ShouldSerializegxTpr_Filterdata_Json()
      {
         return (gxTv_SdtgxuiGridColumn_Filterdata != null);
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


		#endregion

		#region Initialization

		/// <summary>
		/// Resets the thirteen string fields to empty and raises the filter-data null flag; Width,
		/// Hideable and any existing filter model keep their values.
		/// </summary>
		public void initialize( )
		{
         gxTv_SdtgxuiGridColumn_Id = "";
         gxTv_SdtgxuiGridColumn_Header = "";
         gxTv_SdtgxuiGridColumn_Dataindex = "";
         gxTv_SdtgxuiGridColumn_Datatype = "";
         gxTv_SdtgxuiGridColumn_Hidden = "";
         gxTv_SdtgxuiGridColumn_Resizable = "";
         gxTv_SdtgxuiGridColumn_Fixed = "";
         gxTv_SdtgxuiGridColumn_Sortable = "";
         gxTv_SdtgxuiGridColumn_Align = "";
         gxTv_SdtgxuiGridColumn_Renderer = "";
         gxTv_SdtgxuiGridColumn_Dateformat = "";
         gxTv_SdtgxuiGridColumn_Css = "";
         gxTv_SdtgxuiGridColumn_Filter = "";

			gxTv_SdtgxuiGridColumn_Filterdata_N = true;
		}

      #endregion

      #region Declaration
	   protected string gxTv_SdtgxuiGridColumn_Id;
	   protected string gxTv_SdtgxuiGridColumn_Header;
	   protected string gxTv_SdtgxuiGridColumn_Dataindex;
	   protected string gxTv_SdtgxuiGridColumn_Datatype;
	   protected short gxTv_SdtgxuiGridColumn_Width;
	   protected string gxTv_SdtgxuiGridColumn_Hidden;
	   protected string gxTv_SdtgxuiGridColumn_Resizable;
	   protected string gxTv_SdtgxuiGridColumn_Fixed;
	   protected string gxTv_SdtgxuiGridColumn_Sortable;
	   protected short gxTv_SdtgxuiGridColumn_Hideable;
	   protected string gxTv_SdtgxuiGridColumn_Align;
	   protected string gxTv_SdtgxuiGridColumn_Renderer;
	   protected string gxTv_SdtgxuiGridColumn_Dateformat;
	   protected string gxTv_SdtgxuiGridColumn_Css;
	   protected string gxTv_SdtgxuiGridColumn_Filter;
		protected SdtgxuiFilterModel gxTv_SdtgxuiGridColumn_Filterdata=null ;
	   /// <summary>
	   /// Raised by initialize and SetNull; no member of this class lowers it, and IsNull does not
	   /// read it.
	   /// </summary>
	   protected bool gxTv_SdtgxuiGridColumn_Filterdata_N ;
   
      #endregion
	}
   #region Rest interface
   /// <summary>
   /// Presents a wrapped SdtgxuiGridColumn as a DataContract with the same element names; the
   /// wrapper holds no column data of its own and reads and writes through sdt.
   /// </summary>
   [GxUnWrappedJson()]
   [DataContract(Name = @"gxuiGridColumn", Namespace = "gxui")]
   public class SdtgxuiGridColumn_RESTInterface : GxGenericCollectionItem<SdtgxuiGridColumn>, System.Web.SessionState.IRequiresSessionState
   {
		public SdtgxuiGridColumn_RESTInterface( ) : base()
      {	
      }

      public SdtgxuiGridColumn_RESTInterface( SdtgxuiGridColumn psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Each string getter strips trailing spaces with StringUtil.RTrim, so a stored header "Name
      /// " is emitted as "Name". Setters store values untrimmed, so a round trip can change the
      /// stored text. The Order values 0 to 15 fix the member order in the output.
      /// </summary>
      [DataMember( Name = "id", Order = 0)]
      public  string gxTpr_Id
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Id); 
         }
         set { 
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember( Name = "header", Order = 1)]
      public  string gxTpr_Header
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Header); 
         }
         set { 
            sdt.gxTpr_Header = value;
         }
      }

      [DataMember( Name = "dataIndex", Order = 2)]
      public  string gxTpr_Dataindex
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Dataindex); 
         }
         set { 
            sdt.gxTpr_Dataindex = value;
         }
      }

      [DataMember( Name = "dataType", Order = 3)]
      public  string gxTpr_Datatype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Datatype); 
         }
         set { 
            sdt.gxTpr_Datatype = value;
         }
      }

      [DataMember( Name = "width", Order = 4)]
      public  short gxTpr_Width
      {
         get { 
            return sdt.gxTpr_Width;
         }
         set { 
            sdt.gxTpr_Width = value;
         }
      }

      [DataMember( Name = "hidden", Order = 5)]
      public  string gxTpr_Hidden
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Hidden); 
         }
         set { 
            sdt.gxTpr_Hidden = value;
         }
      }

      [DataMember( Name = "resizable", Order = 6)]
      public  string gxTpr_Resizable
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Resizable); 
         }
         set { 
            sdt.gxTpr_Resizable = value;
         }
      }

      [DataMember( Name = "fixed", Order = 7)]
      public  string gxTpr_Fixed
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Fixed); 
         }
         set { 
            sdt.gxTpr_Fixed = value;
         }
      }

      [DataMember( Name = "sortable", Order = 8)]
      public  string gxTpr_Sortable
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Sortable); 
         }
         set { 
            sdt.gxTpr_Sortable = value;
         }
      }

      [DataMember( Name = "hideable", Order = 9)]
      public  short gxTpr_Hideable
      {
         get { 
            return sdt.gxTpr_Hideable;
         }
         set { 
            sdt.gxTpr_Hideable = value;
         }
      }

      [DataMember( Name = "align", Order = 10)]
      public  string gxTpr_Align
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Align); 
         }
         set { 
            sdt.gxTpr_Align = value;
         }
      }

      [DataMember( Name = "renderer", Order = 11)]
      public  string gxTpr_Renderer
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Renderer); 
         }
         set { 
            sdt.gxTpr_Renderer = value;
         }
      }

      [DataMember( Name = "dateFormat", Order = 12)]
      public  string gxTpr_Dateformat
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Dateformat); 
         }
         set { 
            sdt.gxTpr_Dateformat = value;
         }
      }

      [DataMember( Name = "css", Order = 13)]
      public  string gxTpr_Css
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Css); 
         }
         set { 
            sdt.gxTpr_Css = value;
         }
      }

      [DataMember( Name = "filter", Order = 14)]
      public  string gxTpr_Filter
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Filter); 
         }
         set { 
            sdt.gxTpr_Filter = value;
         }
      }

      /// <summary>
      /// The getter returns null when ShouldSerializegxTpr_Filterdata_Json is false, and
      /// EmitDefaultValue=false then leaves filterData out of the output instead of sending an
      /// empty object.
      /// </summary>
      [DataMember( Name = "filterData", Order = 15 , EmitDefaultValue=false )]
      public SdtgxuiFilterModel_RESTInterface gxTpr_Filterdata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filterdata_Json())return  new SdtgxuiFilterModel_RESTInterface(sdt.gxTpr_Filterdata) ;
            else return null; 
         }

         // Stores the model wrapped by the incoming wrapper; a null value throws
         // NullReferenceException when its sdt is read.
         set { 
            sdt.gxTpr_Filterdata = value.sdt;
         }
      }


      #endregion

      /// <summary>
      /// Typed access to the instance held by the base class; every REST property goes through it.
      /// </summary>
      public SdtgxuiGridColumn sdt
      {
         get { 
            return (SdtgxuiGridColumn)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would be null
      /// when the first member setter runs. The replacement comes from the parameterless
      /// constructor, so no context is assigned and initialize is not called.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtgxuiGridColumn() ;
         }
      }
   }

#endregion
}
