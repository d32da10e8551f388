/*
 * Carries filter values for menu options (GUID, Name, Description, Id, Type, Order, two load
 * flags, Start and Limit) and exposes them in two forms. SdtApplicationMenuOptionFilterSDT keeps
 * them in protected fields, serialises them to XML/SOAP through attributed properties and to JSON
 * through ToJSON, and reports each property assignment to its base class by name.
 * SdtApplicationMenuOptionFilterSDT_RESTInterface wraps one instance for DataContract
 * serialisation, turning Id and Order into text and Start/Limit into nullable ints. It creates the
 * wrapped instance itself when deserialisation begins, so its setters always have a target.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The XML root and type are both ApplicationMenuOptionFilterSDT in the jalnora.security
   /// namespace, and XmlSerializer uses these names regardless of the class name.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationMenuOptionFilterSDT")]
   [XmlType(TypeName = "ApplicationMenuOptionFilterSDT" , Namespace = "jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtApplicationMenuOptionFilterSDT : GxUserType
   {
      /// <summary>
      /// initialize is not called here, so GUID, Name, Description and Type start as null. Id,
      /// Order, the flags, Start and Limit start at 0 or false.
      /// </summary>
      public SdtApplicationMenuOptionFilterSDT( )
      {
      }

      /// <summary>
      /// With this constructor the context is set first, and the four string fields then start as
      /// empty strings.
      /// </summary>
      public SdtApplicationMenuOptionFilterSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A single table shared across all instances, created lazily by JsonMap. No code here fills
      /// it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Returns mapper[value]. Because the table is empty and Hashtable yields null for absent
      /// keys, the result is null for every input.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Shortcut for ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the ten values in the order listed, using the external names ("GUID",
      /// "LoadDescriptions"), with false as the last argument each time. includeState is not used,
      /// so the output does not depend on it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("GUID", gxTv_SdtApplicationMenuOptionFilterSDT_Guid, false);
         AddObjectProperty("Name", gxTv_SdtApplicationMenuOptionFilterSDT_Name, false);
         AddObjectProperty("Description", gxTv_SdtApplicationMenuOptionFilterSDT_Description, false);
         AddObjectProperty("Id", gxTv_SdtApplicationMenuOptionFilterSDT_Id, false);
         AddObjectProperty("Type", gxTv_SdtApplicationMenuOptionFilterSDT_Type, false);
         AddObjectProperty("Order", gxTv_SdtApplicationMenuOptionFilterSDT_Order, false);
         AddObjectProperty("LoadDescriptions", gxTv_SdtApplicationMenuOptionFilterSDT_Loaddescriptions, false);
         AddObjectProperty("LoadProperties", gxTv_SdtApplicationMenuOptionFilterSDT_Loadproperties, false);
         AddObjectProperty("Start", gxTv_SdtApplicationMenuOptionFilterSDT_Start, false);
         AddObjectProperty("Limit", gxTv_SdtApplicationMenuOptionFilterSDT_Limit, false);
         return  ;
      }

      /// <summary>
      /// Properties here pair a getter that returns the stored field with a setter that stores the
      /// value and then calls SetDirty. SetDirty takes the internal spelling ("Guid",
      /// "Loadproperties"), which differs in case from the element name.
      /// </summary>
      [SoapElement(ElementName="GUID" )]
      [XmlElement(ElementName="GUID"   )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Guid = (string)(value);
            SetDirty("Guid");
         }

      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Name ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description" )]
      [XmlElement(ElementName="Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Description ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Id ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Id = (long)(value);
            SetDirty("Id");
         }

      }

      /// <summary>
      /// Type is free text with no check against a set of allowed values.
      /// </summary>
      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Type ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Type = (string)(value);
            SetDirty("Type");
         }

      }

      /// <summary>
      /// Order is an int here. The REST wrapper converts it to and from a string.
      /// </summary>
      [SoapElement(ElementName="Order" )]
      [XmlElement(ElementName="Order"   )]
      public int gxTpr_Order
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Order ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Order = (int)(value);
            SetDirty("Order");
         }

      }

      [SoapElement(ElementName="LoadDescriptions" )]
      [XmlElement(ElementName="LoadDescriptions"   )]
      public bool gxTpr_Loaddescriptions
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Loaddescriptions ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Loaddescriptions = (bool)(value);
            SetDirty("Loaddescriptions");
         }

      }

      [SoapElement(ElementName="LoadProperties" )]
      [XmlElement(ElementName="LoadProperties"   )]
      public bool gxTpr_Loadproperties
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Loadproperties ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Loadproperties = (bool)(value);
            SetDirty("Loadproperties");
         }

      }

      [SoapElement(ElementName="Start" )]
      [XmlElement(ElementName="Start"   )]
      public int gxTpr_Start
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Start ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Start = (int)(value);
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="Limit" )]
      [XmlElement(ElementName="Limit"   )]
      public int gxTpr_Limit
      {
         get {
            return gxTv_SdtApplicationMenuOptionFilterSDT_Limit ;
         }

         set {
            gxTv_SdtApplicationMenuOptionFilterSDT_Limit = (int)(value);
            SetDirty("Limit");
         }

      }

      /// <summary>
      /// Empties only GUID, Name, Description and Type. The numeric and boolean fields keep
      /// whatever they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationMenuOptionFilterSDT_Guid = "";
         gxTv_SdtApplicationMenuOptionFilterSDT_Name = "";
         gxTv_SdtApplicationMenuOptionFilterSDT_Description = "";
         gxTv_SdtApplicationMenuOptionFilterSDT_Type = "";
         return  ;
      }

      /// <summary>
      /// Being protected, these fields can be written by subclasses without a SetDirty call.
      /// </summary>
      protected string gxTv_SdtApplicationMenuOptionFilterSDT_Guid;
      protected string gxTv_SdtApplicationMenuOptionFilterSDT_Name;
      protected string gxTv_SdtApplicationMenuOptionFilterSDT_Description;
      protected long gxTv_SdtApplicationMenuOptionFilterSDT_Id;
      protected string gxTv_SdtApplicationMenuOptionFilterSDT_Type;
      protected int gxTv_SdtApplicationMenuOptionFilterSDT_Order;
      protected bool gxTv_SdtApplicationMenuOptionFilterSDT_Loaddescriptions;
      protected bool gxTv_SdtApplicationMenuOptionFilterSDT_Loadproperties;
      protected int gxTv_SdtApplicationMenuOptionFilterSDT_Start;
      protected int gxTv_SdtApplicationMenuOptionFilterSDT_Limit;
   }

   /// <summary>
   /// The wrapper stores no data itself: each property goes through sdt. The DataMember Order
   /// values fix the member sequence from GUID (0) to Limit (9).
   /// </summary>
   [DataContract(Name = @"ApplicationMenuOptionFilterSDT", Namespace = "jalnora.security")]
   public class SdtApplicationMenuOptionFilterSDT_RESTInterface : GxGenericCollectionItem<SdtApplicationMenuOptionFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplicationMenuOptionFilterSDT_RESTInterface( ) : base()
      {
      }

      public SdtApplicationMenuOptionFilterSDT_RESTInterface( SdtApplicationMenuOptionFilterSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Reading right-trims the stored string. Writing stores the value exactly as received.
      /// </summary>
      [DataMember(Name="GUID", Order=0)]
      public  string gxTpr_Guid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }

         set {
            sdt.gxTpr_Guid = (string)(value);
         }

      }

      [DataMember(Name="Name", Order=1)]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember(Name="Description", Order=2)]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      /// <summary>
      /// Id is exchanged as text. It is formatted with length 12 and no decimals and then
      /// left-trimmed, so 1005 reads as "1005". Incoming text is parsed with '.' as the decimal
      /// separator and cast to long, so "3.6" becomes 3.
      /// </summary>
      [DataMember(Name="Id", Order=3)]
      public  string gxTpr_Id
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="Type", Order=4)]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      /// <summary>
      /// Order works like Id but uses length 9, matching its int range. The setter's cast to int
      /// drops any fraction, so "2.5" stores 2.
      /// </summary>
      [DataMember(Name="Order", Order=5)]
      public  string gxTpr_Order
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Order), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Order = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="LoadDescriptions", Order=6)]
      public  bool gxTpr_Loaddescriptions
      {
         get {
            return sdt.gxTpr_Loaddescriptions ;
         }

         set {
            sdt.gxTpr_Loaddescriptions = (bool)(value);
         }

      }

      [DataMember(Name="LoadProperties", Order=7)]
      public  bool gxTpr_Loadproperties
      {
         get {
            return sdt.gxTpr_Loadproperties ;
         }

         set {
            sdt.gxTpr_Loadproperties = (bool)(value);
         }

      }

      /// <summary>
      /// The getter never yields null. A null value sent in is stored as 0, so Start reads back as
      /// 0 afterwards.
      /// </summary>
      [DataMember(Name="Start", Order=8)]
      public Nullable<int> gxTpr_Start
      {
         get {
            return sdt.gxTpr_Start ;
         }

         set {
            sdt.gxTpr_Start = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="Limit", Order=9)]
      public Nullable<int> gxTpr_Limit
      {
         get {
            return sdt.gxTpr_Limit ;
         }

         set {
            sdt.gxTpr_Limit = (int)(value.HasValue ? value.Value : 0);
         }

      }


      /// <summary>
      /// Casts the base Sdt to the concrete filter type. The setter replaces the wrapped instance.
      /// </summary>
      public SdtApplicationMenuOptionFilterSDT sdt
      {
         get {
            return (SdtApplicationMenuOptionFilterSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Called before DataContract deserialisation sets any member. Since that serializer skips
      /// constructors, sdt would be null here, and the setters above would dereference null without
      /// this step.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtApplicationMenuOptionFilterSDT() ;
         }
      }

   }
}
