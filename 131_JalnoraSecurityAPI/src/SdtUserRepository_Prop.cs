/*
 * Holds one property record keyed by the string pair UserRepPropId and UserRepPropToken, with an
 * optional UserRepPropValue. Alongside the data it keeps state fields for the base class's
 * silent-transaction handling: Mode, a Modified flag, Initialized, the _Z copies and the _N null
 * flag for the value. Most setters store the value, set Modified to 1 and call SetDirty.
 * UpdateDirties and ToJSON read that state back. A second class wraps an instance for REST
 * data-contract serialization: it trims the two key strings on output and forwards writes to the
 * wrapped setters.
 */
using System;
using System.Collections;
using GeneXus.Data;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Reflection;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="UserRepository.Prop")]
   [XmlType(TypeName="UserRepository.Prop" , Namespace="jalnora.security" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtUserRepository_Prop : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Static, so one table is shared by every instance. The shown code only creates it and never
      /// adds entries, and a Hashtable lookup of a missing key returns null.
      /// </summary>
      static System.Collections.Hashtable mapper;
      /// <summary>
      /// This constructor does not call initialize and leaves context unset, so the string fields
      /// stay null until assigned. XmlSerializer needs a public parameterless constructor, and
      /// checkSdt below uses this one.
      /// </summary>
      public SdtUserRepository_Prop( )
      {
         
      }
      
      /// <summary>
      /// Use this constructor for normal work: it binds the context and gives every string field an
      /// empty value.
      /// </summary>
      public SdtUserRepository_Prop( IGxContext context )
      {
         this.context = context;
         // GetCallingAssembly returns the assembly of the method that invoked this constructor,
         // not this type's own assembly.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }
      
      public override string  JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }
      
      
      public override Object[][] GetBCKey( )
      {
         // Each inner array pairs a key name with its CLR type. The order, id then token, matches
         // the PK list that GetMetadata reports.
         return new Object[][]{new Object[]{"UserRepPropId",typeof(string)}, new Object[]{"UserRepPropToken",typeof(string)}};
      }
      
      public override PrireNor GetMetadata( )
      {
         // All values are stored as strings, including PK and FKList, which are JSON arrays in
         // text form.
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Prop");
         metadata.Set("BT", "UserRepositoryProp");
         metadata.Set("PK", "[ \"UserRepPropId\",\"UserRepPropToken\" ]");
         // Declares two foreign keys, one on RepId alone and one on UserGUID plus RepId. Both have
         // an empty FKMap.
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"UserGUID\",\"RepId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }
      
      
      
      public override  GxStringCollection StateAttributes( )
      {
         // Lists the gxTpr_ property names, not the JSON names, for the seven state members: mode,
         // modified, initialized, the three _Z values and the value null flag.
         GxStringCollection state = new GxStringCollection();
         state.Add("gxTpr_Mode");
         state.Add("gxTpr_Modified");
         state.Add("gxTpr_Initialized");
         state.Add("gxTpr_Userreppropid_Z");
         state.Add("gxTpr_Userrepproptoken_Z");
         state.Add("gxTpr_Userreppropvalue_Z");
         state.Add("gxTpr_Userreppropvalue_N");
         return state;
      }
      
      /// <summary>
      /// The cast throws InvalidCastException for a source of another type, and a null source fails
      /// on the first field read. All ten backing fields are assigned directly, bypassing the
      /// setters, so Modified comes from the source and no dirty marks are added here.
      /// </summary>
      public override void Copy( GxUserType source )
      {
         SdtUserRepository_Prop sdt = (SdtUserRepository_Prop)source;
         gxTv_SdtUserRepository_Prop_Userreppropid = sdt.gxTv_SdtUserRepository_Prop_Userreppropid ;
         gxTv_SdtUserRepository_Prop_Userrepproptoken = sdt.gxTv_SdtUserRepository_Prop_Userrepproptoken ;
         gxTv_SdtUserRepository_Prop_Userreppropvalue = sdt.gxTv_SdtUserRepository_Prop_Userreppropvalue ;
         gxTv_SdtUserRepository_Prop_Mode = sdt.gxTv_SdtUserRepository_Prop_Mode ;
         gxTv_SdtUserRepository_Prop_Modified = sdt.gxTv_SdtUserRepository_Prop_Modified ;
         gxTv_SdtUserRepository_Prop_Initialized = sdt.gxTv_SdtUserRepository_Prop_Initialized ;
         gxTv_SdtUserRepository_Prop_Userreppropid_Z = sdt.gxTv_SdtUserRepository_Prop_Userreppropid_Z ;
         gxTv_SdtUserRepository_Prop_Userrepproptoken_Z = sdt.gxTv_SdtUserRepository_Prop_Userrepproptoken_Z ;
         gxTv_SdtUserRepository_Prop_Userreppropvalue_Z = sdt.gxTv_SdtUserRepository_Prop_Userreppropvalue_Z ;
         gxTv_SdtUserRepository_Prop_Userreppropvalue_N = sdt.gxTv_SdtUserRepository_Prop_Userreppropvalue_N ;
         return  ;
      }
      
      public override void ToJSON()
      {
         // The parameterless form always includes the state members.
         ToJSON( true) ;
         return  ;
      }
      
      public override void ToJSON(bool includeState)
      {
         // Data members are always written, in this order.
         AddObjectProperty("UserRepPropId", gxTv_SdtUserRepository_Prop_Userreppropid, false);
         AddObjectProperty("UserRepPropToken", gxTv_SdtUserRepository_Prop_Userrepproptoken, false);
         AddObjectProperty("UserRepPropValue", gxTv_SdtUserRepository_Prop_Userreppropvalue, false);
         // The null flag is part of the data section, so a consumer can tell an empty value from a
         // null one even when state is left out.
         AddObjectProperty("UserRepPropValue_N", gxTv_SdtUserRepository_Prop_Userreppropvalue_N, false);
         // With includeState false, only the four data entries above are emitted.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtUserRepository_Prop_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtUserRepository_Prop_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtUserRepository_Prop_Initialized, false);
            AddObjectProperty("UserRepPropId_Z", gxTv_SdtUserRepository_Prop_Userreppropid_Z, false);
            AddObjectProperty("UserRepPropToken_Z", gxTv_SdtUserRepository_Prop_Userrepproptoken_Z, false);
            AddObjectProperty("UserRepPropValue_Z", gxTv_SdtUserRepository_Prop_Userreppropvalue_Z, false);
            AddObjectProperty("UserRepPropValue_N", gxTv_SdtUserRepository_Prop_Userreppropvalue_N, false);
         }
         return  ;
      }
      
      /// <summary>
      /// Only the three data fields are considered, and each is copied only when the other instance
      /// reports it dirty. Example: if only the token was set on sdt, only the token is replaced
      /// here. The copies go to the backing fields, so this instance's Modified flag and dirty set
      /// stay as they were.
      /// </summary>
      public void UpdateDirties( SdtUserRepository_Prop sdt )
      {
         if ( sdt.IsDirty("UserRepPropId") )
         {
            gxTv_SdtUserRepository_Prop_Userreppropid = sdt.gxTv_SdtUserRepository_Prop_Userreppropid ;
         }
         if ( sdt.IsDirty("UserRepPropToken") )
         {
            gxTv_SdtUserRepository_Prop_Userrepproptoken = sdt.gxTv_SdtUserRepository_Prop_Userrepproptoken ;
         }
         if ( sdt.IsDirty("UserRepPropValue") )
         {
            gxTv_SdtUserRepository_Prop_Userreppropvalue = sdt.gxTv_SdtUserRepository_Prop_Userreppropvalue ;
         }
         return  ;
      }
      
      [  XmlElement( ElementName = "UserRepPropId"   )]
      [  SoapElement( ElementName = "UserRepPropId" )]
      public string gxTpr_Userreppropid
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userreppropid ;
         }
         
         set {
            // Every key write counts as a change, even when the new value equals the old one.
            gxTv_SdtUserRepository_Prop_Userreppropid = (string)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userreppropid");
         }
         
      }
      
      [  XmlElement( ElementName = "UserRepPropToken"   )]
      [  SoapElement( ElementName = "UserRepPropToken" )]
      public string gxTpr_Userrepproptoken
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userrepproptoken ;
         }
         
         set {
            gxTv_SdtUserRepository_Prop_Userrepproptoken = (string)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userrepproptoken");
         }
         
      }
      
      [  XmlElement( ElementName = "UserRepPropValue"   )]
      [  SoapElement( ElementName = "UserRepPropValue" )]
      public string gxTpr_Userreppropvalue
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userreppropvalue ;
         }
         
         set {
            // Assigning any value clears the null flag. A value set after SetNull is therefore no
            // longer treated as null.
            gxTv_SdtUserRepository_Prop_Userreppropvalue_N = 0;
            gxTv_SdtUserRepository_Prop_Userreppropvalue = (string)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userreppropvalue");
         }
         
      }
      
      /// <summary>
      /// Marks the value as null with flag 1 and blanks the text. Unlike the setter, this does not
      /// touch Modified or the dirty set.
      /// </summary>
      public void gxTv_SdtUserRepository_Prop_Userreppropvalue_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Userreppropvalue_N = 1;
         gxTv_SdtUserRepository_Prop_Userreppropvalue = "";
         return  ;
      }
      
      /// <summary>
      /// Returns false whatever the _N flag holds. To learn whether the value is null, read
      /// gxTpr_Userreppropvalue_N.
      /// </summary>
      public bool gxTv_SdtUserRepository_Prop_Userreppropvalue_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "Mode"   )]
      [  SoapElement( ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserRepository_Prop_Mode ;
         }
         
         // Unlike the data setters, writing Mode does not set Modified. It only records the dirty
         // mark.
         set {
            gxTv_SdtUserRepository_Prop_Mode = (string)(value);
            SetDirty("Mode");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Mode_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Mode = "";
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Mode_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "Modified"   )]
      [  SoapElement( ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtUserRepository_Prop_Modified ;
         }
         
         // Stores the given value as-is, so callers can reset the flag to 0. No other field
         // changes.
         set {
            gxTv_SdtUserRepository_Prop_Modified = (short)(value);
            SetDirty("Modified");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Modified_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Modified = 0;
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Modified_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "Initialized"   )]
      [  SoapElement( ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserRepository_Prop_Initialized ;
         }
         
         set {
            gxTv_SdtUserRepository_Prop_Initialized = (short)(value);
            // Writing Initialized also sets Modified to 1, unlike the Mode setter.
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Initialized");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Initialized_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Initialized = 0;
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Initialized_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "UserRepPropId_Z"   )]
      [  SoapElement( ElementName = "UserRepPropId_Z" )]
      public string gxTpr_Userreppropid_Z
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userreppropid_Z ;
         }
         
         set {
            // The _Z setters follow the same pattern as the data setters: they store the value,
            // set Modified to 1 and record a dirty name with the _Z suffix.
            gxTv_SdtUserRepository_Prop_Userreppropid_Z = (string)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userreppropid_Z");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Userreppropid_Z_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Userreppropid_Z = "";
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Userreppropid_Z_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "UserRepPropToken_Z"   )]
      [  SoapElement( ElementName = "UserRepPropToken_Z" )]
      public string gxTpr_Userrepproptoken_Z
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userrepproptoken_Z ;
         }
         
         set {
            gxTv_SdtUserRepository_Prop_Userrepproptoken_Z = (string)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userrepproptoken_Z");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Userrepproptoken_Z_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Userrepproptoken_Z = "";
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Userrepproptoken_Z_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "UserRepPropValue_Z"   )]
      [  SoapElement( ElementName = "UserRepPropValue_Z" )]
      public string gxTpr_Userreppropvalue_Z
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userreppropvalue_Z ;
         }
         
         set {
            gxTv_SdtUserRepository_Prop_Userreppropvalue_Z = (string)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userreppropvalue_Z");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Userreppropvalue_Z_SetNull( )
      {
         gxTv_SdtUserRepository_Prop_Userreppropvalue_Z = "";
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Userreppropvalue_Z_IsNull( )
      {
         return false ;
      }
      
      [  XmlElement( ElementName = "UserRepPropValue_N"   )]
      [  SoapElement( ElementName = "UserRepPropValue_N" )]
      public short gxTpr_Userreppropvalue_N
      {
         get {
            return gxTv_SdtUserRepository_Prop_Userreppropvalue_N ;
         }
         
         // Setting the flag directly does not blank the value text, unlike
         // gxTv_SdtUserRepository_Prop_Userreppropvalue_SetNull.
         set {
            gxTv_SdtUserRepository_Prop_Userreppropvalue_N = (short)(value);
            gxTv_SdtUserRepository_Prop_Modified = 1;
            SetDirty("Userreppropvalue_N");
         }
         
      }
      
      public void gxTv_SdtUserRepository_Prop_Userreppropvalue_N_SetNull( )
      {
         // Setting the null flag to 0 here means not null; it does not mark the value as null.
         gxTv_SdtUserRepository_Prop_Userreppropvalue_N = 0;
         return  ;
      }
      
      public bool gxTv_SdtUserRepository_Prop_Userreppropvalue_N_IsNull( )
      {
         return false ;
      }
      
      /// <summary>
      /// Only the seven strings need explicit values, because the three short fields already
      /// default to 0. Modified is not touched, so a freshly built instance reports no change.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserRepository_Prop_Userreppropid = "";
         gxTv_SdtUserRepository_Prop_Userrepproptoken = "";
         gxTv_SdtUserRepository_Prop_Userreppropvalue = "";
         gxTv_SdtUserRepository_Prop_Mode = "";
         gxTv_SdtUserRepository_Prop_Userreppropid_Z = "";
         gxTv_SdtUserRepository_Prop_Userrepproptoken_Z = "";
         gxTv_SdtUserRepository_Prop_Userreppropvalue_Z = "";
         return  ;
      }
      
      /// <summary>
      /// These are written by the gxTpr_ setters, by Copy and UpdateDirties, and by the SetNull
      /// helpers.
      /// </summary>
      protected short gxTv_SdtUserRepository_Prop_Modified ;
      protected short gxTv_SdtUserRepository_Prop_Initialized ;
      protected short gxTv_SdtUserRepository_Prop_Userreppropvalue_N ;
      protected string gxTv_SdtUserRepository_Prop_Userreppropid ;
      protected string gxTv_SdtUserRepository_Prop_Userrepproptoken ;
      protected string gxTv_SdtUserRepository_Prop_Mode ;
      protected string gxTv_SdtUserRepository_Prop_Userreppropid_Z ;
      protected string gxTv_SdtUserRepository_Prop_Userrepproptoken_Z ;
      protected string gxTv_SdtUserRepository_Prop_Userreppropvalue ;
      protected string gxTv_SdtUserRepository_Prop_Userreppropvalue_Z ;
      
   }
   /// <summary>
   /// Exposes only the three data members to the REST layer. State members such as Mode and
   /// Modified are not part of this contract.
   /// </summary>
   [DataContract(Name = @"UserRepository.Prop", Namespace = "jalnora.security")]
   public class SdtUserRepository_Prop_RESTInterface : GxGenericCollectionItem<SdtUserRepository_Prop>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUserRepository_Prop_RESTInterface( ) : base()
      {	
      }
      
      public SdtUserRepository_Prop_RESTInterface( SdtUserRepository_Prop psdt ) : base(psdt)
      {	
      }
      
      #region Rest Properties
      /// <summary>
      /// Order fixes the element sequence as id, token, value in serialized output.
      /// </summary>
      [DataMember( Name = "UserRepPropId", Order = 0 )]
      [GxSeudo()] 
      public  string gxTpr_Userreppropid
      {
         get { 
            // RTrim strips trailing spaces from the key on output. Values padded to a fixed length
            // come back without padding, while the stored field keeps it.
            return StringUtil.RTrim( sdt.gxTpr_Userreppropid);
         }
         
         set { 
            // Forwards to the wrapped setter, so a REST write sets Modified and the dirty mark
            // just like a direct assignment.
            sdt.gxTpr_Userreppropid = (string)(value);
         }
         
      }
      
      [DataMember( Name = "UserRepPropToken", Order = 1 )]
      [GxSeudo()] 
      public  string gxTpr_Userrepproptoken
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Userrepproptoken);
         }
         
         set { 
            sdt.gxTpr_Userrepproptoken = (string)(value);
         }
         
      }
      
      [DataMember( Name = "UserRepPropValue", Order = 2 )]
      [GxSeudo()] 
      public  string gxTpr_Userreppropvalue
      {
         get { 
            // The value is returned untrimmed, unlike the two key members.
            return sdt.gxTpr_Userreppropvalue;
         }
         
         set { 
            sdt.gxTpr_Userreppropvalue = (string)(value);
         }
         
      }
      
      #endregion

      /// <summary>
      /// Casts the base Sdt; the cast would throw if Sdt held an object of another type.
      /// </summary>
      public SdtUserRepository_Prop sdt
      {
         get { 
            return (SdtUserRepository_Prop)Sdt;
         }
         
         set { 
            Sdt = value;
         }
         
      }
      #region Rest Initialization
      /// <summary>
      /// DataContractSerializer does not run constructors on deserialized objects, so Sdt starts
      /// null. Without this hook, the first property setter would throw NullReferenceException. An
      /// instance from the parameterless constructor is created first, and its string fields stay
      /// null until the incoming members are assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserRepository_Prop() ;
         }
      }

      #endregion
   }
}
