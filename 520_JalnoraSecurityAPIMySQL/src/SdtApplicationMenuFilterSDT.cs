/*
 * Carries a set of filter values (GUID, Name, Description, Id, Token, two load flags, Start and
 * Limit) in two shapes. SdtApplicationMenuFilterSDT keeps them in protected fields, exposes them
 * to XML/SOAP through attributed properties and to JSON through ToJSON, and reports every property
 * assignment to its base class by name. SdtApplicationMenuFilterSDT_RESTInterface wraps one
 * instance for DataContract serialisation and turns Id into text and Start/Limit into nullable
 * ints on the way out and back in. It also creates the wrapped instance itself when
 * deserialisation starts.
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
   /// XmlSerializer reads and writes the root and type names given here, ApplicationMenuFilterSDT
   /// in the jalnora.security namespace, so renaming the class leaves the XML format unchanged.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationMenuFilterSDT")]
   [XmlType(TypeName = "ApplicationMenuFilterSDT" , Namespace = "jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtApplicationMenuFilterSDT : GxUserType
   {
      /// <summary>
      /// This constructor skips initialize, so the four string fields stay null rather than empty.
      /// Id, the flags, Start and Limit default to 0 and false with either constructor.
      /// </summary>
      public SdtApplicationMenuFilterSDT( )
      {
      }

      /// <summary>
      /// The context is stored before initialize runs. After this constructor, GUID, Name,
      /// Description and Token are empty strings.
      /// </summary>
      public SdtApplicationMenuFilterSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance of the class and created on the first JsonMap call. Nothing here
      /// ever adds entries, so the table stays empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks the name up in mapper. Hashtable returns null for a missing key, so with the empty
      /// table every name maps to null.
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
      /// Same output as ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the nine values in a fixed order under their external names (GUID, LoadDescriptions
      /// and so on) and passes false as the last argument each time. includeState is never read, so
      /// both overloads emit the same properties.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("GUID", gxTv_SdtApplicationMenuFilterSDT_Guid, false);
         AddObjectProperty("Name", gxTv_SdtApplicationMenuFilterSDT_Name, false);
         AddObjectProperty("Description", gxTv_SdtApplicationMenuFilterSDT_Description, false);
         AddObjectProperty("Id", gxTv_SdtApplicationMenuFilterSDT_Id, false);
         AddObjectProperty("Token", gxTv_SdtApplicationMenuFilterSDT_Token, false);
         AddObjectProperty("LoadDescriptions", gxTv_SdtApplicationMenuFilterSDT_Loaddescriptions, false);
         AddObjectProperty("LoadProperties", gxTv_SdtApplicationMenuFilterSDT_Loadproperties, false);
         AddObjectProperty("Start", gxTv_SdtApplicationMenuFilterSDT_Start, false);
         AddObjectProperty("Limit", gxTv_SdtApplicationMenuFilterSDT_Limit, false);
         return  ;
      }

      /// <summary>
      /// Every property below follows this pattern: the getter returns the field as stored, and the
      /// setter stores the value and then calls SetDirty with an internal name. That name ("Guid",
      /// "Loaddescriptions") is spelled differently from the XML and JSON element name.
      /// </summary>
      [SoapElement(ElementName="GUID" )]
      [XmlElement(ElementName="GUID"   )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Guid = (string)(value);
            SetDirty("Guid");
         }

      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Name ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description" )]
      [XmlElement(ElementName="Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Description ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Description = (string)(value);
            SetDirty("Description");
         }

      }

      /// <summary>
      /// Held as a long here. The REST wrapper exposes it as text.
      /// </summary>
      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Id ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Id = (long)(value);
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Token" )]
      [XmlElement(ElementName="Token"   )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Token ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Token = (string)(value);
            SetDirty("Token");
         }

      }

      [SoapElement(ElementName="LoadDescriptions" )]
      [XmlElement(ElementName="LoadDescriptions"   )]
      public bool gxTpr_Loaddescriptions
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Loaddescriptions ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Loaddescriptions = (bool)(value);
            SetDirty("Loaddescriptions");
         }

      }

      [SoapElement(ElementName="LoadProperties" )]
      [XmlElement(ElementName="LoadProperties"   )]
      public bool gxTpr_Loadproperties
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Loadproperties ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Loadproperties = (bool)(value);
            SetDirty("Loadproperties");
         }

      }

      /// <summary>
      /// Start and Limit are plain ints with no range check, so a negative or zero value is stored
      /// as given.
      /// </summary>
      [SoapElement(ElementName="Start" )]
      [XmlElement(ElementName="Start"   )]
      public int gxTpr_Start
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Start ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Start = (int)(value);
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="Limit" )]
      [XmlElement(ElementName="Limit"   )]
      public int gxTpr_Limit
      {
         get {
            return gxTv_SdtApplicationMenuFilterSDT_Limit ;
         }

         set {
            gxTv_SdtApplicationMenuFilterSDT_Limit = (int)(value);
            SetDirty("Limit");
         }

      }

      /// <summary>
      /// Resets only the four string fields to empty. Id, the flags, Start and Limit keep their
      /// current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationMenuFilterSDT_Guid = "";
         gxTv_SdtApplicationMenuFilterSDT_Name = "";
         gxTv_SdtApplicationMenuFilterSDT_Description = "";
         gxTv_SdtApplicationMenuFilterSDT_Token = "";
         return  ;
      }

      /// <summary>
      /// The backing fields are protected, so a subclass can change them directly without going
      /// through SetDirty.
      /// </summary>
      protected string gxTv_SdtApplicationMenuFilterSDT_Guid;
      protected string gxTv_SdtApplicationMenuFilterSDT_Name;
      protected string gxTv_SdtApplicationMenuFilterSDT_Description;
      protected long gxTv_SdtApplicationMenuFilterSDT_Id;
      protected string gxTv_SdtApplicationMenuFilterSDT_Token;
      protected bool gxTv_SdtApplicationMenuFilterSDT_Loaddescriptions;
      protected bool gxTv_SdtApplicationMenuFilterSDT_Loadproperties;
      protected int gxTv_SdtApplicationMenuFilterSDT_Start;
      protected int gxTv_SdtApplicationMenuFilterSDT_Limit;
   }

   /// <summary>
   /// Every property reads from or writes to the wrapped sdt, so the wrapper holds no values of its
   /// own. The DataMember names and Order values fix the member names and their sequence in the
   /// serialised form.
   /// </summary>
   [DataContract(Name = @"ApplicationMenuFilterSDT", Namespace = "jalnora.security")]
   public class SdtApplicationMenuFilterSDT_RESTInterface : GxGenericCollectionItem<SdtApplicationMenuFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplicationMenuFilterSDT_RESTInterface( ) : base()
      {
      }

      public SdtApplicationMenuFilterSDT_RESTInterface( SdtApplicationMenuFilterSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// String getters right-trim the stored value, so trailing spaces never leave through this
      /// interface. Setters store the incoming text untrimmed.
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
      /// Id travels as text. The getter formats the long with length 12 and no decimals, then
      /// left-trims it, so 42 becomes "42". The setter parses with '.' as the decimal separator and
      /// casts to long, which drops any fraction: "7.9" stores 7.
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

      [DataMember(Name="Token", Order=4)]
      public  string gxTpr_Token
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Token) ;
         }

         set {
            sdt.gxTpr_Token = (string)(value);
         }

      }

      [DataMember(Name="LoadDescriptions", Order=5)]
      public  bool gxTpr_Loaddescriptions
      {
         get {
            return sdt.gxTpr_Loaddescriptions ;
         }

         set {
            sdt.gxTpr_Loaddescriptions = (bool)(value);
         }

      }

      [DataMember(Name="LoadProperties", Order=6)]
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
      /// The getter always returns a value, never null. The setter stores 0 for a null value, so a
      /// Start sent as null reads back as 0.
      /// </summary>
      [DataMember(Name="Start", Order=7)]
      public Nullable<int> gxTpr_Start
      {
         get {
            return sdt.gxTpr_Start ;
         }

         set {
            sdt.gxTpr_Start = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="Limit", Order=8)]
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
      /// Typed view of the base Sdt object. The cast assumes the base holds an
      /// SdtApplicationMenuFilterSDT.
      /// </summary>
      public SdtApplicationMenuFilterSDT sdt
      {
         get {
            return (SdtApplicationMenuFilterSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract deserialisation assigns members. That serializer does not run
      /// constructors, so sdt would still be null and the first property setter would fail without
      /// this step. The instance created here uses the parameterless constructor, so its strings
      /// stay null until they are set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtApplicationMenuFilterSDT() ;
         }
      }

   }
}
