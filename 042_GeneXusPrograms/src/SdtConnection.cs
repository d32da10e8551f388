using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One saved repository connection: its name and the GUID of the repository it opens. The
   /// programs keep a list of them as XML ("ConnectionCollection").
   /// </summary>
   [XmlRoot(ElementName="Connection")]
   [XmlType(TypeName="Connection" , Namespace="" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtConnection : GxUserType
   {
      public SdtConnection( )
      {
         /* Constructor for serialization */
         gxTv_SdtConnection_Name = "";
         gxTv_SdtConnection_Repository = "";
      }

      public SdtConnection(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtConnection_Name ;
         }

         set {
            gxTv_SdtConnection_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Repository")]
      [XmlElement(ElementName="Repository")]
      public string gxTpr_Repository
      {
         get {
            return gxTv_SdtConnection_Repository ;
         }

         set {
            gxTv_SdtConnection_Repository = value;
            SetDirty("Repository");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtConnection_Name = "";
         gxTv_SdtConnection_Repository = "";
      }

      protected string gxTv_SdtConnection_Name ;
      protected string gxTv_SdtConnection_Repository ;
   }

}
