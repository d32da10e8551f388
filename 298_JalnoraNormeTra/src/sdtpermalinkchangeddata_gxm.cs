/*
 * Holds a Data string and a short ActionType and exposes them to XML/SOAP, JSON and a REST data
 * contract. SdtPermalinkChangedData stores both values and reports each assignment through
 * SetDirty. SdtPermalinkChangedData_RESTInterface reads and writes through one wrapped instance,
 * returning Data right-trimmed and ActionType as a number.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
[Serializable()]
[XmlRoot(ElementName="PermalinkChangedData")]
[XmlType(TypeName="PermalinkChangedData" , Namespace="Jalnora.NormeTra" )]
[System.ServiceModel.XmlSerializerFormat()]
public class SdtPermalinkChangedData : GeneXus.Utils.GxUserType
{
   /// <summary>
   /// Data starts empty, while ActionType defaults to 0.
   /// </summary>
   public SdtPermalinkChangedData( ) : base()
   {
      gxTv_SdtPermalinkChangedData_Data = "";
   }

   public SdtPermalinkChangedData( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   #region Json
   private static Hashtable mapper;
   /// <summary>
   /// Returns null for every key, since nothing in this class adds entries to mapper.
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
   /// Writes Data and then ActionType, matching DataMember Order 0 and 1 in the REST wrapper.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("Data", gxTpr_Data, false);
      AddObjectProperty("ActionType", gxTpr_Actiontype, false);
      return  ;
   }
   #endregion

   #region Properties

   [SoapElement(ElementName="Data" )]
   [XmlElement(ElementName="Data"   )]
   public string gxTpr_Data
   {
      get {
         return gxTv_SdtPermalinkChangedData_Data ;
      }

      // Stores the value and passes "Data" to SetDirty on every assignment.
      set {
         gxTv_SdtPermalinkChangedData_Data = value;
         SetDirty("Data");
      }

   }

   [SoapElement(ElementName="ActionType" )]
   [XmlElement(ElementName="ActionType"   )]
   public short gxTpr_Actiontype
   {
      get {
         return gxTv_SdtPermalinkChangedData_Actiontype ;
      }

      set {
         gxTv_SdtPermalinkChangedData_Actiontype = value;
         SetDirty("Actiontype");
      }

   }

   public override Boolean ShouldSerializeSdtJson( )
   {
      return true;

   }



   #endregion

   /// <summary>
   /// Clears Data only, and ActionType keeps its current value.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtPermalinkChangedData_Data = "";
      return  ;
   }



   #region Declaration

   protected string gxTv_SdtPermalinkChangedData_Data ;
   protected short gxTv_SdtPermalinkChangedData_Actiontype;



   #endregion
}
#region Rest interface
[GeneXus.Utils.GxUnWrappedJson()]
[System.Runtime.Serialization.DataContract(Name="PermalinkChangedData", Namespace="Jalnora.NormeTra")]
public class SdtPermalinkChangedData_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtPermalinkChangedData>, System.Web.SessionState.IRequiresSessionState
{
   public SdtPermalinkChangedData_RESTInterface( ) : base()
   {
   }

   public SdtPermalinkChangedData_RESTInterface( SdtPermalinkChangedData psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="Data", Order=0)]
   public  String gxTpr_Data
   {
      get {
         // Trailing blanks are stripped on read only, so a value set here is stored exactly as
         // given.
         return StringUtil.RTrim( sdt.gxTpr_Data) ;
      }

      set {
         sdt.gxTpr_Data = value;
      }

   }

   [DataMember(Name="ActionType", Order=1)]
   public short gxTpr_Actiontype
   {
      get {
         return sdt.gxTpr_Actiontype ;
      }

      set {
         sdt.gxTpr_Actiontype = value;
      }

   }

   #endregion

   public SdtPermalinkChangedData sdt
   {
      get {
         return (SdtPermalinkChangedData)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Makes sure sdt exists before member values are assigned during deserialization, because the
   /// data-contract serializer does not call the constructor and the setters write through sdt.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtPermalinkChangedData() ;
      }
   }
}
#endregion
}
