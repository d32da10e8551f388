/*
 * Holds a record of three strings, Language, Name and Text, mapped to XML elements in the
 * "jalnora.security" namespace, together with a DataContract wrapper for REST. The wrapper reads
 * and writes through the wrapped instance and right-trims every string on output.
 * SdtAuthenticationTypeFilterSDT nests this type as its Descriptions member and creates it on
 * demand.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml;
using System.ServiceModel;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
[XmlSerializerFormat]
[XmlRoot(ElementName="DescriptionSDT")]
[XmlType(TypeName="DescriptionSDT" , Namespace="jalnora.security" )]
[Serializable]
public partial class SdtDescriptionSDT : GxUserType
{
   /// <summary>
   /// Serializers and checkSdt use this constructor; it leaves all three strings null, unlike the
   /// context constructor, which calls initialize().
   /// </summary>
   public SdtDescriptionSDT( )
   {
   }

   public SdtDescriptionSDT( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   #region Json
   /// <summary>
   /// Created empty on first use and shared by all instances; nothing here adds entries, so a
   /// lookup returns null.
   /// </summary>
   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }
   #endregion

   [SoapElement(ElementName="Language")]
   [XmlElement(ElementName="Language")]
   public string gxTpr_Language
   {
      get {
         return gxTv_SdtDescriptionSDT_Language ;
      }

      set {
         gxTv_SdtDescriptionSDT_Language = value;
      }

   }

   [SoapElement(ElementName="Name")]
   [XmlElement(ElementName="Name")]
   public string gxTpr_Name
   {
      get {
         return gxTv_SdtDescriptionSDT_Name ;
      }

      set {
         gxTv_SdtDescriptionSDT_Name = value;
      }

   }

   [SoapElement(ElementName="Text")]
   [XmlElement(ElementName="Text")]
   public string gxTpr_Text
   {
      get {
         return gxTv_SdtDescriptionSDT_Text ;
      }

      set {
         gxTv_SdtDescriptionSDT_Text = value;
      }

   }

   /// <summary>
   /// Casts the result of the base clone() back to this type so callers get a typed copy.
   /// </summary>
   public SdtDescriptionSDT Clone() 
   {
      return (SdtDescriptionSDT)(this.clone());
   }

   #region Declaration

   protected short readOk;
   protected short nOutParmCount ;
   protected string gxTv_SdtDescriptionSDT_Language ;
   protected string gxTv_SdtDescriptionSDT_Name ;
   protected string gxTv_SdtDescriptionSDT_Text ;
   protected string sTagName ;
   #endregion
}
/// <summary>
/// Members are emitted in Order 0 to 2 under the "jalnora.security" data contract, each forwarding
/// to the wrapped sdt.
/// </summary>
[DataContract(Name = "DescriptionSDT", Namespace = "jalnora.security")]
public class SdtDescriptionSDT_RESTInterface : GxGenericCollectionItem<SdtDescriptionSDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDescriptionSDT_RESTInterface( ) : base()
   {	
   }

   public SdtDescriptionSDT_RESTInterface( SdtDescriptionSDT psdt ) : base(psdt)
   {	
   }

   [DataMember( Name = "Language" , Order = 0 )]
   public  string gxTpr_Language
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Language) ;
      }

      set { 
         sdt.gxTpr_Language = value;
      }

   }

   [DataMember( Name = "Name" , Order = 1 )]
   public  string gxTpr_Name
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Name) ;
      }

      set { 
         sdt.gxTpr_Name = value;
      }

   }

   [DataMember( Name = "Text" , Order = 2 )]
   public  string gxTpr_Text
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Text) ;
      }

      set { 
         sdt.gxTpr_Text = value;
      }

   }

   public SdtDescriptionSDT sdt
   {
      get { 
         return (SdtDescriptionSDT)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// Makes sure a backing record exists before the serializer calls the setters, which all write
   /// through sdt.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtDescriptionSDT() ;
      }
   }
}
}
