/*
 * Puts a user record object into its starting state: every text field becomes empty, every date
 * field DateTime.MinValue, and every flag false except one, then it binds a transaction object
 * found by name to this record. The record and its transaction are linked both ways, since the
 * transaction receives this object through SetSDT and the record keeps the transaction through
 * setTransaction. The transaction is left in "INS" mode, so a record fresh from initialize is set
 * up for an insert.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.Security.API.Cryptography;
namespace Jalnora.Security.API.PostgreSQL
{
   public partial class SdtUser : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before the fields or the transaction are used; the fields are reset first, so the
      /// transaction is bound to a record that already holds its defaults.
      /// </summary>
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
         gxTv_SdtUser_Userbirthday = (DateTime)(DateTime.MinValue);
         // Gender starts as "N" while its _Z companion starts empty, so the two differ right after
         // initialize.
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
         gxTv_SdtUser_Userblklastdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Useractkey = "";
         gxTv_SdtUser_Useractdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userrecpwdkey = "";
         gxTv_SdtUser_Userrecpwdkeyexp = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userdatelastchgpwd = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userdatelastauth = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userdatareqcompletekey = "";
         gxTv_SdtUser_Usercredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Usercreuser = "";
         gxTv_SdtUser_Userupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userupduser = "";
         gxTv_SdtUser_Mode = "";
         // Each _Z field pairs with a field above and gets the same kind of default; the photo
         // value has no _Z field here.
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
         gxTv_SdtUser_Userbirthday_Z = (DateTime)(DateTime.MinValue);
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
         gxTv_SdtUser_Userblklastdate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Useractkey_Z = "";
         gxTv_SdtUser_Useractdate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userrecpwdkey_Z = "";
         gxTv_SdtUser_Userrecpwdkeyexp_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userdatelastchgpwd_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userdatelastauth_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userdatareqcompletekey_Z = "";
         gxTv_SdtUser_Usercredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Usercreuser_Z = "";
         gxTv_SdtUser_Userupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUser_Userupduser_Z = "";
         gxTv_SdtUser_Usernotrcvinf = false;
         gxTv_SdtUser_Userisblk = false;
         gxTv_SdtUser_Userisact = false;
         gxTv_SdtUser_Usernotchgpwd = false;
         gxTv_SdtUser_Userchgpwdnexlog = false;
         gxTv_SdtUser_Userpwdnevexp = false;
         // Unlike every other flag in this method, this one starts true.
         gxTv_SdtUser_Userdatareqcomplete = true;
         gxTv_SdtUser_Userisdevice = false;
         // Working text fields and the date used for time zone conversion are cleared as well.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         IGxSilentTrn obj;
         // The transaction is created from a class name through ClassLoader, passing the current
         // context; the cast assumes the found type implements IGxSilentTrn, and any other type
         // throws InvalidCastException here.
         obj = (IGxSilentTrn) ClassLoader.FindInstance( "user", "Jalnora.Security.API.PostgreSQL.user_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // The transaction receives a reference to this record, and setTransaction stores the
         // transaction back here, tying the two together.
         obj.SetSDT(this, 1);
         setTransaction(obj);
         // The mode is set only after binding, so the linked transaction starts in insert mode.
         obj.SetMode("INS");
      }
      /// <summary>
      /// Declares no members of its own; it is an SdtUser_Attribute under a second, nested name.
      /// </summary>
      public class gxTv_SdtUser_Attribute_SdtUser_Attribute_80compatibility: SdtUser_Attribute
      {
      }
   }
}
