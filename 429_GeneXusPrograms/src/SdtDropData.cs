using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What is dropped on a node of the query structure editor: the target node's id and the dropped attribute's properties as JSON.
   /// </summary>
   [XmlRoot(ElementName="DropData")]
   [XmlType(TypeName="DropData" , Namespace="GXquery" )]
   [Serializable]
   public class SdtDropData : GxUserType
   {
      public SdtDropData( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtDropData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("NodeId", gxTpr_Nodeid, includeState);
         AddObjectProperty("Data", gxTpr_Data, includeState);
      }

      [XmlElement(ElementName="NodeId")]
      public string gxTpr_Nodeid
      {
         get {
            return gxTv_SdtDropData_Nodeid ;
         }

         set {
            gxTv_SdtDropData_Nodeid = value;
            SetDirty("Nodeid");
         }

      }

      [XmlElement(ElementName="Data")]
      public string gxTpr_Data
      {
         get {
            return gxTv_SdtDropData_Data ;
         }

         set {
            gxTv_SdtDropData_Data = value;
            SetDirty("Data");
         }

      }

      public void initialize( )
      {
         gxTv_SdtDropData_Nodeid = "";
         gxTv_SdtDropData_Data = "";
      }

      protected string gxTv_SdtDropData_Nodeid ;
      protected string gxTv_SdtDropData_Data ;
   }

}
