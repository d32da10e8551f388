/*
 * Resets the user record's fields to default values and then binds the record to a transaction
 * object loaded by name. The initialize method sets strings to empty, dates to DateTime.MinValue
 * and flags to false, apart from a few chosen defaults, and resets the matching _Z fields the same
 * way. It then creates the Oracle user_bc class through ClassLoader, initializes it, hands it this
 * record, registers it as the transaction and sets its mode to "INS". An empty nested subclass of
 * SdtUser_Attribute closes the file.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Messaging;
namespace Jalnora.Security.API
{
   public partial class SdtUser : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      public void initialize( )
      {
         gxTv_SdtUser_Userguid = "";
         gxTv_SdtUser_Usernamespace = "";
         gxTv_SdtUser_Userauttypename = "";
         gxTv_SdtUser_Username = "";
         gxTv_SdtUser_Userlogin = "";
         gxTv_SdtUser_Userextid = "";
         gxTv_SdtUser_Useremail = "";
         gxTv_SdtUser_Userpwd = "";
         gxTv_SdtUser_Userfirstname = "";
         gxTv_SdtUser_Userlastname = "";
         gxTv_SdtUser_Userbirthday = DateTime.MinValue;
         // Gender starts as "N" while its _Z counterpart starts empty, so the two differ as soon
         // as initialize returns.
         gxTv_SdtUser_Usergender = "N";
         gxTv_SdtUser_Userphoto = "";
         gxTv_SdtUser_Userurlimage = "";
         gxTv_SdtUser_Userurlprof = "";
         gxTv_SdtUser_Userphone = "";
         gxTv_SdtUser_Useraddress = "";
         gxTv_SdtUser_Useraddress2 = "";
         gxTv_SdtUser_Usercity = "";
         gxTv_SdtUser_Userstate = "";
         gxTv_SdtUser_Countryid = "";
         gxTv_SdtUser_Userpostcode = "";
         gxTv_SdtUser_Userlng = "";
         gxTv_SdtUser_Usertimezone = "";
         gxTv_SdtUser_Userblklastdate = DateTime.MinValue;
         gxTv_SdtUser_Useractkey = "";
         gxTv_SdtUser_Useractdate = DateTime.MinValue;
         gxTv_SdtUser_Userrecpwdkey = "";
         gxTv_SdtUser_Userrecpwdkeyexp = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastchgpwd = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastauth = DateTime.MinValue;
         gxTv_SdtUser_Userdatareqcompletekey = "";
         gxTv_SdtUser_Usercredate = DateTime.MinValue;
         gxTv_SdtUser_Usercreuser = "";
         gxTv_SdtUser_Userupddate = DateTime.MinValue;
         gxTv_SdtUser_Userupduser = "";
         gxTv_SdtUser_Mode = "";
         gxTv_SdtUser_Userguid_Z = "";
         gxTv_SdtUser_Usernamespace_Z = "";
         gxTv_SdtUser_Userauttypename_Z = "";
         gxTv_SdtUser_Username_Z = "";
         gxTv_SdtUser_Userlogin_Z = "";
         gxTv_SdtUser_Userextid_Z = "";
         gxTv_SdtUser_Useremail_Z = "";
         gxTv_SdtUser_Userpwd_Z = "";
         gxTv_SdtUser_Userfirstname_Z = "";
         gxTv_SdtUser_Userlastname_Z = "";
         gxTv_SdtUser_Userbirthday_Z = DateTime.MinValue;
         gxTv_SdtUser_Usergender_Z = "";
         gxTv_SdtUser_Userurlimage_Z = "";
         gxTv_SdtUser_Userurlprof_Z = "";
         gxTv_SdtUser_Userphone_Z = "";
         gxTv_SdtUser_Useraddress_Z = "";
         gxTv_SdtUser_Useraddress2_Z = "";
         gxTv_SdtUser_Usercity_Z = "";
         gxTv_SdtUser_Userstate_Z = "";
         gxTv_SdtUser_Countryid_Z = "";
         gxTv_SdtUser_Userpostcode_Z = "";
         gxTv_SdtUser_Userlng_Z = "";
         gxTv_SdtUser_Usertimezone_Z = "";
         gxTv_SdtUser_Userblklastdate_Z = DateTime.MinValue;
         gxTv_SdtUser_Useractkey_Z = "";
         gxTv_SdtUser_Useractdate_Z = DateTime.MinValue;
         gxTv_SdtUser_Userrecpwdkey_Z = "";
         gxTv_SdtUser_Userrecpwdkeyexp_Z = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastchgpwd_Z = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastauth_Z = DateTime.MinValue;
         gxTv_SdtUser_Userdatareqcompletekey_Z = "";
         gxTv_SdtUser_Usercredate_Z = DateTime.MinValue;
         gxTv_SdtUser_Usercreuser_Z = "";
         gxTv_SdtUser_Userupddate_Z = DateTime.MinValue;
         gxTv_SdtUser_Userupduser_Z = "";
         gxTv_SdtUser_Usernotrcvinf = false;
         gxTv_SdtUser_Userisblk = false;
         gxTv_SdtUser_Userisact = false;
         gxTv_SdtUser_Usernotchgpwd = false;
         gxTv_SdtUser_Userchgpwdnexlog = false;
         gxTv_SdtUser_Userpwdnevexp = false;
         // Unlike every other flag reset here, this one starts as true.
         gxTv_SdtUser_Userdatareqcomplete = true;
         gxTv_SdtUser_Userisdevice = false;
         // Working fields are reset along with the data fields.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         /* Constructor for Transaction types. */
IGxSilentTrn obj ;
// The class is found by name at run time, with the current context as its only constructor
// argument. If FindInstance returns null, the cast gives null and the next line throws
// NullReferenceException. An object of another type makes the cast throw InvalidCastException.
obj = (IGxSilentTrn)ClassLoader.FindInstance("user","Jalnora.Security.API.Oracle.user_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // The transaction object is initialized first and only then given this record together
         // with the short value 1.
         obj.SetSDT(this, (short)(1));
         setTransaction( obj) ;
         // The mode is set last, after the object is registered, so the record starts out in "INS"
         // mode.
         obj.SetMode("INS");
      }

      /// <summary>
      /// Declares no members of its own, so it only adds a separate type name derived from
      /// SdtUser_Attribute.
      /// </summary>
      public class gxTv_SdtUser_Attribute_SdtUser_Attribute_80compatibility:SdtUser_Attribute
      {
      }
   }
}
