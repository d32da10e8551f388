/*
 * Builds a lookup from property names to the text values listed for each one, as a dictionary of
 * string lists. The single method fills it one entry at a time: it adds each key with an empty
 * list, then appends that key's values in the order they should be listed. Keys and values are
 * plain strings compared with the default ordinal, case-sensitive comparer, so a caller must use
 * exactly the spellings stored here, including spaces, punctuation and case. The class holds no
 * state, and nothing is shared between calls.
 */
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// The class is public and not sealed, but its only member is protected internal, so only code
	/// in this assembly or a derived class can call it.
	/// </summary>
	public class SearchablePropertiesLoader
	{
		/// <summary>
		/// Returns a new dictionary on every call, with nothing cached, so a caller may add, remove
		/// or reorder entries without affecting later calls. The cost is rebuilding every key and
		/// list each time the method runs.
		/// </summary>
		protected internal Dictionary<string, List<string>> GetSearchableProperties()
		{
			// The collection initializer seeds the first key. Every later key goes in through Add,
			// which throws ArgumentException if the key is already present. Adding an existing
			// name a second time therefore fails as soon as this method runs, instead of quietly
			// replacing the first list.
			Dictionary<string, List<string>> MapOfSearchableProperties = new Dictionary<string, List<string>>() { { "AccessContactsNotes", new List<string>() } };
			// Each indexer lookup after an Add throws KeyNotFoundException if its literal differs
			// from the key just added, even by one space or letter case. Both literals of every
			// entry must stay identical when a name is edited.
			MapOfSearchableProperties["AccessContactsNotes"].Add("True");
			MapOfSearchableProperties["AccessContactsNotes"].Add("False");
			// Values are stored in a List, which keeps insertion order. For this key a caller
			// reading the list gets Bottom first and Top second.
			MapOfSearchableProperties.Add("Ads Position", new List<string>());
			MapOfSearchableProperties["Ads Position"].Add("Bottom");
			MapOfSearchableProperties["Ads Position"].Add("Top");
			MapOfSearchableProperties.Add("Allow Webview execute javascript", new List<string>());
			MapOfSearchableProperties["Allow Webview execute javascript"].Add("True");
			MapOfSearchableProperties["Allow Webview execute javascript"].Add("False");
			MapOfSearchableProperties.Add("Allow Webview execute local files", new List<string>());
			MapOfSearchableProperties["Allow Webview execute local files"].Add("True");
			MapOfSearchableProperties["Allow Webview execute local files"].Add("False");
			// This list holds the single value None, so a caller that lists choices from this map
			// offers only that one value for this key.
			MapOfSearchableProperties.Add("Analytics Provider", new List<string>());
			MapOfSearchableProperties["Analytics Provider"].Add("None");
			// These four values are in no alphabetical order, and Default is appended last. A
			// caller that takes the first element as a fallback gets Dark, not Default.
			MapOfSearchableProperties.Add("Android Base Style", new List<string>());
			MapOfSearchableProperties["Android Base Style"].Add("Dark");
			MapOfSearchableProperties["Android Base Style"].Add("Light");
			MapOfSearchableProperties["Android Base Style"].Add("Light with Dark Action Bar");
			MapOfSearchableProperties["Android Base Style"].Add("Default");
			// Two-state entries store the text True and False rather than bool values, with True
			// always first. Matching against them is a string comparison, so lower-case true does
			// not match under the default comparer.
			MapOfSearchableProperties.Add("Multidex Build", new List<string>());
			MapOfSearchableProperties["Multidex Build"].Add("True");
			MapOfSearchableProperties["Multidex Build"].Add("False");
			MapOfSearchableProperties.Add("Ads Provider", new List<string>());
			MapOfSearchableProperties["Ads Provider"].Add("None");
			// Values are stored exactly as written, brackets and file extensions included. Any
			// comparison against them must include those characters too.
			MapOfSearchableProperties.Add("Publishing Format", new List<string>());
			MapOfSearchableProperties["Publishing Format"].Add("Android App Bundle (.aab)");
			MapOfSearchableProperties["Publishing Format"].Add("Legacy (.apk)");
			MapOfSearchableProperties.Add("Enable Ads", new List<string>());
			MapOfSearchableProperties["Enable Ads"].Add("True");
			MapOfSearchableProperties["Enable Ads"].Add("False");
			// Another entry with a single value, so there is nothing to choose between for this
			// key.
			MapOfSearchableProperties.Add("Apple Maps API", new List<string>());
			MapOfSearchableProperties["Apple Maps API"].Add("Apple Maps");
			MapOfSearchableProperties.Add("Allows Arbitrary Loads", new List<string>());
			MapOfSearchableProperties["Allows Arbitrary Loads"].Add("True");
			MapOfSearchableProperties["Allows Arbitrary Loads"].Add("False");
			MapOfSearchableProperties.Add("Allows Arbitrary Loads In Media", new List<string>());
			MapOfSearchableProperties["Allows Arbitrary Loads In Media"].Add("True");
			MapOfSearchableProperties["Allows Arbitrary Loads In Media"].Add("False");
			MapOfSearchableProperties.Add("Allows Arbitrary Loads In Web Content", new List<string>());
			MapOfSearchableProperties["Allows Arbitrary Loads In Web Content"].Add("True");
			MapOfSearchableProperties["Allows Arbitrary Loads In Web Content"].Add("False");
			MapOfSearchableProperties.Add("Allows Local Networking", new List<string>());
			MapOfSearchableProperties["Allows Local Networking"].Add("True");
			MapOfSearchableProperties["Allows Local Networking"].Add("False");
			// This two-state entry uses No and Yes, with No first, instead of True and False. Code
			// that reads an enabled state cannot treat every two-value key the same way.
			MapOfSearchableProperties.Add("Automatic refresh", new List<string>());
			MapOfSearchableProperties["Automatic refresh"].Add("No");
			MapOfSearchableProperties["Automatic refresh"].Add("Yes");
			// The two values here are phrases containing spaces, and they are stored and matched
			// as whole strings.
			MapOfSearchableProperties.Add("Check For New Data", new List<string>());
			MapOfSearchableProperties["Check For New Data"].Add("After elapsed time");
			MapOfSearchableProperties["Check For New Data"].Add("Every time");
			MapOfSearchableProperties.Add("Enable Data Caching", new List<string>());
			MapOfSearchableProperties["Enable Data Caching"].Add("True");
			MapOfSearchableProperties["Enable Data Caching"].Add("False");
			MapOfSearchableProperties.Add("Compilation Mode", new List<string>());
			MapOfSearchableProperties["Compilation Mode"].Add("Development");
			MapOfSearchableProperties["Compilation Mode"].Add("Distribution");
			// Three values with Default first, then Landscape and Portrait.
			MapOfSearchableProperties.Add("Default Layout Orientation", new List<string>());
			MapOfSearchableProperties["Default Layout Orientation"].Add("Default");
			MapOfSearchableProperties["Default Layout Orientation"].Add("Landscape");
			MapOfSearchableProperties["Default Layout Orientation"].Add("Portrait");
			MapOfSearchableProperties.Add("Enable Analytics", new List<string>());
			MapOfSearchableProperties["Enable Analytics"].Add("True");
			MapOfSearchableProperties["Enable Analytics"].Add("False");
			MapOfSearchableProperties.Add("Enable Integrated Security", new List<string>());
			MapOfSearchableProperties["Enable Integrated Security"].Add("True");
			MapOfSearchableProperties["Enable Integrated Security"].Add("False");
			// This key has no spaces, unlike most keys around it. Under the ordinal comparer, a
			// spaced spelling of the same words is a different key and would not be found.
			MapOfSearchableProperties.Add("EnableLogging", new List<string>());
			MapOfSearchableProperties["EnableLogging"].Add("True");
			MapOfSearchableProperties["EnableLogging"].Add("False");
			MapOfSearchableProperties.Add("Enable Notifications", new List<string>());
			MapOfSearchableProperties["Enable Notifications"].Add("True");
			MapOfSearchableProperties["Enable Notifications"].Add("False");
			MapOfSearchableProperties.Add("Enable Sign in with Apple", new List<string>());
			MapOfSearchableProperties["Enable Sign in with Apple"].Add("True");
			MapOfSearchableProperties["Enable Sign in with Apple"].Add("False");
			MapOfSearchableProperties.Add("Enable Test Mode", new List<string>());
			MapOfSearchableProperties["Enable Test Mode"].Add("True");
			MapOfSearchableProperties["Enable Test Mode"].Add("False");
			// The middle value, Use Environment property value, also appears under Standard
			// Functions. Each key holds its own copy of that literal in its own list.
			MapOfSearchableProperties.Add("Generate OpenAPI interface", new List<string>());
			MapOfSearchableProperties["Generate OpenAPI interface"].Add("No");
			MapOfSearchableProperties["Generate OpenAPI interface"].Add("Use Environment property value");
			MapOfSearchableProperties["Generate OpenAPI interface"].Add("Yes");
			// Another key written without spaces, as are AccessContactsNotes and IsPrompt. Lookups
			// must use this exact form.
			MapOfSearchableProperties.Add("GenerateObject", new List<string>());
			MapOfSearchableProperties["GenerateObject"].Add("True");
			MapOfSearchableProperties["GenerateObject"].Add("False");
			MapOfSearchableProperties.Add("Has Associated UI Test", new List<string>());
			MapOfSearchableProperties["Has Associated UI Test"].Add("True");
			MapOfSearchableProperties["Has Associated UI Test"].Add("False");
			// Three values, Inherit, Offline and Online, stored alphabetically.
			MapOfSearchableProperties.Add("Connectivity Support", new List<string>());
			MapOfSearchableProperties["Connectivity Support"].Add("Inherit");
			MapOfSearchableProperties["Connectivity Support"].Add("Offline");
			MapOfSearchableProperties["Connectivity Support"].Add("Online");
			MapOfSearchableProperties.Add("Enable Preferred Color Scheme", new List<string>());
			MapOfSearchableProperties["Enable Preferred Color Scheme"].Add("True");
			MapOfSearchableProperties["Enable Preferred Color Scheme"].Add("False");
			MapOfSearchableProperties.Add("Install Google Tag Manager Support", new List<string>());
			MapOfSearchableProperties["Install Google Tag Manager Support"].Add("True");
			MapOfSearchableProperties["Install Google Tag Manager Support"].Add("False");
			MapOfSearchableProperties.Add("Obfuscate Application", new List<string>());
			MapOfSearchableProperties["Obfuscate Application"].Add("True");
			MapOfSearchableProperties["Obfuscate Application"].Add("False");
			// The two Web Frontend keys are separate entries. The first has two values and the
			// second has four, and the two lists share no values.
			MapOfSearchableProperties.Add("Web Frontend Application", new List<string>());
			MapOfSearchableProperties["Web Frontend Application"].Add("Default");
			MapOfSearchableProperties["Web Frontend Application"].Add("Progressive");
			// Four values in alphabetical order, Browser through Standalone.
			MapOfSearchableProperties.Add("Web Frontend Display Mode", new List<string>());
			MapOfSearchableProperties["Web Frontend Display Mode"].Add("Browser");
			MapOfSearchableProperties["Web Frontend Display Mode"].Add("Fullscreen");
			MapOfSearchableProperties["Web Frontend Display Mode"].Add("Minimal");
			MapOfSearchableProperties["Web Frontend Display Mode"].Add("Standalone");
			// None sits between the other two values because the list is alphabetical. A value's
			// position in this list does not mark it as the default.
			MapOfSearchableProperties.Add("Observability Provider", new List<string>());
			MapOfSearchableProperties["Observability Provider"].Add("Azure Monitor Application Insights");
			MapOfSearchableProperties["Observability Provider"].Add("None");
			MapOfSearchableProperties["Observability Provider"].Add("OpenTelemetry");
			// This key contains the lower-case word in, so it must be matched with that exact
			// casing.
			MapOfSearchableProperties.Add("Include Network Id in Client Information", new List<string>());
			MapOfSearchableProperties["Include Network Id in Client Information"].Add("True");
			MapOfSearchableProperties["Include Network Id in Client Information"].Add("False");
			// The hyphen in Auto-register is part of the key and must appear in any lookup.
			MapOfSearchableProperties.Add("Auto-register Anonymous User", new List<string>());
			MapOfSearchableProperties["Auto-register Anonymous User"].Add("True");
			MapOfSearchableProperties["Auto-register Anonymous User"].Add("False");
			MapOfSearchableProperties.Add("Secure Application Content", new List<string>());
			MapOfSearchableProperties["Secure Application Content"].Add("True");
			MapOfSearchableProperties["Secure Application Content"].Add("False");
			MapOfSearchableProperties.Add("Enable Biometrics", new List<string>());
			MapOfSearchableProperties["Enable Biometrics"].Add("True");
			MapOfSearchableProperties["Enable Biometrics"].Add("False");
			// The order here is Authorization, Authentication, None, which is not alphabetical. A
			// caller must not assume the sorted pattern that several other entries follow.
			MapOfSearchableProperties.Add("Integrated Security Level", new List<string>());
			MapOfSearchableProperties["Integrated Security Level"].Add("Authorization");
			MapOfSearchableProperties["Integrated Security Level"].Add("Authentication");
			MapOfSearchableProperties["Integrated Security Level"].Add("None");
			MapOfSearchableProperties.Add("Show Logout Button", new List<string>());
			MapOfSearchableProperties["Show Logout Button"].Add("True");
			MapOfSearchableProperties["Show Logout Button"].Add("False");
			// Five values, including one whose literal joins two device names with an ampersand.
			// That combined value is a separate string and does not match either name on its own.
			MapOfSearchableProperties.Add("Devices", new List<string>());
			MapOfSearchableProperties["Devices"].Add("iPad");
			MapOfSearchableProperties["Devices"].Add("iPhone");
			MapOfSearchableProperties["Devices"].Add("Apple TV");
			MapOfSearchableProperties["Devices"].Add("iPhone & iPad");
			MapOfSearchableProperties["Devices"].Add("Apple Watch");
			MapOfSearchableProperties.Add("Merge Dynamic Libraries", new List<string>());
			MapOfSearchableProperties["Merge Dynamic Libraries"].Add("True");
			MapOfSearchableProperties["Merge Dynamic Libraries"].Add("False");
			// Two values, Automatic and Manual, in that order.
			MapOfSearchableProperties.Add("Device Registration Mode", new List<string>());
			MapOfSearchableProperties["Device Registration Mode"].Add("Automatic");
			MapOfSearchableProperties["Device Registration Mode"].Add("Manual");
			MapOfSearchableProperties.Add("Location Default Accuracy Reduced", new List<string>());
			MapOfSearchableProperties["Location Default Accuracy Reduced"].Add("True");
			MapOfSearchableProperties["Location Default Accuracy Reduced"].Add("False");
			// This key starts with a lower-case letter, unlike most keys, and must be looked up in
			// that form.
			MapOfSearchableProperties.Add("iOS Silent Notifications allowed", new List<string>());
			MapOfSearchableProperties["iOS Silent Notifications allowed"].Add("True");
			MapOfSearchableProperties["iOS Silent Notifications allowed"].Add("False");
			MapOfSearchableProperties.Add("iOS use SandBox Server", new List<string>());
			MapOfSearchableProperties["iOS use SandBox Server"].Add("True");
			MapOfSearchableProperties["iOS use SandBox Server"].Add("False");
			MapOfSearchableProperties.Add("Main program", new List<string>());
			MapOfSearchableProperties["Main program"].Add("True");
			MapOfSearchableProperties["Main program"].Add("False");
			// Is Master Panel and Is User Prompt are spelled with spaces, while IsPrompt above is
			// not. All three are distinct keys, each with True and False.
			MapOfSearchableProperties.Add("Is Master Panel", new List<string>());
			MapOfSearchableProperties["Is Master Panel"].Add("True");
			MapOfSearchableProperties["Is Master Panel"].Add("False");
			MapOfSearchableProperties.Add("IsPrompt", new List<string>());
			MapOfSearchableProperties["IsPrompt"].Add("True");
			MapOfSearchableProperties["IsPrompt"].Add("False");
			MapOfSearchableProperties.Add("Is User Prompt", new List<string>());
			MapOfSearchableProperties["Is User Prompt"].Add("True");
			MapOfSearchableProperties["Is User Prompt"].Add("False");
			// Five log-level values in alphabetical order. The next three log-level keys repeat
			// the same five strings, each in its own list instance, so changing one list leaves
			// the others unchanged.
			MapOfSearchableProperties.Add("Default Log Level", new List<string>());
			MapOfSearchableProperties["Default Log Level"].Add("Debug");
			MapOfSearchableProperties["Default Log Level"].Add("Error");
			MapOfSearchableProperties["Default Log Level"].Add("Info");
			MapOfSearchableProperties["Default Log Level"].Add("Off");
			MapOfSearchableProperties["Default Log Level"].Add("Warning");
			// Same five values in the same order as the key above.
			MapOfSearchableProperties.Add("Http Connections Log Level", new List<string>());
			MapOfSearchableProperties["Http Connections Log Level"].Add("Debug");
			MapOfSearchableProperties["Http Connections Log Level"].Add("Error");
			MapOfSearchableProperties["Http Connections Log Level"].Add("Info");
			MapOfSearchableProperties["Http Connections Log Level"].Add("Off");
			MapOfSearchableProperties["Http Connections Log Level"].Add("Warning");
			// Same five values again. This key ends in Level, like the other log-level keys.
			MapOfSearchableProperties.Add("Offline Data Base Access Log Level", new List<string>());
			MapOfSearchableProperties["Offline Data Base Access Log Level"].Add("Debug");
			MapOfSearchableProperties["Offline Data Base Access Log Level"].Add("Error");
			MapOfSearchableProperties["Offline Data Base Access Log Level"].Add("Info");
			MapOfSearchableProperties["Offline Data Base Access Log Level"].Add("Off");
			MapOfSearchableProperties["Offline Data Base Access Log Level"].Add("Warning");
			// The fourth and last log-level key, with the same five values.
			MapOfSearchableProperties.Add("Offline Synchronization Log Level", new List<string>());
			MapOfSearchableProperties["Offline Synchronization Log Level"].Add("Debug");
			MapOfSearchableProperties["Offline Synchronization Log Level"].Add("Error");
			MapOfSearchableProperties["Offline Synchronization Log Level"].Add("Info");
			MapOfSearchableProperties["Offline Synchronization Log Level"].Add("Off");
			MapOfSearchableProperties["Offline Synchronization Log Level"].Add("Warning");
			// Only None is listed, like the other provider keys that have a single value.
			MapOfSearchableProperties.Add("Remote Configuration Provider", new List<string>());
			MapOfSearchableProperties["Remote Configuration Provider"].Add("None");
			// Three values. Manual also appears under Fetching of Remote Values, as a separate
			// string in each list.
			MapOfSearchableProperties.Add("Application of Fetched Values", new List<string>());
			MapOfSearchableProperties["Application of Fetched Values"].Add("Immediately");
			MapOfSearchableProperties["Application of Fetched Values"].Add("Manual");
			MapOfSearchableProperties["Application of Fetched Values"].Add("On Application Launch");
			// Three values in alphabetical order. After Elapsed Time here is capitalised
			// differently from After elapsed time under Check For New Data, so the two strings do
			// not compare equal.
			MapOfSearchableProperties.Add("Fetching of Remote Values", new List<string>());
			MapOfSearchableProperties["Fetching of Remote Values"].Add("After Elapsed Time");
			MapOfSearchableProperties["Fetching of Remote Values"].Add("Manual");
			MapOfSearchableProperties["Fetching of Remote Values"].Add("On Application Activation");
			MapOfSearchableProperties.Add("Share session to Webview", new List<string>());
			MapOfSearchableProperties["Share session to Webview"].Add("True");
			MapOfSearchableProperties["Share session to Webview"].Add("False");
			MapOfSearchableProperties.Add("Show Ads", new List<string>());
			MapOfSearchableProperties["Show Ads"].Add("True");
			MapOfSearchableProperties["Show Ads"].Add("False");
			MapOfSearchableProperties.Add("Show Application Bars", new List<string>());
			MapOfSearchableProperties["Show Application Bars"].Add("True");
			MapOfSearchableProperties["Show Application Bars"].Add("False");
			// The three tile keys differ by one word each, with True and False in each list, and
			// each is a separate entry.
			MapOfSearchableProperties.Add("Show title on Square tile", new List<string>());
			MapOfSearchableProperties["Show title on Square tile"].Add("True");
			MapOfSearchableProperties["Show title on Square tile"].Add("False");
			MapOfSearchableProperties.Add("Show title on Large tile", new List<string>());
			MapOfSearchableProperties["Show title on Large tile"].Add("True");
			MapOfSearchableProperties["Show title on Large tile"].Add("False");
			MapOfSearchableProperties.Add("Show title on Wide tile", new List<string>());
			MapOfSearchableProperties["Show title on Wide tile"].Add("True");
			MapOfSearchableProperties["Show title on Wide tile"].Add("False");
			// These values are not alphabetical. The environment-inheriting option sits in the
			// middle, between the two explicit choices.
			MapOfSearchableProperties.Add("Standard Functions", new List<string>());
			MapOfSearchableProperties["Standard Functions"].Add("Allow non-standard functions");
			MapOfSearchableProperties["Standard Functions"].Add("Use Environment property value");
			MapOfSearchableProperties["Standard Functions"].Add("Only standard functions");
			MapOfSearchableProperties.Add("Use Background Location", new List<string>());
			MapOfSearchableProperties["Use Background Location"].Add("True");
			MapOfSearchableProperties["Use Background Location"].Add("False");
			MapOfSearchableProperties.Add("Use Geography Data Types", new List<string>());
			MapOfSearchableProperties["Use Geography Data Types"].Add("True");
			MapOfSearchableProperties["Use Geography Data Types"].Add("False");
			// The following keys share the same prefix. Each is added separately, and a lookup
			// needs the full name.
			MapOfSearchableProperties.Add("Use Huawei Analytics", new List<string>());
			MapOfSearchableProperties["Use Huawei Analytics"].Add("True");
			MapOfSearchableProperties["Use Huawei Analytics"].Add("False");
			MapOfSearchableProperties.Add("Use Huawei In-App Billing", new List<string>());
			MapOfSearchableProperties["Use Huawei In-App Billing"].Add("True");
			MapOfSearchableProperties["Use Huawei In-App Billing"].Add("False");
			// This key ends with a trailing space, and both literals of the entry include it. A
			// lookup without the space raises KeyNotFoundException or misses in TryGetValue.
			MapOfSearchableProperties.Add("Use Huawei Maps ", new List<string>());
			MapOfSearchableProperties["Use Huawei Maps "].Add("True");
			MapOfSearchableProperties["Use Huawei Maps "].Add("False");
			MapOfSearchableProperties.Add("Use Huawei Notifications", new List<string>());
			MapOfSearchableProperties["Use Huawei Notifications"].Add("True");
			MapOfSearchableProperties["Use Huawei Notifications"].Add("False");
			MapOfSearchableProperties.Add("Use Pdf Reports", new List<string>());
			MapOfSearchableProperties["Use Pdf Reports"].Add("True");
			MapOfSearchableProperties["Use Pdf Reports"].Add("False");
			MapOfSearchableProperties.Add("Use Proximity Alerts", new List<string>());
			MapOfSearchableProperties["Use Proximity Alerts"].Add("True");
			MapOfSearchableProperties["Use Proximity Alerts"].Add("False");
			// Only Dark and Light are listed, whereas Android Base Style also offers Light with
			// Dark Action Bar and Default.
			MapOfSearchableProperties.Add("Windows Base Style", new List<string>());
			MapOfSearchableProperties["Windows Base Style"].Add("Dark");
			MapOfSearchableProperties["Windows Base Style"].Add("Light");
			// Returns the filled map. Dictionary does not promise any key enumeration order, so a
			// caller that needs a stable order should sort the keys itself.
			return MapOfSearchableProperties;
		}
	}
}
