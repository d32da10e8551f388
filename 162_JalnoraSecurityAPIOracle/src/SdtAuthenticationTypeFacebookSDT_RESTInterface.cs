/*
 * Exposes an authentication-type record with Facebook settings to REST clients by wrapping a
 * SdtAuthenticationTypeFacebookSDT and mapping each DataMember property onto it. The wrapper
 * stores nothing of its own. Every getter reads the wrapped object at call time, and every setter
 * writes straight into it. Strings come out right-trimmed and dates travel as text through
 * DateTimeUtil. The nested Facebook settings and the Descriptions list are handed out in new REST
 * wrappers on each read.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
   [DataContract(Name="AuthenticationTypeFacebookSDT", Namespace="jalnora.security")]
   public class SdtAuthenticationTypeFacebookSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTypeFacebookSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationTypeFacebookSDT_RESTInterface( ) : base()
      {
      }

      public SdtAuthenticationTypeFacebookSDT_RESTInterface( SdtAuthenticationTypeFacebookSDT psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Name" , Order = 0 )]
      public  string gxTpr_Name
      {
         get { 
            // RTrim applies only on the way out and the setter stores the value as given, so a
            // name written with trailing spaces reads back shorter.
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set { 
            sdt.gxTpr_Name = value;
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
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }
         set { 
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember( Name = "Facebook" , Order = 3 )]
      public SdtAuthenticationFacebookSDT_RESTInterface gxTpr_Facebook
      {
         get { 
            // Each read builds a new wrapper around the SDT's current Facebook object, so two
            // reads return two different wrapper instances.
            return new SdtAuthenticationFacebookSDT_RESTInterface(sdt.gxTpr_Facebook) ;
         }
         set { 
            // Only the SDT inside the incoming wrapper is kept; a null value throws
            // NullReferenceException here before anything changes.
            sdt.gxTpr_Facebook = (SdtAuthenticationFacebookSDT) value.sdt;
         }
      }

      [DataMember( Name = "DateCreated" , Order = 4 )]
      public  string gxTpr_Datecreated
      {
         get { 
            // TToC2 turns the stored date-time into text and CToT2 in the setter parses it back,
            // so REST clients see a string rather than a date type.
            return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated) ;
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
            sdt.gxTpr_Usercreated = value;
         }
      }

      [DataMember( Name = "DateUpdated" , Order = 6 )]
      public  string gxTpr_Dateupdated
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated) ;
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
            sdt.gxTpr_Userupdated = value;
         }
      }

      [DataMember( Name = "Descriptions" , Order = 8 )]
      public GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
      {
         get { 
            return new GxGenericCollection<SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions) ;
         }
         set { 
            // The SDT's own Descriptions list is passed to the incoming collection's
            // LoadCollection; the list reference held by the SDT is not reassigned.
            value.LoadCollection(sdt.gxTpr_Descriptions);
         }
      }

      public SdtAuthenticationTypeFacebookSDT sdt
      {
         get { 
            return (SdtAuthenticationTypeFacebookSDT)Sdt;
         }
         set { 
            Sdt = (GeneXus.Utils.GxUserType)value ;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook runs before members
      /// are set and supplies an empty SDT; without it the setters above would dereference null.
      /// </summary>
      [OnDeserializing]
	  void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationTypeFacebookSDT() ;
         }
      }
   }
}
