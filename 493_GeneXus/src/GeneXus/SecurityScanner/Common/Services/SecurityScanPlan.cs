/*
 * Builds and holds the scan configuration: rule sets read from *.ruleset XML files, each mapping a
 * rule code to a MessageLevel action. GetForModel loads the rule sets from the startup folder and
 * attaches the registered scanner service. It then creates the nested property object bound to the
 * model and, when the KB target path holds securityScanner.xml, loads that file and copies its
 * values onto the rules. The property object exposes one editable level per rule, plus a whitelist
 * and an authorization object; each edit rewrites the matching rule and saves all properties back
 * to the same file. Sets and SecurityService must be in place before the first GetProperties call,
 * because the property definitions are built from them only once.
 */
using System;
using GeneXus.SecurityScanner.Common.Types;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Seh;
using System.Xml;
using System.IO;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.IO;
using System.Reflection;
using System.Linq;
using Jalnora.Common.Helpers;
using Microsoft.Practices.CompositeUI.Utility;

namespace GeneXus.SecurityScanner.Common.Services
{
    public class SecurityScanPlan
    {
        /// <summary>
        /// Must be set before GetProperties, because building the property definitions looks up
        /// each rule's command here; GetForModel sets it only when the service is registered.
        /// </summary>
        public ISecurityScannerService SecurityService;
        /// <summary>
        /// Holds one entry per ruleset file that parsed fully; a file with any bad rule adds
        /// nothing.
        /// </summary>
        public List<RuleSet> Sets = new List<RuleSet>();

        public virtual string Name
        {
            get; set;
        }

        /// <summary>
        /// Null until GetProperties runs. The two getters below then fall back to empty results,
        /// while ApplyValues assumes it is set.
        /// </summary>
        SecurityScanPlanProperties m_Properties;

        public WhiteList GetWhiteList()
        {
            if (m_Properties != null)
            {
                return m_Properties.GetWhiteList();
            }
            else
                return new WhiteList(null);
        }
        public AuthorizationProcedure GetAuthorizationProcedure()
        {
            if (m_Properties != null)
            {
                return m_Properties.GetAuthorizacionProc();
            }
            else
                return new AuthorizationProcedure();
        }

        /// <summary>
        /// The path is only tested for existence and the values come from the properties already
        /// loaded, so DeserializeFromXml has to run first. Each property goes through UpdatePlan,
        /// which ignores names not in the set_code form.
        /// </summary>
        public void ApplyValues(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            foreach (Property prop in m_Properties.Properties)
            {
                m_Properties.UpdatePlan(prop.Name, prop.Value);
            }
        }
#region "Properties"
        /// <summary>
        /// Creates the property object once. The model passed on the first call is stored as its
        /// Model value, and later arguments are ignored.
        /// </summary>
        public SecurityScanPlanProperties GetProperties(KBModel model)
        {
            if (m_Properties == null)
            {
                m_Properties = new SecurityScanPlanProperties(this);
                m_Properties.SetPropertyValue("Model", model);
            }

            return m_Properties;
        }

        /// <summary>
        /// Property-grid view of a plan. It holds definitions for the authorization object, the
        /// whitelist and one level per rule, and writes every change back to the rule and to disk.
        /// </summary>
        public class SecurityScanPlanProperties : PropertiesObject, IDescriptive
        {
            private SecurityScanPlan m_Plan;
            /// <summary>
            /// These names are keys in the property bag and so in the saved XML; neither contains
            /// an underscore, so UpdatePlan skips them.
            /// </summary>
            private static string WhiteListProperty = "SecurityWhiteList";
            private static string AuthorizationProc = "Authorization object";

            public string Type
            {
                get { return Messages.SecurityScanPlanTypeName; }
            }

            public string Description
            {
                get { return Messages.SecurityScanPlanDescription; }
            }

            public bool IsReadOnly
            {
                get { return false; }
            }

            /// <summary>
            /// Set only by the change handler, so it stays null until a property has been edited.
            /// </summary>
            public string DefaultOutputPath
            {
                get; private set;
            }

