/*
 * Defines a user type that carries four integer fields, plus a REST wrapper that exposes those
 * fields as strings. The user type serializes through XmlSerializer attributes and through ToJSON,
 * which adds each field under its external name. Each of its setters stores the value and then
 * reports the property name to SetDirty. On the way in, the wrapper parses the string, converts it
 * to an int and passes it to those setters. On the way out, it formats the int as text.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;

using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// XmlSerializerFormat selects XmlSerializer for service contracts, and XmlRoot and XmlType fix
   /// the element and type names in the given namespace.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserMemAppRolesSmall_Gam2")]
   [XmlType(TypeName =  "UserMemAppRolesSmall_Gam2" , Namespace = "Jalnora.NormeTra" )]
   [Serializable]
   public class SdtUserMemAppRolesSmall_Gam2 : GxUserType
   {
      public SdtUserMemAppRolesSmall_Gam2( )
      {
      }

      /// <summary>
      /// Stores the context first and then calls initialize, which has an empty body here.
      /// </summary>
      public SdtUserMemAppRolesSmall_Gam2( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// A static field shared by all instances, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // The Hashtable indexer returns null for an absent key. Nothing is added to mapper in
         // this class, so each lookup here yields null.
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // Forwards to the overload with includeState set to true.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // The names written here match the DataMember names in the REST wrapper, so both JSON
         // paths use the same keys.
         AddObjectProperty("UserId", gxTpr_Userid, false);


         AddObjectProperty("RepId", gxTpr_Repid, false);


         AddObjectProperty("UserMemAppRoleAppId", gxTpr_Usermemapproleappid, false);


         AddObjectProperty("UserMemAppRoleRoleId", gxTpr_Usermemapproleroleid, false);
         return;
      }
      #endregion

      #region Properties

      [XmlElement(ElementName="UserId")]
      [SoapElement(ElementName="UserId")]
      public int gxTpr_Userid
      {
         get {
            return gxTv_SdtUserMemAppRolesSmall_Gam2_Userid ;
         }

         set {
            // The field is stored before SetDirty is called, and the property is reported even
            // when the new value equals the old one.
            gxTv_SdtUserMemAppRolesSmall_Gam2_Userid = value;
            SetDirty("Userid");
         }

      }

      [XmlElement(ElementName="RepId")]
      [SoapElement(ElementName="RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtUserMemAppRolesSmall_Gam2_Repid ;
         }

         set {
            gxTv_SdtUserMemAppRolesSmall_Gam2_Repid = value;
            SetDirty("Repid");
         }

      }

      [XmlElement(ElementName="UserMemAppRoleAppId")]
      [SoapElement(ElementName="UserMemAppRoleAppId")]
      public int gxTpr_Usermemapproleappid
      {
         get {
            return gxTv_SdtUserMemAppRolesSmall_Gam2_Usermemapproleappid ;
         }

         set {
            gxTv_SdtUserMemAppRolesSmall_Gam2_Usermemapproleappid = value;
            SetDirty("Usermemapproleappid");
         }

      }

      [SoapElement(ElementName="UserMemAppRoleRoleId")]
      [XmlElement(ElementName="UserMemAppRoleRoleId")]
      public int gxTpr_Usermemapproleroleid
      {
         get {
            return gxTv_SdtUserMemAppRolesSmall_Gam2_Usermemapproleroleid ;
         }

         set {
            gxTv_SdtUserMemAppRolesSmall_Gam2_Usermemapproleroleid = value;
            SetDirty("Usermemapproleroleid");
         }

      }

      #endregion

      #region Extra code
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Initialization

      public void initialize( )
      {
      }
      #endregion

      #region Declaration
      protected int gxTv_SdtUserMemAppRolesSmall_Gam2_Userid ;
      protected int gxTv_SdtUserMemAppRolesSmall_Gam2_Repid ;
      protected int gxTv_SdtUserMemAppRolesSmall_Gam2_Usermemapproleappid ;
      protected int gxTv_SdtUserMemAppRolesSmall_Gam2_Usermemapproleroleid ;
      #endregion
   }
   /// <summary>
   /// Wraps SdtUserMemAppRolesSmall_Gam2 for JSON and sends every integer field as a string.
   /// </summary>
   [DataContract(Name = @"UserMemAppRolesSmall_Gam2", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtUserMemAppRolesSmall_Gam2_RESTInterface : GxGenericCollectionItem<SdtUserMemAppRolesSmall_Gam2>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUserMemAppRolesSmall_Gam2_RESTInterface() : base()
      {	
      }

      public SdtUserMemAppRolesSmall_Gam2_RESTInterface( SdtUserMemAppRolesSmall_Gam2 psdt ) : base(psdt)
      {	
      }

      #region Json
      [DataMember(Name=@"UserId", Order=0)]
      public  string gxTpr_Userid
      {
         get { 
               // Casts the int to decimal, formats it with 9 positions and no decimals, then
               // left-trims it, so 42 is sent as "42".
               return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 9, 0));
            }
         set { 
               // NumberUtil.Val parses with "." as the decimal separator, and the int cast drops
               // any fraction, so "42.9" is stored as 42.
               sdt.gxTpr_Userid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name=@"RepId", Order=1)]
      public  string gxTpr_Repid
      {
         get { 
               return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
            }
         set { 
               sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name=@"UserMemAppRoleAppId", Order=2)]
      public  string gxTpr_Usermemapproleappid
      {
         get { 
               return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapproleappid), 9, 0));
            }
         set { 
               sdt.gxTpr_Usermemapproleappid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name=@"UserMemAppRoleRoleId", Order=3)]
      public  string gxTpr_Usermemapproleroleid
      {
         get { 
               return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapproleroleid), 9, 0));
            }
         set { 
               sdt.gxTpr_Usermemapproleroleid = (int)(NumberUtil.Val( value, "."));
         }

      }

      #endregion
      public SdtUserMemAppRolesSmall_Gam2 sdt
      {
         get { 
               return (SdtUserMemAppRolesSmall_Gam2)Sdt;
            }
         set { 
               Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are assigned, so each string setter above finds a wrapped object to
      /// write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserMemAppRolesSmall_Gam2() ;
         }
      }
   }
}
