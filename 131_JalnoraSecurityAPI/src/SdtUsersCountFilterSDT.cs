/*
 * Holds four string filter values: active users, blocked users, user gender, and device anonymous
 * user. They are exposed as XML/SOAP elements and written to JSON in that order by ToJSON. Each
 * setter records its field through SetDirty. The parameterless constructor sets all four to empty.
 * The context constructor calls initialize, which sets UserGender to "N", so the two constructors
 * give different gender defaults.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Metadata;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="UsersCountFilterSDT")]
   [XmlType(TypeName="UsersCountFilterSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUsersCountFilterSDT : GxUserType
   {
      public SdtUsersCountFilterSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtUsersCountFilterSDT_Activeusers = "";

         gxTv_SdtUsersCountFilterSDT_Blockedusers = "";

         gxTv_SdtUsersCountFilterSDT_Usergender = "";

         gxTv_SdtUsersCountFilterSDT_Isdeviceanonymoususer = "";


      }

      public SdtUsersCountFilterSDT(IGxContext context)
      {
         // The context is stored before initialize runs; initialize itself does not use it.
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static and private, and no code in this class adds entries, so JsonMap returns null for
      /// every key.
      /// </summary>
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
         // Always passes includeState as true; the overload below does not read includeState.
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Every field is written whatever its dirty state, and the values are written as stored,
      /// without trimming.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ActiveUsers", gxTpr_Activeusers, false);


         AddObjectProperty("BlockedUsers", gxTpr_Blockedusers, false);


         AddObjectProperty("UserGender", gxTpr_Usergender, false);


         AddObjectProperty("IsDeviceAnonymousUser", gxTpr_Isdeviceanonymoususer, false);

         return  ;
      }

      #endregion

      [SoapElement(ElementName="ActiveUsers")]
      [XmlElement(ElementName="ActiveUsers")]
      public string gxTpr_Activeusers
      {
         get {
            return gxTv_SdtUsersCountFilterSDT_Activeusers ;
         }

         set {
            // Stores the value and then calls SetDirty with the field name; the other three
            // setters follow the same pattern.
            gxTv_SdtUsersCountFilterSDT_Activeusers = value;
            SetDirty("Activeusers");
         }

      }

      [SoapElement(ElementName="BlockedUsers")]
      [XmlElement(ElementName="BlockedUsers")]
      public string gxTpr_Blockedusers
      {
         get {
            return gxTv_SdtUsersCountFilterSDT_Blockedusers ;
         }

         set {
            gxTv_SdtUsersCountFilterSDT_Blockedusers = value;
            SetDirty("Blockedusers");
         }

      }

      [SoapElement(ElementName="UserGender")]
      [XmlElement(ElementName="UserGender")]
      public string gxTpr_Usergender
      {
         get {
            return gxTv_SdtUsersCountFilterSDT_Usergender ;
         }

         set {
            gxTv_SdtUsersCountFilterSDT_Usergender = value;
            SetDirty("Usergender");
         }

      }

      [SoapElement(ElementName="IsDeviceAnonymousUser")]
      [XmlElement(ElementName="IsDeviceAnonymousUser")]
      public string gxTpr_Isdeviceanonymoususer
      {
         get {
            return gxTv_SdtUsersCountFilterSDT_Isdeviceanonymoususer ;
         }

         set {
            gxTv_SdtUsersCountFilterSDT_Isdeviceanonymoususer = value;
            SetDirty("Isdeviceanonymoususer");
         }

      }

      /// <summary>
      /// Apart from UserGender, this sets the same empty defaults as the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUsersCountFilterSDT_Activeusers = "";

         gxTv_SdtUsersCountFilterSDT_Blockedusers = "";

         init_Usergender() ;
         gxTv_SdtUsersCountFilterSDT_Isdeviceanonymoususer = "";

         return  ;
      }

      /// <summary>
      /// The only place that gives UserGender a non-empty default; it is reached only through
      /// initialize.
      /// </summary>
      private void init_Usergender()
      {
         string initialized = "N";
         gxTv_SdtUsersCountFilterSDT_Usergender = initialized ;
      }

      /// <summary>
      /// Backing fields are non-null after either constructor, and protected, so subclasses can
      /// bypass SetDirty.
      /// </summary>
      protected string gxTv_SdtUsersCountFilterSDT_Activeusers;
      protected string gxTv_SdtUsersCountFilterSDT_Blockedusers;
      protected string gxTv_SdtUsersCountFilterSDT_Usergender;
      protected string gxTv_SdtUsersCountFilterSDT_Isdeviceanonymoususer;
   }
}
