/*
 * Gives typed static access to the JAVA category of settings, all of which live in an IPropertyBag
 * the caller passes in; nothing here holds state. Most settings get a display-name property that
 * returns fixed text and needs no bag, a getter that reads the bag under the setting's key member
 * of Properties.JAVA, and a setter that writes under that same key. Many string setters first hand
 * the value and a nested `_Values` type to ValueInConstants and only then write, so the check
 * always runs before the bag changes. Getter and setter of a pair use the same type argument
 * (string, int, bool, DirectoryType, ExeFileType or KBObjectReference), and keeping them matched
 * is what lets a value written by one be read back by the other.
 */
namespace Jalnora.Elderen.Common
{

	#region Categories

	static public partial class Properties
	{
		static public partial class JAVA
		{
			#region SetProperties

			/// <summary>
			/// Writes a DirectoryType object, not a string, under JdkDirectoryJavaHome, with no
			/// constant-set check; any reader of this key has to ask the bag for DirectoryType to
			/// get the same kind of value back.
			/// </summary>
			static public void SetJdkDirectoryJavaHome(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DirectoryType value)
			{
				properties.SetPropertyValue(Properties.JAVA.JdkDirectoryJavaHome, value);
			}
			/// <summary>
			/// Returns literal label text and never touches a bag, so it can be read before any
			/// property bag exists; changing the text has no effect on the key used for storage.
			/// </summary>
			static public string JfcLookFeel_DisplayName
			{
				get
				{
					return "JFC look & feel";
				}
			}


			/// <summary>
			/// The string type argument here has to stay in step with the string that
			/// SetJfcLookFeel stores; the value is returned exactly as the bag hands it back, with
			/// no re-check against the allowed constants.
			/// </summary>
			static public string GetJfcLookFeel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.JfcLookFeel);
			}

			/// <summary>
			/// With a value v, the call order is ValueInConstants&lt;string&gt;(v,
			/// typeof(JfcLookFeel_Values)) and then SetPropertyValue(JfcLookFeel, v); the bag is
			/// written only once the check has returned.
			/// </summary>
			static public void SetJfcLookFeel(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The allowed set is given as a type whose constants describe the legal values,
				// not as a list. Any result of the call is discarded, so the only way it can keep
				// the next line from running is by throwing.
				ValueInConstants<string>(value, typeof(Properties.JAVA.JfcLookFeel_Values));
				// This write has to stay after the check. With the two lines swapped, a value the
				// check rejects by throwing would already be in the bag when the exception came
				// up.
				properties.SetPropertyValue(Properties.JAVA.JfcLookFeel, value);
			}
			static public string JoinType_DisplayName
			{
				get
				{
					return "Join type";
				}
			}


