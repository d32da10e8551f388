namespace Jalnora.Patterns.Dashboard.Resolvers
{
	using System;
	using System.Runtime.CompilerServices;
	using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

	public static partial class Properties
	{
		public static partial class PATTERN
		{
		#region AndroidMapsApi 
			/// <summary>Get the value represented by AndroidMapsApi from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of AndroidMapsApi</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetAndroidMapsApi(IPropertyBag properties)
			{
				// The key string here and in SetAndroidMapsApi must match exactly, or values
				// written by the setter will not be read back by the getter. All keys in this
				// class share the "PATTERN." prefix.
				return properties.GetPropertyValue<System.String>("PATTERN.AndroidMapsApi");
			}

			/// <summary>Set the value for AndroidMapsApi in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of AndroidMapsApi</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAndroidMapsApi(IPropertyBag properties, string value)
			{
				// Validation runs before the write, so a value that ValidateValue rejects never
				// reaches the bag and the stored setting keeps its previous value. Swapping these
				// two lines would let a disallowed map provider be stored before the check could
				// refuse it.
				Properties.ValidateValue<System.String>(value, typeof(AndroidMapsApi_Values));
				properties.SetPropertyValue("PATTERN.AndroidMapsApi", value);
			}
			/// <summary>
			/// DisplayName for AndroidMapsApiKey
			/// </summary>
			public static string AndroidMapsApiKey_DisplayName
			{
				// This returns a "#PATTERN.<name>_DisplayName#" token rather than finished label
				// text. It sits at the end of the previous property's region, so each region
				// closes with the display name of the next property and the pairs must move
				// together.
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.AndroidMapsApiKey_DisplayName#"; }
			}

		#endregion 

		#region AndroidMapsApiKey 
			/// <summary>Get the value represented by AndroidMapsApiKey from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of AndroidMapsApiKey</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetAndroidMapsApiKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.AndroidMapsApiKey");
			}

			/// <summary>Set the value for AndroidMapsApiKey in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of AndroidMapsApiKey</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAndroidMapsApiKey(IPropertyBag properties, string value)
			{
				// No check is made on the key's content. An empty or null string is passed to the
				// bag as is.
				properties.SetPropertyValue("PATTERN.AndroidMapsApiKey", value);
			}
			/// <summary>
			/// DisplayName for AndroidVersionCode
			/// </summary>
			public static string AndroidVersionCode_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.AndroidVersionCode_DisplayName#"; }
			}

		#endregion 

		#region AndroidVersionCode 
			/// <summary>Get the value represented by AndroidVersionCode from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of AndroidVersionCode</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetAndroidVersionCode(IPropertyBag properties)
			{
				// Version codes are kept as strings, so nothing here ensures they are numeric or
				// increasing. The same holds for the iOS and Windows codes.
				return properties.GetPropertyValue<System.String>("PATTERN.AndroidVersionCode");
			}

			/// <summary>Set the value for AndroidVersionCode in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of AndroidVersionCode</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAndroidVersionCode(IPropertyBag properties, string value)
			{
				// Any string is accepted. A non-numeric code is stored unchanged.
				properties.SetPropertyValue("PATTERN.AndroidVersionCode", value);
			}
			/// <summary>
			/// DisplayName for AndroidVersionName
			/// </summary>
			public static string AndroidVersionName_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.AndroidVersionName_DisplayName#"; }
			}

		#endregion 

		#region AndroidVersionName 
			/// <summary>Get the value represented by AndroidVersionName from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of AndroidVersionName</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetAndroidVersionName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.AndroidVersionName");
			}

			/// <summary>Set the value for AndroidVersionName in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of AndroidVersionName</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAndroidVersionName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.AndroidVersionName", value);
			}
			/// <summary>
			/// DisplayName for ApplicationShortcuts
			/// </summary>
			public static string ApplicationShortcuts_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.ApplicationShortcuts_DisplayName#"; }
			}

		#endregion 

		#region ApplicationShortcuts 
			/// <summary>Get the value represented by ApplicationShortcuts from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of ApplicationShortcuts</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static KBObjectReference GetApplicationShortcuts(IPropertyBag properties)
			{
				// This setting holds a KBObjectReference rather than text, so the read is typed to
				// that class.
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("PATTERN.ApplicationShortcuts");
			}

			/// <summary>Set the value for ApplicationShortcuts in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of ApplicationShortcuts</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetApplicationShortcuts(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue("PATTERN.ApplicationShortcuts", value);
			}
			/// <summary>
			/// DisplayName for IpadRetinaLandscapeBackgroundImage
			/// </summary>
			public static string IpadRetinaLandscapeBackgroundImage_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.IpadRetinaLandscapeBackgroundImage_DisplayName#"; }
			}

		#endregion 

		#region IpadRetinaLandscapeBackgroundImage 
			/// <summary>Get the value represented by IpadRetinaLandscapeBackgroundImage from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of IpadRetinaLandscapeBackgroundImage</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetIpadRetinaLandscapeBackgroundImage(IPropertyBag properties)
			{
				// The image settings are all read as LocalizableImageReference, and the getter and
				// setter types must agree for the typed read to succeed.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.IpadRetinaLandscapeBackgroundImage");
			}

			/// <summary>Set the value for IpadRetinaLandscapeBackgroundImage in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of IpadRetinaLandscapeBackgroundImage</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIpadRetinaLandscapeBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.IpadRetinaLandscapeBackgroundImage", value);
			}
			/// <summary>
			/// DisplayName for BingMapsKey
			/// </summary>
			public static string BingMapsKey_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.BingMapsKey_DisplayName#"; }
			}

		#endregion 

		#region BingMapsKey 
			/// <summary>Get the value represented by BingMapsKey from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of BingMapsKey</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetBingMapsKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.BingMapsKey");
			}

			/// <summary>Set the value for BingMapsKey in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of BingMapsKey</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetBingMapsKey(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.BingMapsKey", value);
			}
			/// <summary>
			/// DisplayName for ConnectivitySupport
			/// </summary>
			public static string ConnectivitySupport_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.ConnectivitySupport_DisplayName#"; }
			}

		#endregion 

		#region ConnectivitySupport 
			/// <summary>Get the value represented by ConnectivitySupport from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of ConnectivitySupport</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetConnectivitySupport(IPropertyBag properties)
			{
				// The value read back is whatever SetConnectivitySupport stored after its check. A
				// value written to the same key by other means is not checked here.
				return properties.GetPropertyValue<System.String>("PATTERN.ConnectivitySupport");
			}

			/// <summary>Set the value for ConnectivitySupport in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of ConnectivitySupport</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetConnectivitySupport(IPropertyBag properties, string value)
			{
				// As with the map provider, the value is checked against
				// ConnectivitySupport_Values before it is stored, so a rejected value leaves the
				// bag unchanged. Only this setting and AndroidMapsApi go through ValidateValue;
				// every other setter in this class stores whatever it is given.
				Properties.ValidateValue<System.String>(value, typeof(ConnectivitySupport_Values));
				properties.SetPropertyValue("PATTERN.ConnectivitySupport", value);
			}
			/// <summary>
			/// DisplayName for InAppBillingPublicKey
			/// </summary>
			public static string InAppBillingPublicKey_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.InAppBillingPublicKey_DisplayName#"; }
			}

		#endregion 

		#region InAppBillingPublicKey 
			/// <summary>Get the value represented by InAppBillingPublicKey from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of InAppBillingPublicKey</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetInAppBillingPublicKey(IPropertyBag properties)
			{
				// The billing key is stored and returned unchanged, with no format check.
				return properties.GetPropertyValue<System.String>("PATTERN.InAppBillingPublicKey");
			}

			/// <summary>Set the value for InAppBillingPublicKey in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of InAppBillingPublicKey</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetInAppBillingPublicKey(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.InAppBillingPublicKey", value);
			}
			/// <summary>
			/// DisplayName for IosVersionCode
			/// </summary>
			public static string IosVersionCode_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.IosVersionCode_DisplayName#"; }
			}

		#endregion 

		#region IosVersionCode 
			/// <summary>Get the value represented by IosVersionCode from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of IosVersionCode</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetIosVersionCode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.IosVersionCode");
			}

			/// <summary>Set the value for IosVersionCode in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of IosVersionCode</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIosVersionCode(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.IosVersionCode", value);
			}
			/// <summary>
			/// DisplayName for IosVersionName
			/// </summary>
			public static string IosVersionName_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.IosVersionName_DisplayName#"; }
			}

		#endregion 

		#region IosVersionName 
			/// <summary>Get the value represented by IosVersionName from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of IosVersionName</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetIosVersionName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.IosVersionName");
			}

			/// <summary>Set the value for IosVersionName in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of IosVersionName</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIosVersionName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.IosVersionName", value);
			}
			/// <summary>
			/// DisplayName for KeyAlias
			/// </summary>
			public static string KeyAlias_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.KeyAlias_DisplayName#"; }
			}

		#endregion 

		#region KeyAlias 
			/// <summary>Get the value represented by KeyAlias from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of KeyAlias</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetKeyAlias(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.KeyAlias");
			}

			/// <summary>Set the value for KeyAlias in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of KeyAlias</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetKeyAlias(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.KeyAlias", value);
			}
			/// <summary>
			/// DisplayName for ObfuscateApplication
			/// </summary>
			public static string ObfuscateApplication_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.ObfuscateApplication_DisplayName#"; }
			}

		#endregion 

		#region ObfuscateApplication 
			/// <summary>Get the value represented by ObfuscateApplication from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of ObfuscateApplication</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetObfuscateApplication(IPropertyBag properties)
			{
				// This is read as System.Boolean. The setter stores a bool under the same key, so
				// both sides must keep that type.
				return properties.GetPropertyValue<System.Boolean>("PATTERN.ObfuscateApplication");
			}

			/// <summary>Set the value for ObfuscateApplication in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of ObfuscateApplication</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetObfuscateApplication(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("PATTERN.ObfuscateApplication", value);
			}
			/// <summary>
			/// DisplayName for WindowsVersionCode
			/// </summary>
			public static string WindowsVersionCode_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.WindowsVersionCode_DisplayName#"; }
			}

		#endregion 

		#region WindowsVersionCode 
			/// <summary>Get the value represented by WindowsVersionCode from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of WindowsVersionCode</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetWindowsVersionCode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.WindowsVersionCode");
			}

			/// <summary>Set the value for WindowsVersionCode in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of WindowsVersionCode</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWindowsVersionCode(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.WindowsVersionCode", value);
			}
			/// <summary>
			/// DisplayName for WindowsVersionName
			/// </summary>
			public static string WindowsVersionName_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.WindowsVersionName_DisplayName#"; }
			}

		#endregion 

		#region WindowsVersionName 
			/// <summary>Get the value represented by WindowsVersionName from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of WindowsVersionName</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetWindowsVersionName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>("PATTERN.WindowsVersionName");
			}

			/// <summary>Set the value for WindowsVersionName in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of WindowsVersionName</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWindowsVersionName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("PATTERN.WindowsVersionName", value);
			}
			/// <summary>
			/// DisplayName for BadgeLogo
			/// </summary>
			public static string BadgeLogo_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.BadgeLogo_DisplayName#"; }
			}

		#endregion 

		#region BadgeLogo 
			/// <summary>Get the value represented by BadgeLogo from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of BadgeLogo</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetBadgeLogo(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.BadgeLogo");
			}

			/// <summary>Set the value for BadgeLogo in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of BadgeLogo</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetBadgeLogo(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.BadgeLogo", value);
			}
			/// <summary>
			/// DisplayName for Square310
			/// </summary>
			public static string Square310_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.Square310_DisplayName#"; }
			}

		#endregion 

		#region Square310 
			/// <summary>Get the value represented by Square310 from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of Square310</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetSquare310(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.Square310");
			}

			/// <summary>Set the value for Square310 in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of Square310</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSquare310(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.Square310", value);
			}
			/// <summary>
			/// DisplayName for WindowsSplashScreen
			/// </summary>
			public static string WindowsSplashScreen_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.WindowsSplashScreen_DisplayName#"; }
			}

		#endregion 

		#region WindowsSplashScreen 
			/// <summary>Get the value represented by WindowsSplashScreen from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of WindowsSplashScreen</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetWindowsSplashScreen(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.WindowsSplashScreen");
			}

			/// <summary>Set the value for WindowsSplashScreen in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of WindowsSplashScreen</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWindowsSplashScreen(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.WindowsSplashScreen", value);
			}
			/// <summary>
			/// DisplayName for WindowsSplashColor
			/// </summary>
			public static string WindowsSplashColor_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.WindowsSplashColor_DisplayName#"; }
			}

		#endregion 

		#region WindowsSplashColor 
			/// <summary>Get the value represented by WindowsSplashColor from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of WindowsSplashColor</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static ColorType2 GetWindowsSplashColor(IPropertyBag properties)
			{
				// The splash colour uses ColorType2, unlike the image settings. Changing the type
				// on one side only would break the typed read.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>("PATTERN.WindowsSplashColor");
			}

			/// <summary>Set the value for WindowsSplashColor in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of WindowsSplashColor</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWindowsSplashColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue("PATTERN.WindowsSplashColor", value);
			}
			/// <summary>
			/// DisplayName for Square150
			/// </summary>
			public static string Square150_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.Square150_DisplayName#"; }
			}

		#endregion 

		#region Square150 
			/// <summary>Get the value represented by Square150 from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of Square150</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetSquare150(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.Square150");
			}

			/// <summary>Set the value for Square150 in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of Square150</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSquare150(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.Square150", value);
			}
			/// <summary>
			/// DisplayName for Square44
			/// </summary>
			public static string Square44_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.Square44_DisplayName#"; }
			}

		#endregion 

		#region Square44 
			/// <summary>Get the value represented by Square44 from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of Square44</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetSquare44(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.Square44");
			}

			/// <summary>Set the value for Square44 in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of Square44</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSquare44(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.Square44", value);
			}
			/// <summary>
			/// DisplayName for Square71
			/// </summary>
			public static string Square71_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.Square71_DisplayName#"; }
			}

		#endregion 

		#region Square71 
			/// <summary>Get the value represented by Square71 from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of Square71</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetSquare71(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.Square71");
			}

			/// <summary>Set the value for Square71 in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of Square71</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSquare71(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.Square71", value);
			}
			/// <summary>
			/// DisplayName for WindowsStoreLogo
			/// </summary>
			public static string WindowsStoreLogo_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.WindowsStoreLogo_DisplayName#"; }
			}

		#endregion 

		#region WindowsStoreLogo 
			/// <summary>Get the value represented by WindowsStoreLogo from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of WindowsStoreLogo</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetWindowsStoreLogo(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.WindowsStoreLogo");
			}

			/// <summary>Set the value for WindowsStoreLogo in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of WindowsStoreLogo</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWindowsStoreLogo(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.WindowsStoreLogo", value);
			}
			/// <summary>
			/// DisplayName for Wide310x150
			/// </summary>
			public static string Wide310x150_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.Wide310x150_DisplayName#"; }
			}

		#endregion 

		#region Wide310x150 
			/// <summary>Get the value represented by Wide310x150 from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of Wide310x150</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static LocalizableImageReference GetWide310x150(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("PATTERN.Wide310x150");
			}

			/// <summary>Set the value for Wide310x150 in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of Wide310x150</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWide310x150(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("PATTERN.Wide310x150", value);
			}
			/// <summary>
			/// DisplayName for IncludeNetworkIdInClientInformation
			/// </summary>
			public static string IncludeNetworkIdInClientInformation_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.IncludeNetworkIdInClientInformation_DisplayName#"; }
			}

		#endregion 

		#region IncludeNetworkIdInClientInformation 
			/// <summary>Get the value represented by IncludeNetworkIdInClientInformation from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of IncludeNetworkIdInClientInformation</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetIncludeNetworkIdInClientInformation(IPropertyBag properties)
			{
				// This flag and AutoRegisterAnonymousUser are bool settings stored without
				// validation.
				return properties.GetPropertyValue<System.Boolean>("PATTERN.IncludeNetworkIdInClientInformation");
			}

			/// <summary>Set the value for IncludeNetworkIdInClientInformation in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of IncludeNetworkIdInClientInformation</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIncludeNetworkIdInClientInformation(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("PATTERN.IncludeNetworkIdInClientInformation", value);
			}
			/// <summary>
			/// DisplayName for AutoRegisterAnonymousUser
			/// </summary>
			public static string AutoRegisterAnonymousUser_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.AutoRegisterAnonymousUser_DisplayName#"; }
			}

		#endregion 

		#region AutoRegisterAnonymousUser 
			/// <summary>Get the value represented by AutoRegisterAnonymousUser from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of AutoRegisterAnonymousUser</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetAutoRegisterAnonymousUser(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>("PATTERN.AutoRegisterAnonymousUser");
			}

			/// <summary>Set the value for AutoRegisterAnonymousUser in the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <param name="value">The value of AutoRegisterAnonymousUser</param>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAutoRegisterAnonymousUser(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("PATTERN.AutoRegisterAnonymousUser", value);
			}
			/// <summary>
			/// DisplayName for IntegratedSecurityLevel
			/// </summary>
			public static string IntegratedSecurityLevel_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
				get { return "#PATTERN.IntegratedSecurityLevel_DisplayName#"; }
			}

		#endregion 

		#region IntegratedSecurityLevel 
			/// <summary>Get the value represented by IntegratedSecurityLevel from the property bag</summary>
			/// <param name="properties">The strongly typed property bag</param>
			/// <returns>The value of IntegratedSecurityLevel</returns>
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetIntegratedSecurityLevel(IPropertyBag properties)
			{
				// This class gives only read access for this key. Any value here must already be
				// in the bag under "PATTERN.IntegratedSecurityLevel".
				return properties.GetPropertyValue<System.String>("PATTERN.IntegratedSecurityLevel");
			}
		#endregion 
		}
	}
}
