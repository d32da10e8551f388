/*
 * Gives typed, named access to a group of pattern settings kept in an IPropertyBag. Most of them
 * are usage descriptions, identifiers, credentials and images for an iOS build. Each setting has
 * the same three members: a display-name property that reads a string from Resources, a getter
 * that calls GetPropertyValue with the setting's type and its key from Constants, and a setter
 * that calls SetPropertyValue with that same key. The bag passed in is the only state these
 * methods touch, and nothing is cached here, so a read sees whatever was last written to that bag.
 * Only the integrated security level and devices setters pass the value through Validate before
 * writing.
 */
using System.Runtime.CompilerServices;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
   public static partial class Properties
   {
      public static partial class PATTERN
      {
         /// <summary>
         /// Every accessor in this class carries NoInlining. The JIT therefore keeps each one as a
         /// real call, and it shows up as its own frame in stack traces rather than being folded
         /// into its caller.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetIntegratedSecurityLevel(IPropertyBag properties, string value)
         {
            // Validate runs before the write. If it throws, the next line never runs and the bag
            // keeps its previous value for this key, so a rejected value is never stored. The
            // allowed set is identified by passing the IntegratedSecurityLevel_Values type rather
            // than a list of strings.
            Validate(value, typeof(IntegratedSecurityLevel_Values));
            // Writes the string exactly as received once Validate has returned normally. The
            // method returns nothing, so callers get no confirmation of the write beyond the
            // absence of an exception.
            properties.SetPropertyValue(Constants.IntegratedSecurityLevelPropertyName, value);
         }
         /// <summary>
         /// This is expression-bodied, so Resources is read again on every access instead of being
         /// captured once. The text follows whatever Resources returns at that moment, and every
         /// _DisplayName member in this class behaves the same way.
         /// </summary>
         public static string SecurityClientEncriptionKey_DisplayName => Resources.SecurityClientEncriptionKey_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetSecurityClientEncriptionKey(IPropertyBag properties)
         {
            // The string type argument matches the parameter type of the paired setter. Both
            // methods use the one Constants key, which is what lets a value written by
            // SetSecurityClientEncriptionKey be read back here.
            return properties.GetPropertyValue<string>(Constants.SecurityClientEncriptionKeyPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetSecurityClientEncriptionKey(IPropertyBag properties, string value)
         {
            // Unlike the security level setter, this one makes no Validate call. The string is
            // handed to SetPropertyValue without any check in this method.
            properties.SetPropertyValue(Constants.SecurityClientEncriptionKeyPropertyName, value);
         }
         public static string SecurityClientId_DisplayName => Resources.SecurityClientId_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetSecurityClientId(IPropertyBag properties)
         {
            // The client id, encryption key and secret are three separate entries. Setting one
            // leaves the others untouched, so a caller changing credentials must set each entry it
            // means to change.
            return properties.GetPropertyValue<string>(Constants.SecurityClientIdPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetSecurityClientId(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.SecurityClientIdPropertyName, value);
         }
         public static string SecurityClientSecret_DisplayName => Resources.SecurityClientSecret_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetSecurityClientSecret(IPropertyBag properties)
         {
            // The secret is returned as the plain string held in the bag. No transform is applied
            // in either direction here, so the getter gives back whatever form the setter was
            // given.
            return properties.GetPropertyValue<string>(Constants.SecurityClientSecretPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetSecurityClientSecret(IPropertyBag properties, string value)
         {
            // No length or format rule is applied before storing. Any constraint on the secret has
            // to be enforced by the caller.
            properties.SetPropertyValue(Constants.SecurityClientSecretPropertyName, value);
         }
         public static string PermissionPrefix_DisplayName => Resources.PermissionPrefix_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetPermissionPrefix(IPropertyBag properties)
         {
            // Returns the stored prefix unchanged. No joining with permission names and no
            // trimming happens in this method.
            return properties.GetPropertyValue<string>(Constants.PermissionPrefixPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetPermissionPrefix(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.PermissionPrefixPropertyName, value);
         }
         public static string ShowLogoutButton_DisplayName => Resources.ShowLogoutButton_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static bool GetShowLogoutButton(IPropertyBag properties)
         {
            // The bool type argument matches SetShowLogoutButton's parameter, so the flag
            // round-trips as a bool rather than as text.
            return properties.GetPropertyValue<bool>(Constants.ShowLogoutButtonPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetShowLogoutButton(IPropertyBag properties, bool value)
         {
            // The flag is stored as a bool value, not converted to a string, which keeps it
            // consistent with the GetPropertyValue<bool> read above.
            properties.SetPropertyValue(Constants.ShowLogoutButtonPropertyName, value);
         }
         public static string BackgroundModes_DisplayName => Resources.BackgroundModes_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static IOSBackgroundModes GetBackgroundModes(IPropertyBag properties)
         {
            // Background modes are read as the IOSBackgroundModes type rather than a string. The
            // validated string settings, such as Devices, rely on Validate instead of the type
            // system to limit their values.
            return properties.GetPropertyValue<IOSBackgroundModes>(Constants.BackgroundModesPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetBackgroundModes(IPropertyBag properties, IOSBackgroundModes value)
         {
            // No Validate call here, since the IOSBackgroundModes parameter type already fixes
            // what the setter can receive.
            properties.SetPropertyValue(Constants.BackgroundModesPropertyName, value);
         }
         public static string IosApplicationIcon_DisplayName => Resources.IosApplicationIcon_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static LocalizableImageReference GetIosApplicationIcon(IPropertyBag properties)
         {
            // The application icon, launch image and empty-target background all use
            // LocalizableImageReference, but each sits under its own key. Setting one image
            // therefore never changes another.
            return properties.GetPropertyValue<LocalizableImageReference>(Constants.IosApplicationIconPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetIosApplicationIcon(IPropertyBag properties, LocalizableImageReference value)
         {
            properties.SetPropertyValue(Constants.IosApplicationIconPropertyName, value);
         }
         public static string AppleMusicUsageDescription_DisplayName => Resources.AppleMusicUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetAppleMusicUsageDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.AppleMusicUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetAppleMusicUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.AppleMusicUsageDescriptionPropertyName, value);
         }
         public static string ApplicationQueriesSchemes_DisplayName => Resources.ApplicationQueriesSchemes_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetApplicationQueriesSchemes(IPropertyBag properties)
         {
            // Several query schemes, if there are any, are kept together as one string rather than
            // a list. Any splitting is left to whoever reads the value.
            return properties.GetPropertyValue<string>(Constants.ApplicationQueriesSchemesPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetApplicationQueriesSchemes(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.ApplicationQueriesSchemesPropertyName, value);
         }
         public static string EmptyTargetBackgroundImage_DisplayName => Resources.EmptyTargetBackgroundImage_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static LocalizableImageReference GetEmptyTargetBackgroundImage(IPropertyBag properties)
         {
            // Read with the same LocalizableImageReference type that SetEmptyTargetBackgroundImage
            // stores. Using a different type argument under this key would not match what was
            // written.
            return properties.GetPropertyValue<LocalizableImageReference>(Constants.EmptyTargetBackgroundImagePropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetEmptyTargetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
         {
            properties.SetPropertyValue(Constants.EmptyTargetBackgroundImagePropertyName, value);
         }
         public static string BluetoothPeripheralUsageDescription_DisplayName => Resources.BluetoothPeripheralUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetBluetoothPeripheralUsageDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.BluetoothPeripheralUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetBluetoothPeripheralUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.BluetoothPeripheralUsageDescriptionPropertyName, value);
         }
         public static string IosBundleIdentifier_DisplayName => Resources.IosBundleIdentifier_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetIosBundleIdentifier(IPropertyBag properties)
         {
            // The bundle identifier is returned as stored, with no format check in this getter or
            // its setter. Devices, below, is the setting in this stretch that is validated.
            return properties.GetPropertyValue<string>(Constants.IosBundleIdentifierPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetIosBundleIdentifier(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.IosBundleIdentifierPropertyName, value);
         }
         public static string CalendarsUsageDescription_DisplayName => Resources.CalendarsUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetCalendarsUsageDescription(IPropertyBag properties)
         {
            // Each usage description (calendars, camera, contacts, Face ID, HomeKit and the
            // others) is an independent string under its own key. Setting one leaves the rest
            // unchanged.
            return properties.GetPropertyValue<string>(Constants.CalendarsUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetCalendarsUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.CalendarsUsageDescriptionPropertyName, value);
         }
         public static string CameraUsageDescription_DisplayName => Resources.CameraUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetCameraUsageDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.CameraUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetCameraUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.CameraUsageDescriptionPropertyName, value);
         }
         public static string IosPkcs12Certificate_DisplayName => Resources.IosPkcs12Certificate_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static FileType GetIosPkcs12Certificate(IPropertyBag properties)
         {
            // The certificate is held as a FileType value, while its password sits separately
            // under IosPkcs12PasswordPropertyName as a string. Separate setters write the two, and
            // nothing in this class keeps them in step.
            return properties.GetPropertyValue<FileType>(Constants.IosPkcs12CertificatePropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetIosPkcs12Certificate(IPropertyBag properties, FileType value)
         {
            properties.SetPropertyValue(Constants.IosPkcs12CertificatePropertyName, value);
         }
         public static string IosPkcs12Password_DisplayName => Resources.IosPkcs12Password_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetIosPkcs12Password(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.IosPkcs12PasswordPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetIosPkcs12Password(IPropertyBag properties, string value)
         {
            // Stored as given, with no pairing check against the certificate. Changing the
            // certificate alone leaves the old password in the bag until this setter is called.
            properties.SetPropertyValue(Constants.IosPkcs12PasswordPropertyName, value);
         }
         public static string ContactsUsageDescription_DisplayName => Resources.ContactsUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetContactsUsageDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.ContactsUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetContactsUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.ContactsUsageDescriptionPropertyName, value);
         }
         public static string DevelopmentTeamId_DisplayName => Resources.DevelopmentTeamId_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetDevelopmentTeamId(IPropertyBag properties)
         {
            // Returns the team id string as stored. No format check is applied on either read or
            // write.
            return properties.GetPropertyValue<string>(Constants.DevelopmentTeamIdPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetDevelopmentTeamId(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.DevelopmentTeamIdPropertyName, value);
         }
         public static string Devices_DisplayName => Resources.Devices_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetDevices(IPropertyBag properties)
         {
            // Validation happens only in SetDevices. This getter returns whatever string is stored
            // under the key without re-checking it.
            return properties.GetPropertyValue<string>(Constants.DevicesPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetDevices(IPropertyBag properties, string value)
         {
            // This is the same guard as for the security level, but checked against
            // Devices_Values. Because it comes before the write, a value that Validate rejects by
            // throwing leaves the previous devices entry in place.
            Validate(value, typeof(Devices_Values));
            properties.SetPropertyValue(Constants.DevicesPropertyName, value);
         }
         public static string FaceIdUsageDescription_DisplayName => Resources.FaceIdUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetFaceIdUsageDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.FaceIdUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetFaceIdUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.FaceIdUsageDescriptionPropertyName, value);
         }
         public static string HealthShareUsageDescription_DisplayName => Resources.HealthShareUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetHealthShareUsageDescription(IPropertyBag properties)
         {
            // Reading health data and updating it are described by two separate keys. This getter
            // covers only the share description, and the update description has its own pair
            // below.
            return properties.GetPropertyValue<string>(Constants.HealthShareUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetHealthShareUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.HealthShareUsageDescriptionPropertyName, value);
         }
         public static string HealthUpdateUsageDescription_DisplayName => Resources.HealthUpdateUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetHealthUpdateUsageDescription(IPropertyBag properties)
         {
            // Independent of the share description above. Setting one does not fill in or alter
            // the other.
            return properties.GetPropertyValue<string>(Constants.HealthUpdateUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetHealthUpdateUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.HealthUpdateUsageDescriptionPropertyName, value);
         }
         public static string HomeKitUsageDescription_DisplayName => Resources.HomeKitUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetHomeKitUsageDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Constants.HomeKitUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetHomeKitUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.HomeKitUsageDescriptionPropertyName, value);
         }
         public static string IosLaunchImage_DisplayName => Resources.IosLaunchImage_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static LocalizableImageReference GetIosLaunchImage(IPropertyBag properties)
         {
            // Read with the type that SetIosLaunchImage stores, so the launch image round-trips as
            // a LocalizableImageReference.
            return properties.GetPropertyValue<LocalizableImageReference>(Constants.IosLaunchImagePropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetIosLaunchImage(IPropertyBag properties, LocalizableImageReference value)
         {
            properties.SetPropertyValue(Constants.IosLaunchImagePropertyName, value);
         }
         public static string LocationAlwaysAndWhenInUseUsageDescription_DisplayName => Resources.LocationAlwaysAndWhenInUseUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetLocationAlwaysAndWhenInUseUsageDescription(IPropertyBag properties)
         {
            // The three location descriptions are separate keys. This class does not derive one
            // from another or require them together, so each must be set on its own.
            return properties.GetPropertyValue<string>(Constants.LocationAlwaysAndWhenInUseUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetLocationAlwaysAndWhenInUseUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.LocationAlwaysAndWhenInUseUsageDescriptionPropertyName, value);
         }
         public static string LocationAlwaysUsageDescription_DisplayName => Resources.LocationAlwaysUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetLocationAlwaysUsageDescription(IPropertyBag properties)
         {
            // Returns only the always-on description. The combined always-and-when-in-use text
            // above is a different entry.
            return properties.GetPropertyValue<string>(Constants.LocationAlwaysUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetLocationAlwaysUsageDescription(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Constants.LocationAlwaysUsageDescriptionPropertyName, value);
         }
         public static string LocationWhenInUseUsageDescription_DisplayName => Resources.LocationWhenInUseUsageDescription_DisplayName;

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static string GetLocationWhenInUseUsageDescription(IPropertyBag properties)
         {
            // Returns only the when-in-use description. An empty bag entry here says nothing about
            // the other two location keys.
            return properties.GetPropertyValue<string>(Constants.LocationWhenInUseUsageDescriptionPropertyName);
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         public static void SetLocationWhenInUseUsageDescription(IPropertyBag properties, string value)
         {
            // This is the last setter in this group. Like most of the others, it writes without
            // Validate, so only the security level and devices go through a value check before
            // storing.
            properties.SetPropertyValue(Constants.LocationWhenInUseUsageDescriptionPropertyName, value);
         }
      }
   }
}
