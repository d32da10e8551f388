/*
 * Describes a user's place in a team: an id, a numeric type, a description and the user's role.
 * SdtTeamInfo stores these and writes the JSON keys TeamId, TeamType, TeamDescription and
 * UserTeamRole in that order. It maps the same names to XML and SOAP elements, and each of its
 * setters calls SetDirty. SdtTeamInfo_RESTInterface exposes the same four values as ordered data
 * members by forwarding to a wrapped SdtTeamInfo. It trims trailing spaces from the three strings
 * on read and passes the numeric type through unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "TeamInfo")]
   [XmlType(TypeName = "TeamInfo", Namespace = "Jalnora.NormeTra")]
   [Serializable]
   public class SdtTeamInfo : GxUserType
   {
      public SdtTeamInfo()
      {
         // Teamtype is not assigned here or in initialize, so it starts at the short default of 0.
         gxTv_SdtTeamInfo_Teamid = "";
         gxTv_SdtTeamInfo_Teamdescription = "";
         gxTv_SdtTeamInfo_Userteamrole = "";
      }

      public SdtTeamInfo(IGxContext context)
      {
         // The context is stored before initialize runs, although initialize only resets the
         // strings.
         this.context = context;
         initialize();
      }

      override public string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      override public void ToJSON()
      {
         ToJSON(true);
         return;
      }

      override public void ToJSON(bool includeState)
      {
         // The JSON keys differ in casing from the names passed to SetDirty: "TeamId" here,
         // "Teamid" there.
         AddObjectProperty("TeamId", gxTpr_Teamid, false);
         AddObjectProperty("TeamType", gxTpr_Teamtype, false);
         AddObjectProperty("TeamDescription", gxTpr_Teamdescription, false);
         AddObjectProperty("UserTeamRole", gxTpr_Userteamrole, false);
      }

      [XmlElement(ElementName = "TeamId"), SoapElement(ElementName = "TeamId")]
      public string gxTpr_Teamid
      {
         get {
            return gxTv_SdtTeamInfo_Teamid;
         }

         set {
            gxTv_SdtTeamInfo_Teamid = (string)(value);
            SetDirty("Teamid");
         }

      }

      [XmlElement(ElementName = "TeamType"), SoapElement(ElementName = "TeamType")]
      public short gxTpr_Teamtype
      {
         get {
            return gxTv_SdtTeamInfo_Teamtype;
         }

         set {
            // The value is already a short, so the type itself limits it to -32768 through 32767.
            gxTv_SdtTeamInfo_Teamtype = (short)(value);
            SetDirty("Teamtype");
         }

      }

      [XmlElement(ElementName = "TeamDescription"), SoapElement(ElementName = "TeamDescription")]
      public string gxTpr_Teamdescription
      {
         get {
            return gxTv_SdtTeamInfo_Teamdescription;
         }

         set {
            gxTv_SdtTeamInfo_Teamdescription = (string)(value);
            SetDirty("Teamdescription");
         }

      }

      [XmlElement(ElementName = "UserTeamRole"), SoapElement(ElementName = "UserTeamRole")]
      public string gxTpr_Userteamrole
      {
         get {
            return gxTv_SdtTeamInfo_Userteamrole;
         }

         set {
            gxTv_SdtTeamInfo_Userteamrole = (string)(value);
            SetDirty("Userteamrole");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      public void initialize()
      {
         gxTv_SdtTeamInfo_Teamid = "";
         gxTv_SdtTeamInfo_Teamdescription = "";
         gxTv_SdtTeamInfo_Userteamrole = "";
         return  ;
      }

      static Hashtable mapper;
      protected string gxTv_SdtTeamInfo_Teamid;
      /// <summary>
      /// This is the only field that is not a string, so it keeps its numeric default instead of an
      /// empty-string reset.
      /// </summary>
      protected short gxTv_SdtTeamInfo_Teamtype;
      protected string gxTv_SdtTeamInfo_Teamdescription;
      protected string gxTv_SdtTeamInfo_Userteamrole;
   }

   [DataContract(Name = @"TeamInfo", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtTeamInfo_RESTInterface : GxGenericCollectionItem<SdtTeamInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTeamInfo_RESTInterface():base()
      {
      }

      public SdtTeamInfo_RESTInterface(SdtTeamInfo psdt):base(psdt)
      {
      }

      [DataMember(Name = "TeamId", Order = 0)]
      public string gxTpr_Teamid
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Teamid) ;
         }

         set {
            sdt.gxTpr_Teamid = (string)(value);
         }

      }

      [DataMember(Name = "TeamType", Order = 1)]
      public short gxTpr_Teamtype
      {
         get {
            // Returned unchanged, since trimming applies only to the string members.
            return sdt.gxTpr_Teamtype ;
         }

         set {
            sdt.gxTpr_Teamtype = (short)(value);
         }

      }

      [DataMember(Name = "TeamDescription", Order = 2)]
      public string gxTpr_Teamdescription
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Teamdescription) ;
         }

         set {
            sdt.gxTpr_Teamdescription = (string)(value);
         }

      }

      [DataMember(Name = "UserTeamRole", Order = 3)]
      public string gxTpr_Userteamrole
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Userteamrole) ;
         }

         set {
            sdt.gxTpr_Userteamrole = (string)(value);
         }

      }

      /// <summary>
      /// Reads and writes the base class's Sdt slot. The cast expects a SdtTeamInfo there.
      /// </summary>
      public SdtTeamInfo sdt
      {
         get {
            return (SdtTeamInfo)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives the wrapper an empty record before deserialization sets any member, because the
      /// serializer bypasses constructors and the setters need a non-null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTeamInfo() ;
         }
      }
   }
}