			/// <summary>
			/// Join type is read back as a plain string. The getter does no mapping, so callers
			/// compare it against the same constants that SetJoinType checks.
			/// </summary>
			static public string GetJoinType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.JoinType);
			}

			static public void SetJoinType(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Checked against JoinType_Values, which is a different set from the look-and-feel
				// constants above. Each setting names its own `_Values` type.
				ValueInConstants<string>(value, typeof(Properties.JAVA.JoinType_Values));
				properties.SetPropertyValue(Properties.JAVA.JoinType, value);
			}
			/// <summary>
			/// From here through UpdateKey the key-binding settings all follow one shape: a literal
			/// label, a string getter, and a setter that checks the value against that key's own
			/// `_Values` type before writing.
			/// </summary>
			static public string CancelKey_DisplayName
			{
				get
				{
					return "Cancel key";
				}
			}


			/// <summary>
			/// Gives back the stored binding text unchanged. No conversion to a key code or key
			/// object happens here.
			/// </summary>
			static public string GetCancelKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.CancelKey);
			}

			static public void SetCancelKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The constants type has to be the one paired with this key. If this line were
				// copied for a new key without changing typeof(...), the new key would be checked
				// against the CancelKey set instead.
				ValueInConstants<string>(value, typeof(Properties.JAVA.CancelKey_Values));
				properties.SetPropertyValue(Properties.JAVA.CancelKey, value);
			}
			static public string CheckKey_DisplayName
			{
				get
				{
					return "Check key";
				}
			}


			static public string GetCheckKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.CheckKey);
			}

			/// <summary>
			/// Same check-then-store order as the other key setters: CheckKey_Values is consulted
			/// first, and the bag is written under CheckKey only if that call returns.
			/// </summary>
			static public void SetCheckKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.CheckKey_Values));
				properties.SetPropertyValue(Properties.JAVA.CheckKey, value);
			}
			static public string DeleteKey_DisplayName
			{
				get
				{
					return "Delete key";
				}
			}


			/// <summary>
			/// Reads the Delete key binding as a string. If the bag returns null or an empty
			/// string, that value goes to the caller unchanged.
			/// </summary>
			static public string GetDeleteKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.DeleteKey);
			}

			static public void SetDeleteKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.DeleteKey_Values));
				properties.SetPropertyValue(Properties.JAVA.DeleteKey, value);
			}
			static public string DisplayKey_DisplayName
			{
				get
				{
					return "Display key";
				}
			}


			static public string GetDisplayKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.DisplayKey);
			}

			static public void SetDisplayKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// DisplayKey is validated against DisplayKey_Values alone. Two key settings can
				// hold the same text, because nothing here compares one binding with another.
				ValueInConstants<string>(value, typeof(Properties.JAVA.DisplayKey_Values));
				properties.SetPropertyValue(Properties.JAVA.DisplayKey, value);
			}
			static public string EnterKey_DisplayName
			{
				get
				{
					return "Enter key";
				}
			}


			static public string GetEnterKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.EnterKey);
			}

			/// <summary>
			/// Like the other key setters, this writes a single key and leaves every other binding
			/// in the bag as it was.
			/// </summary>
			static public void SetEnterKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.EnterKey_Values));
				properties.SetPropertyValue(Properties.JAVA.EnterKey, value);
			}
			static public string ExitKey_DisplayName
			{
				get
				{
					return "Exit key";
				}
			}


			static public string GetExitKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ExitKey);
			}

			static public void SetExitKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The exit binding is checked against ExitKey_Values before it is stored. The
				// order matters for the same reason given at SetJfcLookFeel.
				ValueInConstants<string>(value, typeof(Properties.JAVA.ExitKey_Values));
				properties.SetPropertyValue(Properties.JAVA.ExitKey, value);
			}
			static public string FirstRecordKey_DisplayName
			{
				get
				{
					return "First record key";
				}
			}


			static public string GetFirstRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.FirstRecordKey);
			}

			/// <summary>
			/// The record-navigation bindings (first, last, next, previous) are four independent
			/// settings, each stored under its own key.
			/// </summary>
			static public void SetFirstRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.FirstRecordKey_Values));
				properties.SetPropertyValue(Properties.JAVA.FirstRecordKey, value);
			}
			static public string HelpKey_DisplayName
			{
				get
				{
					return "Help key";
				}
			}


			static public string GetHelpKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.HelpKey);
			}

			static public void SetHelpKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// HelpKey_Values is the allowed set here. A value from some other key's constants
				// passes only if it also appears in this set.
				ValueInConstants<string>(value, typeof(Properties.JAVA.HelpKey_Values));
				properties.SetPropertyValue(Properties.JAVA.HelpKey, value);
			}
			static public string InsertKey_DisplayName
			{
				get
				{
					return "Insert key";
				}
			}


			static public string GetInsertKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.InsertKey);
			}

			static public void SetInsertKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.InsertKey_Values));
				properties.SetPropertyValue(Properties.JAVA.InsertKey, value);
			}
			static public string LastRecordKey_DisplayName
			{
				get
				{
					return "Last record key";
				}
			}


			static public string GetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LastRecordKey);
			}

			static public void SetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Written under LastRecordKey. Setting it does not change FirstRecordKey,
				// NextRecordKey or PreviousRecordKey.
				ValueInConstants<string>(value, typeof(Properties.JAVA.LastRecordKey_Values));
				properties.SetPropertyValue(Properties.JAVA.LastRecordKey, value);
			}
			static public string MenuKey_DisplayName
			{
				get
				{
					return "Menu key";
				}
			}


			static public string GetMenuKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.MenuKey);
			}

			static public void SetMenuKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.MenuKey_Values));
				properties.SetPropertyValue(Properties.JAVA.MenuKey, value);
			}
			static public string MoreKeysKey_DisplayName
			{
				get
				{
					return "More keys key";
				}
			}


			static public string GetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.MoreKeysKey);
			}

			static public void SetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The key member and the constants type both carry the MoreKeysKey name, and any
				// edit must keep the two aligned.
				ValueInConstants<string>(value, typeof(Properties.JAVA.MoreKeysKey_Values));
				properties.SetPropertyValue(Properties.JAVA.MoreKeysKey, value);
			}
			static public string NextRecordKey_DisplayName
			{
				get
				{
					return "Next record key";
				}
			}


			static public string GetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.NextRecordKey);
			}

			static public void SetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.NextRecordKey_Values));
				properties.SetPropertyValue(Properties.JAVA.NextRecordKey, value);
			}
			static public string PreviousRecordKey_DisplayName
			{
				get
				{
					return "Previous record key";
				}
			}


			static public string GetPreviousRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.PreviousRecordKey);
			}

			static public void SetPreviousRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The value is checked against PreviousRecordKey_Values and then stored. The
				// getter above reads the same key back with no check.
				ValueInConstants<string>(value, typeof(Properties.JAVA.PreviousRecordKey_Values));
				properties.SetPropertyValue(Properties.JAVA.PreviousRecordKey, value);
			}
			static public string PromptKey_DisplayName
			{
				get
				{
					return "Prompt key";
				}
			}


			static public string GetPromptKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.PromptKey);
			}

			static public void SetPromptKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.PromptKey_Values));
				properties.SetPropertyValue(Properties.JAVA.PromptKey, value);
			}
			static public string RefreshKey_DisplayName
			{
				get
				{
					return "Refresh key";
				}
			}


			static public string GetRefreshKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.RefreshKey);
			}

			static public void SetRefreshKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// RefreshKey_Values gives the permitted strings. The bag entry for RefreshKey is
				// touched only after the check returns.
				ValueInConstants<string>(value, typeof(Properties.JAVA.RefreshKey_Values));
				properties.SetPropertyValue(Properties.JAVA.RefreshKey, value);
			}
			static public string RetrieveKey_DisplayName
			{
				get
				{
					return "Retrieve key";
				}
			}


			static public string GetRetrieveKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.RetrieveKey);
			}

			static public void SetRetrieveKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.RetrieveKey_Values));
				properties.SetPropertyValue(Properties.JAVA.RetrieveKey, value);
			}
			static public string SelectKey_DisplayName
			{
				get
				{
					return "Select key";
				}
			}


			static public string GetSelectKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.SelectKey);
			}

			static public void SetSelectKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.SelectKey_Values));
				// SelectKey is stored as plain text once it has been validated. The bag receives
				// the caller's string object itself.
				properties.SetPropertyValue(Properties.JAVA.SelectKey, value);
			}
			static public string UpdateKey_DisplayName
			{
				get
				{
					return "Update key";
				}
			}


			static public string GetUpdateKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.UpdateKey);
			}

			static public void SetUpdateKey(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// UpdateKey is the last binding in the group, and it keeps the same
				// validate-then-write order as all the other key setters.
				ValueInConstants<string>(value, typeof(Properties.JAVA.UpdateKey_Values));
				properties.SetPropertyValue(Properties.JAVA.UpdateKey, value);
			}
			static public string LdapAuthenticationMethod_DisplayName
			{
				get
				{
					return "LDAP authentication method";
				}
			}


			static public string GetLdapAuthenticationMethod(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LdapAuthenticationMethod);
			}

			static public void SetLdapAuthenticationMethod(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Unlike the key setters, this one makes no ValueInConstants call, so whatever
				// string comes in, null or empty included, is passed straight to the bag under
				// LdapAuthenticationMethod.
				properties.SetPropertyValue(Properties.JAVA.LdapAuthenticationMethod, value);
			}
			static public string LdapUrl_DisplayName
			{
				get
				{
					return "LDAP URL";
				}
			}


			static public string GetLdapUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LdapUrl);
			}

			static public void SetLdapUrl(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// No format or scheme check is made on the URL here. Any string is handed to the
				// bag unchanged.
				properties.SetPropertyValue(Properties.JAVA.LdapUrl, value);
			}
			static public string AuthenticateUsersUsingLdap_DisplayName
			{
				get
				{
					return "Authenticate users using LDAP";
				}
			}


			/// <summary>
			/// Although the label reads like an on/off switch, the setting is held as a string, not
			/// as a bool like MainGenerator, so callers compare it with the
			/// AuthenticateUsersUsingLdap_Values constants.
			/// </summary>
			static public string GetAuthenticateUsersUsingLdap(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.AuthenticateUsersUsingLdap);
			}

			static public void SetAuthenticateUsersUsingLdap(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The string is checked against AuthenticateUsersUsingLdap_Values before the
				// write, which limits the stored text to that set of constants.
				ValueInConstants<string>(value, typeof(Properties.JAVA.AuthenticateUsersUsingLdap_Values));
				properties.SetPropertyValue(Properties.JAVA.AuthenticateUsersUsingLdap, value);
			}
			static public string LdapPrincipalTemplate_DisplayName
			{
				get
				{
					return "LDAP principal template";
				}
			}


			static public string GetLdapPrincipalTemplate(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LdapPrincipalTemplate);
			}

			static public void SetLdapPrincipalTemplate(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The template is stored as free text. No placeholder or syntax check happens
				// here, so the bag holds exactly what the caller gave.
				properties.SetPropertyValue(Properties.JAVA.LdapPrincipalTemplate, value);
			}
			static public string UserIdReturnValue_DisplayName
			{
				get
				{
					return "UserId return value";
				}
			}


			static public string GetUserIdReturnValue(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.UserIdReturnValue);
			}

			static public void SetUserIdReturnValue(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// UserIdReturnValue is one of the constrained settings: the value is checked
				// against UserIdReturnValue_Values first and written only after that.
				ValueInConstants<string>(value, typeof(Properties.JAVA.UserIdReturnValue_Values));
				properties.SetPropertyValue(Properties.JAVA.UserIdReturnValue, value);
			}
			static public string LogFormat_DisplayName
			{
				get
				{
					return "Log Format";
				}
			}


			static public string GetLogFormat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LogFormat);
			}

			static public void SetLogFormat(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// LogFormat is validated against its constants. The LogOutput setter just below
				// makes no such check.
				ValueInConstants<string>(value, typeof(Properties.JAVA.LogFormat_Values));
				properties.SetPropertyValue(Properties.JAVA.LogFormat, value);
			}
			static public string LogOutput_DisplayName
			{
				get
				{
					return "Log output";
				}
			}


			static public string GetLogOutput(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LogOutput);
			}

			static public void SetLogOutput(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The log output target is stored without a constant-set check, so any path or
				// name string goes to the bag as given.
				properties.SetPropertyValue(Properties.JAVA.LogOutput, value);
			}
			static public string UserLogLevel_DisplayName
			{
				get
				{
					return "User Log level";
				}
			}


			static public string GetUserLogLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.UserLogLevel);
			}

			static public void SetUserLogLevel(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The user log level is a string checked against UserLogLevel_Values. It is not an
				// int, so numeric comparisons against it need a conversion somewhere else.
				ValueInConstants<string>(value, typeof(Properties.JAVA.UserLogLevel_Values));
				properties.SetPropertyValue(Properties.JAVA.UserLogLevel, value);
			}
			static public string UseClientLoginAsUseridServer_DisplayName
			{
				get
				{
					// The label holds parentheses and single quotes as literal text, and nothing
					// here parses or escapes them.
					return "Use client login as userid('server')";
				}
			}


			static public string GetUseClientLoginAsUseridServer(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.UseClientLoginAsUseridServer);
			}

			static public void SetUseClientLoginAsUseridServer(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The value is checked against UseClientLoginAsUseridServer_Values before the
				// write, the same as the other constrained string settings.
				ValueInConstants<string>(value, typeof(Properties.JAVA.UseClientLoginAsUseridServer_Values));
				properties.SetPropertyValue(Properties.JAVA.UseClientLoginAsUseridServer, value);
			}
			static public string IndexDirectory_DisplayName
			{
				get
				{
					return "Index directory";
				}
			}


			static public string GetIndexDirectory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.IndexDirectory);
			}

			static public void SetIndexDirectory(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The index directory is stored as a plain string, not as the DirectoryType used
				// by SetJdkDirectoryJavaHome, so the two directory settings are read back with
				// different type arguments.
				properties.SetPropertyValue(Properties.JAVA.IndexDirectory, value);
			}
			static public string MainDbms_DisplayName
			{
				get
				{
					return "Main DBMS";
				}
			}


			/// <summary>
			/// Reads the setting as an int. SetMainDbms below stores an int with no range check, so
			/// zero or negative numbers reach callers if they were stored.
			/// </summary>
			static public int GetMainDbms(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.JAVA.MainDbms);
			}

			static public void SetMainDbms(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				properties.SetPropertyValue(Properties.JAVA.MainDbms, value);
			}
			static public string MainGenerator_DisplayName
			{
				get
				{
					return "Main generator";
				}
			}


			/// <summary>
			/// A bool setting, so it is read with GetPropertyValue&lt;bool&gt;. Asking for string
			/// here would not match what SetMainGenerator writes.
			/// </summary>
			static public bool GetMainGenerator(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.JAVA.MainGenerator);
			}

			static public void SetMainGenerator(Jalnora.Common.Properties.IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(Properties.JAVA.MainGenerator, value);
			}
			static public string MakePath_DisplayName
			{
				get
				{
					return "Make Path";
				}
			}


			/// <summary>
			/// Returns an ExeFileType object. Any null the bag gives back is passed to the caller
			/// as it is.
			/// </summary>
			static public Jalnora.Elderen.Common.CustomTypes.ExeFileType GetMakePath(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(Properties.JAVA.MakePath);
			}

			static public void SetMakePath(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
			{
				// Stores the ExeFileType object as passed, with no check of the path it carries.
				properties.SetPropertyValue(Properties.JAVA.MakePath, value);
			}
			static public string MakeOptions_DisplayName
			{
				get
				{
					return "Make Options";
				}
			}


			static public string GetMakeOptions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.MakeOptions);
			}

			static public void SetMakeOptions(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The make options are free text. Nothing here splits, quotes or validates them
				// before the write.
				properties.SetPropertyValue(Properties.JAVA.MakeOptions, value);
			}
			static public string MaximumCachedCursorsPerConnection_DisplayName
			{
				get
				{
					return "Maximum cached cursors per connection";
				}
			}


			static public int GetMaximumCachedCursorsPerConnection(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.JAVA.MaximumCachedCursorsPerConnection);
			}

			static public void SetMaximumCachedCursorsPerConnection(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				// The cache limit goes to the bag as an int with no lower or upper bound applied
				// here. For example, SetMaximumCachedCursorsPerConnection(bag, 0) stores 0.
				properties.SetPropertyValue(Properties.JAVA.MaximumCachedCursorsPerConnection, value);
			}
			static public string GenerateMdiApplication_DisplayName
			{
				get
				{
					return "Generate MDI application";
				}
			}


			static public string GetGenerateMdiApplication(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.GenerateMdiApplication);
			}

			static public void SetGenerateMdiApplication(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// GenerateMdiApplication is stored as a string from GenerateMdiApplication_Values
				// rather than as a bool, and it is checked before the write.
				ValueInConstants<string>(value, typeof(Properties.JAVA.GenerateMdiApplication_Values));
				properties.SetPropertyValue(Properties.JAVA.GenerateMdiApplication, value);
			}
			static public string ApplicationServerHost_DisplayName
			{
				get
				{
					return "Application server host";
				}
			}


			static public string GetApplicationServerHost(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ApplicationServerHost);
			}

			static public void SetApplicationServerHost(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The host name is stored as given. No DNS lookup and no syntax check happen in
				// this setter.
				properties.SetPropertyValue(Properties.JAVA.ApplicationServerHost, value);
			}
			static public string UseNativeSoap_DisplayName
			{
				get
				{
					return "Use Native Soap";
				}
			}


			static public string GetUseNativeSoap(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.UseNativeSoap);
			}

			static public void SetUseNativeSoap(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// UseNativeSoap_Values limits the strings accepted here, and the check comes
				// before the bag is written.
				ValueInConstants<string>(value, typeof(Properties.JAVA.UseNativeSoap_Values));
				properties.SetPropertyValue(Properties.JAVA.UseNativeSoap, value);
			}
			static public string NotificationsProvider_DisplayName
			{
				get
				{
					return "Notifications Provider";
				}
			}


			static public string GetNotificationsProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.NotificationsProvider);
			}

			static public void SetNotificationsProvider(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The notifications provider has to pass the NotificationsProvider_Values check
				// before it is stored.
				ValueInConstants<string>(value, typeof(Properties.JAVA.NotificationsProvider_Values));
				properties.SetPropertyValue(Properties.JAVA.NotificationsProvider, value);
			}
			static public string GenerateNullForNullvalue_DisplayName
			{
				get
				{
					return "Generate null for nullvalue()";
				}
			}


			static public string GetGenerateNullForNullvalue(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.GenerateNullForNullvalue);
			}

			static public void SetGenerateNullForNullvalue(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The value is validated against GenerateNullForNullvalue_Values. The parentheses
				// in the label have no bearing on the stored key.
				ValueInConstants<string>(value, typeof(Properties.JAVA.GenerateNullForNullvalue_Values));
				properties.SetPropertyValue(Properties.JAVA.GenerateNullForNullvalue, value);
			}
			static public string ObservabilityProvider_DisplayName
			{
				get
				{
					return "Observability Provider";
				}
			}


			static public string GetObservabilityProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ObservabilityProvider);
			}

			static public void SetObservabilityProvider(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Validated against ObservabilityProvider_Values before the write under
				// ObservabilityProvider.
				ValueInConstants<string>(value, typeof(Properties.JAVA.ObservabilityProvider_Values));
				properties.SetPropertyValue(Properties.JAVA.ObservabilityProvider, value);
			}
			static public string AfterReplication_DisplayName
			{
				get
				{
					return "After replication";
				}
			}


			/// <summary>
			/// The three replication hooks (after, before and on error) each store a
			/// KBObjectReference. This getter returns whatever reference object the bag holds for
			/// AfterReplication.
			/// </summary>
			static public Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterReplication(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.JAVA.AfterReplication);
			}

			static public void SetAfterReplication(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Stores the reference without checking that it points to anything, and a null
				// reference is passed to the bag unchanged.
				properties.SetPropertyValue(Properties.JAVA.AfterReplication, value);
			}
			static public string BeforeReplication_DisplayName
			{
				get
				{
					return "Before replication";
				}
			}


			static public Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeReplication(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.JAVA.BeforeReplication);
			}

			static public void SetBeforeReplication(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Written under BeforeReplication. It is independent of the AfterReplication and
				// OnReplicationError entries even though all three share a type.
				properties.SetPropertyValue(Properties.JAVA.BeforeReplication, value);
			}
			static public string OnReplicationError_DisplayName
			{
				get
				{
					return "On replication error";
				}
			}


			static public Jalnora.Architecture.Common.Objects.KBObjectReference GetOnReplicationError(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.JAVA.OnReplicationError);
			}

			static public void SetOnReplicationError(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Same shape as the other replication setters: one KBObjectReference written under
				// its own key with no check.
				properties.SetPropertyValue(Properties.JAVA.OnReplicationError, value);
			}
			static public string OpenAPIVersion_DisplayName
			{
				get
				{
					return "OpenAPI version";
				}
			}


			static public string GetOpenAPIVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.OpenAPIVersion);
			}

			static public void SetOpenAPIVersion(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The OpenAPI version is held as a string and must pass the OpenAPIVersion_Values
				// check before it is written.
				ValueInConstants<string>(value, typeof(Properties.JAVA.OpenAPIVersion_Values));
				properties.SetPropertyValue(Properties.JAVA.OpenAPIVersion, value);
			}
			static public string CopyTableGroups_DisplayName
			{
				get
				{
					return "Copy table groups";
				}
			}


			static public string GetCopyTableGroups(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.CopyTableGroups);
			}

			static public void SetCopyTableGroups(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// CopyTableGroups is a constrained string, and the bag is written only after the
				// check against CopyTableGroups_Values returns.
				ValueInConstants<string>(value, typeof(Properties.JAVA.CopyTableGroups_Values));
				properties.SetPropertyValue(Properties.JAVA.CopyTableGroups, value);
			}
			static public string ApplicationServerLogFile_DisplayName
			{
				get
				{
					return "Application server log file";
				}
			}


			static public string GetApplicationServerLogFile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ApplicationServerLogFile);
			}

			static public void SetApplicationServerLogFile(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The log file path is stored as free text. No file-system access or path check is
				// made here.
				properties.SetPropertyValue(Properties.JAVA.ApplicationServerLogFile, value);
			}
			static public string JavaPackageName_DisplayName
			{
				get
				{
					return "Java package name";
				}
			}


			static public string GetJavaPackageName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.JavaPackageName);
			}

			static public void SetJavaPackageName(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The package name goes to the bag as given. No Java identifier or dot-separated
				// syntax check happens in this setter.
				properties.SetPropertyValue(Properties.JAVA.JavaPackageName, value);
			}
			static public string PdfReportsLibrary_DisplayName
			{
				get
				{
					return "PDF Reports Library";
				}
			}


			static public string GetPdfReportsLibrary(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.PdfReportsLibrary);
			}

			static public void SetPdfReportsLibrary(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The PDF library choice is limited by PdfReportsLibrary_Values, which is
				// consulted before the write.
				ValueInConstants<string>(value, typeof(Properties.JAVA.PdfReportsLibrary_Values));
				properties.SetPropertyValue(Properties.JAVA.PdfReportsLibrary, value);
			}
			static public string Platform_DisplayName
			{
				get
				{
					// Returns the Platform key member itself instead of a literal, so the label
					// and the key used by GetPlatform and SetPlatform are the same value, and
					// changing that member changes both.
					return Platform;
				}
			}


			static public string GetPlatform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.Platform);
			}

			static public void SetPlatform(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The platform string is checked against Platform_Values and then stored under the
				// same Platform member that also serves as its label.
				ValueInConstants<string>(value, typeof(Properties.JAVA.Platform_Values));
				properties.SetPropertyValue(Properties.JAVA.Platform, value);
			}
			static public string DefaultUserInterface_DisplayName
			{
				get
				{
					return "Default user interface";
				}
			}


			static public string GetDefaultUserInterface(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.DefaultUserInterface);
			}

			static public void SetDefaultUserInterface(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The default user interface is validated against DefaultUserInterface_Values
				// before the bag is written.
				ValueInConstants<string>(value, typeof(Properties.JAVA.DefaultUserInterface_Values));
				properties.SetPropertyValue(Properties.JAVA.DefaultUserInterface, value);
			}
			static public string CustomizableLayout_DisplayName
			{
				get
				{
					return "Customizable Layout";
				}
			}


			static public string GetCustomizableLayout(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.CustomizableLayout);
			}

			static public void SetCustomizableLayout(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// CustomizableLayout is checked against its constants. The related
				// LayoutMetadataDirectory setting below takes free text.
				ValueInConstants<string>(value, typeof(Properties.JAVA.CustomizableLayout_Values));
				properties.SetPropertyValue(Properties.JAVA.CustomizableLayout, value);
			}
			static public string LayoutMetadataDirectory_DisplayName
			{
				get
				{
					return "Layout Metadata Directory";
				}
			}


			static public string GetLayoutMetadataDirectory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.LayoutMetadataDirectory);
			}

			static public void SetLayoutMetadataDirectory(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The directory is stored as a plain string with no check, unlike the
				// DirectoryType-typed JDK directory setting.
				properties.SetPropertyValue(Properties.JAVA.LayoutMetadataDirectory, value);
			}
			static public string ShowPrinterDialogOnReports_DisplayName
			{
				get
				{
					return "Show printer dialog on reports";
				}
			}


			static public string GetShowPrinterDialogOnReports(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ShowPrinterDialogOnReports);
			}

			static public void SetShowPrinterDialogOnReports(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				ValueInConstants<string>(value, typeof(Properties.JAVA.ShowPrinterDialogOnReports_Values));
				// This on/off-style setting is stored as a string from
				// ShowPrinterDialogOnReports_Values, not as a bool.
				properties.SetPropertyValue(Properties.JAVA.ShowPrinterDialogOnReports, value);
			}
			static public string ReferencedFiles_DisplayName
			{
				get
				{
					// Like Platform_DisplayName, this returns the ReferencedFiles key member, so
					// the label text depends on that member's value.
					return ReferencedFiles;
				}
			}


			static public string GetReferencedFiles(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ReferencedFiles);
			}

			static public void SetReferencedFiles(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The referenced-files value is written as one string. Nothing here splits it into
				// separate file names or checks that the files exist.
				properties.SetPropertyValue(Properties.JAVA.ReferencedFiles, value);
			}
			static public string MultiTierExecution_DisplayName
			{
				get
				{
					return "Multi tier execution";
				}
			}


			static public string GetMultiTierExecution(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.MultiTierExecution);
			}

			static public void SetMultiTierExecution(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// MultiTierExecution is checked against MultiTierExecution_Values first, and only
				// then written.
				ValueInConstants<string>(value, typeof(Properties.JAVA.MultiTierExecution_Values));
				properties.SetPropertyValue(Properties.JAVA.MultiTierExecution, value);
			}
			static public string ReorganizationOptions_DisplayName
			{
				get
				{
					return "Reorganization Options";
				}
			}


			static public string GetReorganizationOptions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.ReorganizationOptions);
			}

			static public void SetReorganizationOptions(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Reorganization options are stored as free text, with no check against a constant
				// set.
				properties.SetPropertyValue(Properties.JAVA.ReorganizationOptions, value);
			}
			static public string ServerPortForRmiObjects_DisplayName
			{
				get
				{
					return "Server port for RMI objects";
				}
			}


			static public int GetServerPortForRmiObjects(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The port is read back as an int. Nothing here checks that it is in range.
				return properties.GetPropertyValue<int>(Properties.JAVA.ServerPortForRmiObjects);
			}

			static public void SetServerPortForRmiObjects(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				// Any int is passed to the bag as it is. For example,
				// SetServerPortForRmiObjects(bag, -1) stores -1 with no complaint from this
				// method.
				properties.SetPropertyValue(Properties.JAVA.ServerPortForRmiObjects, value);
			}
			static public string Maximized_DisplayName
			{
				get
				{
					return "Maximized";
				}
			}


			static public string GetMaximized(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.Maximized);
			}

			static public void SetMaximized(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Maximized is stored as a string from Maximized_Values, and the value is
				// validated before the write.
				ValueInConstants<string>(value, typeof(Properties.JAVA.Maximized_Values));
				properties.SetPropertyValue(Properties.JAVA.Maximized, value);
			}
			static public string Modal_DisplayName
			{
				get
				{
					return "Modal";
				}
			}


			static public string GetModal(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.Modal);
			}

			static public void SetModal(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// Modal is validated against Modal_Values and then stored, in the same order as
				// the other constrained window settings.
				ValueInConstants<string>(value, typeof(Properties.JAVA.Modal_Values));
				properties.SetPropertyValue(Properties.JAVA.Modal, value);
			}
			static public string AlwaysOnTop_DisplayName
			{
				get
				{
					return "Always on top";
				}
			}


			/// <summary>
			/// Reads AlwaysOnTop as a string and returns it without checking it against any
			/// constants.
			/// </summary>
			static public string GetAlwaysOnTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.JAVA.AlwaysOnTop);
			}
			


			#endregion
		}
	}


	#endregion
}
