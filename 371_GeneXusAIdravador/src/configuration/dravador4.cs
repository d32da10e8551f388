/*
 * Defines two lookup tables, one for AI provider codes and one for service credential property
 * keys, plus the Provider data type and its REST wrappers. Each lookup class keeps a static
 * code-to-description table that its static constructor fills once. It also builds a
 * friendly-name-to-code table lazily on the first getValue call. getValue turns a name into a
 * code, and getDescription resolves that code to display text through the context. SdtProvider
 * holds a provider's name, its type and a collection of SdtProvider_Property key/value pairs, and
 * it tracks each assignment with SetDirty. Each _RESTInterface class wraps an instance of the
 * matching data type and forwards every data member to it, so serializing or deserializing the
 * wrapper reads and writes the wrapped object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.configuration {
   public class gxdomainprovidertype
   {
	  /// <summary>
	  /// Only the static constructor fills this table; getDescription and getValues read it
	  /// afterwards. Keys are the short provider codes and values are the English descriptions.
	  /// </summary>
	  private static Hashtable domain = new Hashtable() ;
	  static gxdomainprovidertype()
	  {
		 domain[ "AWS"] = "Amazon Web Services" ;
		 domain[ "BDU"] = "Baidu AI Services" ;
		 domain[ "GCS"] = "Google Cloud Services" ;
		 domain[ "IBM"] = "IBM Watson Services" ;
		 domain[ "BRANELOR"] = "Microsoft Azure Cognitive Services" ;
		 domain[ "ALI"] = "Alibaba Platform for Artificial Intelligence" ;
		 domain[ "SAP"] = "SAP Leonardo Services" ;
		 domain[ "TCN"] = "Tencent AI Services" ;
		 domain[ "MLK"] = "Firebase ML-Kit Engine (SD-only)" ;
	  }

	  public static string getDescription( IGxContext context ,
											 String key )
	  {
		 String key_aux;
		 // A null key, an empty key or a string holding only the NUL character all become the
		 // empty key, which has no entry, so the result is GetMessage of an empty string. Any
		 // other key is trimmed first: " GCS " becomes "GCS" and yields "Google Cloud Services".
		 // Hashtable lookup is case-sensitive, so "gcs" finds nothing and also yields an empty
		 // string.
		 key_aux = (String)(key==null||key.Equals("")||key.Equals(StringUtil.Chr( (char)(0)))?"":StringUtil.Trim( key));
		 string value = (string)( domain[ key_aux]==null ? "" : domain[ key_aux]) ;
		 return context.GetMessage( value, "") ;
	  }

	  /// <summary>
	  /// Returns the codes in ordinal sort order rather than insertion order, e.g. ALI, AWS, BDU,
	  /// GCS, IBM, BRANELOR, MLK, SAP, TCN.
	  /// </summary>
	  public static GxSimpleCollection<string> getValues( )
	  {
		 GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
		 System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys) ;
		 keys.Sort();
		 foreach (string key in keys)
		 {
			value.Add(key);
		 }
		 return value ;
	  }

	  /// <summary>
	  /// Synchronized locks on the type for the whole call, so the null check and the filling of
	  /// domainMap happen once even when first calls race; every later call also takes the lock.
	  /// Keys are friendly names, not codes: "Microsoft" gives "BRANELOR". An unknown name gives
	  /// null, and a null key makes the Hashtable indexer throw.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.Synchronized)]
	  public static string getValue( string key )
	  {
		 if (domainMap == null)
		 {
			domainMap = new Hashtable();
			domainMap["Amazon"] = "AWS";
			domainMap["Baidu"] = "BDU";
			domainMap["Google"] = "GCS";
			domainMap["IBM"] = "IBM";
			domainMap["Microsoft"] = "BRANELOR";
			domainMap["Alibaba"] = "ALI";
			domainMap["SAP"] = "SAP";
			domainMap["Tencent"] = "TCN";
			domainMap["MLKit"] = "MLK";
		 }
		 return (string)domainMap[key] ;
	  }

	  /// <summary>
	  /// Stays null until the first getValue call; only that method assigns it.
	  /// </summary>
	  private static Hashtable domainMap ;
   }

}
namespace GeneXus.AI.dravador.configuration {
   public class gxdomainpropertykey
   {
	  private static Hashtable domain = new Hashtable() ;
	  static gxdomainpropertykey()
	  {
		 domain[ "Account"] = "Service Account Identifier" ;
		 domain[ "Deploy"] = "Service Deploy Identifier" ;
		 domain[ "Key"] = "Service Access Key" ;
		 domain[ "Id"] = "Service Application Identifier" ;
		 domain[ "Password"] = "Service Access Password" ;
		 domain[ "SecretKey"] = "Service Access Secret Key" ;
		 domain[ "Username"] = "Service Access Username" ;
		 domain[ "ModelId"] = "Service Model Identifier" ;
		 domain[ "ModelVersion"] = "Service Model Version" ;
		 domain[ "ModelKey"] = "Service Model Access Credential" ;
	  }

	  public static string getDescription( IGxContext context ,
											 String key )
	  {
		 String key_aux;
		 // This uses the same normalization as the provider table, so null, empty or NUL-only keys
		 // find nothing. " ModelKey " trims to "ModelKey" and finds "Service Model Access
		 // Credential", while " ModelCredential " finds nothing because that is a name, not a
		 // stored key.
		 key_aux = (String)(key==null||key.Equals("")||key.Equals(StringUtil.Chr( (char)(0)))?"":StringUtil.Trim( key));
		 string value = (string)( domain[ key_aux]==null ? "" : domain[ key_aux]) ;
		 return context.GetMessage( value, "") ;
	  }

	  public static GxSimpleCollection<string> getValues( )
	  {
		 GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
		 System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys) ;
		 // ArrayList.Sort uses the default comparer, so the keys come back in sorted string order
		 // rather than in the order the static constructor added them.
		 keys.Sort();
		 foreach (string key in keys)
		 {
			value.Add(key);
		 }
		 return value ;
	  }

	  /// <summary>
	  /// Every name maps to itself except "ModelCredential", which maps to the stored key
	  /// "ModelKey". Passing "ModelKey" here returns null because it is not a name in this map.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.Synchronized)]
	  public static string getValue( string key )
	  {
		 if (domainMap == null)
		 {
			domainMap = new Hashtable();
			domainMap["Account"] = "Account";
			domainMap["Deploy"] = "Deploy";
			domainMap["Key"] = "Key";
			domainMap["Id"] = "Id";
			domainMap["Password"] = "Password";
			domainMap["SecretKey"] = "SecretKey";
			domainMap["Username"] = "Username";
			domainMap["ModelId"] = "ModelId";
			domainMap["ModelVersion"] = "ModelVersion";
			domainMap["ModelCredential"] = "ModelKey";
		 }
		 return (string)domainMap[key] ;
	  }

	  private static Hashtable domainMap ;
   }

}
namespace GeneXus.AI.dravador.configuration {
   /// <summary>
   /// Serialized as XML element Provider in namespace DravaDor; Properties is written as a
   /// Properties element holding Property items.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Provider")]
   [XmlType(TypeName="Provider", Namespace="DravaDor")]
   [Serializable]
   public class SdtProvider : GxUserType
   {
	  /// <summary>
	  /// Only the two strings are set here, and the Properties null flag keeps its default of
	  /// false. The context constructor instead runs initialize, which sets that flag to true.
	  /// </summary>
	  public SdtProvider( )
	  {
		 gxTv_SdtProvider_Name = "" ;
		 gxTv_SdtProvider_Type = "" ;
	  }

	  public SdtProvider( IGxContext context )
	  {
		 this.context = context;
		 initialize();
	  }

	  /// <summary>
	  /// mapper is created empty and nothing in this class adds entries, so every name returns
	  /// null.
	  /// </summary>
	  public override string JsonMap( string value )
	  {
		 if (mapper == null)
		 {
			mapper = new Hashtable();
		 }
		 return (string)mapper[value] ;
	  }

	  public override void ToJSON( )
	  {
		 ToJSON( true) ;
		 return  ;
	  }

	  /// <summary>
	  /// includeState is not consulted. Name and Type are always written, while Properties is
	  /// written whenever the collection object exists, even when it is empty.
	  /// </summary>
	  public override void ToJSON( bool includeState )
	  {
		 AddObjectProperty("Name", gxTpr_Name, false);
		 AddObjectProperty("Type", gxTpr_Type, false);
		 if ( gxTv_SdtProvider_Properties != null )
		 {
			AddObjectProperty("Properties", gxTv_SdtProvider_Properties, false);
		 }
		 return  ;
	  }

	  [  SoapElement( ElementName="Name" )]
	  [  XmlElement( ElementName="Name"   )]
	  public string gxTpr_Name
	  {
		 get {
			return gxTv_SdtProvider_Name ;
		 }

		 set {
			gxTv_SdtProvider_Name = (string)(value);
			SetDirty("Name");
		 }

	  }

	  [  SoapElement( ElementName="Type" )]
	  [  XmlElement( ElementName="Type"   )]
	  public string gxTpr_Type
	  {
		 get {
			return gxTv_SdtProvider_Type ;
		 }

		 set {
			gxTv_SdtProvider_Type = (string)(value);
			SetDirty("Type");
		 }

	  }

	  [  SoapElement( ElementName="Properties" )]
	  [  XmlArray( ElementName="Properties"  )]
	  [  XmlArrayItem(ElementName="Property", IsNullable=false)]
	  public GXBaseCollection<SdtProvider_Property> gxTpr_Properties
	  {
		 // Reading creates an empty collection on demand and marks Properties dirty. A mere read
		 // therefore makes the next ToJSON emit an empty Properties entry and makes
		 // gxTv_SdtProvider_Properties_IsNull return false.
		 get {
			if ( gxTv_SdtProvider_Properties == null )
			{
			   gxTv_SdtProvider_Properties = new GXBaseCollection<SdtProvider_Property>( context, "Provider.Property", "");
			}
			SetDirty("Properties");
			return gxTv_SdtProvider_Properties ;
		 }

		 // Assigning clears the null flag even when the assigned value is null.
		 set {
			gxTv_SdtProvider_Properties_N = false;
			gxTv_SdtProvider_Properties = value;
			SetDirty("Properties");
		 }

	  }

	  public void gxTv_SdtProvider_Properties_SetNull( )
	  {
		 gxTv_SdtProvider_Properties_N = true;
		 gxTv_SdtProvider_Properties = null;
		 return  ;
	  }

	  /// <summary>
	  /// Only the reference is checked, not the _N flag.
	  /// </summary>
	  public bool gxTv_SdtProvider_Properties_IsNull( )
	  {
		return (gxTv_SdtProvider_Properties==null) ;
	  }

	  /// <summary>
	  /// Returns true only for a collection that exists and has at least one item; null gives false
	  /// and a collection with Count 0 gives false.
	  /// </summary>
	  public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json( )
	  {
		 if ( gxTv_SdtProvider_Properties != null && gxTv_SdtProvider_Properties.Count > 0 )
		 {
			return true ;
		 }
		 else
		 {
			return false ;
		 }
	  }

	  public override bool ShouldSerializeSdtJson( )
	  {
		return true ;
	  }

	  /// <summary>
	  /// Backed by a static field, so setting it on one instance changes it for every SdtProvider.
	  /// </summary>
	  protected override GXTypeInfo TypeInfo
	  {
		 get {
			return _typeProps ;
		 }

		 set {
			_typeProps = value;
		 }

	  }

	  /// <summary>
	  /// Resets Name and Type to empty and sets the Properties null flag, but it does not drop an
	  /// existing collection reference.
	  /// </summary>
	  public void initialize( )
	  {
		 gxTv_SdtProvider_Name = "" ;
		 gxTv_SdtProvider_Type = "" ;
		 gxTv_SdtProvider_Properties_N = true;
		 return  ;
	  }

	  private static Hashtable mapper ;
	  [  XmlIgnore]
	  [  SoapIgnore]
	  private static GXTypeInfo _typeProps ;
	  protected string gxTv_SdtProvider_Name ;
	  protected string gxTv_SdtProvider_Type ;
	  protected bool gxTv_SdtProvider_Properties_N ;
	  protected GXBaseCollection<SdtProvider_Property> gxTv_SdtProvider_Properties=null ;
   }

}
namespace GeneXus.AI.dravador.configuration {
   [GxJsonSerialization("default")]
   [DataContract(Name="Provider", Namespace="DravaDor")]
   public class SdtProvider_RESTInterface : GxGenericCollectionItem<SdtProvider>, IRequiresSessionState
   {
	  public SdtProvider_RESTInterface( ) : base()
	  {
	  }

	  public SdtProvider_RESTInterface( SdtProvider psdt ) : base(psdt)
	  {
	  }

	  [DataMember( Name="Name" , Order=0)]
	  public  string gxTpr_Name
	  {
		 get { 
			return sdt.gxTpr_Name ;
		 }

		 set { 
			sdt.gxTpr_Name = (string) value;
		 }

	  }

	  [DataMember( Name="Type" , Order=1)]
	  public  string gxTpr_Type
	  {
		 get { 
			return sdt.gxTpr_Type ;
		 }

		 set { 
			sdt.gxTpr_Type = (string) value;
		 }

	  }

	  /// <summary>
	  /// Null is returned for a missing or empty collection, so EmitDefaultValue=false leaves
	  /// Properties out of the output. Otherwise each read builds a fresh wrapper collection over
	  /// the SDT's items.
	  /// </summary>
	  [DataMember( Name="Properties", Order=2, EmitDefaultValue=false)]
	  public GxGenericCollection<SdtProvider_Property_RESTInterface> gxTpr_Properties
	  {
		 get { 
			if (sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtProvider_Property_RESTInterface>(sdt.gxTpr_Properties) ;
			else
				return null ;
		 }

		 // The incoming items are loaded into the collection obtained through the SDT getter,
		 // which creates that collection when it is absent.
		 set { 
			value.LoadCollection(sdt.gxTpr_Properties);
		 }

	  }

		/// <summary>
		/// Gives a typed view over the base class's Sdt; the cast throws if Sdt holds another type.
		/// </summary>
		public SdtProvider sdt
		{
			get { 
				return (SdtProvider)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so sdt could be null when the
		/// member setters run. This hook supplies a parameterless SdtProvider as their target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			 if ( sdt == null )
			 {
				sdt = new SdtProvider() ;
			 }
		}

   }

}
namespace GeneXus.AI.dravador.configuration {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Provider.Property")]
   [XmlType(TypeName="Provider.Property", Namespace="DravaDor")]
   [Serializable]
   public class SdtProvider_Property : GxUserType
   {
	  /// <summary>
	  /// Both this constructor and initialize leave Key and Value as empty strings.
	  /// </summary>
	  public SdtProvider_Property( )
	  {
		 gxTv_SdtProvider_Property_Key = "" ;
		 gxTv_SdtProvider_Property_Value = "" ;
	  }

	  public SdtProvider_Property( IGxContext context )
	  {
		 this.context = context;
		 initialize();
	  }

	  /// <summary>
	  /// As in SdtProvider, mapper stays empty, so this returns null for every name.
	  /// </summary>
	  public override string JsonMap( string value )
	  {
		 if (mapper == null)
		 {
			mapper = new Hashtable();
		 }
		 return (string)mapper[value] ;
	  }

	  public override void ToJSON( )
	  {
		 ToJSON( true) ;
		 return  ;
	  }

	  /// <summary>
	  /// Key and Value are always written, and includeState is ignored.
	  /// </summary>
	  public override void ToJSON( bool includeState )
	  {
		 AddObjectProperty("Key", gxTpr_Key, false);
		 AddObjectProperty("Value", gxTpr_Value, false);
		 return  ;
	  }

	  [  SoapElement( ElementName="Key" )]
	  [  XmlElement( ElementName="Key"   )]
	  public string gxTpr_Key
	  {
		 get {
			return gxTv_SdtProvider_Property_Key ;
		 }

		 set {
			gxTv_SdtProvider_Property_Key = (string)(value);
			SetDirty("Key");
		 }

	  }

	  [  SoapElement( ElementName="Value" )]
	  [  XmlElement( ElementName="Value"   )]
	  public string gxTpr_Value
	  {
		 get {
			return gxTv_SdtProvider_Property_Value ;
		 }

		 set {
			gxTv_SdtProvider_Property_Value = (string)(value);
			SetDirty("Value");
		 }

	  }

	  public override bool ShouldSerializeSdtJson( )
	  {
		return true ;
	  }

	  /// <summary>
	  /// Backed by a static field that every SdtProvider_Property instance shares.
	  /// </summary>
	  protected override GXTypeInfo TypeInfo
	  {
		 get {
			return _typeProps ;
		 }

		 set {
			_typeProps = value;
		 }

	  }

	  public void initialize( )
	  {
		 gxTv_SdtProvider_Property_Key = "" ;
		 gxTv_SdtProvider_Property_Value = "" ;
		 return  ;
	  }

	  private static Hashtable mapper ;
	  [  XmlIgnore]
	  [  SoapIgnore]
	  private static GXTypeInfo _typeProps ;
	  protected string gxTv_SdtProvider_Property_Key ;
	  protected string gxTv_SdtProvider_Property_Value ;
   }

}
namespace GeneXus.AI.dravador.configuration {
   [GxJsonSerialization("wrapped")]
   [DataContract(Name="Provider.Property", Namespace="DravaDor")]
   public class SdtProvider_Property_RESTInterface : GxGenericCollectionItem<SdtProvider_Property>, IRequiresSessionState
   {
	  public SdtProvider_Property_RESTInterface( ) : base()
	  {
	  }

	  public SdtProvider_Property_RESTInterface( SdtProvider_Property psdt ) : base(psdt)
	  {
	  }

	  [DataMember( Name="Key" , Order=0)]
	  public  string gxTpr_Key
	  {
		 get { 
			return sdt.gxTpr_Key ;
		 }

		 set { 
			sdt.gxTpr_Key = (string) value;
		 }

	  }

	  [DataMember( Name="Value" , Order=1)]
	  public  string gxTpr_Value
	  {
		 get { 
			return sdt.gxTpr_Value ;
		 }

		 set { 
			sdt.gxTpr_Value = (string) value;
		 }

	  }

		public SdtProvider_Property sdt
		{
			get { 
				return (SdtProvider_Property)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Works the same way as the hook in SdtProvider_RESTInterface: it gives the setters a
		/// fresh SdtProvider_Property when deserialization created this wrapper without running a
		/// constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			 if ( sdt == null )
			 {
				sdt = new SdtProvider_Property() ;
			 }
		}

   }

}
