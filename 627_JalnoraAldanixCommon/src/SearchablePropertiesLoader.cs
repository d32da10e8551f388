/*
 * Builds a fixed lookup from a searchable property's display name to the complete list of values
 * that property can take, as text. The single method creates a fresh dictionary and seeds its
 * first key through a collection initializer. For each further property it calls Add for the key,
 * then uses indexer lookups to append the allowed values in order. No state is kept between calls
 * and nothing is read from outside, so every call returns the same 92 keys in a new, independently
 * mutable instance. Most keys offer just "True" and "False"; the rest list named choices such as
 * time units, modes or types.
 */
using System.Collections.Generic;

namespace Jalnora.Aldanix.Common
{
	/// <summary>
	/// Has no fields or constructor logic, so an instance carries nothing but the method. Creating
	/// one with new and calling GetSearchableProperties is all that is needed, and separate
	/// instances give identical results. Because the method is protected internal, it is reachable
	/// from code in the same assembly or from subclasses, which can add to the returned dictionary
	/// after calling it.
	/// </summary>
	public class SearchablePropertiesLoader
	{
		/// <summary>
		/// Returns a newly built dictionary on each call, so callers may add, remove or change
		/// entries without affecting later calls, but each call repeats the full construction of
		/// every list. Keys use the default string comparer, which is ordinal and case-sensitive. A
		/// lookup for "create enabled" therefore misses "Create enabled", and "Time Unit" and "Time
		/// unit" are two separate entries with different choices. Reading a missing key with the
		/// indexer throws KeyNotFoundException, so callers that may ask for unknown names need
		/// TryGetValue or ContainsKey.
		/// </summary>
		protected internal Dictionary<string, List<string>> GetSearchableProperties()
		{
			// The collection initializer adds the first key through the same Add method used
			// below, so this entry is bound by the same one-key-once rule; its list starts empty
			// and is filled by the next two lines.
			Dictionary<string, List<string>> searchablePropToPossValues = new Dictionary<string, List<string>>
			{
				{ "ResolversTrigger" , new List<string>()}
			};
			// Boolean-style properties store "True" then "False" in that order, spelled exactly as
			// bool.ToString() renders them. A bool converted with ToString therefore matches a
			// list entry by ordinal comparison, while "true" in lower case would not.
			searchablePropToPossValues["ResolversTrigger"].Add("True");
			searchablePropToPossValues["ResolversTrigger"].Add("False");
			// Each new property follows the same pattern: Add creates the key with an empty list,
			// and only afterwards can the indexer reach it, since reading a key that has not yet
			// been added throws KeyNotFoundException. Dictionary.Add throws ArgumentException when
			// the key already exists, so reusing any name from this method, even one defined far
			// below, makes every call fail before returning.
			searchablePropToPossValues.Add("Create enabled", new List<string>());
			searchablePropToPossValues["Create enabled"].Add("True");
			searchablePropToPossValues["Create enabled"].Add("False");
			searchablePropToPossValues.Add("Create required", new List<string>());
			searchablePropToPossValues["Create required"].Add("True");
			searchablePropToPossValues["Create required"].Add("False");
			searchablePropToPossValues.Add("Delete enabled", new List<string>());
			searchablePropToPossValues["Delete enabled"].Add("True");
			searchablePropToPossValues["Delete enabled"].Add("False");
			searchablePropToPossValues.Add("Delete required", new List<string>());
			searchablePropToPossValues["Delete required"].Add("True");
			searchablePropToPossValues["Delete required"].Add("False");
			searchablePropToPossValues.Add("Read enabled", new List<string>());
			searchablePropToPossValues["Read enabled"].Add("True");
			searchablePropToPossValues["Read enabled"].Add("False");
			searchablePropToPossValues.Add("Read required", new List<string>());
			searchablePropToPossValues["Read required"].Add("True");
			searchablePropToPossValues["Read required"].Add("False");
			searchablePropToPossValues.Add("Update enabled", new List<string>());
			searchablePropToPossValues["Update enabled"].Add("True");
			searchablePropToPossValues["Update enabled"].Add("False");
			searchablePropToPossValues.Add("Update required", new List<string>());
			searchablePropToPossValues["Update required"].Add("True");
			searchablePropToPossValues["Update required"].Add("False");
			searchablePropToPossValues.Add("Generate Metadata Domains", new List<string>());
			searchablePropToPossValues["Generate Metadata Domains"].Add("True");
			searchablePropToPossValues["Generate Metadata Domains"].Add("False");
			searchablePropToPossValues.Add("Is ad-hoc", new List<string>());
			searchablePropToPossValues["Is ad-hoc"].Add("True");
			searchablePropToPossValues["Is ad-hoc"].Add("False");
			searchablePropToPossValues.Add("Application process", new List<string>());
			searchablePropToPossValues["Application process"].Add("True");
			searchablePropToPossValues["Application process"].Add("False");
			searchablePropToPossValues.Add("Available deadline", new List<string>());
			searchablePropToPossValues["Available deadline"].Add("True");
			searchablePropToPossValues["Available deadline"].Add("False");
			// Not every two-choice property is boolean: this one stores "Disabled" before
			// "Enabled". The position of a value in its list does not carry a fixed true/false
			// meaning, so code that needs a boolean reading must compare the text.
			searchablePropToPossValues.Add("Instance creation", new List<string>());
			searchablePropToPossValues["Instance creation"].Add("Disabled");
			searchablePropToPossValues["Instance creation"].Add("Enabled");
			searchablePropToPossValues.Add("Main", new List<string>());
			searchablePropToPossValues["Main"].Add("True");
			searchablePropToPossValues["Main"].Add("False");
			searchablePropToPossValues.Add("NeedImpact", new List<string>());
			searchablePropToPossValues["NeedImpact"].Add("True");
			searchablePropToPossValues["NeedImpact"].Add("False");
			searchablePropToPossValues.Add("Automatic process launch", new List<string>());
			searchablePropToPossValues["Automatic process launch"].Add("True");
			searchablePropToPossValues["Automatic process launch"].Add("False");
			searchablePropToPossValues.Add("Private", new List<string>());
			searchablePropToPossValues["Private"].Add("True");
			searchablePropToPossValues["Private"].Add("False");
			searchablePropToPossValues.Add("Submit deadline to calendar", new List<string>());
			searchablePropToPossValues["Submit deadline to calendar"].Add("True");
			searchablePropToPossValues["Submit deadline to calendar"].Add("False");
			searchablePropToPossValues.Add("Send notification on deploy", new List<string>());
			searchablePropToPossValues["Send notification on deploy"].Add("True");
			searchablePropToPossValues["Send notification on deploy"].Add("False");
			searchablePropToPossValues.Add("Send e-mail when deadline", new List<string>());
			searchablePropToPossValues["Send e-mail when deadline"].Add("True");
			searchablePropToPossValues["Send e-mail when deadline"].Add("False");
			// The capital "U" separates this key from "Time unit" further down. With the
			// case-sensitive comparer both coexist: this one offers two values, "Days" and "Hours
			// and Minutes", where the other offers four separate units. A caller has to use the
			// exact spelling to get the intended list.
			searchablePropToPossValues.Add("Time Unit", new List<string>());
			searchablePropToPossValues["Time Unit"].Add("Days");
			searchablePropToPossValues["Time Unit"].Add("Hours and Minutes");
			searchablePropToPossValues.Add("Shared", new List<string>());
			searchablePropToPossValues["Shared"].Add("True");
			searchablePropToPossValues["Shared"].Add("False");
			// Lists can hold more than two choices; this one has three. Their order is simply the
			// order of the Add calls, since List<string> keeps insertion order and does no sorting
			// or deduplication.
			searchablePropToPossValues.Add("Condition type", new List<string>());
			searchablePropToPossValues["Condition type"].Add("Default");
			searchablePropToPossValues["Condition type"].Add("Procedure");
			searchablePropToPossValues["Condition type"].Add("Rule");
			searchablePropToPossValues.Add("Based on template", new List<string>());
			searchablePropToPossValues["Based on template"].Add("True");
			searchablePropToPossValues["Based on template"].Add("False");
			searchablePropToPossValues.Add("Digital signature required", new List<string>());
			searchablePropToPossValues["Digital signature required"].Add("True");
			searchablePropToPossValues["Digital signature required"].Add("False");
			searchablePropToPossValues.Add("Enable full text search", new List<string>());
			searchablePropToPossValues["Enable full text search"].Add("True");
			searchablePropToPossValues["Enable full text search"].Add("False");
			// The largest list: 26 values under a single key, ranging from file-format names such
			// as "Pdf" and "XML" to names such as "Parallel", "Exclusive", "Script" and "User".
			// Because a key can exist only once, any lookup of "Type" returns this whole combined
			// list, and the dictionary alone cannot tell which of these values applies to which
			// kind of object. Appending a value here changes the list for every lookup of "Type".
			searchablePropToPossValues.Add("Type", new List<string>());
			searchablePropToPossValues["Type"].Add("MS Word");
			searchablePropToPossValues["Type"].Add("Other");
			searchablePropToPossValues["Type"].Add("MS Excel");
			searchablePropToPossValues["Type"].Add("Pdf");
			searchablePropToPossValues["Type"].Add("MS Power Point");
			searchablePropToPossValues["Type"].Add("OO Text Document");
			searchablePropToPossValues["Type"].Add("OO Spreadsheet");
			searchablePropToPossValues["Type"].Add("OO Presentation");
			searchablePropToPossValues["Type"].Add("Star Writer");
			searchablePropToPossValues["Type"].Add("Star Calc");
			searchablePropToPossValues["Type"].Add("Star Impress");
			searchablePropToPossValues["Type"].Add("Text");
			searchablePropToPossValues["Type"].Add("XML");
			searchablePropToPossValues["Type"].Add("Image GIF");
			searchablePropToPossValues["Type"].Add("Image JPEG");
			searchablePropToPossValues["Type"].Add("Image BMP");
			searchablePropToPossValues["Type"].Add("Zip File");
			searchablePropToPossValues["Type"].Add("Event");
			searchablePropToPossValues["Type"].Add("Inclusive");
			searchablePropToPossValues["Type"].Add("Parallel");
			searchablePropToPossValues["Type"].Add("Exclusive");
			searchablePropToPossValues["Type"].Add("Embedded");
			searchablePropToPossValues["Type"].Add("Reusable");
			// "None" also appears in other lists such as "Timer usage" and "Loop type". Values are
			// scoped per key, so the same text in different lists is not linked.
			searchablePropToPossValues["Type"].Add("None");
			searchablePropToPossValues["Type"].Add("Script");
			searchablePropToPossValues["Type"].Add("User");
			searchablePropToPossValues.Add("Enable Cloud Storage", new List<string>());
			searchablePropToPossValues["Enable Cloud Storage"].Add("True");
			searchablePropToPossValues["Enable Cloud Storage"].Add("False");
			searchablePropToPossValues.Add("Interrupts activity", new List<string>());
			searchablePropToPossValues["Interrupts activity"].Add("True");
			searchablePropToPossValues["Interrupts activity"].Add("False");
			searchablePropToPossValues.Add("Is throw", new List<string>());
			searchablePropToPossValues["Is throw"].Add("True");
			searchablePropToPossValues["Is throw"].Add("False");
			searchablePropToPossValues.Add("Submit to calendar", new List<string>());
			searchablePropToPossValues["Submit to calendar"].Add("True");
			searchablePropToPossValues["Submit to calendar"].Add("False");
			// "Timer expression type", "Lapse expression type", "Complex flow condition type" and
			// "Expression type" each list "Procedure" then "Rule", while "Condition type" above
			// adds "Default" in front. Each is a separate list, so changing one leaves the others
			// as they are.
			searchablePropToPossValues.Add("Timer expression type", new List<string>());
			searchablePropToPossValues["Timer expression type"].Add("Procedure");
			searchablePropToPossValues["Timer expression type"].Add("Rule");
			searchablePropToPossValues.Add("Lapse expression type", new List<string>());
			searchablePropToPossValues["Lapse expression type"].Add("Procedure");
			searchablePropToPossValues["Lapse expression type"].Add("Rule");
			searchablePropToPossValues.Add("Timer usage", new List<string>());
			searchablePropToPossValues["Timer usage"].Add("None");
			searchablePropToPossValues["Timer usage"].Add("Deadline");
			searchablePropToPossValues["Timer usage"].Add("Warning");
			// This lower-case-u key has four values, Days, Hours, Minutes and Seconds, in that
			// order. For example, a lookup of "Time unit" returns a list with Count 4, while "Time
			// Unit" returns Count 2.
			searchablePropToPossValues.Add("Time unit", new List<string>());
			searchablePropToPossValues["Time unit"].Add("Days");
			searchablePropToPossValues["Time unit"].Add("Hours");
			searchablePropToPossValues["Time unit"].Add("Minutes");
			searchablePropToPossValues["Time unit"].Add("Seconds");
			searchablePropToPossValues.Add("Visible in history", new List<string>());
			searchablePropToPossValues["Visible in history"].Add("True");
			searchablePropToPossValues["Visible in history"].Add("False");
			// Role-scope choices recur in three keys: this one has "All roles", "None", "Selected
			// roles" and "Task roles", while "Collaboration mode" and "Delegation mode" below have
			// the same set without "None". They are built as independent lists, so a new role
			// option must be added to each key that should offer it.
			searchablePropToPossValues.Add("Security in history", new List<string>());
			searchablePropToPossValues["Security in history"].Add("All roles");
			searchablePropToPossValues["Security in history"].Add("None");
			searchablePropToPossValues["Security in history"].Add("Selected roles");
			searchablePropToPossValues["Security in history"].Add("Task roles");
			searchablePropToPossValues.Add("Include Backoffice", new List<string>());
			searchablePropToPossValues["Include Backoffice"].Add("True");
			searchablePropToPossValues["Include Backoffice"].Add("False");
			// Values need not be single words. The strings here are full phrases and must be
			// matched exactly, including spaces and capitalisation, by any code comparing against
			// them.
			searchablePropToPossValues.Add("UpgradePlatformPreference", new List<string>());
			searchablePropToPossValues["UpgradePlatformPreference"].Add("Install updates automatically");
			searchablePropToPossValues["UpgradePlatformPreference"].Add("Prompt me to update");
			searchablePropToPossValues["UpgradePlatformPreference"].Add("Never update");
			searchablePropToPossValues.Add("Enable Workflow", new List<string>());
			searchablePropToPossValues["Enable Workflow"].Add("True");
			searchablePropToPossValues["Enable Workflow"].Add("False");
			searchablePropToPossValues.Add("Include GXflow Client", new List<string>());
			searchablePropToPossValues["Include GXflow Client"].Add("True");
			searchablePropToPossValues["Include GXflow Client"].Add("False");
			searchablePropToPossValues.Add("Is constant", new List<string>());
			searchablePropToPossValues["Is constant"].Add("True");
			searchablePropToPossValues["Is constant"].Add("False");
			searchablePropToPossValues.Add("Dimension", new List<string>());
			searchablePropToPossValues["Dimension"].Add("Scalar");
			searchablePropToPossValues["Dimension"].Add("Vector");
			searchablePropToPossValues.Add("Is parameter", new List<string>());
			searchablePropToPossValues["Is parameter"].Add("True");
			searchablePropToPossValues["Is parameter"].Add("False");
			// One of the three values contains a slash, "In/Out". Strings are stored exactly as
			// given, with no splitting or escaping.
			searchablePropToPossValues.Add("Parameter access", new List<string>());
			searchablePropToPossValues["Parameter access"].Add("In");
			searchablePropToPossValues["Parameter access"].Add("In/Out");
			searchablePropToPossValues["Parameter access"].Add("Out");
			searchablePropToPossValues.Add("Signed", new List<string>());
			searchablePropToPossValues["Signed"].Add("True");
			searchablePropToPossValues["Signed"].Add("False");
			searchablePropToPossValues.Add("Selectable for ad-hoc", new List<string>());
			searchablePropToPossValues["Selectable for ad-hoc"].Add("True");
			searchablePropToPossValues["Selectable for ad-hoc"].Add("False");
			searchablePropToPossValues.Add("Continue after deadline", new List<string>());
			searchablePropToPossValues["Continue after deadline"].Add("True");
			searchablePropToPossValues["Continue after deadline"].Add("False");
			searchablePropToPossValues.Add("Dimension type", new List<string>());
			searchablePropToPossValues["Dimension type"].Add("Fixed");
			searchablePropToPossValues["Dimension type"].Add("Relevant Data");
			searchablePropToPossValues.Add("Subprocess location", new List<string>());
			searchablePropToPossValues["Subprocess location"].Add("Local");
			searchablePropToPossValues["Subprocess location"].Add("Remote");
			searchablePropToPossValues.Add("Test time", new List<string>());
			searchablePropToPossValues["Test time"].Add("After");
			searchablePropToPossValues["Test time"].Add("Before");
			searchablePropToPossValues.Add("Loop type", new List<string>());
			searchablePropToPossValues["Loop type"].Add("Multi-Instance");
			searchablePropToPossValues["Loop type"].Add("None");
			searchablePropToPossValues["Loop type"].Add("Standard");
			searchablePropToPossValues.Add("Complex flow condition type", new List<string>());
			searchablePropToPossValues["Complex flow condition type"].Add("Procedure");
			searchablePropToPossValues["Complex flow condition type"].Add("Rule");
			searchablePropToPossValues.Add("Expression type", new List<string>());
			searchablePropToPossValues["Expression type"].Add("Procedure");
			searchablePropToPossValues["Expression type"].Add("Rule");
			// Four choices stored in alphabetical order: "All", "Complex", "None", "One". Not
			// every list is alphabetical ("Processing mode" below is not), so callers cannot rely
			// on sorted order in general.
			searchablePropToPossValues.Add("Flow condition", new List<string>());
			searchablePropToPossValues["Flow condition"].Add("All");
			searchablePropToPossValues["Flow condition"].Add("Complex");
			searchablePropToPossValues["Flow condition"].Add("None");
			searchablePropToPossValues["Flow condition"].Add("One");
			searchablePropToPossValues.Add("Ordering", new List<string>());
			searchablePropToPossValues["Ordering"].Add("Parallel");
			searchablePropToPossValues["Ordering"].Add("Sequential");
			searchablePropToPossValues.Add("Multiple choice", new List<string>());
			searchablePropToPossValues["Multiple choice"].Add("True");
			searchablePropToPossValues["Multiple choice"].Add("False");
			searchablePropToPossValues.Add("Is transaction", new List<string>());
			searchablePropToPossValues["Is transaction"].Add("True");
			searchablePropToPossValues["Is transaction"].Add("False");
			// Four modes, stored as Chained, Nested, Synchronous, Asynchronous. Index positions
			// reflect insertion order, not any ranking.
			searchablePropToPossValues.Add("Processing mode", new List<string>());
			searchablePropToPossValues["Processing mode"].Add("Chained");
			searchablePropToPossValues["Processing mode"].Add("Nested");
			searchablePropToPossValues["Processing mode"].Add("Synchronous");
			searchablePropToPossValues["Processing mode"].Add("Asynchronous");
			searchablePropToPossValues.Add("Has compensation application", new List<string>());
			searchablePropToPossValues["Has compensation application"].Add("True");
			searchablePropToPossValues["Has compensation application"].Add("False");
			searchablePropToPossValues.Add("When time is expired role up", new List<string>());
			searchablePropToPossValues["When time is expired role up"].Add("True");
			searchablePropToPossValues["When time is expired role up"].Add("False");
			searchablePropToPossValues.Add("Enable skip", new List<string>());
			searchablePropToPossValues["Enable skip"].Add("True");
			searchablePropToPossValues["Enable skip"].Add("False");
			searchablePropToPossValues.Add("Send e-mail when time expire", new List<string>());
			searchablePropToPossValues["Send e-mail when time expire"].Add("True");
			searchablePropToPossValues["Send e-mail when time expire"].Add("False");
			searchablePropToPossValues.Add("Undoable", new List<string>());
			searchablePropToPossValues["Undoable"].Add("True");
			searchablePropToPossValues["Undoable"].Add("False");
			searchablePropToPossValues.Add("Symbol Type", new List<string>());
			searchablePropToPossValues["Symbol Type"].Add("Activity");
			searchablePropToPossValues["Symbol Type"].Add("Process");
			searchablePropToPossValues.Add("Optional routing type", new List<string>());
			searchablePropToPossValues["Optional routing type"].Add("Branch");
			searchablePropToPossValues["Optional routing type"].Add("Split");
			searchablePropToPossValues.Add("Assign to default user", new List<string>());
			searchablePropToPossValues["Assign to default user"].Add("True");
			searchablePropToPossValues["Assign to default user"].Add("False");
			searchablePropToPossValues.Add("Assign to process owner", new List<string>());
			searchablePropToPossValues["Assign to process owner"].Add("True");
			searchablePropToPossValues["Assign to process owner"].Add("False");
			searchablePropToPossValues.Add("Assign to previous user", new List<string>());
			searchablePropToPossValues["Assign to previous user"].Add("True");
			searchablePropToPossValues["Assign to previous user"].Add("False");
			searchablePropToPossValues.Add("Load balancing", new List<string>());
			searchablePropToPossValues["Load balancing"].Add("True");
			searchablePropToPossValues["Load balancing"].Add("False");
			searchablePropToPossValues.Add("Ad-hoc ordering", new List<string>());
			searchablePropToPossValues["Ad-hoc ordering"].Add("Parallel");
			searchablePropToPossValues["Ad-hoc ordering"].Add("Sequential");
			searchablePropToPossValues.Add("Allow collaboration", new List<string>());
			searchablePropToPossValues["Allow collaboration"].Add("True");
			searchablePropToPossValues["Allow collaboration"].Add("False");
			searchablePropToPossValues.Add("Allow delegation", new List<string>());
			searchablePropToPossValues["Allow delegation"].Add("True");
			searchablePropToPossValues["Allow delegation"].Add("False");
			searchablePropToPossValues.Add("Reassign when loop", new List<string>());
			searchablePropToPossValues["Reassign when loop"].Add("True");
			searchablePropToPossValues["Reassign when loop"].Add("False");
			searchablePropToPossValues.Add("Filter by organizational unit in collaboration", new List<string>());
			searchablePropToPossValues["Filter by organizational unit in collaboration"].Add("True");
			searchablePropToPossValues["Filter by organizational unit in collaboration"].Add("False");
			searchablePropToPossValues.Add("Collaboration mode", new List<string>());
			searchablePropToPossValues["Collaboration mode"].Add("All roles");
			searchablePropToPossValues["Collaboration mode"].Add("Selected roles");
			searchablePropToPossValues["Collaboration mode"].Add("Task roles");
			searchablePropToPossValues.Add("Enable deferred completion", new List<string>());
			searchablePropToPossValues["Enable deferred completion"].Add("True");
			searchablePropToPossValues["Enable deferred completion"].Add("False");
			searchablePropToPossValues.Add("Request comments", new List<string>());
			searchablePropToPossValues["Request comments"].Add("True");
			searchablePropToPossValues["Request comments"].Add("False");
			searchablePropToPossValues.Add("Disabled next", new List<string>());
			searchablePropToPossValues["Disabled next"].Add("True");
			searchablePropToPossValues["Disabled next"].Add("False");
			searchablePropToPossValues.Add("Filter by organizational unit in delegation", new List<string>());
			searchablePropToPossValues["Filter by organizational unit in delegation"].Add("True");
			searchablePropToPossValues["Filter by organizational unit in delegation"].Add("False");
			searchablePropToPossValues.Add("Delegation mode", new List<string>());
			searchablePropToPossValues["Delegation mode"].Add("All roles");
			searchablePropToPossValues["Delegation mode"].Add("Selected roles");
			searchablePropToPossValues["Delegation mode"].Add("Task roles");
			// Declared as "Fixed" and "Relevant data" with a lower-case d, while "Dimension type"
			// above stores "Relevant Data" with a capital D. Because entries are compared as exact
			// strings, these are two different values.
			searchablePropToPossValues.Add("Dynamic forms declaration type", new List<string>());
			searchablePropToPossValues["Dynamic forms declaration type"].Add("Fixed");
			searchablePropToPossValues["Dynamic forms declaration type"].Add("Relevant data");
			searchablePropToPossValues.Add("Send e-mail", new List<string>());
			searchablePropToPossValues["Send e-mail"].Add("True");
			searchablePropToPossValues["Send e-mail"].Add("False");
			searchablePropToPossValues.Add("Automatic execute", new List<string>());
			searchablePropToPossValues["Automatic execute"].Add("True");
			searchablePropToPossValues["Automatic execute"].Add("False");
			searchablePropToPossValues.Add("Skip predecessors", new List<string>());
			searchablePropToPossValues["Skip predecessors"].Add("True");
			searchablePropToPossValues["Skip predecessors"].Add("False");
			searchablePropToPossValues.Add("Massive operation support", new List<string>());
			searchablePropToPossValues["Massive operation support"].Add("True");
			searchablePropToPossValues["Massive operation support"].Add("False");
			searchablePropToPossValues.Add("Automatic next", new List<string>());
			searchablePropToPossValues["Automatic next"].Add("True");
			searchablePropToPossValues["Automatic next"].Add("False");
			searchablePropToPossValues.Add("Work with documents", new List<string>());
			searchablePropToPossValues["Work with documents"].Add("True");
			searchablePropToPossValues["Work with documents"].Add("False");
			searchablePropToPossValues.Add("Send HTML e-mail", new List<string>());
			searchablePropToPossValues["Send HTML e-mail"].Add("True");
			searchablePropToPossValues["Send HTML e-mail"].Add("False");
			searchablePropToPossValues.Add("Strong synchronization", new List<string>());
			searchablePropToPossValues["Strong synchronization"].Add("True");
			searchablePropToPossValues["Strong synchronization"].Add("False");
			// The last key added. A new property can be appended after this block, as long as its
			// name is not already used anywhere above; otherwise Add throws on every call.
			searchablePropToPossValues.Add("IsRouteActivity", new List<string>());
			searchablePropToPossValues["IsRouteActivity"].Add("True");
			searchablePropToPossValues["IsRouteActivity"].Add("False");
			// The dictionary is returned without copying or wrapping, so the caller owns this
			// instance and any change it makes is visible only through this reference. The next
			// call builds a separate one from scratch.
			return searchablePropToPossValues;
		}
	}
}
