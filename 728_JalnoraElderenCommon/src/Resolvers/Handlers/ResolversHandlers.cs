/*
 * Reacts after a property in a property bag is set or reset by changing the properties that depend
 * on it: it resets them, copies values into them, recomputes them or persists them. Each class
 * implements both callbacks of IAfterSetValueHandler, and several leave the reset callback empty.
 * The cloud-deploy handler rewrites the default data store's DBMS and credentials. The domain-key
 * handler clears or restores an attribute's type properties. The integrated-security client
 * handlers persist their value as entity output through PropertyToGivenObjKey. The length handlers
 * add a missing unit suffix, and the report-layout handlers keep Width, Height and LineWidth
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using static Jalnora.Elderen.Common.Properties;
using static Jalnora.Elderen.Common.Properties.RPT_LAYOUT;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class DeployToCloudAfterSetHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// The generator codes are compared against beldeLia.Generator.Generator and the DBMS codes
		/// against a data store's Dbms, so JavaGenerator and SqlServerDbms sharing the value 12
		/// never collide.
		/// </summary>
		private const int JavaGenerator = 12;
		private const int CSharpGenerator = 15;
		private const int NetCoreGenerator = 41;
		private const int SqlServerDbms = 12;
		private const int CloudPostgreDbms = 18;

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// An unchanged value leaves everything as it is, so setting the same value again does
			// not wipe the directory and web root settings.
			if (object.Equals(e.OldValue, e.Value))
				return;

			// These two resets run before the "Yes" test, so they also happen when deploy-to-cloud
			// is switched off.
			properties.ResetProperty("DEPLOY_CLOUD_VIRTUAL_DIRECTORY");
			properties.ResetProperty("WebRoot");

			KBModel model = ResolverHelper.GetModel(properties);
			// Only the exact string "Yes" continues; any other value, including a non-string,
			// clears DeployCloudSettingsChanged and returns without touching the data store.
			if (e.Value is string && (string)e.Value == "Yes")
				properties.SetPropertyValue("DeployCloudSettingsChanged", true);
			else
			{
				properties.ResetProperty("DeployCloudSettingsChanged");
				return;
			}

			properties.SetPropertyValue("DEPLOY_WEBROOT", null);
			properties.SetPropertyValue("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", null);
			// HTTP_PROTOCOL is set on the model itself rather than on this property bag.
			model.SetPropertyValue("HTTP_PROTOCOL", "Secure");

			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			GxDataStore defaultDataStore = beldeLia.DataStore;

			if(beldeLia.Generator.Generator == JavaGenerator)
			{
				properties.SetPropertyValue("TOMCAT_VERSION", "TOMCAT_8_9");
			}

			// All credentials come from the model's unique id. The user id is its short form and
			// the password is that short form shortened once more, so the same model always gets
			// the same values.
			string fullUniqueId = CloudHelper.GetUniqueId(model);
			string shortUniqueId = CloudHelper.GetShortUniqueId(fullUniqueId);
			string shortPwd = CloudHelper.GetShortUniqueId(shortUniqueId);
			
			// The DBMS is kept only for the CSharp or NetCore generators when it is already
			// SqlServer; every other case switches to CloudPostgre. Example: Java with Dbms 12
			// becomes 18, while NetCore with Dbms 12 stays 12.
			int newDbms = defaultDataStore.Dbms;
			int oldDbms = newDbms;
			if ((beldeLia.Generator.Generator != CSharpGenerator && beldeLia.Generator.Generator != NetCoreGenerator) || defaultDataStore.Dbms != SqlServerDbms)
				newDbms = CloudPostgreDbms;
			defaultDataStore.Dbms = newDbms;
			// oldDbms is captured before the assignment. When the DBMS did not change, the
			// environment-dependent DBMS properties are refreshed by this explicit call; when it
			// did change, no call is made here.
			if (oldDbms == newDbms)
				CloudHelper.UpdateDBMSPropertiesEnvironmentDependant(model);

			defaultDataStore.Properties.SetPropertyValue("USER_ID", shortUniqueId);
			defaultDataStore.Properties.SetPropertyValue("USER_PASSWORD", shortPwd);

			// The database name is the environment id on the ObroLio cloud and the full unique
			// id elsewhere.
			if (CloudHelper.UseObroLioCloud())
				defaultDataStore.Properties.SetPropertyValue("CS_DBNAME", CloudHelper.GetEnvironmentId(model));
			else
				defaultDataStore.Properties.SetPropertyValue("CS_DBNAME", fullUniqueId);

			// The server name is taken from the deploy URL property of beldeLia, not from the
			// model's unique id.
			defaultDataStore.Properties.SetPropertyValue("CS_SERVER", CloudHelper.GetServerNameFromDeployUrlProperty(beldeLia));

			// The reset comes before the conditional set below, so a Timeout written on an earlier
			// run does not survive a switch to CloudPostgre.
			defaultDataStore.Properties.ResetProperty("DS_DBMS_ADDINFO");

			// This test uses the GeneratorType enum instead of the numeric generator constants
			// above.
			if (newDbms == SqlServerDbms && (beldeLia.Generator.GeneratorType == GeneratorType.CSharpWeb || beldeLia.Generator.GeneratorType == GeneratorType.NetCore))
				defaultDataStore.Properties.SetPropertyValue("DS_DBMS_ADDINFO", "Timeout=120"); //Workaround for bug #62538 (SQLServer update before deploy in cloud produces a timeout)

			// Only the first data store whose category is an integrated-security one is examined,
			// and the loop breaks after it whether or not it was updated.
			if (BLServices.IsIntegratedSecurityAvailable)
			{
				foreach (GxDataStore dataStore in beldeLia.DataStores)
				{
					if (BLServices.IntegratedSecurity.IsIntegratedSecurityDatastore(dataStore.Category.Name))
					{
						// The store is realigned only if it used the old DBMS and still has the
						// default database name and server. Then its credentials and extra info
						// are cleared and its DBMS is set to the new one.
						if (oldDbms == dataStore.Dbms && dataStore.Properties.IsPropertyDefault("CS_DBNAME") && dataStore.Properties.IsPropertyDefault("CS_SERVER") )
						{
							dataStore.Properties.ResetProperty("USER_ID");
							dataStore.Properties.ResetProperty("USER_PASSWORD");
							if (!dataStore.Properties.IsPropertyDefault("TRUSTED_CONNECTION")) 
								dataStore.Properties.ResetProperty("TRUSTED_CONNECTION");
							dataStore.Properties.ResetProperty("DS_DBMS_ADDINFO");
							dataStore.Dbms = newDbms;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Resetting the deploy-to-cloud property triggers no follow-up changes.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Setting or resetting any cloud setting forces the cloud settings of the bag's model to be
	/// validated again.
	/// </summary>
	public class DeployToCloudSettingAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			CloudHelper.ForceCloudSettingsValidation(ResolverHelper.GetModel(properties));
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			CloudHelper.ForceCloudSettingsValidation(ResolverHelper.GetModel(properties));
		}
	}

	/// <summary>
	/// Setting an attribute's domain resets the type properties the domain now supplies. Clearing
	/// it copies the old domain's values back into the attribute, so the attribute keeps its former
	/// definition.
	/// </summary>
	public class DomainKeyAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// Bags that are not a PropertyManager are ignored entirely.
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				// VarBasedOn is reset on every call, even when both the new and the old key are
				// null.
				manager.ResetProperty("VarBasedOn");
				// Only the clearing branch checks the model for null before using it.
				KBModel model = (KBModel)manager.GetPropertyValue("Model");
				if (e.Value != null)
				{
					// These properties are always reset when a key is set; the ones below depend
					// on the importing state or on validity.
					manager.BulkResetProperties(new string[] { "IsEnumerated", "ATTCUSTOMTYPE", "Decimals", "Length", "AttMaxLen", "AttAvgLen", "Signed", "idDATEFORMAT" });

					// Importer sets Enum values first and then set Key.
					// We do not want to override those values here.
					if (BLServices.KnowledgeManager.GetIsImporting(model.KB))
					{
						// While importing, values the importer already set are kept unless the
						// property descriptor rejects them.
						ResetIfNeeded(manager, "IDEnumDefinedValues");
						ResetIfNeeded(manager, "EmptyAsNull");
					}
					else
					{
						manager.BulkResetProperties(new string[] { "IDEnumDefinedValues", "EmptyAsNull" });
					}

					// Each of these keeps its current value if it is still valid and is reset only
					// otherwise.
					ResetIfNeeded(manager, "AttCollection");
					ResetIfNeeded(manager, "AUTONUMBER");
					ResetIfNeeded(manager, "AUTONUMBER_START");
					ResetIfNeeded(manager, "AUTONUMBER_STEP");
					ResetIfNeeded(manager, "AUTONUMBER_FORREPLICATION");
					ResetIfNeeded(manager, "ControlType");
					ResetIfNeeded(manager, "ControlValues");
					ResetIfNeeded(manager, "AttValueRange");
					ResetIfNeeded(manager, "ControlUnCheckValue");
					ResetIfNeeded(manager, "ControlCheckValue");
					ResetIfNeeded(manager, "ControlTitle");
					ResetIfNeeded(manager, "ATT_INITIAL_VALUE");

					return;
				}
				else if (e.OldValue != null)
				{
					// Values are restored only when the old value is an EntityKey and its domain
					// still exists in the model.
					EntityKey key = e.OldValue as EntityKey;
					if (key != null && model != null)
					{
						Domain domain = Domain.Get(model, key.Id);
						if (domain != null)
						{
							// IsEnumerated is reset instead of being copied, unlike the other type
							// properties.
							manager.ResetProperty("IsEnumerated");
							// ControlType is copied first and with notification, so handlers bound
							// to it run. Every other property is copied silently.
							CopyValue(manager, domain, "ControlType", true);
							CopyValue(manager, domain, "ATTCUSTOMTYPE");
							CopyValue(manager, domain, "Decimals");
							CopyValue(manager, domain, "Length");
							CopyValue(manager, domain, "AttMaxLen");
							CopyValue(manager, domain, "AttAvgLen");
							CopyValue(manager, domain, "Signed");
							CopyValue(manager, domain, "AUTONUMBER");
							CopyValue(manager, domain, "AUTONUMBER_START");
							CopyValue(manager, domain, "AUTONUMBER_STEP");
							CopyValue(manager, domain, "AUTONUMBER_FORREPLICATION");
							CopyValue(manager, domain, "ControlValues");
							CopyValue(manager, domain, "AttValueRange");
							CopyValue(manager, domain, "AttCollection");
							CopyValue(manager, domain, "EmptyAsNull");
							CopyValue(manager, domain, "ATT_INITIAL_VALUE");
							CopyValue(manager, domain, "idDATEFORMAT");
						}
					}
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		/// <summary>
		/// Reads the current value and resets the property only when its descriptor reports that
		/// value as invalid.
		/// </summary>
		private static void ResetIfNeeded(PropertyManager manager, string p)
		{
			if (!manager.PropertiesObject.GetPropertyDescriptor(p).IsValidValue(manager.GetPropertyValue(p)))
				manager.ResetProperty(p);
		}

		private static void CopyValue(PropertyManager manager, object parent, string propName)
		{
			CopyValue(manager, parent, propName, false);
		}
		/// <summary>
		/// Reads propName from the parent object through PropertyAccessor. notify selects
		/// SetPropertyValue rather than SilentSetPropertyValue.
		/// </summary>
		private static void CopyValue(PropertyManager manager, object parent, string propName, bool notify)
		{
			if (notify)
				manager.SetPropertyValue(propName, Jalnora.Common.Properties.PropertyAccessor.GetValue(parent, propName));
			else
				manager.SilentSetPropertyValue(propName, Jalnora.Common.Properties.PropertyAccessor.GetValue(parent, propName));
		}
	}

	public class EnableIntegratedSecurityAfterSetHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// Identifier of the service whose registration decides whether DefineAPI runs on a
		/// separate thread.
		/// </summary>
		static readonly Guid SNavigatorService = new Guid(0xF9AADF09, 0x10AF, 0x4DB7, 0xA5, 0x49, 0x1B, 0x84, 0x23, 0x1D, 0x59, 0x2B);

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// Only a true value does anything; switching the flag off defines nothing.
			if (!(bool)e.Value)
				return;

			KBModel model = e.Sender as KBModel;
			// Virtual models and senders that are not a KBModel are skipped.
			if (model == null || model.IsVirtual)
				return;
			//If the command was called from inside SN a UI exception will be thrown so we have to do it assyncrounously
			if (Jalnora.Architecture.Common.Services.Services.TryGetService(SNavigatorService) != null)
			{
				// The thread receives the bag as its start argument, and this handler returns
				// before DefineAPI finishes. Without the service, the call runs synchronously.
				new System.Threading.Thread(DefineAPI).Start(properties);
			}
			else
			{
				DefineAPI(properties);
			}
		}

		/// <summary>
		/// Takes object so it can serve as a thread start method, and expects the bag's owner to be
		/// a KBModel. If defining the API fails, the flag is turned back off and the model is
		/// saved, which makes the revert persistent.
		/// </summary>
		private static void DefineAPI(object properties)
		{
			//Creating a delegate for a inline method produces a crash inside the compiler.
			PropertyManager manager = (PropertyManager)properties;
			KBModel model = (KBModel)manager.Owner;
			if (!BLServices.IntegratedSecurity.DefineAPI(model.Environment, true))
			{
				manager.SetPropertyValue("EnableIntegratedSecurity", false);
				model.Save();
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

	}

	/// <summary>
	/// Any change to the enum values discards the ControlValues built from them.
	/// </summary>
	public class EnumValuesAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("ControlValues");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Copies the external object's ExoType into the ExoTypeRef of every item in its structure,
	/// silently, on both set and reset.
	/// </summary>
	public class ExternalObjectTypeAfterSetValueHandler : IAfterSetValueHandler
	{
		private static void OnValueChanged(IPropertyBag properties, Object exoTypeValue)
		{
			PropertyManager currentManager = properties as PropertyManager;
			if (currentManager == null)
				return;

			ExternalObject gxobject = currentManager.Owner as ExternalObject;
			if (gxobject == null)
				return;

			// A null value, for example on reset, falls back to the ExoType currently stored on
			// the object.
			if (exoTypeValue == null)
			{
				exoTypeValue = gxobject.GetPropertyValue("ExoType");
			}

			foreach (ExternalObjectItem item in gxobject.EXOStructure.Items)
				item.SilentSetPropertyValue("ExoTypeRef", exoTypeValue);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			OnValueChanged(properties, e.Value);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			OnValueChanged(properties, e.Value);
		}
	}

	/// <summary>
	/// The rebuild flag mirrors the generate flag on both set and reset.
	/// </summary>
	public class GenerateAndroidAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.SetPropertyValue("idAndroidRebuild", e.Value);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.SetPropertyValue("idAndroidRebuild", e.Value);
		}
	}

	/// <summary>
	/// Same mirroring as the Android handler, for the iOS rebuild flag.
	/// </summary>
	public class GenerateiOSAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.SetPropertyValue("idIOSRebuild", e.Value);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.SetPropertyValue("idIOSRebuild", e.Value);
		}
	}

	/// <summary>
	/// On set or reset, tells the model's GeneratorsPart that the generator changed. Owners that
	/// are not a KBModel are ignored, but the bag must be a PropertyManager.
	/// </summary>
	public class GeneratorAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			SetPropertyPart(properties);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			SetPropertyPart(properties);
		}

		private static void SetPropertyPart(IPropertyBag properties)
		{
			KBModel model = ((PropertyManager)properties).Owner as KBModel;
			if (model != null)
			{
				ModelParts.GeneratorsPart part = model.Parts.Get<ModelParts.GeneratorsPart>();
				// Generator is changed in order to load a new set of generator properties.
				part.GeneratorChanged();
			}
		}
	}

	/// <summary>
	/// Only a reset clears the handler values; setting the property changes nothing else.
	/// </summary>
	public class HttpErrorHandlerAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("HttpErrorHandlersValues");
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			return;
		}

	}

	/// <summary>
	/// Setting the repository id resets both user names. The user-name handlers below reset the
	/// matching password only on set, and their reset callbacks do nothing.
	/// </summary>
	public class IntegratedSecurityRepositoryIdAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("IntegratedSecurityAdministratorUserName");
			properties.ResetProperty("IntegratedSecurityConnectionUserName");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Setting the administrator user name resets the administrator password.
	/// </summary>
	public class IntegratedSecurityAdministratorUserNameAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("IntegratedSecurityAdministratorUserPassword");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Both callbacks are empty, so a password change triggers nothing.
	/// </summary>
	public class IntegratedSecurityAdministratorUserPswAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Setting the connection user name resets the connection password.
	/// </summary>
	public class IntegratedSecurityConnectionUserNameAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("IntegratedSecurityConnectionUserPassword");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Both callbacks are empty, like the administrator password handler.
	/// </summary>
	public class IntegratedSecurityConnectionUserPswAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Base class for handlers that store a value as entity-independent output of the KB object
	/// that owns the property bag.
	/// </summary>
	public class PropertyToGivenObjKey
	{
		public const String ACTUAL_OBJECT_KEY = "__ActualObjectKey";

		/// <summary>
		/// Finds the owning object first through KBObjectHelper, then falls back to the owner of a
		/// PropertyManager.
		/// </summary>
		public virtual Boolean SetModelEntityOutputProperty(IPropertyBag properties, Int32 outputTypeId, Byte[] data)
		{
			KBObject instance = KBObjectHelper.GetFromObject(properties);
			if (instance == null && properties is PropertyManager)
				instance = ((PropertyManager)properties).Owner as KBObject;

			return SetModelEntityOutputProperty(instance, outputTypeId, data);
		}

		/// <summary>
		/// Writes only for an object with a non-zero Id and returns false otherwise. Output goes to
		/// the environment's target model with the current UTC time.
		/// </summary>
		public virtual Boolean SetModelEntityOutputProperty(KBObject instance, Int32 outputTypeId, Byte[] data)
		{
			if (instance != null && instance.Id != 0)
			{
				EntityKey key = instance.Key;

				Entity.SaveEntityIndependentOutput(instance.Model.Environment.TargetModel,
					key, outputTypeId, 0, DateTime.UtcNow, data);
				return true;
			}
			return false;
		}
	}

	public class IntegratedSecurityClientIdAfterSetHandler : PropertyToGivenObjKey, IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// A null value is stored as the bytes of an empty string. The boolean result is
			// ignored, so when there is no owning object nothing is written and no error is
			// raised.
			string value = (string)e.Value ?? string.Empty;
			this.SetModelEntityOutputProperty(properties, (int)ModelEntityOutputTypesIds.IntegratedSecurityClientId, Jalnora.Common.Helpers.Convert.ToByteArray(value));
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{

		}
	}

	public class IntegratedSecurityClientSecretAfterSetHandler : PropertyToGivenObjKey, IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			string value = (string)e.Value ?? string.Empty;
			this.SetModelEntityOutputProperty(properties, (int)ModelEntityOutputTypesIds.IntegratedSecurityClientSecret, Jalnora.Common.Helpers.Convert.ToByteArray(value));
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{

		}
	}

	/// <summary>
	/// Same storing scheme as the client id; in addition, the older property holding the key is
	/// reset afterwards.
	/// </summary>
	public class IntegratedSecurityClientEncryptionKeyAfterSetHandler : PropertyToGivenObjKey, IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			string value = (string)e.Value ?? string.Empty;
			this.SetModelEntityOutputProperty(properties, (int)ModelEntityOutputTypesIds.IntegratedSecurityClientEncryptionKey, Jalnora.Common.Helpers.Convert.ToByteArray(value));

			//Clean up any old property value
			properties.ResetProperty("IntegratedSecurityObjClientEncriptionKey");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{

		}
	}

	/// <summary>
	/// Any change to the update policy, set or reset, resets the flexible client version.
	/// </summary>
	public class IOSFlexibleClientUpdatePolicyAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			ResetiOSFlexibleClientVersion(properties);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			ResetiOSFlexibleClientVersion(properties);
		}

		private static void ResetiOSFlexibleClientVersion(IPropertyBag properties)
		{
			properties.ResetProperty("idIOS_FLEXIBLE_CLIENT_VERSION");
		}
	}

	/// <summary>
	/// Writes the new value to the configuration under the property's own name; a reset writes
	/// nothing.
	/// </summary>
	public class JDKDirAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertiesHelper.SetConfigurationProperty(e.Name, e.Value);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}

	/// <summary>
	/// Adds a unit to a valid value that has none. Example: "10" with a DefaultLengthUnit flag of
	/// "dp" becomes "10dp". Values that already have a unit, or that fail validation, are left
	/// untouched.
	/// </summary>
	public class LengthPropertyAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager == null || e.Value == null)
				return;

			string[] validUnits = GetValidUnits();
			decimal value;
			string unitSize;

			if (LengthPropertyValidator.IsValid(e.Value as string, validUnits, out value, out unitSize))
			{
				if (string.IsNullOrEmpty(unitSize))
				{
					PropDefinition definition = manager.GetPropertyDefinition(e.Name);
					if (definition != null)
					{
						foreach (KeyValuePair<string, string> kp in definition.Flags)
						{
							if (kp.Key == "DefaultLengthUnit")
							{
								unitSize = kp.Value;
								// The first DefaultLengthUnit flag found wins. The value is
								// written silently and the method returns before the fallback
								// below.
								manager.SilentSetPropertyValue(e.Name, value + unitSize);
								return;
							}
						}
					}
					// Without a definition or a flag, the first entry of the valid-unit list is
					// the fallback unit.
					manager.SilentSetPropertyValue(e.Name, value + validUnits[0]);
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{

		}

		/// <summary>
		/// Subclasses override only this method to validate against a different unit set; the
		/// suffix logic is shared.
		/// </summary>
		protected virtual string[] GetValidUnits()
		{
			return LengthPropertyValidator.GetCssValidUnits();
		}
	}

	public class SDLengthPropertyAfterSetValueHandler : LengthPropertyAfterSetValueHandler
	{
		protected override string[] GetValidUnits()
		{
			return LengthPropertyValidator.GetSDValidUnits();
		}
	}

	public class SDTimePropertyAfterSetValueHandler : LengthPropertyAfterSetValueHandler
	{
		protected override string[] GetValidUnits()
		{
			return LengthPropertyValidator.GetSDTimeValidUnits();
		}
	}

	public class SDTransformValuePropertyAfterSetValueHandler : LengthPropertyAfterSetValueHandler
	{
		protected override string[] GetValidUnits()
		{
			return LengthPropertyValidator.GetSDTransformValidUnits();
		}
	}

	public class SDAngleValuePropertyAfterSetValueHandler : LengthPropertyAfterSetValueHandler
	{
		protected override string[] GetValidUnits()
		{
			return LengthPropertyValidator.GetSDAngleValidUnits();
		}
	}

	/// <summary>
	/// Copies LineWidth into Height when Orientation is 0 and into Width otherwise.
	/// </summary>
	public class LineWidthAfterSetValueHandler : IAfterSetValueHandler
	{
		internal static void SetWidthInSize(IPropertyBag properties)
		{
			string columName = properties.GetPropertyValue<Int32>("Orientation") == 0 ? "Height" : "Width";
			int lineWidth = properties.GetPropertyValue<Int32>("LineWidth");
			properties.SetPropertyValue(columName, lineWidth);
		}
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (e.Value is int && e.Value != e.OldValue)
			{
				SetWidthInSize(properties);
			}
		}

		/// <summary>
		/// A reset always recomputes the size, with no type check.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			SetWidthInSize(properties);
		}

	}
	
	/// <summary>
	/// A change of orientation swaps Width and Height silently, then reapplies LineWidth to the
	/// dimension chosen by the new orientation.
	/// </summary>
	public class OrientationAfterSetValueHandler : IAfterSetValueHandler
	{
		private static void SwapSize(IPropertyBag properties)
		{
			int oldWidth = properties.GetPropertyValue<Int32>("Width");
			int oldHeigth = properties.GetPropertyValue<Int32>("Height");
			((PropertyManager)properties).SilentSetPropertyValue("Width", oldHeigth);
			((PropertyManager)properties).SilentSetPropertyValue("Height", oldWidth);
			LineWidthAfterSetValueHandler.SetWidthInSize(properties);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (e.Value is int && e.Value != e.OldValue)
			{
				SwapSize(properties);
			}
		}
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// A reset swaps only when the old orientation was 1, that is, when the size was stored
			// in the swapped layout.
			if (e.OldValue is int && (Int32)e.OldValue == 1)
			{
				SwapSize(properties);
			}
		}
	}

	/// <summary>
	/// A standard paper size resets the custom width and height. Custom sets the current values
	/// again so that they become explicit.
	/// </summary>
	public class PaperSizeAfterSetValueHandler : IAfterSetValueHandler
	{
		private void SetFixedValue(IPropertyBag properties, string propName)
		{
			object value = properties.GetPropertyValue(propName);
			// Sets value again, with "Fixed" in PropDefinition, making the property not defaultable (value in LST is not written)
			properties.SetPropertyValue(propName, value);
		}

		private void OnAutoresizeValueChanged(IPropertyBag properties, PaperSize_Enum newValue)
		{
			if (newValue != PaperSize_Enum.Custom)
			{
				properties.ResetProperty("RPT_PAPER_WIDTH");
				properties.ResetProperty("RPT_PAPER_HEIGHT");
			}
			else
			{
				SetFixedValue(properties, "RPT_PAPER_WIDTH");
				SetFixedValue(properties, "RPT_PAPER_HEIGHT");
			}
		}
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PaperSize_Enum newValue = (PaperSize_Enum)e.Value;
			OnAutoresizeValueChanged(properties, newValue);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// A reset is handled as a change to A4, so the custom dimensions are reset.
			OnAutoresizeValueChanged(properties, PaperSize_Enum.A4);
		}

	}
}
