/*
 * Exposes an SdtAuthenticationTypeTwitterSDT to data-contract serialization under the name
 * AuthenticationTypeTwitterSDT. Every property read and write goes to the wrapped instance held by
 * the GxGenericCollectionItem base. Strings are right-trimmed on the way out, and dates travel as
 * text converted by DateTimeUtil. Nested Twitter settings and the Descriptions list are exposed
 * through their own REST interface types. Before deserialization fills members, checkSdt supplies
 * an empty wrapped instance so the setters have a target.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache ;
using GeneXus.Data ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"AuthenticationTypeTwitterSDT", Namespace = "jalnora.security")]
   public class SdtAuthenticationTypeTwitterSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTypeTwitterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationTypeTwitterSDT_RESTInterface( ) : base()
      {
      }

      public SdtAuthenticationTypeTwitterSDT_RESTInterface( SdtAuthenticationTypeTwitterSDT psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "Name" , Order = 0 )]
      public  string gxTpr_Name
      {
         get {
            // Trailing spaces in the stored name are dropped in the serialized value, so a written
            // value with trailing blanks does not read back unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }
         set {
            sdt.gxTpr_Name = (string)(value);
         }
      }

      [DataMember( Name = "IsEnable" , Order = 1 )]
      public  bool gxTpr_Isenable
      {
         get {
            return sdt.gxTpr_Isenable ;
         }
         set {
            sdt.gxTpr_Isenable = value;
         }
      }

      [DataMember( Name = "Description" , Order = 2 )]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description);
         }
         set {
            sdt.gxTpr_Description = (string)(value);
         }
      }

      [DataMember( Name = "Twitter" , Order = 3 )]
      public SdtAuthenticationTwitterSDT_RESTInterface gxTpr_Twitter
      {
         get {
            // Each read builds a fresh wrapper around the same nested Twitter object, so changes
            // made through it reach the wrapped instance.
            return new SdtAuthenticationTwitterSDT_RESTInterface(sdt.gxTpr_Twitter) ;
         }
         set {
            // Stores the object inside the incoming wrapper rather than the wrapper itself, so
            // value must be a wrapper that already holds a nested instance.
            sdt.gxTpr_Twitter = value.sdt;
         }
      }

      [DataMember( Name = "DateCreated" , Order = 4 )]
      public string gxTpr_Datecreated
      {
         get {
            // DateCreated is exposed as text: TToC2 formats the stored date-time when serializing
            // and CToT2 parses it back when deserializing.
            return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
         }
         set {
            sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "UserCreated" , Order = 5 )]
      public  string gxTpr_Usercreated
      {
         get {
            return sdt.gxTpr_Usercreated ;
         }
         set {
            sdt.gxTpr_Usercreated = (string)(value);
         }
      }

      [DataMember( Name = "DateUpdated" , Order = 6 )]
      public string gxTpr_Dateupdated
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
         }
         set {
            sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "UserUpdated" , Order = 7 )]
      public  string gxTpr_Userupdated
      {
         get {
            return sdt.gxTpr_Userupdated ;
         }
         set {
            sdt.gxTpr_Userupdated = (string)(value);
         }
      }

      [DataMember( Name = "Descriptions" , Order = 8 )]
      public GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
      {
         get {
            // Each read wraps the stored descriptions in a new collection of REST wrappers.
            return new GxGenericCollection<SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions);
         }
         set {
            // Writing does not replace the stored collection; LoadCollection fills the existing
            // one from the incoming items.
            value.LoadCollection(sdt.gxTpr_Descriptions);
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt object; every member above reads and writes through it.
      /// </summary>
      public SdtAuthenticationTypeTwitterSDT sdt
      {
         get {
            return (SdtAuthenticationTypeTwitterSDT)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

      /// <summary>
      /// Data-contract deserialization runs before any member is set, and without this hook the
      /// property setters would have no object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationTypeTwitterSDT() ;
         }
      }

   }
}
