// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTCollaborator_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTCollaborator")]
   [XmlType(TypeName="WFSDTCollaborator", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTCollaborator : GxUserType
   {
      public SdtWFSDTCollaborator( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTCollaborator(IGxContext context)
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
         AddObjectProperty("UserId", gxTv_SdtWFSDTCollaborator_Userid, false);
         AddObjectProperty("UserName", gxTv_SdtWFSDTCollaborator_Username, false);
         AddObjectProperty("State", gxTv_SdtWFSDTCollaborator_State, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="UserId")]
      [XmlElement(ElementName="UserId")]
      public string gxTpr_Userid
      {
         get {
            return gxTv_SdtWFSDTCollaborator_Userid ;
         }

         set {
            gxTv_SdtWFSDTCollaborator_Userid = value;
            SetDirty("Userid");
         }

      }

      [SoapElement(ElementName="UserName")]
      [XmlElement(ElementName="UserName")]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtWFSDTCollaborator_Username ;
         }

         set {
            gxTv_SdtWFSDTCollaborator_Username = value;
            SetDirty("Username");
         }

      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTCollaborator_State ;
         }

         set {
            gxTv_SdtWFSDTCollaborator_State = value;
            SetDirty("State");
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
         gxTv_SdtWFSDTCollaborator_Userid = "";
         gxTv_SdtWFSDTCollaborator_Username = "";
         gxTv_SdtWFSDTCollaborator_State = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTCollaborator_Userid;

      protected string gxTv_SdtWFSDTCollaborator_Username;

      protected string gxTv_SdtWFSDTCollaborator_State;

   }
}
