/*
 * Exposes event-subscription records and their property rows to data-contract serialization, and
 * supplies two small lookups from short codes to descriptions. The two RESTInterface classes each
 * wrap an object held in the base's Sdt. Every data member converts to or from a string and reads
 * or writes straight through to that wrapped object. SdtEventSuscription_Property is the
 * property-row object: its setters record changes in a Modified flag and a per-member dirty mark,
 * and ToJSON, Copy and UpdateDirties move its values out or between instances. The domain classes
 * fill a static table once in their static constructor and answer description lookups and sorted
 * key lists from it.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Web;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;



namespace Jalnora.Security.API.MySQL {

   /// <summary>
   /// Data-contract view of SdtEventSuscription; it holds no data of its own apart from the cached
   /// hash, so every member reads or writes the wrapped sdt.
   /// </summary>
   [DataContract(Name="EventSuscription", Namespace="jalnora.security")]
    public class SdtEventSuscription_RESTInterface : GxGenericCollectionItem<SdtEventSuscription>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEventSuscription_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing object; the getters below show its current values, and the setters
      /// change it in place.
      /// </summary>
      public SdtEventSuscription_RESTInterface( SdtEventSuscription psdt ) : base(psdt)
      {
      }


      /// <summary>
      /// RepId is an int underneath but travels as a string.
      /// </summary>
      [DataMember( Name = "RepId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Str formats the value nine wide with zero decimals, and LTrim drops the left
            // padding, so 42 is sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }

         set {
            // Val parses with "." as the decimal separator, and the int cast truncates, so "12.7"
            // is stored as 12.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "EveSusId" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Evesusid
      {
         get {
            // Trailing blanks are trimmed on output only; the setter stores the text exactly as
            // received, so a round trip can shorten a value.
            return StringUtil.RTrim( sdt.gxTpr_Evesusid);
         }

         set {
            sdt.gxTpr_Evesusid = (string)(value);
         }

      }

      [DataMember( Name = "EveSusDsc" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Evesusdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusdsc);
         }

         set {
            sdt.gxTpr_Evesusdsc = (string)(value);
         }

      }

      [DataMember( Name = "EveSusStatus" , Order = 3 )]
      [GxSeudo()]
      public  string gxTpr_Evesusstatus
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusstatus);
         }

         set {
            sdt.gxTpr_Evesusstatus = (string)(value);
         }

      }

      [DataMember( Name = "EveSusEntity" , Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Evesusentity
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusentity);
         }

         set {
            sdt.gxTpr_Evesusentity = (string)(value);
         }

      }

      [DataMember( Name = "EveSusAction" , Order = 5 )]
      [GxSeudo()]
      public  string gxTpr_Evesusaction
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusaction);
         }

         set {
            sdt.gxTpr_Evesusaction = (string)(value);
         }

      }

      [DataMember( Name = "EveSusClassName" , Order = 6 )]
      [GxSeudo()]
      public  string gxTpr_Evesusclassname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusclassname);
         }

         set {
            sdt.gxTpr_Evesusclassname = (string)(value);
         }

      }

      [DataMember( Name = "EveSusFileName" , Order = 7 )]
      [GxSeudo()]
      public  string gxTpr_Evesusfilename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusfilename);
         }

         set {
            sdt.gxTpr_Evesusfilename = (string)(value);
         }

      }

      [DataMember( Name = "EveSusMethodName" , Order = 8 )]
      [GxSeudo()]
      public  string gxTpr_Evesusmethodname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusmethodname);
         }

         set {
            sdt.gxTpr_Evesusmethodname = (string)(value);
         }

      }

      /// <summary>
      /// Nested property rows, exposed through their own RESTInterface wrapper type.
      /// </summary>
      [DataMember( Name = "Prop" , Order = 9 )]
      public GxGenericCollection<Jalnora.Security.API.MySQL.SdtEventSuscription_Property_RESTInterface> gxTpr_Prop
      {
         get {
            // Builds a new wrapper collection over sdt.gxTpr_Prop on each read, so callers see the
            // live underlying rows rather than a separate list.
            return new GxGenericCollection<Jalnora.Security.API.MySQL.SdtEventSuscription_Property_RESTInterface>(sdt.gxTpr_Prop) ;
         }

         set {
            // The incoming wrapper collection loads its items into the underlying collection,
            // rather than replacing the collection object.
            value.LoadCollection(sdt.gxTpr_Prop);
         }

      }

      [DataMember( Name = "EveSusCreDate" , Order = 10 )]
      [GxSeudo()]
      public  string gxTpr_Evesuscredate
      {
         // TToC2 and CToT2 convert between the stored datetime and its string form; the same pair
         // serves EveSusUpdDate below.
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Evesuscredate);
         }

         set {
            sdt.gxTpr_Evesuscredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "EveSusCreUser" , Order = 11 )]
      [GxSeudo()]
      public  string gxTpr_Evesuscreuser
      {
         // Unlike the other text members, the user fields are passed through untrimmed in both
         // directions.
         get {
            return sdt.gxTpr_Evesuscreuser ;
         }

         set {
            sdt.gxTpr_Evesuscreuser = (string)(value);
         }

      }

      [DataMember( Name = "EveSusUpdDate" , Order = 12 )]
      [GxSeudo()]
      public  string gxTpr_Evesusupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Evesusupddate);
         }

         set {
            sdt.gxTpr_Evesusupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "EveSusUpdUser" , Order = 13 )]
      [GxSeudo()]
      public  string gxTpr_Evesusupduser
      {
         get {
            return sdt.gxTpr_Evesusupduser ;
         }

         set {
            sdt.gxTpr_Evesusupduser = (string)(value);
         }

      }

      /// <summary>
      /// Typed view of the base's Sdt; every data member above goes through this cast.
      /// </summary>
      public Jalnora.Security.API.MySQL.SdtEventSuscription sdt
      {
         get {
            return (Jalnora.Security.API.MySQL.SdtEventSuscription)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this hook Sdt would be
      /// null and the first member setter would fail on sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Jalnora.Security.API.MySQL.SdtEventSuscription() ;
         }
      }

      /// <summary>
      /// Serialized last, after all the data members.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 14 )]
      public  string Hash
      {
         get {
            // Computed by getHash on first read when StrCmp reports it equal to null, then cached;
            // later changes to sdt do not refresh it unless the setter assigns a new value.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = (string)(value);
         }

      }

      /// <summary>
      /// Backing store for Hash; it holds either the value assigned by the setter or the lazily
      /// computed one.
      /// </summary>
      string md5Hash;
   }
   /// <summary>
   /// A property row of an event subscription, serializable as XML and usable as a grid item in
   /// silent transactions.
   /// </summary>
   [XmlRoot(ElementName="EventSuscription.Property")]
   [XmlType(TypeName="EventSuscription.Property", Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtEventSuscription_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Leaves the fields at their defaults; only the context constructor runs initialize.
      /// </summary>
      public SdtEventSuscription_Property( )
      {
      }

      public SdtEventSuscription_Property( IGxContext context )
      {
         this.context = context;
         // Records the assembly that called this constructor before the fields are initialised.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created on first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Returns the mapped name for value, or null when the table has no entry for it.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// The business key is the pair EveSusPropId and EveSusPropToken, both strings.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"EveSusPropId", typeof(string)}, new Object[]{"EveSusPropToken", typeof(string)}}) ;
      }

      /// <summary>
      /// Describes the row for the framework: its primary key pair, a foreign key of RepId and
      /// EveSusId, and permission to insert, update and delete.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Property");
         metadata.Set("BT", "EventSuscriptionProp");
         metadata.Set("PK", "[ \"EveSusPropId\",\"EveSusPropToken\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"EveSusId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Names the members that carry row state rather than data; they match the ones ToJSON adds
      /// only when includeState is true.
      /// </summary>
      public override GxStringCollection StateAttributes( )
      {
         GxStringCollection state = new GxStringCollection();
         state.Add("gxTpr_Mode");
         state.Add("gxTpr_Modified");
         state.Add("gxTpr_Initialized");
         state.Add("gxTpr_Evesuspropid_Z");
         state.Add("gxTpr_Evesusproptoken_Z");
         state.Add("gxTpr_Evesuspropvalue_Z");
         state.Add("gxTpr_Evesuspropvalue_N");
         return state ;
      }

      /// <summary>
      /// Copies every data and state field from source; source must be a
      /// SdtEventSuscription_Property, or the cast throws InvalidCastException.
      /// </summary>
      public override void Copy( GxUserType source )
      {
         SdtEventSuscription_Property sdt ;
         sdt = (SdtEventSuscription_Property)(source);
         gxTv_SdtEventSuscription_Property_Evesuspropid = sdt.gxTv_SdtEventSuscription_Property_Evesuspropid ;
         gxTv_SdtEventSuscription_Property_Evesusproptoken = sdt.gxTv_SdtEventSuscription_Property_Evesusproptoken ;
         gxTv_SdtEventSuscription_Property_Evesuspropvalue = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
         gxTv_SdtEventSuscription_Property_Mode = sdt.gxTv_SdtEventSuscription_Property_Mode ;
         gxTv_SdtEventSuscription_Property_Modified = sdt.gxTv_SdtEventSuscription_Property_Modified ;
         gxTv_SdtEventSuscription_Property_Initialized = sdt.gxTv_SdtEventSuscription_Property_Initialized ;
         gxTv_SdtEventSuscription_Property_Evesuspropid_Z = sdt.gxTv_SdtEventSuscription_Property_Evesuspropid_Z ;
         gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = sdt.gxTv_SdtEventSuscription_Property_Evesusproptoken_Z ;
         gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z ;
         gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue_N ;
         return  ;
      }

      /// <summary>
      /// The parameterless form always includes the state members.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Data members are written first and always; Mode, Modified, Initialized and the _Z and _N
      /// members follow only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EveSusPropId", gxTv_SdtEventSuscription_Property_Evesuspropid, false);

         AddObjectProperty("EveSusPropToken", gxTv_SdtEventSuscription_Property_Evesusproptoken, false);

         AddObjectProperty("EveSusPropValue", gxTv_SdtEventSuscription_Property_Evesuspropvalue, false);

         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtEventSuscription_Property_Mode, false);

            AddObjectProperty("Modified", gxTv_SdtEventSuscription_Property_Modified, false);

            AddObjectProperty("Initialized", gxTv_SdtEventSuscription_Property_Initialized, false);

            AddObjectProperty("EveSusPropId_Z", gxTv_SdtEventSuscription_Property_Evesuspropid_Z, false);

            AddObjectProperty("EveSusPropToken_Z", gxTv_SdtEventSuscription_Property_Evesusproptoken_Z, false);

            AddObjectProperty("EveSusPropValue_Z", gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z, false);

            AddObjectProperty("EveSusPropValue_N", gxTv_SdtEventSuscription_Property_Evesuspropvalue_N, false);
         }
         return  ;
      }

      /// <summary>
      /// Takes over only the three data members that the source reports dirty, leaving the others
      /// and all state members untouched.
      /// </summary>
      public void UpdateDirties( Jalnora.Security.API.MySQL.SdtEventSuscription_Property sdt )
      {
         if ( sdt.IsDirty("EveSusPropId") )
         {
            gxTv_SdtEventSuscription_Property_Evesuspropid = sdt.gxTv_SdtEventSuscription_Property_Evesuspropid ;
         }
         if ( sdt.IsDirty("EveSusPropToken") )
         {
            gxTv_SdtEventSuscription_Property_Evesusproptoken = sdt.gxTv_SdtEventSuscription_Property_Evesusproptoken ;
         }
         if ( sdt.IsDirty("EveSusPropValue") )
         {
            gxTv_SdtEventSuscription_Property_Evesuspropvalue = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
         }
         return  ;
      }

      [  XmlElement( ElementName = "EveSusPropId")]
      [  SoapElement( ElementName = "EveSusPropId" )]
      public string gxTpr_Evesuspropid
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesuspropid ;
         }

         set {
            gxTv_SdtEventSuscription_Property_Evesuspropid = (string)(value);
            // Any data assignment raises Modified to 1, even when the new value equals the old
            // one.
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesuspropid");
         }

      }

      [  XmlElement( ElementName = "EveSusPropToken")]
      [  SoapElement( ElementName = "EveSusPropToken" )]
      public string gxTpr_Evesusproptoken
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesusproptoken ;
         }

         set {
            gxTv_SdtEventSuscription_Property_Evesusproptoken = (string)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesusproptoken");
         }

      }

      [  XmlElement( ElementName = "EveSusPropValue")]
      [  SoapElement( ElementName = "EveSusPropValue" )]
      public string gxTpr_Evesuspropvalue
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
         }

         set {
            // Assigning any value, even "", clears the null indicator, so the only way to mark it
            // null is the SetNull method below.
            gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = 0;
            gxTv_SdtEventSuscription_Property_Evesuspropvalue = (string)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesuspropvalue");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Evesuspropvalue_SetNull( )
      {
         // Sets the indicator to 1 and blanks the value, so a null row still carries "" in the
         // data field.
         gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = 1;
         gxTv_SdtEventSuscription_Property_Evesuspropvalue = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Evesuspropvalue_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "Mode")]
      [  SoapElement( ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtEventSuscription_Property_Mode ;
         }

         // Unlike the data setters, changing Mode marks it dirty but leaves Modified as it was.
         set {
            gxTv_SdtEventSuscription_Property_Mode = (string)(value);
            SetDirty("Mode");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Mode_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Mode = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Mode_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "Modified")]
      [  SoapElement( ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtEventSuscription_Property_Modified ;
         }

         set {
            gxTv_SdtEventSuscription_Property_Modified = (short)(value);
            SetDirty("Modified");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Modified_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Modified_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "Initialized")]
      [  SoapElement( ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtEventSuscription_Property_Initialized ;
         }

         set {
            // Setting Initialized also raises Modified to 1.
            gxTv_SdtEventSuscription_Property_Initialized = (short)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Initialized");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Initialized_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Initialized_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "EveSusPropId_Z")]
      [  SoapElement( ElementName = "EveSusPropId_Z" )]
      public string gxTpr_Evesuspropid_Z
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesuspropid_Z ;
         }

         set {
            // The _Z members are listed in StateAttributes and travel with the state in ToJSON and
            // Copy; setting one also raises Modified.
            gxTv_SdtEventSuscription_Property_Evesuspropid_Z = (string)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesuspropid_Z");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Evesuspropid_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Evesuspropid_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Evesuspropid_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "EveSusPropToken_Z")]
      [  SoapElement( ElementName = "EveSusPropToken_Z" )]
      public string gxTpr_Evesusproptoken_Z
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesusproptoken_Z ;
         }

         set {
            gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = (string)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesusproptoken_Z");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Evesusproptoken_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Evesusproptoken_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "EveSusPropValue_Z")]
      [  SoapElement( ElementName = "EveSusPropValue_Z" )]
      public string gxTpr_Evesuspropvalue_Z
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z ;
         }

         set {
            gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = (string)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesuspropvalue_Z");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "EveSusPropValue_N")]
      [  SoapElement( ElementName = "EveSusPropValue_N" )]
      public short gxTpr_Evesuspropvalue_N
      {
         get {
            return gxTv_SdtEventSuscription_Property_Evesuspropvalue_N ;
         }

         set {
            gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = (short)(value);
            gxTv_SdtEventSuscription_Property_Modified = 1 ;
            SetDirty("Evesuspropvalue_N");
         }

      }

      public void gxTv_SdtEventSuscription_Property_Evesuspropvalue_N_SetNull( )
      {
         gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Property_Evesuspropvalue_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Sets every string field to "" so the getters never return null after context construction;
      /// the short flags stay 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtEventSuscription_Property_Evesuspropid = "";
         gxTv_SdtEventSuscription_Property_Evesusproptoken = "";
         gxTv_SdtEventSuscription_Property_Evesuspropvalue = "";
         gxTv_SdtEventSuscription_Property_Mode = "";
         gxTv_SdtEventSuscription_Property_Evesuspropid_Z = "";
         gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = "";
         gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = "";
         return  ;
      }


      /// <summary>
      /// Modified is 0 until a data or _Z setter runs, then 1; the null indicator is 1 only after
      /// SetNull.
      /// </summary>
      short gxTv_SdtEventSuscription_Property_Modified ;
      short gxTv_SdtEventSuscription_Property_Initialized ;
      short gxTv_SdtEventSuscription_Property_Evesuspropvalue_N ;
      string gxTv_SdtEventSuscription_Property_Evesuspropid ;
      string gxTv_SdtEventSuscription_Property_Evesusproptoken ;
      string gxTv_SdtEventSuscription_Property_Mode ;
      string gxTv_SdtEventSuscription_Property_Evesuspropid_Z ;
      string gxTv_SdtEventSuscription_Property_Evesusproptoken_Z ;
      string gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
      string gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z ;
   }

   /// <summary>
   /// Data-contract view of a property row, used as the element type of the parent's Prop
   /// collection.
   /// </summary>
   [DataContract(Name="EventSuscription.Property", Namespace="jalnora.security")]
    public class SdtEventSuscription_Property_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.MySQL.SdtEventSuscription_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEventSuscription_Property_RESTInterface( ) : base()
      {
      }

      public SdtEventSuscription_Property_RESTInterface( Jalnora.Security.API.MySQL.SdtEventSuscription_Property psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "EveSusPropId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Evesuspropid
      {
         get {
            // Id and token lose trailing blanks on output, while the value below is passed through
            // untouched.
            return StringUtil.RTrim( sdt.gxTpr_Evesuspropid);
         }

         set {
            sdt.gxTpr_Evesuspropid = (string)(value);
         }

      }

      [DataMember( Name = "EveSusPropToken" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Evesusproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Evesusproptoken);
         }

         set {
            sdt.gxTpr_Evesusproptoken = (string)(value);
         }

      }

      [DataMember( Name = "EveSusPropValue" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Evesuspropvalue
      {
         get {
            return sdt.gxTpr_Evesuspropvalue ;
         }

         set {
            // Goes through the row's own setter, so it also clears the null indicator and raises
            // Modified.
            sdt.gxTpr_Evesuspropvalue = (string)(value);
         }

      }

      public Jalnora.Security.API.MySQL.SdtEventSuscription_Property sdt
      {
         get {
            return (Jalnora.Security.API.MySQL.SdtEventSuscription_Property)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same role as the parent wrapper's hook: supplies an instance before the serializer sets
      /// any member.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Jalnora.Security.API.MySQL.SdtEventSuscription_Property() ;
         }
      }
   }

}

namespace Jalnora.Security.API.MySQL
{
	/// <summary>
	/// Lookup from password-encryption codes to their descriptions.
	/// </summary>
	public class gxdomaingamuserpwdencryption
	{
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Runs once before the first use of the class, so the table is complete by the time any
		/// lookup happens.
		/// </summary>
		static gxdomaingamuserpwdencryption ()
		{
			domain[(Object)("g20")] = (Object)("GAM20");
			domain[(Object)("sh5")] = (Object)("SHA512");
			domain[(Object)("rs2")] = (Object)("RSA2048");
		}

		public static string getDescription( IGxContext context ,
                                             String key )
		{
			 // Surrounding blanks are removed first, so " sh5 " finds the same entry as "sh5".
			 key = StringUtil.Trim( key)  ;
			return context.GetMessage( (string)domain[key], "") ;
		}

		/// <summary>
		/// Returns the codes, not the descriptions, in sorted order: "g20", "rs2", "sh5".
		/// </summary>
		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value ;
			value = new GxSimpleCollection<string>() ;
			System.Collections.ArrayList valueArray = new System.Collections.ArrayList(domain.Keys);
			// ArrayList.Sort uses the default comparer, so the order depends on string comparison
			// rather than on insertion order.
			valueArray.Sort();
			foreach(object itemChecked in valueArray)
			{
				value.Add((string)itemChecked);
			}
			return value ;
		}

	}

}

namespace Jalnora.Security.API.MySQL
{
	/// <summary>
	/// Lookup from remote-logout behavior codes to their descriptions; it works the same way as the
	/// encryption domain above.
	/// </summary>
	public class gxdomaingamremotelogoutbehaviors
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingamremotelogoutbehaviors ()
		{
			domain[(Object)("clionl")] = (Object)("Client only");
			domain[(Object)("cliip")] = (Object)("Identity Provider and Client");
			domain[(Object)("all")] = (Object)("Identity Provider and all Clients");
		}

		public static string getDescription( IGxContext context ,
                                             String key )
		{
			 key = StringUtil.Trim( key)  ;
			// A code not in the table yields a null lookup result, which is passed on to
			// GetMessage unchanged.
			return context.GetMessage( (string)domain[key], "") ;
		}

		/// <summary>
		/// Sorted key list; here the result is "all", "cliip", "clionl".
		/// </summary>
		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value ;
			value = new GxSimpleCollection<string>() ;
			System.Collections.ArrayList valueArray = new System.Collections.ArrayList(domain.Keys);
			valueArray.Sort();
			foreach(object itemChecked in valueArray)
			{
				value.Add((string)itemChecked);
			}
			return value ;
		}

	}

}
