/*
 * Defines data shapes for a query-viewing service, each in two forms. Each GxUserType subclass
 * keeps its values in protected fields, its setters record changes with SetDirty, and ToJSON
 * writes its values through AddObjectProperty. Each _RESTInterface class wraps one such object
 * held by its GxGenericCollectionItem base and exposes it to DataContract serialization, trimming
 * strings and turning numbers to and from text. Before members are read in, checkSdt creates the
 * inner object so the setters have something to write to. The TablePageDataPostInfo wrapper nests
 * other wrappers for its order, filter, setting, parameter, field and cache members.
 */
namespace QueryViewer.Services
{
   using System;
   using System.Collections;
   using System.Reflection;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Utils;
   /// <summary>
   /// Serializable view of a Sdtgxpl_TablePageDataPostInfo: clients see the contract name and
   /// namespace, not the C# class name, and DataMember Order fixes member order from 0 to 17.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"gxpl_TablePageDataPostInfo", Namespace="QueryViewerServices")]
   public class Sdtgxpl_TablePageDataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_TablePageDataPostInfo>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when deserializing; if the base leaves no inner object, checkSdt supplies one before
      /// any member is set.
      /// </summary>
      public Sdtgxpl_TablePageDataPostInfo_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps psdt for output; every property below reads and writes it through sdt.
      /// </summary>
      public Sdtgxpl_TablePageDataPostInfo_RESTInterface( Sdtgxpl_TablePageDataPostInfo psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "ApplicationNamespace" , Order = 0 )]
      public  string gxTpr_Applicationnamespace
      {
         get {
            // RTrim drops trailing blanks, so a stored "Sales   " is sent as "Sales"; the setter
            // stores the text unchanged, so a round trip can differ in trailing spaces.
            return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
         }

         set {
            sdt.gxTpr_Applicationnamespace = value;
         }
      }

      [DataMember( Name = "ParentPanel" , Order = 1 )]
      public  string gxTpr_Parentpanel
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parentpanel) ;
         }

         set {
            sdt.gxTpr_Parentpanel = value;
         }
      }

      [DataMember( Name = "ObjectName" , Order = 2 )]
      public  string gxTpr_Objectname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
         }

         set {
            sdt.gxTpr_Objectname = value;
         }
      }

      [DataMember( Name = "Alt_ObjectType" , Order = 3 )]
      public  string gxTpr_Alt_objecttype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
         }

         set {
            sdt.gxTpr_Alt_objecttype = value;
         }
      }

      [DataMember( Name = "Alt_ObjectId" , Order = 4 )]
      public  string gxTpr_Alt_objectid
      {
         get {
            // The id is sent as text: Str formats it to width 12 with no decimals and LTrim strips
            // the left padding, so 42 goes out as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0)) ;
         }

         set {
            // Parses text with "." as the decimal point, then the cast to long drops any fraction,
            // so "7.9" is stored as 7.
            sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "PageNumber" , Order = 5 )]
      public  string gxTpr_Pagenumber
      {
         get {
            // Same width-12, no-decimal text form as Alt_ObjectId; page 3 is sent as "3".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 12, 0)) ;
         }

         set {
            // As with the id, a fractional page such as "2.5" becomes page 2 after the cast.
            sdt.gxTpr_Pagenumber = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "PageSize" , Order = 6 )]
      public  string gxTpr_Pagesize
      {
         get {
            // Page size uses the same text form, so 50 is sent as "50".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagesize), 12, 0)) ;
         }

         set {
            // Same parsing and truncation as PageNumber; an empty or non-numeric string yields
            // whatever NumberUtil.Val returns for it.
            sdt.gxTpr_Pagesize = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "ReturnTotPages" , Order = 7 )]
      public bool gxTpr_Returntotpages
      {
         get {
            return sdt.gxTpr_Returntotpages ;
         }

         set {
            sdt.gxTpr_Returntotpages = value;
         }
      }

      [DataMember( Name = "Order" , Order = 8 , EmitDefaultValue=false )]
      public  Sdtgxpl_IndexOrder_RESTInterface gxTpr_Order
      {
         get {
            // Returns null when the inner object reports nothing to serialize; with
            // EmitDefaultValue=false the member is then left out of the output instead of written
            // as null.
            if ( sdt.ShouldSerializegxTpr_Order_Json() )
            {
               // A new wrapper is built on each read, around the inner object's own Order value.
               return(new Sdtgxpl_IndexOrder_RESTInterface(sdt.gxTpr_Order));
            }
            else
            {
               return null;
            }
         }

         set {
            // Stores the wrapped inner object of value, so value must not be null because its sdt
            // is read.
            sdt.gxTpr_Order = value.sdt;
         }
      }

      [DataMember( Name = "Filters" , Order = 9 , EmitDefaultValue=false )]
      public  GxGenericCollection<Sdtgxpl_Filter_RESTInterface> gxTpr_Filters
      {
         get {
            // Same rule as Order: no filters to serialize means null, and the member is omitted.
            if ( sdt.ShouldSerializegxTpr_Filters_GXBaseCollection_Json() )
            {
               // Builds a fresh wrapper collection over the inner filter collection on every read.
               return(new GxGenericCollection<Sdtgxpl_Filter_RESTInterface>(sdt.gxTpr_Filters));
            }
            else
            {
               return null;
            }
         }

         set {
            // Copies the incoming items into the existing inner collection through LoadCollection
            // instead of replacing the inner collection's reference.
            value.LoadCollection(sdt.gxTpr_Filters);
         }
      }

      [DataMember( Name = "AppSettings" , Order = 10 , EmitDefaultValue=false )]
      public  GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json() )
            {
               // Wraps the inner settings collection anew on each read, like Filters.
               return(new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings));
            }
            else
            {
               return null;
            }
         }

         set {
            // Loads settings into the inner collection the same way as Filters.
            value.LoadCollection(sdt.gxTpr_Appsettings);
         }
      }

      [DataMember( Name = "RuntimeParameters" , Order = 11 , EmitDefaultValue=false )]
      public  GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json() )
            {
               // Omitted from output when ShouldSerialize reports no runtime parameters.
               return(new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters));
            }
            else
            {
               return null;
            }
         }

         set {
            // Loads incoming parameters into the inner collection rather than assigning it.
            value.LoadCollection(sdt.gxTpr_Runtimeparameters);
         }
      }

      [DataMember( Name = "RuntimeFields" , Order = 12 , EmitDefaultValue=false )]
      public  GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json() )
            {
               // Omitted from output when ShouldSerialize reports no runtime fields.
               return(new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields));
            }
            else
            {
               return null;
            }
         }

         set {
            // Loads incoming fields into the inner collection rather than assigning it.
            value.LoadCollection(sdt.gxTpr_Runtimefields);
         }
      }

      [DataMember( Name = "AllowElementsOrderChange" , Order = 13 )]
      public bool gxTpr_Allowelementsorderchange
      {
         get {
            return sdt.gxTpr_Allowelementsorderchange ;
         }

         set {
            sdt.gxTpr_Allowelementsorderchange = value;
         }
      }

      [DataMember( Name = "RecordsetCacheInfo" , Order = 14 , EmitDefaultValue=false )]
      public  Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
      {
         get {
            // Same omission rule as Order; a cache info with nothing to send leaves the member
            // out.
            if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json() )
            {
               return(new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo));
            }
            else
            {
               return null;
            }
         }

         set {
            // Takes the inner object out of the incoming wrapper, so value must not be null.
            sdt.gxTpr_Recordsetcacheinfo = value.sdt;
         }
      }

      [DataMember( Name = "LayoutChanged" , Order = 15 )]
      public bool gxTpr_Layoutchanged
      {
         get {
            return sdt.gxTpr_Layoutchanged ;
         }

         set {
            sdt.gxTpr_Layoutchanged = value;
         }
      }

      [DataMember( Name = "ReturnSampleData" , Order = 16 )]
      public bool gxTpr_Returnsampledata
      {
         get {
            return sdt.gxTpr_Returnsampledata ;
         }

         set {
            sdt.gxTpr_Returnsampledata = value;
         }
      }

      [DataMember( Name = "TranslationType" , Order = 17 )]
      public  string gxTpr_Translationtype
      {
         get {
            // Trailing blanks are trimmed on output like the other string members.
            return StringUtil.RTrim( sdt.gxTpr_Translationtype) ;
         }

         set {
            sdt.gxTpr_Translationtype = value;
         }
      }

      /// <summary>
      /// Typed access to the object held by the base as Sdt; the cast throws InvalidCastException
      /// if the base holds some other type.
      /// </summary>
      public Sdtgxpl_TablePageDataPostInfo sdt
      {
         get {
            return (Sdtgxpl_TablePageDataPostInfo)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, and this callback runs before any
      /// member setter; without it sdt would be null and the first setter would throw
      /// NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_TablePageDataPostInfo() ;
         }
      }
   }

   /// <summary>
   /// A name with its value text; the Xml and Soap attributes give the element names used in XML.
   /// </summary>
   [XmlRoot(ElementName="gxpl_TranslatableConstant")]
   [XmlType(TypeName="gxpl_TranslatableConstant" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_TranslatableConstant : GxUserType
   {
      /// <summary>
      /// Sets both strings to "" so the getters return empty text, not null, before anything is
      /// assigned; no context is set here.
      /// </summary>
      public Sdtgxpl_TranslatableConstant( )
      {
         gxTv_Sdtgxpl_TranslatableConstant_Name = "";
         gxTv_Sdtgxpl_TranslatableConstant_Value = "";
      }

      /// <summary>
      /// Stores the context first, then initialize gives the same empty defaults as the
      /// parameterless constructor.
      /// </summary>
      public Sdtgxpl_TranslatableConstant(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The Hashtable is static, so it is created once on first call and shared by all instances;
      /// a key it does not hold yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         // The parameterless form always passes includeState as true.
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes Name then Value; includeState is not read in this body.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_TranslatableConstant_Name ;
         }

         set {
            gxTv_Sdtgxpl_TranslatableConstant_Name = value;
            // SetDirty records that Name changed, separately from the stored value.
            SetDirty("Name");
         }
      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value
      {
         get {
            return gxTv_Sdtgxpl_TranslatableConstant_Value ;
         }

         set {
            gxTv_Sdtgxpl_TranslatableConstant_Value = value;
            SetDirty("Value");
         }
      }

      /// <summary>
      /// Returning true means this object is always included when JSON is written.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// The backing field is static, so a value set through any instance is seen by all of them.
      /// </summary>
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
      /// Resets both strings to ""; called by the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_TranslatableConstant_Name = "";
         gxTv_Sdtgxpl_TranslatableConstant_Value = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_Sdtgxpl_TranslatableConstant_Name ;
      protected string gxTv_Sdtgxpl_TranslatableConstant_Value ;
   }

   /// <summary>
   /// Wrapper for TranslatableConstant; members are sent in the order Name, Value.
   /// </summary>
   [DataContract(Name=@"gxpl_TranslatableConstant", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_TranslatableConstant_RESTInterface : GxGenericCollectionItem<Sdtgxpl_TranslatableConstant>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_TranslatableConstant_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_TranslatableConstant_RESTInterface( Sdtgxpl_TranslatableConstant psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Name" , Order = 0 )]
      public  string gxTpr_Name
      {
         get {
            // Trailing blanks are removed on output only.
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "Value" , Order = 1 )]
      public  string gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      public Sdtgxpl_TranslatableConstant sdt
      {
         get {
            return (Sdtgxpl_TranslatableConstant)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Gives the deserializer an inner object before Name or Value is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_TranslatableConstant() ;
         }
      }
   }

   /// <summary>
   /// Holds value text together with an IsNull flag, so a null value can be told from an empty
   /// string.
   /// </summary>
   [XmlRoot(ElementName="gxpl_Value")]
   [XmlType(TypeName="gxpl_Value" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Value : GxUserType
   {
      /// <summary>
      /// Only Value is set; IsNull keeps the bool default of false.
      /// </summary>
      public Sdtgxpl_Value( )
      {
         gxTv_Sdtgxpl_Value_Value = "";
      }

      public Sdtgxpl_Value(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // IsNull is written beside Value, so a reader must check the flag rather than test Value
         // for "".
         AddObjectProperty("Value", gxTpr_Value, false);
         AddObjectProperty("IsNull", gxTpr_Isnull, false);
         return  ;
      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value
      {
         get {
            return gxTv_Sdtgxpl_Value_Value ;
         }

         set {
            gxTv_Sdtgxpl_Value_Value = value;
            SetDirty("Value");
         }
      }

      [SoapElement(ElementName="IsNull" )]
      [XmlElement(ElementName="IsNull"  )]
      public bool gxTpr_Isnull
      {
         get {
            return gxTv_Sdtgxpl_Value_Isnull ;
         }

         set {
            gxTv_Sdtgxpl_Value_Isnull = value;
            SetDirty("Isnull");
         }
      }

      /// <summary>
      /// Always included when JSON is written.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
      /// Resets only Value; IsNull keeps whatever it held.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Value_Value = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_Sdtgxpl_Value_Value ;
      protected bool gxTv_Sdtgxpl_Value_Isnull ;
   }

   /// <summary>
   /// Wrapper for Value; IsNull goes out as a bool and Value as right-trimmed text.
   /// </summary>
   [DataContract(Name=@"gxpl_Value", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_Value_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Value>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Value_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_Value_RESTInterface( Sdtgxpl_Value psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Value" , Order = 0 )]
      public  string gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      [DataMember( Name = "IsNull" , Order = 1 )]
      public bool gxTpr_Isnull
      {
         get {
            return sdt.gxTpr_Isnull ;
         }

         set {
            sdt.gxTpr_Isnull = value;
         }
      }

      public Sdtgxpl_Value sdt
      {
         get {
            return (Sdtgxpl_Value)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Same pre-deserialization step as the other wrappers, creating an empty Sdtgxpl_Value.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Value() ;
         }
      }
   }

   /// <summary>
   /// A value paired with a style text and a Propagate flag.
   /// </summary>
   [XmlRoot(ElementName="gxpl_ValueStyle")]
   [XmlType(TypeName="gxpl_ValueStyle" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_ValueStyle : GxUserType
   {
      /// <summary>
      /// Both strings start as ""; Propagate starts false.
      /// </summary>
      public Sdtgxpl_ValueStyle( )
      {
         gxTv_Sdtgxpl_ValueStyle_Value = "";
         gxTv_Sdtgxpl_ValueStyle_Style = "";
      }

      public Sdtgxpl_ValueStyle(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes Value, Style and Propagate in that order.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Value", gxTpr_Value, false);
         AddObjectProperty("Style", gxTpr_Style, false);
         AddObjectProperty("Propagate", gxTpr_Propagate, false);
         return  ;
      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value
      {
         get {
            return gxTv_Sdtgxpl_ValueStyle_Value ;
         }

         set {
            gxTv_Sdtgxpl_ValueStyle_Value = value;
            SetDirty("Value");
         }
      }

      [SoapElement(ElementName="Style" )]
      [XmlElement(ElementName="Style"  )]
      public string gxTpr_Style
      {
         get {
            return gxTv_Sdtgxpl_ValueStyle_Style ;
         }

         set {
            gxTv_Sdtgxpl_ValueStyle_Style = value;
            SetDirty("Style");
         }
      }

      [SoapElement(ElementName="Propagate" )]
      [XmlElement(ElementName="Propagate"  )]
      public bool gxTpr_Propagate
      {
         get {
            return gxTv_Sdtgxpl_ValueStyle_Propagate ;
         }

         set {
            gxTv_Sdtgxpl_ValueStyle_Propagate = value;
            SetDirty("Propagate");
         }
      }

      /// <summary>
      /// Always included when JSON is written.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
      /// Resets the two strings; Propagate is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ValueStyle_Value = "";
         gxTv_Sdtgxpl_ValueStyle_Style = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_Sdtgxpl_ValueStyle_Value ;
      protected string gxTv_Sdtgxpl_ValueStyle_Style ;
      protected bool gxTv_Sdtgxpl_ValueStyle_Propagate ;
   }

   /// <summary>
   /// Wrapper for ValueStyle, sending Value, Style and Propagate in that order.
   /// </summary>
   [DataContract(Name=@"gxpl_ValueStyle", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_ValueStyle_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ValueStyle>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_ValueStyle_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_ValueStyle_RESTInterface( Sdtgxpl_ValueStyle psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Value" , Order = 0 )]
      public  string gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      [DataMember( Name = "Style" , Order = 1 )]
      public  string gxTpr_Style
      {
         get {
            // Style is right-trimmed on output like Value.
            return StringUtil.RTrim( sdt.gxTpr_Style) ;
         }

         set {
            sdt.gxTpr_Style = value;
         }
      }

      [DataMember( Name = "Propagate" , Order = 2 )]
      public bool gxTpr_Propagate
      {
         get {
            return sdt.gxTpr_Propagate ;
         }

         set {
            sdt.gxTpr_Propagate = value;
         }
      }

      public Sdtgxpl_ValueStyle sdt
      {
         get {
            return (Sdtgxpl_ValueStyle)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty ValueStyle before members are read in.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_ValueStyle() ;
         }
      }
   }

   /// <summary>
   /// A named decimal value; XML carries the number as text through gxTpr_Value_double.
   /// </summary>
   [XmlRoot(ElementName="gxpl_Variable")]
   [XmlType(TypeName="gxpl_Variable" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Variable : GxUserType
   {
      public Sdtgxpl_Variable( )
      {
         gxTv_Sdtgxpl_Variable_Name = "";
      }

      public Sdtgxpl_Variable(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Value goes out as text with two decimals: Str formats to width 18 with 2 places and LTrim
      /// strips the padding, so 3.5 is written as "3.50".
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Value", StringUtil.LTrim( StringUtil.Str( gxTpr_Value, 18, 2)), false);
         return  ;
      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_Variable_Name ;
         }

         set {
            gxTv_Sdtgxpl_Variable_Name = value;
            SetDirty("Name");
         }
      }

      /// <summary>
      /// Text form of Value used for XML; the invariant culture keeps "." as the decimal point
      /// whatever the server culture is.
      /// </summary>
      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value_double
      {
         get {
            // Writes the decimal with invariant culture, so 1234.5 comes out as "1234.5" with no
            // group separators.
            return Convert.ToString(gxTv_Sdtgxpl_Variable_Value, System.Globalization.CultureInfo.InvariantCulture);

         }

         set {
            // Parses the text into the decimal field directly, so no SetDirty("Value") is recorded
            // on this path, unlike the decimal setter.
            gxTv_Sdtgxpl_Variable_Value =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML so the number is written once, as text through gxTpr_Value_double; code
      /// uses this decimal form.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Value
      {
         get {
            return gxTv_Sdtgxpl_Variable_Value ;
         }

         set {
            gxTv_Sdtgxpl_Variable_Value = value;
            SetDirty("Value");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
      /// Resets only Name; the decimal keeps its value, which is 0 in a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Variable_Name = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_Sdtgxpl_Variable_Name ;
      protected decimal gxTv_Sdtgxpl_Variable_Value ;
   }

   /// <summary>
   /// Wrapper for Variable; Value goes out as text in the same 18,2 form that ToJSON uses.
   /// </summary>
   [DataContract(Name=@"gxpl_Variable", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_Variable_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Variable>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Variable_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_Variable_RESTInterface( Sdtgxpl_Variable psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Name" , Order = 0 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "Value" , Order = 1 )]
      public  string gxTpr_Value
      {
         get {
            // Formats like ToJSON, so 12 is sent as "12.00".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Value, 18, 2)) ;
         }

         set {
            // Parses with "." as the decimal point and keeps the fraction, so "12.5" is stored as
            // 12.5.
            sdt.gxTpr_Value =  NumberUtil.Val( value, ".");
         }

      }

      public Sdtgxpl_Variable sdt
      {
         get {
            return (Sdtgxpl_Variable)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty Variable before Name and Value are set during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Variable() ;
         }
      }
   }

}
