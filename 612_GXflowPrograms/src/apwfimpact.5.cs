/*
 * Reads an XML document section by section through the shared reader AV197xml and turns each
 * DataLines record into workflow objects such as roles, event listeners, calendars, categories,
 * preferences, applications, rules, templates and notifications, adding them to the procedure's
 * collection fields. Each section method starts where the previous one left the reader, so they
 * must run in document order. Fields are positional: the reader is stepped a fixed number of times
 * and each element's Value attribute is taken. Child records attach to the parent most recently
 * read in the same section. Every method clears returnInSub and returns as soon as a called
 * subroutine sets it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GXflow.Programs {
	public partial class apwfimpact : GXProcedure {
		/// <summary>
		/// Moves the reader to the start element Roles (ReadType with node type 1) and walks its
		/// DataLines records. The Type value of each record selects one of three cases: a role
		/// definition, the parent of a hierarchy, or a child of a hierarchy.
		/// </summary>
		protected void S461( )
		{
			// Cleared first, so a flag left set by an earlier subroutine cannot stop this one.
			returnInSub = false;
			// The message and level are set before each S151 call. Level 1 is used for the section
			// line and level 2, inside the loop, for each record line.
			AV65log = context.GetMessage( "Processing: Roles...", "");
			AV66logLevel = 1;
			S151 ();
			if (returnInSub) return;
			AV197xml.ReadType(1, context.GetMessage( "Roles", ""));
			AV197xml.Read();
			// When the node after Roles is not DataLines the section is treated as empty, and
			// neither the loop nor S471 runs.
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV197xml.Read();
				AV50exit = false;
				// On entry to each pass the reader sits on the first node of a record, which is
				// normally its Type node.
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					// A record whose first node is not Type, or whose Type value matches no
					// branch, creates nothing. The ReadType call below still skips it.
					if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
					{
						if ( StringUtil.StrCmp(AV197xml.Value, "RolDefinition") == 0 )
						{
							AV170WFRole = new SdtTWFRoles(context);
							// Three reads step from the Type node to the first field. The XML must
							// list the fields in exactly this order.
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							// Numbers are parsed with "." as the decimal separator. Rounding to 18
							// places leaves the value unchanged, so the cast truncates it: "12.7"
							// gives 12. A value outside int range makes the cast throw
							// OverflowException.
							AV170WFRole.gxTpr_Wfrolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV197xml.Read();
							AV170WFRole.gxTpr_Wfroldsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV170WFRole.gxTpr_Wfroluid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV171WFRoles.Add(AV170WFRole, 0);
							// The lookup entry is keyed by UID and description and holds the code
							// as text. For example, code 42 is formatted to width 10 by Str and
							// then trimmed to "42".
							AV61hashRoleItem = new SdtWFSDTHashDoubleItem(context);
							AV61hashRoleItem.gxTpr_Key = StringUtil.Trim( AV170WFRole.gxTpr_Wfroluid);
							AV61hashRoleItem.gxTpr_Key2 = StringUtil.Trim( AV170WFRole.gxTpr_Wfroldsc);
							AV61hashRoleItem.gxTpr_Value1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV170WFRole.gxTpr_Wfrolcod), 10, 0));
							AV81RoleIds.Add(AV61hashRoleItem, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "RolHierarchy1") == 0 )
						{
							// Starts a new hierarchy entry that holds only the parent role code.
							// The RolHierarchy records that follow add its children.
							AV172WFRolHier = new SdtTWFRolHier(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV172WFRolHier.gxTpr_Wfparrolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV174WFRolHiers.Add(AV172WFRolHier, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "RolHierarchy") == 0 )
						{
							// A child record takes four reads to reach its code. It is attached to
							// Level1 of AV172WFRolHier, so it must come after its RolHierarchy1
							// record.
							AV173WFRolHier1 = new SdtTWFRolHier_Level1Item(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV173WFRolHier1.gxTpr_Wfchirolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV172WFRolHier.gxTpr_Level1.Add(AV173WFRolHier1, 0);
						}
					}
					// Advances to the DataLines node of type 2 that ends the current record. Any
					// fields not read above are skipped.
					AV197xml.ReadType(2, "DataLines");
					// One more read decides the loop: another DataLines node starts the next
					// record, and any other node ends the section.
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
				// S471 runs once, after every role and hierarchy record has been collected.
				S471 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Unlike the later section methods, this one does not check the current node name. It
		/// always reads twice before looking for DataLines.
		/// </summary>
		protected void S481( )
		{
			returnInSub = false;
			AV197xml.Read();
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				// The section message is written only when DataLines is present, so an empty
				// section logs nothing.
				AV65log = context.GetMessage( "Processing: Event Listeners...", "");
				AV66logLevel = 1;
				S151 ();
				if (returnInSub) return;
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
					{
						// EventListeners creates a new listener. Every other Type value falls
						// through to the parameter branch.
						if ( StringUtil.StrCmp(AV197xml.Value, "EventListeners") == 0 )
						{
							AV126WFEvnListener = new SdtTWFEvnListeners(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV126WFEvnListener.gxTpr_Wfevntype = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV197xml.Read();
							// The raw scope text is kept in AV198xmlValue before it is converted
							// to short.
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							AV126WFEvnListener.gxTpr_Wfevnlisscope = (short)(Math.Round(NumberUtil.Val( AV198xmlValue, "."), 18, MidpointRounding.ToEven));
							AV197xml.Read();
							AV126WFEvnListener.gxTpr_Wfevnlisarg = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV126WFEvnListener.gxTpr_Wfevnlisapp = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV127WFEvnListeners.Add(AV126WFEvnListener, 0);
						}
						else
						{
							// A parameter record takes seven reads to reach its name, then its
							// type and value. The parameter joins the Parameters of
							// AV126WFEvnListener, the listener read most recently.
							AV125WFEvnLisParm = new SdtTWFEvnListeners_Parameters(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV125WFEvnLisParm.gxTpr_Wfevnlisparmname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV125WFEvnLisParm.gxTpr_Wfevnlisparmtype = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV125WFEvnLisParm.gxTpr_Wfevnlisparmvalue = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV126WFEvnListener.gxTpr_Parameters.Add(AV125WFEvnLisParm, 0);
						}
					}
					// Ends the record and decides whether another follows, as in the roles loop.
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S491( )
		{
			returnInSub = false;
			// This conditional read lets the method start either on the calendars node or one node
			// before it. The unconditional read then reaches DataLines.
			if ( StringUtil.StrCmp(AV197xml.Name, "calendars") != 0 )
			{
				AV197xml.Read();
			}
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV65log = context.GetMessage( "Processing: Calendars...", "");
				AV66logLevel = 1;
				S151 ();
				if (returnInSub) return;
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					// Only Calendar records are built. Any other record is skipped.
					if ( ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 ) && ( StringUtil.StrCmp(AV197xml.Value, "Calendar") == 0 ) )
					{
						AV96WFCalendar = new SdtTWFCalendars(context);
						AV197xml.Read();
						AV197xml.Read();
						AV197xml.Read();
						AV98WFCalId = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
						// Load-or-create: when a calendar with this id exists, its fields are
						// overwritten below. When Fail() reports no match, the id is set on the
						// new object, so calendar 5 stays 5 either way.
						AV96WFCalendar.Load(AV98WFCalId);
						if ( (AV96WFCalendar.Fail()) )
						{
							AV96WFCalendar.gxTpr_Wfcalid = AV98WFCalId;
						}
						AV197xml.Read();
						AV96WFCalendar.gxTpr_Wfcaldsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
						AV197xml.Read();
						AV96WFCalendar.gxTpr_Wfcalname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
						// The calendar is added whether it was loaded or newly created.
						AV97WFCalendars.Add(AV96WFCalendar, 0);
					}
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S501( )
		{
			returnInSub = false;
			// Uses the same entry positioning as the calendars section, keyed on the name
			// Categories.
			if ( StringUtil.StrCmp(AV197xml.Name, "Categories") != 0 )
			{
				AV197xml.Read();
			}
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV65log = context.GetMessage( "Processing: Categories...", "");
				AV66logLevel = 1;
				S151 ();
				if (returnInSub) return;
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
					{
						if ( StringUtil.StrCmp(AV197xml.Value, "Category") == 0 )
						{
							AV102WFCategory = new SdtTWFCategories(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							// The category id is kept as raw text, untrimmed, while the
							// description and UID are trimmed.
							AV104WFCatId = AV197xml.GetAttributeByName( "Value");
							// Load-or-create by id, as for calendars.
							AV102WFCategory.Load(AV104WFCatId);
							if ( (AV102WFCategory.Fail()) )
							{
								AV102WFCategory.gxTpr_Wfcatid = AV104WFCatId;
							}
							AV197xml.Read();
							AV102WFCategory.gxTpr_Wfcatdsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV102WFCategory.gxTpr_Wfcatuid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV101WFCategories.Add(AV102WFCategory, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Category1") == 0 )
						{
							// Category1 links the category to a process. Four reads reach the
							// process id, which is placed in AV56ALDANIXPrcId before S511 runs.
							AV103WFCategory1 = new SdtTWFCategories_Level1(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV56ALDANIXPrcId = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							/* Execute user subroutine: 'PRCGETENGINEID' */
							S511 ();
							if (returnInSub) return;
							// Stores the value AV42EnginePrcId holds after S511. The entry is
							// added to Level1 of the most recent Category record.
							AV103WFCategory1.gxTpr_Wfprcid = AV42EnginePrcId;
							AV102WFCategory.gxTpr_Level1.Add(AV103WFCategory1, 0);
						}
					}
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S521( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV197xml.Name, "Preferences") != 0 )
			{
				AV197xml.Read();
			}
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV65log = context.GetMessage( "Processing: Preferences...", "");
				AV66logLevel = 1;
				S151 ();
				if (returnInSub) return;
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					// Only Preference records are handled. Each one carries an id and a value.
					if ( ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 ) && ( StringUtil.StrCmp(AV197xml.Value, "Preference") == 0 ) )
					{
						AV77preference = new SdtTWFPreferences(context);
						AV197xml.Read();
						AV197xml.Read();
						AV197xml.Read();
						AV151WFPrefId = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
						// Load-or-create by the short id, as for calendars.
						AV77preference.Load(AV151WFPrefId);
						if ( (AV77preference.Fail()) )
						{
							AV77preference.gxTpr_Wfprefid = AV151WFPrefId;
						}
						AV197xml.Read();
						AV77preference.gxTpr_Wfprefvalue = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
						AV78preferences.Add(AV77preference, 0);
					}
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S531( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV197xml.Name, "Applications") != 0 )
			{
				AV197xml.Read();
			}
			AV197xml.Read();
			// This section writes no section-level message, only the per-record messages inside
			// the loop.
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
					{
						if ( StringUtil.StrCmp(AV197xml.Value, "Application") == 0 )
						{
							AV22application = new SdtTWFApp(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV91WFAppUID = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							// Statement 19 is executed with the application UID and closed before
							// the load. WFAppParm is then marked updated in the smart cache.
							pr_default.execute(19, new Object[] {AV91WFAppUID});
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("WFAppParm");
							// Load-or-create by UID. The URL, names, encryption flag and type
							// below overwrite any loaded values.
							AV22application.Load(AV91WFAppUID);
							if ( (AV22application.Fail()) )
							{
								AV22application.gxTpr_Wfappuid = AV91WFAppUID;
							}
							AV197xml.Read();
							AV22application.gxTpr_Wfappurl = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV22application.gxTpr_Wfappfullname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV22application.gxTpr_Wfappfilename = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV22application.gxTpr_Wfappprojname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV22application.gxTpr_Wfappencparms = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV197xml.Read();
							AV22application.gxTpr_Wfapptype = AV197xml.GetAttributeByName( "Value");
							// Wfappisrule is 1 only when the type is "R". Any other value,
							// including an empty one, gives 0.
							if ( StringUtil.StrCmp(AV22application.gxTpr_Wfapptype, "R") == 0 )
							{
								AV22application.gxTpr_Wfappisrule = 1;
							}
							else
							{
								AV22application.gxTpr_Wfappisrule = 0;
							}
							AV23applications.Add(AV22application, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ApplicationParameter") == 0 )
						{
							// The parameter is appended to AV22application, the most recent
							// Application record. Its type and in/out values are kept untrimmed.
							AV89WFAppParm = new SdtTWFApp_WFAppParm(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV89WFAppParm.gxTpr_Wfappparmindex = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV197xml.Read();
							AV89WFAppParm.gxTpr_Wfappparmname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV89WFAppParm.gxTpr_Wfappparmtype = AV197xml.GetAttributeByName( "Value");
							AV197xml.Read();
							AV89WFAppParm.gxTpr_Wfappparminout = AV197xml.GetAttributeByName( "Value");
							AV22application.gxTpr_Wfappparm.Add(AV89WFAppParm, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ApplicationRule") == 0 )
						{
							// A rule record carries its UID, process UID and code. Its version
							// comes from AV223processVersions, looked up by the process UID.
							AV176WFRule = new SdtTWFRule(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV18WFRuleUID = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV17WFRulePrcUID = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV16WFRuleCode = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							if ( AV223processVersions.containskey(AV17WFRulePrcUID) )
							{
								// The stored text is parsed like the other numbers, so an entry of
								// "3" gives version 3.
								AV19WFRuleVersion = (int)(Math.Round(NumberUtil.Val( AV223processVersions.getitem(AV17WFRulePrcUID), "."), 18, MidpointRounding.ToEven));
							}
							else
							{
								// For an unknown process UID the error text is built and S121
								// runs. If S121 sets returnInSub, the whole section stops here.
								AV47errorMsg = context.GetMessage( "Invalid rule detected", "");
								AV46errorDetails = context.GetMessage( "Process GUID ", "")+StringUtil.Trim( AV17WFRulePrcUID)+context.GetMessage( "found in rule ", "")+StringUtil.Trim( AV18WFRuleUID)+context.GetMessage( " is invalid", "");
								AV49errorTarget = context.GetMessage( "PWFImpact", "");
								/* Execute user subroutine: 'ERROR' */
								S121 ();
								if (returnInSub) return;
							}
							// When AV70newVersion is 1 the rule is built from the UID and version
							// without a load. Otherwise the existing rule for that UID and version
							// is loaded.
							if ( AV70newVersion == 1 )
							{
								AV176WFRule.gxTpr_Wfruleuid = AV18WFRuleUID;
								AV176WFRule.gxTpr_Wfruleversion = AV19WFRuleVersion;
							}
							else
							{
								AV176WFRule.Load(AV18WFRuleUID, AV19WFRuleVersion);
								if ( (AV176WFRule.Fail()) )
								{
									AV176WFRule.gxTpr_Wfruleuid = AV18WFRuleUID;
									// A rule created on a failed load gets version 1 when the
									// looked-up version is 0. For example, 0 becomes 1 and 4 stays
									// 4.
									AV176WFRule.gxTpr_Wfruleversion = (int)(((AV19WFRuleVersion==0) ? 1 : AV19WFRuleVersion));
								}
							}
							// The process UID and code always overwrite whatever the load
							// returned.
							AV176WFRule.gxTpr_Wfruleprcuid = AV17WFRulePrcUID;
							AV176WFRule.gxTpr_Wfrulecode = AV16WFRuleCode;
							AV177WFRules.Add(AV176WFRule, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "DynamicApplication") == 0 )
						{
							// A dynamic application record holds only a UID and a version, with no
							// load.
							AV116WFDynApp = new SdtTWFDynApp(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV116WFDynApp.gxTpr_Wfdynappuid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV116WFDynApp.gxTpr_Wfdynappversion = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV122WFDynApps.Add(AV116WFDynApp, 0);
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "DynamicApplicationField") == 0 )
						{
							// A dynamic application field is read the same way: a UID and then a
							// version.
							AV117WFDynAppField = new SdtTWFDynAppFields(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV117WFDynAppField.gxTpr_Wfdynappflduid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV117WFDynAppField.gxTpr_Wfdynappfldversion = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
							AV118WFDynAppFields.Add(AV117WFDynAppField, 0);
						}
					}
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S541( )
		{
			returnInSub = false;
			// Uses the same entry positioning as the other sections, keyed on the name templates.
			if ( StringUtil.StrCmp(AV197xml.Name, "templates") != 0 )
			{
				AV197xml.Read();
			}
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV65log = context.GetMessage( "Processing: Notification Templates...", "");
				AV66logLevel = 1;
				S151 ();
				if (returnInSub) return;
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					if ( ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 ) && ( StringUtil.StrCmp(AV197xml.Value, "Template") == 0 ) )
					{
						AV195WFTemplate = new SdtTWFNotificationTemplates(context);
						AV197xml.Read();
						AV197xml.Read();
						AV197xml.Read();
						AV12WFNotTplId = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
						// Load-or-create by the short template id. Name and description are then
						// overwritten.
						AV195WFTemplate.Load(AV12WFNotTplId);
						if ( (AV195WFTemplate.Fail()) )
						{
							AV195WFTemplate.gxTpr_Wfnottplid = AV12WFNotTplId;
						}
						AV197xml.Read();
						AV195WFTemplate.gxTpr_Wfnottplname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
						AV197xml.Read();
						AV195WFTemplate.gxTpr_Wfnottpldsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
						AV196WFTemplates.Add(AV195WFTemplate, 0);
					}
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S551( )
		{
			returnInSub = false;
			// Uses the same entry positioning, keyed on the name notifications.
			if ( StringUtil.StrCmp(AV197xml.Name, "notifications") != 0 )
			{
				AV197xml.Read();
			}
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV65log = context.GetMessage( "Processing: Notifications...", "");
				AV66logLevel = 1;
				S151 ();
				if (returnInSub) return;
				AV197xml.Read();
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "	Processing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					if ( ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 ) && ( StringUtil.StrCmp(AV197xml.Value, "Notification") == 0 ) )
					{
						AV138WFNotification = new SdtTWFNotifications(context);
						AV197xml.Read();
						AV197xml.Read();
						AV197xml.Read();
						AV10WFNotObjId = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
						AV197xml.Read();
						AV11WFNotObjType = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
						AV197xml.Read();
						AV13WFNotTrigger = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
						// A notification is identified by three values: object id, object type and
						// trigger. On Fail() all three are set, so a new notification keeps the
						// same key.
						AV138WFNotification.Load(AV10WFNotObjId, AV11WFNotObjType, AV13WFNotTrigger);
						if ( (AV138WFNotification.Fail()) )
						{
							AV138WFNotification.gxTpr_Wfnotobjid = AV10WFNotObjId;
							AV138WFNotification.gxTpr_Wfnotobjtype = AV11WFNotObjType;
							AV138WFNotification.gxTpr_Wfnottrigger = AV13WFNotTrigger;
						}
						AV197xml.Read();
						// The template id is read last and set on both loaded and new
						// notifications.
						AV138WFNotification.gxTpr_Wfnottplid = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
						AV139WFNotifications.Add(AV138WFNotification, 0);
					}
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

	}

}
