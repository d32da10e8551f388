/*
 * Maps users between GAMUser and the user SDT and runs user commands for listing, loading,
 * inserting, updating, deleting, role lookup, password changes and permission checks. Most
 * operations open with GAMInterop.PreConfig and close with PostConfig. InsertUser, SaveUser and
 * DeleteUser close through ReturnSuccess instead. SDTToUser and UserToSDT copy the same thirteen
 * fields in opposite directions. Outcomes land either on the GAMUser, in TrnIsSuccess and
 * TrnMessages, or in a returned GAMResult. Logins are split on the backslash into authentication
 * type and user name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Security;
using GAM.API;
using GeneXus.Utils;
using SdtErrorSDT = Jalnora.Security.API.SdtErrorSDT;
using SdtRoleSDT = Jalnora.Security.API.SdtRoleSDT;
using SdtUserSDT = Jalnora.Security.API.SdtUserSDT;

namespace Jalnora.Common.GAMInterop
{
	public class GAMUserInterop
	{
		/// <summary>
		/// Queries with an empty authentication type name and the deleted flag false. Entries whose
		/// trimmed name is empty are dropped, and the command's collection is 1-based.
		/// </summary>
		public static List<GAMUser> GetAllUser()
		{
			GAMInterop.PreConfig();
			GXBaseCollection<SdtUserSDT> sdtusers = default(GXBaseCollection<SdtUserSDT>);
			List<GAMUser> users = new List<GAMUser>();
			SdtUserFilterSDT filter = new SdtUserFilterSDT();
			filter.gxTpr_Authenticationtypename = "";
			filter.gxTpr_Isdeleted = false;
			SdtErrorSDT errorUsers = new SdtErrorSDT();
			new getallusers().execute(filter, out sdtusers, out errorUsers);
			for (int i = 1; i <= sdtusers.Count; i++)
			{
				GAMUser user = SDTToUser((SdtUserSDT)(sdtusers.Item(i)));
				if (user.UserName.Trim().Length > 0)
				{
					users.Add(user);
				}
			}
			GAMInterop.PostConfig();
			return users;
		}
		/// <summary>
		/// Counts what GetAllUser returns, so blank-named users are excluded and the whole list is
		/// fetched on each call.
		/// </summary>
		public static int GetUsersCount()
		{
			return GetAllUser().Count;
		}
		/// <summary>
		/// Same query and blank-name filtering as GetAllUser, with the name added to the filter.
		/// </summary>
		public static List<GAMUser> GetAllUserByName(string UserName)
		{
			GAMInterop.PreConfig();
			GXBaseCollection<SdtUserSDT> sdtusers = default(GXBaseCollection<SdtUserSDT>);
			List<GAMUser> users = new List<GAMUser>();
			SdtUserFilterSDT filter = new SdtUserFilterSDT();
			filter.gxTpr_Authenticationtypename = "";
			filter.gxTpr_Name = UserName;
			filter.gxTpr_Isdeleted = false;
			SdtErrorSDT errorUsers = new SdtErrorSDT();
			new getallusers().execute(filter, out sdtusers, out errorUsers);
			for (int i = 1; i <= sdtusers.Count; i++)
			{
				GAMUser user = SDTToUser((SdtUserSDT)(sdtusers.Item(i)));
				if (user.UserName.Trim().Length > 0)
				{
					users.Add(user);
				}
			}
			GAMInterop.PostConfig();
			return users;
		}

		/// <summary>
		/// Returns the first result whose trimmed name equals UserName trimmed, ignoring case; for
		/// example " Admin " matches "admin". Returns null when none match. PostConfig runs on both
		/// the early return and the fall-through.
		/// </summary>
		public static GAMUser GetUserByName2(string UserName)
		{
			GAMInterop.PreConfig();
			List<GAMUser> users = new List<GAMUser>();
			GXBaseCollection<SdtUserSDT> sdtusers;
			SdtUserFilterSDT filter = new SdtUserFilterSDT();
			filter.gxTpr_Authenticationtypename = "";
			filter.gxTpr_Name = UserName;
			filter.gxTpr_Isdeleted = false;
			SdtErrorSDT errorUsers = new SdtErrorSDT();
			new getallusers().execute(filter, out sdtusers, out errorUsers);
			for (int i = 1; i <= sdtusers.Count; i++)
			{
				GAMUser user = SDTToUser((SdtUserSDT)(sdtusers.Item(i)));
				if (user.UserName.Trim().ToLower().Length > 0 && user.UserName.Trim().ToLower().Equals(UserName.Trim().ToLower()))
				{
					GAMInterop.PostConfig();
					return user;
				}
			}
			GAMInterop.PostConfig();
			return null;
		}



		/// <summary>
		/// Sets only the id and loads in display mode; the SDT goes by ref so the command fills it
		/// in. A failed load still returns a GAMUser, so callers must check TrnIsSuccess and
		/// TrnMessages, which SetResult fills.
		/// </summary>
		public static GAMUser LoadUser(long userid)
		{
			GAMInterop.PreConfig();
			SdtUserSDT sdtuser = new SdtUserSDT();
			userapi cmd = new userapi();
			SdtErrorSDT error;
			sdtuser.gxTpr_Id = userid;
			cmd.execute(GAMInterop.ApiDisplayMode, ref sdtuser, out error);
			GAMUser user = SDTToUser(sdtuser);
			SetResult(user, error);
			GAMInterop.PostConfig();
			return user;
		}
		
		/// <summary>
		/// Inserts from all mapped fields and copies the id set by the command back onto user.
		/// ReturnSuccess performs the PostConfig that closes this call's PreConfig.
		/// </summary>
		public static bool InsertUser(GAMUser user)
		{
			GAMInterop.PreConfig();
			SdtUserSDT sdtuser = new SdtUserSDT();
			userapi cmd = new userapi();
			SdtErrorSDT error;
			sdtuser = UserToSDT(user, sdtuser);
			cmd.execute(GAMInterop.ApiInsertMode, ref sdtuser, out error);
			user.UserId = sdtuser.gxTpr_Id;
			return ReturnSuccess(user, sdtuser, error);
		}
		
		/// <summary>
		/// Loads the stored record first, then overlays every mapped field from user, including
		/// password and flags, before updating. The update runs only when the load returned code 0;
		/// otherwise the load error is what gets reported.
		/// </summary>
		public static bool SaveUser(GAMUser user)
		{
			GAMInterop.PreConfig();
			SdtUserSDT sdtuser = new SdtUserSDT();
			userapi cmd = new userapi();
			SdtErrorSDT error;
			sdtuser.gxTpr_Id = user.UserId;
			cmd.execute(GAMInterop.ApiDisplayMode, ref sdtuser, out error);
			if (error.gxTpr_Code == 0)
			{
				userapi cmd2 = new userapi();
				sdtuser = UserToSDT(user, sdtuser);
				cmd2.execute(GAMInterop.ApiUpdateMode, ref sdtuser, out error);
			}
			return ReturnSuccess(user, sdtuser, error);
		}
		/// <summary>
		/// Records the outcome on user and calls PostConfig, so a method that opens with PreConfig
		/// and ends here must not call PostConfig again.
		/// </summary>
		private static bool ReturnSuccess(GAMUser user, SdtUserSDT sdtUser, SdtErrorSDT error)
		{
			user.TrnIsSuccess = error.gxTpr_Code == 0;
			user.TrnMessages = error.gxTpr_Message;
			GAMInterop.PostConfig();
			return user.TrnIsSuccess;
		}
		/// <summary>
		/// Sends the full mapped user in delete mode; the outcome lands on user as with the other
		/// writes.
		/// </summary>
		public static bool DeleteUser(GAMUser user)
		{
			GAMInterop.PreConfig();
			SdtUserSDT sdtuser = new SdtUserSDT();
			userapi cmd = new userapi();
			SdtErrorSDT error;
			sdtuser = UserToSDT(user, sdtuser);
			cmd.execute(GAMInterop.ApiDeleteMode, ref sdtuser, out error);
			return ReturnSuccess(user, sdtuser, error);
		}
		
		/// <summary>
		/// On a nonzero error code, returns the empty list after PostConfig. Otherwise each role in
		/// the 1-based collection is converted with GAMRoleInterop.SDTToRole.
		/// </summary>
		public static List<GAMRole> UserGetAppRoles(long userid, string AppName)
		{
			List<GAMRole> roles = new List<GAMRole>();
			GAMInterop.PreConfig();
			GXBaseCollection<SdtRoleSDT> userRoles;
			SdtErrorSDT error;
			new usergetapprolesbyname().execute(userid, AppName, out userRoles, out error);
			if (error.gxTpr_Code != 0)
			{
				GAMInterop.PostConfig();
				return roles;
			}
			for (int i = 1; i <= userRoles.Count; i++)
			{
				SdtRoleSDT sdtrole = (SdtRoleSDT)(userRoles.Item(i));
				roles.Add(GAMRoleInterop.SDTToRole(sdtrole));
			}
			GAMInterop.PostConfig();
			return roles;
		}

		/// <summary>
		/// Returns only the id that the getuserbyname command yields for the name.
		/// </summary>
		public static long GetUserByName(string username)
		{
			GAMInterop.PreConfig();
			long ret;
			new getuserbyname().execute(username, out ret);
			GAMInterop.PostConfig();
			return ret;

		}

		/// <summary>
		/// Same error handling and conversion as UserGetAppRoles, but over all of the user's roles
		/// rather than one application's.
		/// </summary>
		public static List<GAMRole> UserGetAllRoles(long userid)
		{
			List<GAMRole> roles = new List<GAMRole>();
			GAMInterop.PreConfig();
			GXBaseCollection<SdtRoleSDT> userRoles;
			SdtErrorSDT error;
			new usergetallroles().execute(userid, out userRoles, out error);
			if (error.gxTpr_Code != 0)
			{
				GAMInterop.PostConfig();
				return roles;
			}
			for (int i = 1; i <= userRoles.Count; i++)
			{
				SdtRoleSDT sdtrole = (SdtRoleSDT)(userRoles.Item(i));
				roles.Add(GAMRoleInterop.SDTToRole(sdtrole));
			}
			GAMInterop.PostConfig();
			return roles;
		}

		/// <summary>
		/// Loads the role by id through GAMRoleInterop and converts it back to an SDT for the
		/// command, passing addRole through. Returns the error message on a nonzero code and an
		/// empty string on success.
		/// </summary>
		public static string UserSetAppRole(long userid, string AppName, long roleId, bool addRole)
		{
			GAMInterop.PreConfig();
			SdtErrorSDT error;
			GAMRole role = GAMRoleInterop.LoadRole(roleId);
			SdtRoleSDT sdtrole = new SdtRoleSDT();
			sdtrole = GAMRoleInterop.RoleToSDT(role,sdtrole);
			
			new usersetapplicationrole().execute(userid,AppName, sdtrole, addRole, out error);
			if (error.gxTpr_Code != 0)
			{
				GAMInterop.PostConfig();
				return error.gxTpr_Message;
			}
			GAMInterop.PostConfig();
			return "";
		}

		/// <summary>
		/// Called by the user itself, oldPassword is the current password
		/// </summary>
		public static bool UserChangePassword(string userLogin, string oldPassword, string newPassword)
		{
			// Keeps only IsSuccess from the verbose result and drops its message.
			GAMResult ret = UserChangePasswordVerbose(userLogin, oldPassword, newPassword);
			return ret.IsSuccess;
		}
		
		/// <summary>
		/// Called by the user itself, oldPassword is the current password
		/// </summary>
		public static GAMResult UserChangePasswordVerbose(string userLogin, string oldPassword, string newPassword)
		{
			// A login without a backslash is not attempted; the result carries "Invalid User
			// Login" and IsSuccess false.
			string[] user = userLogin.Split('\\');
			if (user.Length > 1)
			{
				return UserChangePasswordVerbose( user[0], user[1], oldPassword, newPassword);
			}
			else
			{
				GAMResult ret = new GAMResult();
				ret.Messages = "Invalid User Login";
				ret.IsSuccess = false;
				return ret;
			}
		}
		/// <summary>
		/// Copies the command's message and treats code 0 as success.
		/// </summary>
		public static GAMResult UserChangePasswordVerbose(string authType, string userName, string oldPassword, string newPassword)
		{
			GAMResult ret = new GAMResult();
			GAMInterop.PreConfig();
			SdtErrorSDT error;
			new userchangepassword().execute(authType, userName, oldPassword, newPassword, out error);
			GAMInterop.PostConfig();
			ret.Messages = error.gxTpr_Message;
			ret.IsSuccess = error.gxTpr_Code == 0;
			return ret;
		}
		/// <summary>
		/// Called by the administrator, no need for oldPassword
		/// </summary>
		public static GAMResult UserChangePasswordAdmin(string userLogin, string newPassword)
		{
			// Same splitting and invalid-login result as UserChangePasswordVerbose, but calls the
			// admin command, which takes no old password.
			string[] user = userLogin.Split('\\');
			if (user.Length > 1)
			{
				GAMResult ret = new GAMResult();
				GAMInterop.PreConfig();
				SdtErrorSDT error;
				new userchangepasswordadmin().execute(user[0], user[1], newPassword, out error);
				GAMInterop.PostConfig();
				ret.Messages = error.gxTpr_Message;
				ret.IsSuccess = error.gxTpr_Code == 0;
				return ret;
			}
			else
			{
				GAMResult ret = new GAMResult();
				ret.Messages = "Invalid User Login";
				ret.IsSuccess = false;
				return ret;
			}
		}
		/// <summary>
		/// Returns true if the user has the passed permission in any of its roles or groups.
		/// If is not a secure server always returns true
		/// </summary>
		public static bool UserHasPermission(string userLogin, string appName, string permissionName)
		{
			// Unlike the password methods, a login without a backslash is not rejected: admin is
			// checked as auth type admin and user name admin.
			string[] user = userLogin.Split('\\');
			if (user.Length > 1)
			{
				return UserHasPermission(user[0], user[1], appName, permissionName);
			}
			else
			{
				return UserHasPermission(userLogin, userLogin, appName, permissionName);
			}
		}
		/// <summary>
		///  Returns true if the user has the passed permission in any of its roles or groups.
		/// If is not a secure server always returns true 
		/// </summary>
		public static bool UserHasPermission(string authType, string userName, string appName, string permissionName)
		{
			// When GAMInterop.IsSecureServer is false, returns true without running any command;
			// otherwise the result is the command's output flag.
			if (GAMInterop.IsSecureServer)
			{
				GAMInterop.PreConfig();
				userhaspermissionbyname cmd = new userhaspermissionbyname();
				bool ret = false;
				SdtErrorSDT error;
				cmd.execute(authType, userName, appName, permissionName, out ret, out error);

				return ret;
			}
			else
			{
				return true;
			}

		}

		/// <summary>
		/// Copies the thirteen shared fields; RepId and UserCreDate are not set and keep their
		/// defaults.
		/// </summary>
		private static GAMUser SDTToUser(SdtUserSDT sdtUser)
		{
			GAMUser user = new GAMUser();
			user.UserId = sdtUser.gxTpr_Id;
			user.UserName = sdtUser.gxTpr_Name;
			user.UserEmail = sdtUser.gxTpr_Email;
			user.UserFirstName = sdtUser.gxTpr_Firstname;
			user.UserLastName = sdtUser.gxTpr_Lastname;
			user.UserIsBlk = sdtUser.gxTpr_Isblocked;
			user.UserIsAct = sdtUser.gxTpr_Isactive;
			user.UserPwd = sdtUser.gxTpr_Password;
			user.UserDataLastChgPwd = sdtUser.gxTpr_Datelastchangepassword;
			user.UserAutTypeName = sdtUser.gxTpr_Authenticationtypename;
			user.UserGuid = sdtUser.gxTpr_Guid;
			user.UserNamespace = sdtUser.gxTpr_Namespace;
			user.UserIsDelete = sdtUser.gxTpr_Isdeleted;
			return user;
		}

		/// <summary>
		/// Code 0 counts as success; the message is copied whatever the code.
		/// </summary>
		private static void SetResult(GAMUser user, SdtErrorSDT error)
		{
			user.TrnIsSuccess = error.gxTpr_Code == 0;
			user.TrnMessages = error.gxTpr_Message;
		}
		/// <summary>
		/// Overwrites the thirteen fields on the given SDT and returns that same instance, so SDT
		/// fields outside the mapping keep whatever a prior load put there.
		/// </summary>
		private static SdtUserSDT UserToSDT(GAMUser user, SdtUserSDT sdtUser)
		{
			sdtUser.gxTpr_Id = user.UserId;
			sdtUser.gxTpr_Name = user.UserName;
			sdtUser.gxTpr_Email = user.UserEmail;
			sdtUser.gxTpr_Firstname = user.UserFirstName;
			sdtUser.gxTpr_Lastname = user.UserLastName;
			sdtUser.gxTpr_Isblocked = user.UserIsBlk;
			sdtUser.gxTpr_Isactive = user.UserIsAct;
			sdtUser.gxTpr_Password = user.UserPwd;
			sdtUser.gxTpr_Datelastchangepassword = user.UserDataLastChgPwd;
			sdtUser.gxTpr_Authenticationtypename = user.UserAutTypeName;
			sdtUser.gxTpr_Guid = user.UserGuid;
			sdtUser.gxTpr_Namespace = user.UserNamespace;
			sdtUser.gxTpr_Isdeleted = user.UserIsDelete;

			return sdtUser;
		}
		/// <summary>
		/// Called by the user itself, oldPassword is the current password
		/// </summary>
		public static bool UserChangePassword(string path, string userLogin, string oldPassword, string newPassword)
		{
			// Path variant of the user's own password change: the config is loaded from path and
			// only the success flag is returned.
			string[] user = userLogin.Split('\\');
			if (user.Length > 1)
			{
				GAMResult ret = new GAMResult();
				GAMInterop.PreConfig(path);
				SdtErrorSDT error;
				new userchangepassword().execute(user[0], user[1], oldPassword, newPassword, out error);
				GAMInterop.PostConfig();
				ret.Messages = error.gxTpr_Message;
				ret.IsSuccess = error.gxTpr_Code == 0;
				return ret.IsSuccess;
			}
			else
			{
				GAMResult ret = new GAMResult();
				ret.Messages = "Invalid User Login";
				ret.IsSuccess = false;
				return ret.IsSuccess;
			}
		}

		/// <summary>
		/// Returns all the users that have a specific permission and a role or a user that has a specific permission. Use roleId=0 to ignore role in the filter. Use userId=0 to ignore user in the filter.
		///</summary>
		public static List<GAMUser> GetAllUsersByPrm(long roleId, string permissionName)
		{
			// Index i + 1 reads the 1-based collection, so the loop covers items 1 to Count.
			// Unlike GetAllUser, users with blank names are kept.
			GAMInterop.PreConfig();
			getalluserbypermission cmd = new getalluserbypermission();
			GXBaseCollection<SdtUserSDT> sdtusers;
			List<GAMUser> users = new List<GAMUser>();
			SdtErrorSDT error;
			cmd.execute(permissionName, roleId, out sdtusers, out error);
			for (int i = 0; i < sdtusers.Count; i++)
			{
				users.Add(SDTToUser((SdtUserSDT)(sdtusers.Item(i + 1))));
			}
			GAMInterop.PostConfig();
			return users;
		}

		/// <summary>
		/// Returns all the users that have a specific permission and a role or a user that has a specific permission. Use roleId=0 to ignore role in the filter. Use userId=0 to ignore user in the filter.
		///</summary>
		public static List<GAMUser> GetAllUsersByPrmUser(long userId, string permissionName)
		{
			// Same as GetAllUsersByPrm, with a user id in place of the role id.
			GAMInterop.PreConfig();
			getalluserbypermissionuser cmd = new getalluserbypermissionuser();
			GXBaseCollection<SdtUserSDT> sdtusers;
			List<GAMUser> users = new List<GAMUser>();
			SdtErrorSDT error;
			cmd.execute(permissionName, userId, out sdtusers, out error);
			for (int i = 0; i < sdtusers.Count; i++)
			{
				users.Add(SDTToUser((SdtUserSDT)(sdtusers.Item(i + 1))));
			}
			GAMInterop.PostConfig();
			return users;
		}

		/// <summary>
		/// Messages starts with the auth type and user name; for example Local\admin gives "Local
		/// admin " followed by the command's message. Success is code 0.
		/// </summary>
		public static GAMResult UserChangePasswordBackOffice(string path, string userLogin, string newPassword)
		{
			string[] user = userLogin.Split('\\');
			if (user.Length > 1)
			{
				GAMResult ret = new GAMResult();
				GAMInterop.PreConfig(path);
				ret.Messages = user[0] + " " + user[1] + " ";
				SdtErrorSDT error;
				new userchangepasswordadmin().execute(user[0], user[1], newPassword, out error);
				GAMInterop.PostConfig();
				ret.Messages += error.gxTpr_Message;
				ret.IsSuccess = error.gxTpr_Code == 0;
				return ret;
			}
			else
			{
				GAMResult ret = new GAMResult();
				ret.Messages = "Invalid User Login";
				ret.IsSuccess = false;
				return ret;
			}
		}
	}
}