            public SecurityScanPlan Plan
            {
                get { return m_Plan; }
            }

            public SecurityScanPlanProperties(SecurityScanPlan plan)
            {
                m_Plan = plan;

                this.Create(plan);

                this.PropertyValueChanged += SecurityScanPlanProperties_PropertyValueChanged;
            }

            /// <summary>
            /// Needs the Model value that GetProperties sets. Example: editing A_12 sets the Action
            /// of rule 12 in set A, then the whole property set is serialized over
            /// securityScanner.xml in the KB target path, the file GetForModel reads.
            /// </summary>
            private void SecurityScanPlanProperties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
            {
                KBModel model = (KBModel)base.GetPropertyValue("Model");
                DefaultOutputPath = Path.Combine(model.KB.Location, model.TargetPath, "securityScanner.xml");
                UpdatePlan(e.Name, e.Value);
                File.WriteAllText(DefaultOutputPath, this.SerializeToXml());
            }

            internal void UpdatePlan(string propName, object value)
            {
                // A name such as "A_12" splits into set "A" and code 12. Names with no underscore,
                // or with more than one (as when a set name contains one), are left alone, and a
                // non-numeric suffix makes int.Parse throw.
                string[] values = propName.Split('_');
                if (values.Length == 2)
                {
                    String set = values[0];
                    int code = int.Parse(values[1]);

                    SetRule(set, code, value);
                }
            }

            /// <summary>
            /// A null value is taken as Medium. Every set with that name, and every rule in it with
            /// that code, is updated; nothing happens when none match.
            /// </summary>
            private void SetRule(string setName, int code, object value)
            {
                if (value == null)
                {
                    value = MessageLevel.Medium;
                }
                foreach (RuleSet set in m_Plan.Sets)
                {
                    if (set.Name == setName)
                    {
                        foreach (var rule in set.Rules)
                        {
                            if (rule.Value.Code == code)
                            {
                                rule.Value.Action = (MessageLevel)value;
                            }
                        }
                    }
                }
            }

            internal WhiteList GetWhiteList()
            {
                // A missing value, or one of another type, gives an empty whitelist.
                var obj = base.GetPropertyValue(WhiteListProperty) as KBObjectReferenceCollectionWithMetadata<WhiteListRulesIds>;
                if (obj != null)
                    return new WhiteList(obj);
                else
                    return new WhiteList();
            }

