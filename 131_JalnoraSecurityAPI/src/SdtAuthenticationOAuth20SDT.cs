/*
 * Holds six strings plus three nested records (authorize, token and user-info) and serializes them
 * the same way as the flat record: XML/SOAP through element attributes and JSON through ToJSON.
 * The nested records are created on demand. Reading one through its gxTpr_ getter builds an empty
 * instance with this object's context when the field is null, whereas ToJSON and the _IsNull
 * checks read the fields directly and never create one. _SetNull clears a nested field, so the
 * next getter read starts over with a fresh record.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalnora.Security.API
{
    [Serializable]
    [XmlRoot(ElementName="AuthenticationOAuth20SDT")]
    [XmlType(TypeName="AuthenticationOAuth20SDT", Namespace="jalnora.security")]
    [XmlSerializerFormat]
    public partial class SdtAuthenticationOAuth20SDT : GxUserType
    {
       /// <summary>
       /// Static and created lazily by JsonMap. Nothing in this class adds entries, so lookups of
       /// any key return null.
       /// </summary>
       private static Hashtable mapper;
       public SdtAuthenticationOAuth20SDT()
       {
          gxTv_SdtAuthenticationOAuth20SDT_Clientid_name = "";
          gxTv_SdtAuthenticationOAuth20SDT_Clientid_value = "";
          gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_name = "";
          gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_value = "";
          gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_name = "";
          gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_value = "";
       }

       /// <summary>
       /// Only this constructor assigns context, which the lazy getters later pass to nested
       /// records. Objects built with the parameterless constructor never assign it here.
       /// </summary>
       public SdtAuthenticationOAuth20SDT( IGxContext context )
       {
          this.context = context;	
          initialize();
       }

       /// <summary>
       /// Same lookup as in the authorize record: the map is empty, so a missing key gives null and
       /// a null key throws.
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
          return;
       }

       /// <summary>
       /// The three nested objects are passed from their fields, not their getters. A child that
       /// was never read, or was cleared, is therefore emitted as null rather than as an empty
       /// object.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
          AddObjectProperty("ClientId_Name", gxTpr_Clientid_name, false);
          AddObjectProperty("ClientId_Value", gxTpr_Clientid_value, false);
          AddObjectProperty("ClientSecret_Name", gxTpr_Clientsecret_name, false);
          AddObjectProperty("ClientSecret_Value", gxTpr_Clientsecret_value, false);
          AddObjectProperty("RedirectURL_Name", gxTpr_Redirecturl_name, false);
          AddObjectProperty("RedirectURL_Value", gxTpr_Redirecturl_value, false);
          // Written after the six strings, so the nested parts appear last in the JSON, in the
          // order Authorize, Token, UserInfo.
          AddObjectProperty("Authorize", gxTv_SdtAuthenticationOAuth20SDT_Authorize, false);
          AddObjectProperty("Token", gxTv_SdtAuthenticationOAuth20SDT_Token, false);
          AddObjectProperty("UserInfo", gxTv_SdtAuthenticationOAuth20SDT_Userinfo, false);
       }

       [  SoapElement( ElementName = "ClientId_Name" )]
       [  XmlElement( ElementName = "ClientId_Name"   )]
       public string gxTpr_Clientid_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20SDT_Clientid_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Clientid_name = value;
             SetDirty("Clientid_name");
          }

       }

       [  SoapElement( ElementName = "ClientId_Value" )]
       [  XmlElement( ElementName = "ClientId_Value"   )]
       public string gxTpr_Clientid_value
       {
          get {
             return gxTv_SdtAuthenticationOAuth20SDT_Clientid_value ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Clientid_value = value;
             SetDirty("Clientid_value");
          }

       }

       [  SoapElement( ElementName = "ClientSecret_Name" )]
       [  XmlElement( ElementName = "ClientSecret_Name"   )]
       public string gxTpr_Clientsecret_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_name = value;
             SetDirty("Clientsecret_name");
          }

       }

       [  SoapElement( ElementName = "ClientSecret_Value" )]
       [  XmlElement( ElementName = "ClientSecret_Value"   )]
       public string gxTpr_Clientsecret_value
       {
          get {
             return gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_value ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_value = value;
             SetDirty("Clientsecret_value");
          }

       }

       [  SoapElement( ElementName = "RedirectURL_Name" )]
       [  XmlElement( ElementName = "RedirectURL_Name"   )]
       public string gxTpr_Redirecturl_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_name = value;
             SetDirty("Redirecturl_name");
          }

       }

       [  SoapElement( ElementName = "RedirectURL_Value" )]
       [  XmlElement( ElementName = "RedirectURL_Value"   )]
       public string gxTpr_Redirecturl_value
       {
          get {
             return gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_value ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_value = value;
             SetDirty("Redirecturl_value");
          }

       }

       /// <summary>
       /// Lazy getter: a null field is replaced by a new record built with this object's context.
       /// No SetDirty call is made, so merely reading does not mark the property changed. The
       /// setter does mark it, and it accepts null.
       /// </summary>
       [  SoapElement( ElementName = "Authorize" )]
       [  XmlElement( ElementName = "Authorize"   )]
       public SdtAuthenticationOAuth20AuthorizeSDT gxTpr_Authorize
       {
          get {
             if ( gxTv_SdtAuthenticationOAuth20SDT_Authorize == null )
             {
                gxTv_SdtAuthenticationOAuth20SDT_Authorize = new SdtAuthenticationOAuth20AuthorizeSDT(context);
             }
             return gxTv_SdtAuthenticationOAuth20SDT_Authorize ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Authorize = value;
             SetDirty("Authorize");
          }

       }

       /// <summary>
       /// Clears the child without calling SetDirty. Afterwards _IsNull returns true until the
       /// getter is read again, which creates a new empty record.
       /// </summary>
       public void gxTv_SdtAuthenticationOAuth20SDT_Authorize_SetNull()
       {
          gxTv_SdtAuthenticationOAuth20SDT_Authorize = null;
          return  ;
       }

       /// <summary>
       /// Checks the field directly, so the check itself never creates the child.
       /// </summary>
       public bool gxTv_SdtAuthenticationOAuth20SDT_Authorize_IsNull()
       {
          if ( gxTv_SdtAuthenticationOAuth20SDT_Authorize == null )
          {
             return true ;
          }
          return false ;
       }

       /// <summary>
       /// Same lazy pattern as Authorize. The child is built from the token type with this object's
       /// context.
       /// </summary>
       [  SoapElement( ElementName = "Token" )]
       [  XmlElement( ElementName = "Token"   )]
       public SdtAuthenticationOAuth20TokenSDT gxTpr_Token
       {
          get {
             if ( gxTv_SdtAuthenticationOAuth20SDT_Token == null )
             {
                gxTv_SdtAuthenticationOAuth20SDT_Token = new SdtAuthenticationOAuth20TokenSDT(context);
             }
             return gxTv_SdtAuthenticationOAuth20SDT_Token ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Token = value;
             SetDirty("Token");
          }

       }

       public void gxTv_SdtAuthenticationOAuth20SDT_Token_SetNull()
       {
          gxTv_SdtAuthenticationOAuth20SDT_Token = null;
          return  ;
       }

       public bool gxTv_SdtAuthenticationOAuth20SDT_Token_IsNull()
       {
          if ( gxTv_SdtAuthenticationOAuth20SDT_Token == null )
          {
             return true ;
          }
          return false ;
       }

       /// <summary>
       /// Same lazy pattern again, for the user-info child.
       /// </summary>
       [  SoapElement( ElementName = "UserInfo" )]
       [  XmlElement( ElementName = "UserInfo"   )]
       public SdtAuthenticationOAuth20UserInfoSDT gxTpr_Userinfo
       {
          get {
             if ( gxTv_SdtAuthenticationOAuth20SDT_Userinfo == null )
             {
                gxTv_SdtAuthenticationOAuth20SDT_Userinfo = new SdtAuthenticationOAuth20UserInfoSDT(context);
             }
             return gxTv_SdtAuthenticationOAuth20SDT_Userinfo ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20SDT_Userinfo = value;
             SetDirty("Userinfo");
          }

       }

       public void gxTv_SdtAuthenticationOAuth20SDT_Userinfo_SetNull()
       {
          gxTv_SdtAuthenticationOAuth20SDT_Userinfo = null;
          return  ;
       }

       public bool gxTv_SdtAuthenticationOAuth20SDT_Userinfo_IsNull()
       {
          if ( gxTv_SdtAuthenticationOAuth20SDT_Userinfo == null )
          {
             return true ;
          }
          return false ;
       }

       /// <summary>
       /// Resets only the six strings. Any nested records already created are kept, along with
       /// their contents.
       /// </summary>
       public void initialize( )
       {
          gxTv_SdtAuthenticationOAuth20SDT_Clientid_name = "";
          gxTv_SdtAuthenticationOAuth20SDT_Clientid_value = "";
          gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_name = "";
          gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_value = "";
          gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_name = "";
          gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_value = "";
          return  ;
       }

       #region Private Variables
       protected string gxTv_SdtAuthenticationOAuth20SDT_Clientid_name;
       protected string gxTv_SdtAuthenticationOAuth20SDT_Clientid_value;
       protected string gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_name;
       protected string gxTv_SdtAuthenticationOAuth20SDT_Clientsecret_value;
       protected string gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_name;
       protected string gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_value;
       /// <summary>
       /// These start null, and the getters fill them on first read.
       /// </summary>
       protected SdtAuthenticationOAuth20AuthorizeSDT gxTv_SdtAuthenticationOAuth20SDT_Authorize=null;
       protected SdtAuthenticationOAuth20TokenSDT gxTv_SdtAuthenticationOAuth20SDT_Token=null;
       protected SdtAuthenticationOAuth20UserInfoSDT gxTv_SdtAuthenticationOAuth20SDT_Userinfo=null;
       #endregion
    }
}
