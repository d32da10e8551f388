// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFOutboxData_Item_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFOutboxData.Item")]
   [XmlType(TypeName="WFOutboxData.Item", Namespace="GXflow")]
   [Serializable]
   public class SdtWFOutboxData_Item : GxUserType
   {
      public SdtWFOutboxData_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtWFOutboxData_Item(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtWFOutboxData_Item_Id, false);
         AddObjectProperty("subject", gxTv_SdtWFOutboxData_Item_Subject, false);
         AddObjectProperty("task", gxTv_SdtWFOutboxData_Item_Task, false);
         AddObjectProperty("state", gxTv_SdtWFOutboxData_Item_State, false);
         AddObjectProperty("created", DateTimeUtil.TToC2( gxTv_SdtWFOutboxData_Item_Created), false);
         AddObjectProperty("ended", DateTimeUtil.TToC2( gxTv_SdtWFOutboxData_Item_Ended), false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFOutboxData_Item_Id ;
         }

         set {
            gxTv_SdtWFOutboxData_Item_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="subject")]
      [XmlElement(ElementName="subject")]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtWFOutboxData_Item_Subject ;
         }

         set {
            gxTv_SdtWFOutboxData_Item_Subject = value;
            SetDirty("Subject");
         }

      }

      [SoapElement(ElementName="task")]
      [XmlElement(ElementName="task")]
      public string gxTpr_Task
      {
         get {
            return gxTv_SdtWFOutboxData_Item_Task ;
         }

         set {
            gxTv_SdtWFOutboxData_Item_Task = value;
            SetDirty("Task");
         }

      }

      [SoapElement(ElementName="state")]
      [XmlElement(ElementName="state")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFOutboxData_Item_State ;
         }

         set {
            gxTv_SdtWFOutboxData_Item_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFOutboxData_Item_Created ;
         }

         set {
            gxTv_SdtWFOutboxData_Item_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="ended")]
      [XmlElement(ElementName="ended", IsNullable=true)]
      public DateTime gxTpr_Ended
      {
         get {
            return gxTv_SdtWFOutboxData_Item_Ended ;
         }

         set {
            gxTv_SdtWFOutboxData_Item_Ended = value;
            SetDirty("Ended");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtWFOutboxData_Item_Subject = "";
         gxTv_SdtWFOutboxData_Item_Task = "";
         gxTv_SdtWFOutboxData_Item_State = "";
         gxTv_SdtWFOutboxData_Item_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFOutboxData_Item_Ended = (DateTime)(DateTime.MinValue);
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFOutboxData_Item_Id;

      protected string gxTv_SdtWFOutboxData_Item_Subject;

      protected string gxTv_SdtWFOutboxData_Item_Task;

      protected string gxTv_SdtWFOutboxData_Item_State;

      protected DateTime gxTv_SdtWFOutboxData_Item_Created;

      protected DateTime gxTv_SdtWFOutboxData_Item_Ended;

   }
}