            /// <summary>
            /// A Procedure is added with false, and a WebPanel whose stored WEB_COMP is "Master" is
            /// added with true. With no reference, a null object or any other kind, the result
            /// stays empty.
            /// </summary>
            internal AuthorizationProcedure GetAuthorizacionProc()
            {
                AuthorizationProcedure proc = new AuthorizationProcedure();
                KBModel model = (KBModel)base.GetPropertyValue("Model");

                KBObjectReference objRef = base.GetPropertyValue(AuthorizationProc) as KBObjectReference;

                if (objRef == null)
                    return proc;

                KBObject obj = objRef.GetKBObject(model);

                if (obj is Jalnora.Elderen.Common.Objects.Procedure)
                {
                    proc.Add(false, obj.Name);
                }
                if (obj is Jalnora.Elderen.Common.Objects.WebPanel && obj.GetStoredPropertyValue<string>("WEB_COMP") == "Master")
                {
                    proc.Add(true, obj.Name);
                }

                return proc;
            }
            /// <summary>
            /// Runs only while no definitions exist, so the rule entries reflect Sets and
            /// SecurityService as they were at the first call. Each rule code gets at most one
            /// MessageLevel entry, named set_code to match UpdatePlan, filed under General\set,
            /// with the rule's current Action as default.
            /// </summary>
            void Create(SecurityScanPlan plan)
            {
                if (PropDefinitionCollection.Count == 0)
                {
                    PropDefinition dataStore = new PropDefinition(WhiteListProperty, typeof(KBObjectReferenceCollectionWithMetadata<WhiteListRulesIds>), "General", "Specify wich objects ignore")
                    { DisplayName = Messages.SecurityWhiteListDisplayName };
                    PropDefinition autPro = new PropDefinition(AuthorizationProc, typeof(KBObjectReference), "General", "Specify the procedure or web master page that is used to check the authorization access.")
                    { DisplayName = Messages.AuthorizationObject };

                    List<Attribute> attr = new List<Attribute>();
                    // Whitelist entries may reference only these object kinds.
                    KBObjectReferenceSettingsAttribute objReferenceSetting = new KBObjectReferenceSettingsAttribute(typeof(Jalnora.Elderen.Common.Objects.Domain),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.Attribute),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.WebPanel),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.Transaction),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.Procedure),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.DataProvider),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.UserControl),
                                                                                                                    typeof(Jalnora.Elderen.Common.Objects.ExternalObject));
                    attr.Add(objReferenceSetting);
                    dataStore.Attributes = attr.ToArray();

                    List<Attribute> attrAuthPro = new List<Attribute>();
                    // The authorization reference is limited to procedures and to web panels
                    // described as MasterPage.
                    KBObjectReferenceSettingsAttribute objReferenceSettingAuth = new KBObjectReferenceSettingsAttribute(new KBObjectDescriptor[] {
                        KBObjectDescriptor.Get<Jalnora.Elderen.Common.Objects.Procedure>(),
                        KBObjectDescriptor.Get(Jalnora.Elderen.Common.ObjClass.WebPanel, "MasterPage") });
                    attrAuthPro.Add(objReferenceSettingAuth);

                    autPro.Attributes = attrAuthPro.ToArray();


                    this.PropDefinitionCollection.Add(autPro);
                    this.PropDefinitionCollection.Add(dataStore);


                    // Tracks codes already given an entry. The check uses the dictionary key and
                    // the add uses the rule's Code; the two match for sets from
                    // LoadRulesFromFolder. Example: sets A{1,2} and B{2,3} give A_1, A_2 and B_3,
                    // so code 2 can be edited only through set A.
                    Set<int> added = new Set<int>();

                    foreach (RuleSet set in plan.Sets)
                    {
                        foreach (var rule in set.Rules)
                        {
                            if (!added.Contains(rule.Key))
                            {
                                added.Add(rule.Value.Code);

                                // A rule with no registered command gets no entry but still counts
                                // as added.
                                if (m_Plan.SecurityService.GetCommand(rule.Value.Code) != null)
                                {
                                    PropDefinition def = new PropDefinition(string.Format("{0}_{1}", set.Name, rule.Value.Code), typeof(MessageLevel), "General\\" + set.Name,
                                        string.Format("{0} (#{1})", m_Plan.SecurityService.GetCommand(rule.Value.Code).Description, rule.Value.Code),
                                        rule.Value.Action)
                                    {
                                        DisplayName = m_Plan.SecurityService.GetCommand(rule.Value.Code).Description + " (#" + rule.Key.ToString() + ")"
                                    };
                                    this.PropDefinitionCollection.Add(def);
                                }
                            }
                        }
                    }
                }
            }
        }
