/*
 * Carries four values (KBName, VersionId, ObjectType and ObjectId) and exposes them to XML/SOAP,
 * JSON and a REST data contract. SdtOpenObjectAction keeps each value in a protected field and
 * reports every assignment through SetDirty. SdtOpenObjectAction_RESTInterface reads and writes
 * through one wrapped instance, right-trims text on read and carries ObjectId as a string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
[Serializable()]
[XmlRoot(ElementName="OpenObjectAction")]
[XmlType(TypeName="OpenObjectAction" , Namespace="Jalnora.NormeTra" )]
[System.ServiceModel.XmlSerializerFormat()]
public class SdtOpenObjectAction : GeneXus.Utils.GxUserType
{
   /// <summary>
   /// Starts both strings empty, while VersionId and ObjectId default to 0.
   /// </summary>
   public SdtOpenObjectAction( ) : base()
   {
      gxTv_SdtOpenObjectAction_Kbname = "";
      gxTv_SdtOpenObjectAction_Objecttype = "";
   }

   /// <summary>
   /// Stores the context, then initialize empties the same two strings.
   /// </summary>
   public SdtOpenObjectAction( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   #region Json
   private static Hashtable mapper;
   /// <summary>
   /// mapper never receives entries in this class, so this returns null for every name.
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
      ToJSON(true) ;
      return  ;
   }

   /// <summary>
   /// Key order matches the REST wrapper's DataMember Order values 0 to 3.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("KBName", gxTpr_Kbname, false);
      AddObjectProperty("VersionId", gxTpr_Versionid, false);
      AddObjectProperty("ObjectType", gxTpr_Objecttype, false);
      AddObjectProperty("ObjectId", gxTpr_Objectid, false);
      return  ;
   }
   #endregion

   #region Properties

   [SoapElement(ElementName="KBName" )]
   [XmlElement(ElementName="KBName"   )]
   public string gxTpr_Kbname
   {
      get {
         return gxTv_SdtOpenObjectAction_Kbname ;
      }

      set {
         gxTv_SdtOpenObjectAction_Kbname = value;
         SetDirty("Kbname");
      }

   }

   /// <summary>
   /// VersionId is a short, limited to -32768 to 32767, whereas ObjectId is a long.
   /// </summary>
   [SoapElement(ElementName="VersionId" )]
   [XmlElement(ElementName="VersionId"   )]
   public short gxTpr_Versionid
   {
      get {
         return gxTv_SdtOpenObjectAction_Versionid ;
      }

      set {
         gxTv_SdtOpenObjectAction_Versionid = value;
         SetDirty("Versionid");
      }

   }

   [SoapElement(ElementName="ObjectType" )]
   [XmlElement(ElementName="ObjectType"   )]
   public string gxTpr_Objecttype
   {
      get {
         return gxTv_SdtOpenObjectAction_Objecttype ;
      }

      set {
         gxTv_SdtOpenObjectAction_Objecttype = value;
         SetDirty("Objecttype");
      }

   }

   [SoapElement(ElementName="ObjectId" )]
   [XmlElement(ElementName="ObjectId"   )]
   public long gxTpr_Objectid
   {
      get {
         return gxTv_SdtOpenObjectAction_Objectid ;
      }

      set {
         gxTv_SdtOpenObjectAction_Objectid = value;
         SetDirty("Objectid");
      }

   }

   public override Boolean ShouldSerializeSdtJson( )
   {
      return true;

   }



   #endregion

   /// <summary>
   /// Clears only Kbname and Objecttype, leaving VersionId and ObjectId as they are.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtOpenObjectAction_Kbname = "";
      gxTv_SdtOpenObjectAction_Objecttype = "";
      return  ;
   }



   #region Declaration

   protected string gxTv_SdtOpenObjectAction_Kbname ;
   protected short gxTv_SdtOpenObjectAction_Versionid;
   protected string gxTv_SdtOpenObjectAction_Objecttype ;
   protected long gxTv_SdtOpenObjectAction_Objectid ;



   #endregion
}
#region Rest interface
[GeneXus.Utils.GxUnWrappedJson()]
[System.Runtime.Serialization.DataContract(Name="OpenObjectAction", Namespace="Jalnora.NormeTra")]
public class SdtOpenObjectAction_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtOpenObjectAction>, System.Web.SessionState.IRequiresSessionState
{
   public SdtOpenObjectAction_RESTInterface( ) : base()
   {
   }

   public SdtOpenObjectAction_RESTInterface( SdtOpenObjectAction psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="KBName", Order=0)]
   public  String gxTpr_Kbname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Kbname) ;
      }

      set {
         sdt.gxTpr_Kbname = value;
      }

   }

   /// <summary>
   /// VersionId passes through as a number, unlike ObjectId, which is converted to text.
   /// </summary>
   [DataMember(Name="VersionId", Order=1)]
   public short gxTpr_Versionid
   {
      get {
         return sdt.gxTpr_Versionid ;
      }

      set {
         sdt.gxTpr_Versionid = value;
      }

   }

   [DataMember(Name="ObjectType", Order=2)]
   public  String gxTpr_Objecttype
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Objecttype) ;
      }

      set {
         sdt.gxTpr_Objecttype = value;
      }

   }

   [DataMember(Name="ObjectId", Order=3)]
   public  String gxTpr_Objectid
   {
      get {
         // Formats the id 10 wide with no decimals and strips the leading padding, so 7 becomes
         // "7".
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Objectid), 10, 0)) ;
      }

      set {
         // Parsed with "." as the decimal separator and truncated by the long cast, so "7.5"
         // stores 7.
         sdt.gxTpr_Objectid = (long)(NumberUtil.Val( value, "."));
      }

   }

   #endregion

   public SdtOpenObjectAction sdt
   {
      get {
         return (SdtOpenObjectAction)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Creates the wrapped object before deserialization assigns members, so the property setters
   /// have an instance to write to. The data-contract serializer skips constructors, which would
   /// otherwise leave sdt null.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtOpenObjectAction() ;
      }
   }
}
#endregion
}
