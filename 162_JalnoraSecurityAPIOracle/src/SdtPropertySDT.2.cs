/*
 * Holds a record of three strings, Id, Token and Value, mapped to XML elements in the
 * "jalnora.security" namespace. It comes with a DataContract wrapper for REST that forwards every
 * member to the wrapped instance. SdtAuthenticationTypeFilterSDT nests this type as its Properties
 * member and creates it on demand.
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
[XmlRoot(ElementName="PropertySDT")]
[XmlType(TypeName="PropertySDT" , Namespace="jalnora.security" )]
[Serializable]
public partial class SdtPropertySDT : GxUserType
{
   /// <summary>
   /// Leaves all three strings null; the context constructor calls initialize() instead.
   /// </summary>
   public SdtPropertySDT( )
   {
   }

   public SdtPropertySDT( IGxContext context )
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

   [SoapElement(ElementName="Id")]
   [XmlElement(ElementName="Id")]
   public string gxTpr_Id
   {
      get {
         return gxTv_SdtPropertySDT_Id ;
      }

      set {
         gxTv_SdtPropertySDT_Id = value;
      }

   }

   [SoapElement(ElementName="Token")]
   [XmlElement(ElementName="Token")]
   public string gxTpr_Token
   {
      get {
         return gxTv_SdtPropertySDT_Token ;
      }

      set {
         gxTv_SdtPropertySDT_Token = value;
      }

   }

   [SoapElement(ElementName="Value")]
   [XmlElement(ElementName="Value")]
   public string gxTpr_Value
   {
      get {
         return gxTv_SdtPropertySDT_Value ;
      }

      set {
         gxTv_SdtPropertySDT_Value = value;
      }

   }

   /// <summary>
   /// Gives a typed copy by casting the result of the base clone().
   /// </summary>
   public SdtPropertySDT Clone() 
   {
      return (SdtPropertySDT)(this.clone());
   }

   #region Declaration

   protected short readOk;
   protected short nOutParmCount ;
   protected string gxTv_SdtPropertySDT_Id ;
   protected string gxTv_SdtPropertySDT_Token ;
   protected string gxTv_SdtPropertySDT_Value ;
   protected string sTagName ;
   #endregion
}
[DataContract(Name = "PropertySDT", Namespace = "jalnora.security")]
public class SdtPropertySDT_RESTInterface : GxGenericCollectionItem<SdtPropertySDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtPropertySDT_RESTInterface( ) : base()
   {	
   }

   public SdtPropertySDT_RESTInterface( SdtPropertySDT psdt ) : base(psdt)
   {	
   }

   [DataMember( Name = "Id" , Order = 0 )]
   public  string gxTpr_Id
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Id) ;
      }

      set { 
         sdt.gxTpr_Id = value;
      }

   }

   [DataMember( Name = "Token" , Order = 1 )]
   public  string gxTpr_Token
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Token) ;
      }

      set { 
         sdt.gxTpr_Token = value;
      }

   }

   /// <summary>
   /// Unlike Id and Token, Value is returned without right-trimming, so its trailing spaces reach
   /// the JSON output.
   /// </summary>
   [DataMember( Name = "Value" , Order = 2 )]
   public  string gxTpr_Value
   {
      get { 
         return sdt.gxTpr_Value ;
      }

      set { 
         sdt.gxTpr_Value = value;
      }

   }

   public SdtPropertySDT sdt
   {
      get { 
         return (SdtPropertySDT)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// Creates a backing record before deserialization assigns members through sdt.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtPropertySDT() ;
      }
   }
}
}