#endregion  

        /// <summary>
        /// Model commands are always enabled; object commands only when Apply accepts the object;
        /// anything else is disabled.
        /// </summary>
        public virtual bool IsEnabled(ISecurityCommand command, KBObject obj)
        {
            if (command is ISecurityModelCommand)
                return true;

            if (command is ISecurityObjectCommand && (((ISecurityObjectCommand)command).Apply(obj)))
                return true;

            return false;
        }
        /// <summary>
        /// Delegates with a null object, so model commands pass and object commands depend on
        /// Apply(null).
        /// </summary>
        public virtual bool IsEnabled(ISecurityCommand command, KBModel model)
        {
            return IsEnabled(command, (KBObject)null);
        }

        /// <summary>
        /// Reads every *.ruleset file directly in the folder. Example: &lt;RuleSet
        /// Name="A"&gt;&lt;Rules&gt;&lt;Rule Id="5"
        /// Action="Medium"/&gt;&lt;/Rules&gt;&lt;/RuleSet&gt; gives set A with rule 5 at Medium.
        /// </summary>
        public virtual void LoadRulesFromFolder(String folder)
        {
            foreach (string ruleFile in Directory.GetFiles(folder, "*.ruleset"))
            {
                XmlDocument rulesetDocument = new XmlDocument();
                // With no XML resolver, DTDs and external entities referenced by the file are not
                // fetched.
                rulesetDocument.XmlResolver = null;
                try
                {
                    rulesetDocument.Load(ruleFile);
                }
                catch (Exception ex)
                {
                    TraceManager.Error("Could not load xml rulesetFile " + ruleFile, null);
                    ExceptionManager.LogException(ex);
                    // An unreadable or malformed file is logged and skipped.
                    continue;
                }
                try
                {
                    // Any failure below is logged and the whole set is dropped, because Sets.Add
                    // runs only after every rule has parsed. Failures include a missing RuleSet
                    // root, a missing Id or Action, a non-numeric Id, an unknown level name or a
                    // repeated Id.
                    var ruleSetNode = rulesetDocument.SelectSingleNode("/RuleSet");
                    // Description is filled from the Name attribute as well.
                    RuleSet ruleSet = new RuleSet() { Name = ruleSetNode.Attributes["Name"]?.Value, Description = ruleSetNode.Attributes["Name"]?.Value };
                    foreach (XmlNode ruleNode in ruleSetNode.SelectNodes("Rules/Rule"))
                    {
                        SecurityRule rule = new SecurityRule() { Code = int.Parse(ruleNode.Attributes["Id"].Value), Action = (MessageLevel)Enum.Parse(typeof(MessageLevel), ruleNode.Attributes["Action"].Value) };
                        ruleSet.Rules.Add(rule.Code, rule);
                    }
                    Sets.Add(ruleSet);
                }
                catch (Exception ex)
                {
                    TraceManager.Error("Could not load rulesetFile " + ruleFile, null);
                    ExceptionManager.LogException(ex);
                }

            }
        }

        /// <summary>
        /// Actions come first from the ruleset files, then values from securityScanner.xml override
        /// them. Without a registered service the plan keeps its sets but gets no properties, so
        /// the whitelist and authorization getters return empty objects.
        /// </summary>
        public static SecurityScanPlan GetForModel(KBModel model)
        {

            SecurityScanPlan plan = new SecurityScanPlan();

            string rulesetFolder = Path.Combine(PathHelper.StartupPath, "Security", "RuleSets");
            plan.LoadRulesFromFolder(rulesetFolder);

            var xmlPlanPath = Path.Combine(model.KB.Location, model.TargetPath, "securityScanner.xml");

            ISecurityScannerService _scannerService = Jalnora.Architecture.Common.Services.Services.TryGetService(typeof(SecurityScannerService).GUID) as ISecurityScannerService;
            if (_scannerService != null)
            {
                plan.SecurityService = _scannerService;

                var properties = plan.GetProperties(model);

                if (File.Exists(xmlPlanPath))
                {

                    properties.DeserializeFromXml(System.IO.File.ReadAllText(xmlPlanPath));

                    plan.ApplyValues(xmlPlanPath);
                }

            }

            return plan;
        }
    }

    /// <summary>
    /// Named group of rules keyed by rule code; LoadRulesFromFolder fills one from each file.
    /// </summary>
    public class RuleSet
    {
        public RuleSet()
        {
        }

        public string Name { get; internal set; }

        public string Description { get; internal set; }

        public Dictionary<int, SecurityRule> Rules { get; set; } = new Dictionary<int, SecurityRule>();
    }

    public class SecurityRule
    {
        public int Code { get; set; }

        public MessageLevel Action { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Rules compare equal by Code alone, ignoring Action and Name, and GetHashCode returns the
        /// code to stay consistent with that.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                var rule = obj as SecurityRule;
                if (rule != null)
                {
                    return rule.Code == this.Code;
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            return Code;
        }
    }
}
