/*
 * Builds the deployment description of every application, rule and dynamic form that the workflow
 * diagrams use, and writes it to the shared XmlWriter as DataLines records inside one Applications
 * element. The per-diagram visit hook does no writing. It walks the diagram's tasks and rules and
 * queues header, parameter and rule-code records in private lists, using hash sets so that items
 * shared by several tasks or diagrams are queued once. Do then writes, in order, the
 * knowledge-base objects the diagrams reference, the queued device panels, the queued rules and
 * the queued dynamic forms. Every diagram must therefore be visited before Do runs. Because Do
 * releases the dynamic-form sets at its end, no visit may follow it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Constants;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Aldanix.Parser;
using Jalnora.Aldanix.Parser.Data;

using Jalnora.Packages.Patterns.Objects;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;


namespace Jalnora.Aldanix.Interop.Deploy
{
	/// <summary>
	/// Export command that turns the workflow applications of the target model into deploy records.
	/// It uses the Writer, Output and TargetModel members inherited from ExportCommand.
	/// </summary>
	internal class ExportApplicationsInfoCommand : ExportCommand
	{
		/// <summary>
		/// Name of the element that wraps every record this command writes.
		/// </summary>
		private const string TAG_APPS = "Applications";

		/// <summary>
		/// Diagrams whose referenced entities ExportApplications looks up. The visit hook does not
		/// use this field; it works on the diagram passed to it.
		/// </summary>
		private IEnumerable<BusinessProcessDiagramObject> m_Diagrams;
        /// <summary>
        /// Guids of device panels already queued, so a panel reached from several tasks or diagrams
        /// produces one header.
        /// </summary>
        private HashSet<Guid> wwSDApps = new HashSet<Guid>();
		/// <summary>
		/// Device-panel header lines, each followed by its own parameter lines. They are flushed
		/// after the knowledge-base applications in ExportApplications.
		/// </summary>
		private List<DataLines> delayedLinesPrcocessWWObjects = new List<DataLines>();
		/// <summary>
		/// Holds, per diagram, the APP header of every rule and then the RULE lines that carry the
		/// generated code. ExportRules flushes this list.
		/// </summary>
		private List<DataLines> delayedLinesExportRules = new List<DataLines>();

		/// <summary>
		/// APP header lines for dynamic forms and for relevant data used as forms, written first by
		/// ExportDynamicForms.
		/// </summary>
		private List<DataLines> delayedLinesExportDynamicForm = new List<DataLines>();
		/// <summary>
		/// One guid space shared by form declarations and relevant data. A guid seen in either
		/// branch of ExportDynamicFormDelayed is never queued twice.
		/// </summary>
		private HashSet<Guid> formDeclGuids = new HashSet<Guid>();
		/// <summary>
		/// Distinct (guid, version) pairs of form declarations, later written as DYNAMIC_APP lines.
		/// </summary>
		private HashSet<DynamicFormTypeKey> formKeys = new HashSet<DynamicFormTypeKey>();
		/// <summary>
		/// Distinct (guid, version) pairs of the form elements that the declarations map, later
		/// written as DYNAMIC_APP_FIELD lines.
		/// </summary>
		private HashSet<DynamicFormTypeKey> formElementKeys = new HashSet<DynamicFormTypeKey>();

		/// <summary>
		/// Uses every diagram of the design model as the source for ExportApplications.
		/// </summary>
		public ExportApplicationsInfoCommand(KBModel targetModel, XmlWriter writer, IOutputTargetPlus output, object context)
			: base(targetModel, writer, output, context)
		{
			this.m_Diagrams = BusinessProcessDiagramObject.GetAll(this.TargetModel.GetDesignModel());
		}

		public ExportApplicationsInfoCommand(KBModel targetModel, XmlWriter writer, IEnumerable<BusinessProcessDiagramObject> diagrams, IOutputTargetPlus output, object context)
			: base(targetModel, writer, output, context)
		{
			// A null list falls back to every diagram of the design model, the same as the other
			// constructor.
			if (diagrams == null)
				this.m_Diagrams = BusinessProcessDiagramObject.GetAll(this.TargetModel.GetDesignModel());
			else
				this.m_Diagrams = diagrams;
		}

		/// <summary>
		/// Queues the data of one diagram. Device panels, then dynamic forms, then rules. The three
		/// steps only append to the delayed lists and sets, so nothing reaches the Writer until Do.
		/// </summary>
		public override void OnVisitBPD(BusinessProcessDiagramObject diagram)
		{
			KBModel designModel = this.TargetModel.GetDesignModel();

            this.ProcessWWObjects(designModel, wwSDApps, diagram);
			this.ExportDynamicFormDelayed(diagram);
			this.ExportRuleDelayed(diagram);
		}

		/// <summary>
		/// Writes all records in a fixed order: applications (including queued device panels),
		/// rules, dynamic forms. It returns true in every case; rule parse errors raised during
		/// visits appear only as error lines on Output.
		/// </summary>
		public override bool Do()
		{
			this.Writer.WriteStartElement(TAG_APPS);

			this.ExportApplications();
			this.ExportRules();
			this.ExportDynamicForms();

			this.Writer.WriteEndElement();
			return true;
		}

		/// <summary>
		/// Writes one APP record per entity referenced by the diagrams' workflow entities, each
		/// followed by its parameter records when it is callable. The queued device-panel records
		/// come last.
		/// </summary>
		private void ExportApplications()
		{
			KBModel designModel = this.TargetModel.GetDesignModel();
			// The generator type picks the naming scheme that GetApplicationBinaryInfo uses for
			// each object.
			GeneratorType genType = Jalnora.Aldanix.Common.Helpers.KBModelHelper.GetWorkflowEnvironmentType(this.TargetModel);
			// Only the keys of this map are used: each key is an entity referenced from a workflow
			// element.
			IDictionary<EntityKey, IList<EntityKey>> referencedEntities = AldanixInfoHelper.GetEntitiesReferencedByWorkflowEntitiesInfo(designModel, this.m_Diagrams);
			// Namespace is empty or ends in a dot, so it can be prefixed directly to names.
			string appNamespace = GetApplicationsNamespace(this.TargetModel);

			foreach (EntityKey key in referencedEntities.Keys)
			{
				// Each key is loaded inside its own scoped object cache, which is disposed when
				// the iteration ends.
				CacheOptions cacheOptions = new CacheOptions();
				cacheOptions.MaximumSize = 500;
				using (new ScopedModelObjectCache(cacheOptions))
				{
					KBObject app = KBObject.Get(designModel, key);
					// Missing objects and non-specifiable objects are skipped. WorkWithDevices
					// objects are also skipped here because ProcessWWObjects exports their panels
					// one by one.
					if (app == null || app.Type == ObjClass.WorkWithDevices || !Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSpecifiable(app))
						continue;

					DataLines dataLines = new DataLines()
					{
						Type = DataLineTypes.APP
					};

					dataLines.Add(ApplicationDeployProperties.UID, app.Guid.ToString());
					// No URL is exported for knowledge-base applications.
					dataLines.Add(ApplicationDeployProperties.URL, "");

					string fullName, fileName;
					GetApplicationBinaryInfo(app, genType, appNamespace, out fullName, out fileName);
					dataLines.Add(ApplicationDeployProperties.FULL_NAME, fullName);
					dataLines.Add(ApplicationDeployProperties.FILE_NAME, fileName);
					// The project name comes from the model's processes namespace property, unlike
					// rules and forms, which use the knowledge base name.
					dataLines.Add(ApplicationDeployProperties.PROJ_NAME, TargetModel.GetPropertyValue<string>("PWFProcessesNamespace"));
					dataLines.Add(ApplicationDeployProperties.ENC_PARAMS, ExportCommand.GetNewBooleanDeployValue(false));
					// Procedures are exported as scripts; any other object type is exported as a
					// form.
					dataLines.Add(ApplicationDeployProperties.APP_TYPE, app is Procedure ? ApplicationType.SCRIPT : ApplicationType.FORM);

					// The header is written before the parameters so that each run of
					// APP_PARAMETER records follows the application it belongs to.
					DataLines.Serialize(this.Writer, dataLines);

					// Only callable objects have parameters; other objects produce a header alone.
					if (app is ICallableObject)
						this.ExportParameters(Jalnora.Aldanix.Common.Helpers.KBObjectHelper.GetWorkflowParameters((ICallableObject)app));
				}
			}

			// Device panels queued during the visits are written after all knowledge-base
			// applications, in the order they were queued.
			foreach (DataLines dataLines in this.delayedLinesPrcocessWWObjects)
				DataLines.Serialize(this.Writer, dataLines);
		}

        /// <summary>
        /// For each task declaration on the Device platform that points at a WorkWithDevices
        /// object, resolves the panel named by the declaration's SubComponent. Each new panel gets
        /// a queued header and its parameter lines.
        /// </summary>
        private void ProcessWWObjects(KBModel designModel, HashSet<Guid> wwSDApps, BusinessProcessDiagramObject diagram)
        {
            foreach (Task element in diagram.DiagramPart.Document.GetElements<Task>())
            {
                foreach (var attr in element.GetAttributes<ApplicationDeclarationAttribute>())
                {
                    if (attr.Platform == ApplicationDeclarationPlatform.Device)
                    {
                        ApplicationDeclaration appDecl = element.GetPropertyValue<ApplicationDeclaration>(attr.PropertyName);
                        if (!ApplicationDeclaration.IsEmpty(appDecl) && appDecl.ApplicationReference.EntityKey.Type == ObjClass.WorkWithDevices)
                        {
                            PatternInstance pi = KBObject.Get(designModel, appDecl.ApplicationReference.EntityKey) as PatternInstance;
                            // The cast above yields null for anything that is not a
                            // PatternInstance, and this test filters that case out.
                            if (pi is PatternInstance)
                            {
                                PatternInstanceElement panel = Jalnora.Aldanix.Common.Helpers.KBObjectHelper.GetWWDevicesPanel(pi, appDecl.SubComponent);
                                Guid panelGuid = Jalnora.Aldanix.Common.Helpers.KBObjectHelper.GetWWDevicesPanelGuid(panel);

                                // The panel guid is the identity here, so two tasks using the same
                                // panel add one header.
                                if (!wwSDApps.Contains(panelGuid))
                                {
                                    wwSDApps.Add(panelGuid);

                                    // Builds the full name from the qualified name of the instance
                                    // plus the sub-component. For example "Sales.Customer" with
                                    // sub-component "Detail" gives "Sales.Customer.Detail".
                                    string FullName = KBObjectReferenceHelper.GetFullQualifiedName(pi.Model, pi.Key) + "." + appDecl.SubComponent;

                                    // Panels have no file name and are always exported as forms.
                                    ExportApplicationHeaderDelayed(panelGuid, FullName, string.Empty, ApplicationType.FORM);

                                    // Added right after the header so that, in the queued list,
                                    // the parameters sit directly behind their panel.
                                    ExportParametersDelayed(Jalnora.Aldanix.Common.Helpers.KBObjectHelper.GetWWDevicesWorkflowMapeableParameters(panel), delayedLinesPrcocessWWObjects);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues an APP header with the same fields as the ones ExportApplications writes
        /// directly. The file name and type come from the caller instead of being computed.
        /// </summary>
        private void ExportApplicationHeaderDelayed(Guid guid, string fullName, string fileName, string appType)
        {
            DataLines dataLine = new DataLines
            {
                Type = DataLineTypes.APP
            };
            
            dataLine.Add(ApplicationDeployProperties.UID, guid.ToString());
            dataLine.Add(ApplicationDeployProperties.URL, string.Empty);
            dataLine.Add(ApplicationDeployProperties.FULL_NAME, fullName);
            dataLine.Add(ApplicationDeployProperties.FILE_NAME, fileName);
            dataLine.Add(ApplicationDeployProperties.PROJ_NAME, TargetModel.GetPropertyValue<string>("PWFProcessesNamespace"));
            dataLine.Add(ApplicationDeployProperties.ENC_PARAMS, ExportCommand.GetNewBooleanDeployValue(false));
            dataLine.Add(ApplicationDeployProperties.APP_TYPE, appType);

            delayedLinesPrcocessWWObjects.Add(dataLine);
        }


        /// <summary>
        /// Writes one APP_PARAMETER record per parameter, numbered from 1 in enumeration order. For
        /// example, three parameters get indexes "1", "2" and "3".
        /// </summary>
        private void ExportParameters(IEnumerable<Parameter> parameters)
        {
            // Copied into a list so each parameter can be reached by position while the index is
            // built.
            IList<Parameter> paramList = new List<Parameter>(parameters);
            for (int i = 0; i < paramList.Count; i++)
            {
                DataLines dataLine = new DataLines();
                dataLine.Type = DataLineTypes.APP_PARAMETER;
                dataLine.Add(ApplicationDeployProperties.PARM_INDEX, (i + 1).ToString());
                dataLine.Add(ApplicationDeployProperties.PARM_NAME, paramList[i].Name);
                // The parameter's type is mapped through GetParameterDeployType; any type it does
                // not list becomes character.
                dataLine.Add(ApplicationDeployProperties.PARM_TYPE, GetParameterDeployType(paramList[i].Object.Type));
                dataLine.Add(ApplicationDeployProperties.PARM_ACCESSOR, GetParameterDeployAccessor(paramList[i].Accessor));

                DataLines.Serialize(Writer, dataLine);
            }
        }

        /// <summary>
        /// Same records as ExportParameters, but appended to the given list so they can be written
        /// later after their header.
        /// </summary>
        private void ExportParametersDelayed(IEnumerable<Parameter> parameters, List<DataLines> delayedList)
        {
            IList<Parameter> paramList = new List<Parameter>(parameters);
            for (int i = 0; i < paramList.Count; i++)
            {
                DataLines dataLine = new DataLines();
                dataLine.Type = DataLineTypes.APP_PARAMETER;
                dataLine.Add(ApplicationDeployProperties.PARM_INDEX, (i + 1).ToString());
                dataLine.Add(ApplicationDeployProperties.PARM_NAME, paramList[i].Name);
                dataLine.Add(ApplicationDeployProperties.PARM_TYPE, GetParameterDeployType(paramList[i].Object.Type));
                dataLine.Add(ApplicationDeployProperties.PARM_ACCESSOR, GetParameterDeployAccessor(paramList[i].Accessor));

                delayedList.Add(dataLine);
            }
        }

		/// <summary>
		/// Writes the rule headers and rule code lines that the visits queued, in the order they
		/// were queued.
		/// </summary>
		private void ExportRules()
		{
			foreach (DataLines dataLines in this.delayedLinesExportRules)
				DataLines.Serialize(this.Writer, dataLines);
		}

		/// <summary>
		/// Queues an APP header for each rule used in the diagram, then the code records. Rules
		/// that do not use ANTLR are parsed and compiled first, then ANTLR rules are exported as
		/// raw text. Returns false as soon as the first group fails.
		/// </summary>
		private bool ExportRuleDelayed(BusinessProcessDiagramObject diagram)
		{
			List<KeyValuePair<string, RuleDeclaration>> condRuleDecls = new List<KeyValuePair<string, RuleDeclaration>>();
			List<KeyValuePair<string, RuleDeclaration>> antlrRuleDecls = new List<KeyValuePair<string,RuleDeclaration>>();

			foreach (DiagramElement element in diagram.DiagramPart.Document)
			{
				foreach (BusinessProcessRuleAttribute attr in element.GetAttributes<BusinessProcessRuleAttribute>())
				{
					// An attribute with a TypeProperty applies only when the element's property
					// has the expected value. For example, a rule attribute tied to a gateway type
					// is ignored on elements of another type.
					if (attr.TypeProperty != null && element.GetPropertyValue<string>(attr.TypeProperty) != attr.TypePropertyValue)
						continue;

					RuleDeclaration ruleDecl = element.GetReferencedPropertyValue<RuleDeclaration>(attr.RuleProperty);
					if (ruleDecl == null)
						continue;
				
					// Declarations with null, empty or blank source, such as "   ", produce
					// nothing.
					if (ruleDecl.Source == null || ruleDecl.Source.Trim() == string.Empty)
						continue;

					// Rule headers have no names and use the knowledge base name as the project
					// name.
					DataLines dataLines = new DataLines()
					{
						Type = DataLineTypes.APP
					};

					dataLines.Add(ApplicationDeployProperties.UID, ruleDecl.Guid.ToString());
					dataLines.Add(ApplicationDeployProperties.URL, "");
					dataLines.Add(ApplicationDeployProperties.FULL_NAME, "");
					dataLines.Add(ApplicationDeployProperties.FILE_NAME, "");
					dataLines.Add(ApplicationDeployProperties.PROJ_NAME, TargetModel.KB.Name);
					dataLines.Add(ApplicationDeployProperties.ENC_PARAMS, ExportCommand.GetNewBooleanDeployValue(false));
					dataLines.Add(ApplicationDeployProperties.APP_TYPE, ApplicationType.RULE);

					// Headers are queued here, before any code line of this diagram. All headers
					// of a diagram therefore precede its RULE lines.
					this.delayedLinesExportRules.Add(dataLines);

					if(!ruleDecl.UsesAntlr)
						condRuleDecls.Add(new KeyValuePair<string, RuleDeclaration>(attr.RuleProperty, ruleDecl));
					else
						antlrRuleDecls.Add(new KeyValuePair<string, RuleDeclaration>(attr.RuleProperty, ruleDecl));
				}
			}

			// If a conditional rule fails to parse or compile, the ANTLR rules of this diagram are
			// not exported. Headers already queued stay in the list.
			if (!ExportRulesSourceDelayed(diagram, condRuleDecls))
				return false;

			if (!ExportAntlrRulesSourceDelayed(diagram, antlrRuleDecls))
				return false;

			return true;
		}

		/// <summary>
		/// Works in two passes. First it parses every rule and builds one query per referenced
		/// attribute. Then, after the SQL for all queries has been computed in one batch, it writes
		/// the XML code of each rule into a RULE line. Returns false on a parse or SQL failure.
		/// </summary>
		private bool ExportRulesSourceDelayed(BusinessProcessDiagramObject diagram, IEnumerable<KeyValuePair<string, RuleDeclaration>> ruleDecls)
		{
			// Get the information about the transactions used in the diagram
			BusinessProcessDiagramTrnsInfo trnsInfo = diagram.DiagramPart.GetTransactionsInfo();

			// Create a parser resolver to help the parser to resolve references to KB entities
			IParserDataResolver dataResolver = new BaseParserDataResolver(this.TargetModel.GetDesignModel(), trnsInfo, diagram.RelevantDataPart.RelevantDataCollection);

			// Create query objects for each attribute used in rules
			IDictionary<Attribute, QueryObject> queryMap = new Dictionary<Attribute, QueryObject>();

			// Cache all syntax trees so we don't have to parse them again later
			IDictionary<RuleDeclaration, SyntaxTree> stTreeCache = new Dictionary<RuleDeclaration, SyntaxTree>();

			// For each rule
			foreach (KeyValuePair<string, RuleDeclaration> ruleDecl in ruleDecls)
			{
				// A parse error stops the whole list. RULE lines are only queued in the second
				// pass, so none from this list are queued at that point.
				try
				{
					// Parse the rule
					SyntaxTree stree = ExportApplicationsInfoCommand.GetParser(ruleDecl.Value).Parse(ruleDecl.Value.Source, dataResolver);
					// Keyed by declaration, so the second pass reuses the tree instead of parsing
					// again.
					stTreeCache[ruleDecl.Value] = stree;

					// Create queries for the referenced attributes based on the relevant data that are passed as parameters
					this.CreateQueries(trnsInfo, stree, queryMap);
				}
				catch (ParseException e)
				{
					this.Output.AddErrorLine(string.Format("Error parsing rule: {0}", ruleDecl.Key));
					this.Output.AddErrorLine(e.Message);
					return false;
				}
			}

			// Create the SQL statements and its relative data stores from all queryobjects created
			IDictionary<Attribute, SqlStatement> sqlMap;
			// A SQL failure returns false without writing any error line here.
			if (!CalculateSqlSentences(queryMap, out sqlMap))
				return false;

			// Second pass: every declaration is in the tree cache, because any parse failure
			// returned before reaching this point.
			foreach (KeyValuePair<string, RuleDeclaration> ruleDecl in ruleDecls)
			{
				SyntaxTree stree = stTreeCache[ruleDecl.Value];
					
				StringBuilder ruleSb = new StringBuilder();
				// The rule is written to its own XML writer backed by a StringBuilder. The result
				// becomes the text value of RULE_CODE, not nested elements of the main Writer.
				using (XmlTextWriter ruleXmlWriter = new XmlTextWriter(new System.IO.StringWriter(ruleSb)))
				{
					// No indentation, so the rule code is a single line of XML.
					ruleXmlWriter.Formatting = Formatting.None;

					// Start the rule element
					ruleXmlWriter.WriteStartElement(RuleTags.RULE);

					//Writer Type element
					ruleXmlWriter.WriteElementString(RuleTags.TYPE, GetRuleDeployType(ruleDecl.Value));

					// Start the attributes element of the rule
					ruleXmlWriter.WriteStartElement(RuleTags.ATTRIBUTES);

					// Add a sql statement and its relative data store for each attribute in the rule
					foreach (AttributeNode attr in stree.GetReferencedAttributes())
					{
						ruleXmlWriter.WriteStartElement(RuleTags.ATTRIBUTE);
						ruleXmlWriter.WriteElementString(RuleTags.NAME, attr.FullName);
						ruleXmlWriter.WriteElementString(RuleTags.TYPE, GetParameterDeployType(attr.Attribute.Type));

						// Every referenced attribute has an entry, because CreateQueries made a
						// query for each one and CalculateSqlSentences maps every query key when
						// it succeeds.
						SqlStatement sqlStmt = sqlMap[attr.Attribute];
						ruleXmlWriter.WriteElementString(RuleTags.SQL, sqlStmt.Sql);
						ruleXmlWriter.WriteElementString(RuleTags.DATA_STORE, sqlStmt.DataStore.Type);

						ruleXmlWriter.WriteEndElement();
					}

					// End attributes element
					ruleXmlWriter.WriteEndElement();

					// Start the relevantDataCollection element of the rule 
					ruleXmlWriter.WriteStartElement(RuleTags.RELEVANT_DATA_COLLECTION);

					// Add each relevantData referenced in the rule the first time for a rule or the second time with the name in the query
					List<RelevantData> referencedRelevantData = new List<RelevantData>(stree.GetReferencedRelevantData().Select(n => n.Variable));
					foreach (AttributeNode attr in stree.GetReferencedAttributes())
					{
						QueryObject query = queryMap[attr.Attribute];
						// Query parameters carry relevant data names, as set in CreateQueries, so
						// they are resolved back to relevant data objects by name.
						referencedRelevantData.AddRange(query.QueryStructurePart.Parameters.Select(queryParam => diagram.RelevantDataPart.GetRelevantDataByName(queryParam.Name)));
					}
					foreach (RelevantData data in referencedRelevantData)
					{
						ruleXmlWriter.WriteStartElement(RuleTags.RELEVANT_DATA);
						ruleXmlWriter.WriteElementString(RuleTags.NAME, data.Name);
						ruleXmlWriter.WriteElementString(RuleTags.TYPE, GetParameterDeployType(data.Type));
						ruleXmlWriter.WriteEndElement();
					}

					// End relevantDataCollection element
					ruleXmlWriter.WriteEndElement();

					// Visit the syntax tree to find the strings used and the format applied in the rule
					PrefixNodeVisitor prefixNodeVisitor = new PrefixNodeVisitor();
					// With no root node the visitor stays empty, so the rule gets empty Strings
					// and Domains sections and an empty expression.
					if (stree.RootNode != null)
						stree.RootNode.Accept(prefixNodeVisitor);

					// Start the strings element and add each text found in the rule
					ruleXmlWriter.WriteStartElement(RuleTags.STRINGS);
					// Strings are written in the order found. The expression refers to them by
					// position, as in "str:0".
					foreach (string str in prefixNodeVisitor.Strings)
						ruleXmlWriter.WriteElementString(RuleTags.STRING, str);
					ruleXmlWriter.WriteEndElement();

					// Start the domains element and add each domain used in the rule with its values and descriptions
					ruleXmlWriter.WriteStartElement(RuleTags.DOMAINS);
					foreach (DomainUsedEnumeratedValues domainEnumeratedValues in prefixNodeVisitor.EnumeratedDomains)
					{
						ruleXmlWriter.WriteStartElement(RuleTags.DOMAIN);
						ruleXmlWriter.WriteElementString(RuleTags.NAME, domainEnumeratedValues.Domain.Name);
						ruleXmlWriter.WriteElementString(RuleTags.TYPE, GetParameterDeployType(domainEnumeratedValues.Domain.Type));
						ruleXmlWriter.WriteStartElement(RuleTags.ENUM_VALUES);
						foreach (KeyValuePair<string, string> e in domainEnumeratedValues.UsedValues)
						{
							ruleXmlWriter.WriteStartElement(RuleTags.ENUM_VALUE);
							ruleXmlWriter.WriteElementString(RuleTags.NAME, e.Key);
							ruleXmlWriter.WriteElementString(RuleTags.VALUE, e.Value);
							ruleXmlWriter.WriteEndElement();
						}
						ruleXmlWriter.WriteEndElement();
						ruleXmlWriter.WriteEndElement();
					}
					ruleXmlWriter.WriteEndElement();

					// Write the rule expression with the format applied, this format is a simple prefix notation avoiding parentheses
					ruleXmlWriter.WriteElementString(RuleTags.EXPRESSION, prefixNodeVisitor.Source);

					// End rule element
					ruleXmlWriter.WriteEndElement();
				}

				// Ties the rule code to both the rule guid and the diagram guid.
				DataLines dataLines = new DataLines()
				{
					Type = DataLineTypes.RULE
				};
				dataLines.Add(ApplicationDeployProperties.RULE_UID, ruleDecl.Value.Guid.ToString());
				dataLines.Add(ApplicationDeployProperties.RULE_PRC_UID, diagram.Guid.ToString());
				dataLines.Add(ApplicationDeployProperties.RULE_CODE, ruleSb.ToString());

				this.delayedLinesExportRules.Add(dataLines);
			}

			return true;
		}

		/// <summary>
		/// ANTLR rules are not parsed or compiled here. Each one gets empty Attributes,
		/// RelevantDataCollection, Strings and Domains sections, and its source text as the
		/// expression. The method always returns true.
		/// </summary>
		private bool ExportAntlrRulesSourceDelayed(BusinessProcessDiagramObject diagram, IEnumerable<KeyValuePair<string, RuleDeclaration>> ruleDecls)
		{
			// Foreach rule.
			foreach (KeyValuePair<string, RuleDeclaration> ruleDecl in ruleDecls)
			{
				StringBuilder ruleSb = new StringBuilder();
				using (XmlTextWriter ruleXmlWriter = new XmlTextWriter(new System.IO.StringWriter(ruleSb)))
				{
					ruleXmlWriter.Formatting = Formatting.None;

					// Start the rule element.
					ruleXmlWriter.WriteStartElement(RuleTags.RULE);

					// Write the rule type.
					ruleXmlWriter.WriteElementString(RuleTags.TYPE, GetRuleDeployType(ruleDecl.Value));

					// Dummy attributes.
					ruleXmlWriter.WriteStartElement(RuleTags.ATTRIBUTES);
					ruleXmlWriter.WriteEndElement();

					// Dummy RelevantDataCollection.
					ruleXmlWriter.WriteStartElement(RuleTags.RELEVANT_DATA_COLLECTION);
					ruleXmlWriter.WriteEndElement();

					// Dummy Strings
					ruleXmlWriter.WriteStartElement(RuleTags.STRINGS);
					ruleXmlWriter.WriteEndElement();

					// Dummy Domains
					ruleXmlWriter.WriteStartElement(RuleTags.DOMAINS);
					ruleXmlWriter.WriteEndElement();

					// Write the expression.
					ruleXmlWriter.WriteElementString(RuleTags.EXPRESSION, ruleDecl.Value.Source);

					// End rule element
					ruleXmlWriter.WriteEndElement();
				}

				DataLines dataLines = new DataLines()
				{
					Type = DataLineTypes.RULE
				};
				dataLines.Add(ApplicationDeployProperties.RULE_UID, ruleDecl.Value.Guid.ToString());
				dataLines.Add(ApplicationDeployProperties.RULE_PRC_UID, diagram.Guid.ToString());
				dataLines.Add(ApplicationDeployProperties.RULE_CODE, ruleSb.ToString());

				this.delayedLinesExportRules.Add(dataLines);
			}

			return true;
		}

		/// <summary>
		/// Adds one query per distinct attribute referenced in the tree, so an attribute used by
		/// several rules shares one query. The query selects the attribute and filters on the
		/// mapped transaction parameters. For example, a mapping of attribute CustomerId to
		/// relevant data CustId adds parameter CustId and the filter "CustomerId = &amp;CustId".
		/// </summary>
		private void CreateQueries(BusinessProcessDiagramTrnsInfo trnsInfo, SyntaxTree stree, IDictionary<Attribute, QueryObject> queryMap)
		{
			KBModel designModel = TargetModel.GetDesignModel();
			foreach (AttributeNode attrNode in stree.GetReferencedAttributes())
			{
				if (!queryMap.ContainsKey(attrNode.Attribute))
				{
					QueryObject query = new QueryObject(designModel)
					{
						Name = string.Format("Query {0} attribute", attrNode.FullName)
					};

					QueryStructurePart queryStructurePart = query.QueryStructurePart;
					QueryElement queryElement = new QueryElement(queryStructurePart, QueryElementType.AttributeOrVariable, attrNode.Attribute.Name)
					{
						Description = attrNode.Attribute.Name
					};

					queryStructurePart.Elements.Add(queryElement);

					// The transaction declaration is looked up by the node's base transaction when
					// it has one, otherwise by the attribute.
					var trnMapping = attrNode.BaseTrasanction != null ? trnsInfo.GetApplicationDeclaration(attrNode.BaseTrasanction) : trnsInfo.GetApplicationDeclaration(attrNode.Attribute);
					foreach (DataMapping paramMapping in trnMapping.ParameterMappings)
					{
						// Query filter parameters
						QueryParameter parameter = new QueryParameter(queryStructurePart);
						// The parameter is named after the relevant data item, which lets the rule
						// XML find that item again with GetRelevantDataByName.
						parameter.Name = paramMapping.RelevantDataName;

						queryStructurePart.Parameters.Add(parameter);

						// Query filters raw expressions
						string expr = Attribute.Get(designModel, paramMapping.MappedObjectName).Name + " = &" + paramMapping.RelevantDataName;
						QueryElement filterElement = new QueryElement(queryStructurePart, QueryElementType.Expression, expr);

						queryStructurePart.Filter.OtherFiltersChilds.Add(filterElement);
					}
					queryMap[attrNode.Attribute] = query;
				}
			}
		}

		/// <summary>
		/// Computes SQL for all queries in one call and pairs the i-th statement and data store
		/// with the i-th attribute. This pairing relies on the keys and values of the unchanged
		/// dictionary enumerating in the same order. Succeeds when the error list is empty or holds
		/// only empty strings.
		/// </summary>
		private static bool CalculateSqlSentences(IDictionary<Attribute, QueryObject> queryMap, out IDictionary<Attribute, SqlStatement> sqlMap)
		{
			sqlMap = new Dictionary<Attribute, SqlStatement>();

			List<string> sqlStmts, sqlStmtsWithNmb, sqlStmtsWithPlaceholder, sqlErrorList;
			List<GxDataStore> dataStores;
			QuerySQLSentencePart.CalculateSQLSentences(new List<QueryObject>(queryMap.Values), out sqlStmtsWithPlaceholder, out sqlStmtsWithNmb, out sqlStmts, out dataStores, out sqlErrorList);

			if (sqlErrorList.Count == 0 || sqlErrorList.TrueForAll(delegate(string e)
			{
				return e == string.Empty;
			}))
			{
				List<Attribute> attributes = new List<Attribute>(queryMap.Keys);
				int i = 0;
				foreach (Attribute attr in attributes)
				{
					// Replace domain names by the values
					Domain domain = attr.DomainBasedOn;
					// For enumerated domains, quoted descriptions in the SQL are replaced by the
					// stored values. For example, with description Active and value A on a
					// character attribute, 'Active' becomes 'A'. With value 1 on a numeric
					// attribute it becomes 1.
					if (domain != null && domain.IsEnumerated)
					{
						bool isStringBase = attr.Type == eDBType.CHARACTER;
						foreach (EnumValue enumValue in domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues").Values)
						{
							sqlStmts[i] = sqlStmts[i].Replace(string.Format("'{0}'", enumValue.Description), isStringBase ? string.Format("'{0}'", enumValue.Value) : enumValue.Value);
							if (!isStringBase)
							{
								// For non-character attributes every '' left in the statement
								// becomes 0. This runs again after each enum value.
								sqlStmts[i] = sqlStmts[i].Replace("''", "0");
							}
						}
					}

					sqlMap[attr] = new SqlStatement(sqlStmts[i], dataStores[i]);
					i++;
				}
				return true;
			}
			// Returns false with sqlMap empty and no error reported by this method.
			return false;
		}

		/// <summary>
		/// Chooses a parser from the declaration's runtime type. Only conditional, math and string
		/// declarations have one; any other type yields null.
		/// </summary>
		private static AbstractParser GetParser(RuleDeclaration ruleDecl)
		{
			if (ruleDecl is ConditionalRuleDeclaration)
				return new ConditionalRuleParser();

			if (ruleDecl is MathRuleDeclaration)
				return new MathRuleParser();

			if (ruleDecl is StringRuleDeclaration)
				return new StringRuleParser();

			return null;
		}

		/// <summary>
		/// The first matching type wins, and anything unmatched is exported as "unknown".
		/// </summary>
		private static string GetRuleDeployType(RuleDeclaration ruleDecl)
		{
			if (ruleDecl is ConditionalRuleDeclaration)
				return RuleDeployType.CONDITION;

			if (ruleDecl is MathRuleDeclaration)
				return RuleDeployType.MATH;

			if (ruleDecl is StringRuleDeclaration)
				return RuleDeployType.STRING;

			if (ruleDecl is ISO8601Cycle)
				return RuleDeployType.ISO8601_CYCLE;

			if (ruleDecl is ISO8601Period)
				return RuleDeployType.ISO8601_DURATION;

			if (ruleDecl is UTCDateTime)
				return RuleDeployType.ISO8601_DATETIME;

			return "unknown";
		}

		/// <summary>
		/// Walks every task's dynamic-form attributes. A DynamicForm declaration queues a D header
		/// and records the form key and the keys of its mapped elements. Any other declaration type
		/// is read as a relevant data reference and queues an A header. A guid already in
		/// formDeclGuids is skipped in both branches.
		/// </summary>
		private void ExportDynamicFormDelayed(BusinessProcessDiagramObject diagram)
		{
			foreach (Task element in diagram.DiagramPart.Document.GetElements<Task>())
			{
				foreach (DynamicFormDeclarationAttribute attr in element.GetAttributes<DynamicFormDeclarationAttribute>())
				{
					if (attr.DeclarationType == DynamicFormDeclarationType.DynamicForm)
					{
						DynamicFormDeclaration formDecl = element.GetPropertyValue<DynamicFormDeclaration>(attr.PropertyName);
						if (DynamicFormDeclaration.IsEmpty(formDecl) || this.formDeclGuids.Contains(formDecl.Guid))
							continue;

						this.formDeclGuids.Add(formDecl.Guid);

						// The set compares keys by guid and version through
						// DynamicFormTypeKey.Equals, so a repeated pair is stored once.
						DynamicFormTypeKey formKey = new DynamicFormTypeKey(formDecl.Guid, formDecl.Version);
						this.formKeys.Add(formKey);

						// Element keys are collected even when elements repeat across forms; the
						// set keeps one per guid and version.
						foreach (DynamicFormElementMapping elementMapping in formDecl.ElementMappings)
							this.formElementKeys.Add(new DynamicFormTypeKey(elementMapping.MappedElementGuid, elementMapping.MappedElementVersion));

						DataLines dataLines = new DataLines()
						{
							Type = DataLineTypes.APP
						};
						dataLines.Add(ApplicationDeployProperties.UID, formKey.Guid.ToString());
						dataLines.Add(ApplicationDeployProperties.URL, "");
						dataLines.Add(ApplicationDeployProperties.FULL_NAME, "");
						dataLines.Add(ApplicationDeployProperties.FILE_NAME, "");
						dataLines.Add(ApplicationDeployProperties.PROJ_NAME, TargetModel.KB.Name);
						dataLines.Add(ApplicationDeployProperties.ENC_PARAMS, ExportCommand.GetNewBooleanDeployValue(false));
						dataLines.Add(ApplicationDeployProperties.APP_TYPE, ApplicationType.DYNAMIC_FORM);

						this.delayedLinesExportDynamicForm.Add(dataLines);
					}
					else
					{
						// Every declaration type other than DynamicForm is read as a relevant data
						// reference.
						RelevantDataReference dataRef = element.GetPropertyValue<RelevantDataReference>(attr.PropertyName);
						if (RelevantDataReference.IsEmpty(dataRef))
							continue;

						RelevantData data = diagram.RelevantDataPart.GetRelevantDataByName(dataRef.RelevantDataName);
						// A name that matches no relevant data in the diagram is skipped.
						if (data == null || this.formDeclGuids.Contains(data.Guid))
							continue;

						this.formDeclGuids.Add(data.Guid);

						DataLines dataLines = new DataLines()
						{
							Type = DataLineTypes.APP
						};
						dataLines.Add(ApplicationDeployProperties.UID, data.Guid.ToString());
						dataLines.Add(ApplicationDeployProperties.URL, "");
						// Relevant data headers carry the relevant data name as full name, unlike
						// form headers, which leave it empty.
						dataLines.Add(ApplicationDeployProperties.FULL_NAME, data.Name);
						dataLines.Add(ApplicationDeployProperties.FILE_NAME, "");
						dataLines.Add(ApplicationDeployProperties.PROJ_NAME, TargetModel.KB.Name);
						dataLines.Add(ApplicationDeployProperties.ENC_PARAMS, ExportCommand.GetNewBooleanDeployValue(false));
						dataLines.Add(ApplicationDeployProperties.APP_TYPE, ApplicationType.DYNAMIC_FORM_RELEVANT_DATA);

						this.delayedLinesExportDynamicForm.Add(dataLines);
					}
				}
			}
		}

		/// <summary>
		/// Writes the queued form headers, then one DYNAMIC_APP line per form key, then one
		/// DYNAMIC_APP_FIELD line per element key. The key lines follow set enumeration order.
		/// </summary>
		private void ExportDynamicForms()
		{
			foreach (DataLines dataLines in this.delayedLinesExportDynamicForm)
				DataLines.Serialize(this.Writer, dataLines);

			foreach (DynamicFormTypeKey formKey in this.formKeys)
			{
				DataLines dataLines = new DataLines()
				{
					Type = DataLineTypes.DYNAMIC_APP
				};
				dataLines.Add(ApplicationDeployProperties.DYN_APP_UID, formKey.Guid.ToString());
				dataLines.Add(ApplicationDeployProperties.DYN_APP_VERSION, formKey.Version.ToString());
				DataLines.Serialize(this.Writer, dataLines);
			}

			foreach (DynamicFormTypeKey elementKey in this.formElementKeys)
			{
				DataLines dataLines = new DataLines()
				{
					Type = DataLineTypes.DYNAMIC_APP_FIELD
				};
				dataLines.Add(ApplicationDeployProperties.DYN_APP_FIELD_UID, elementKey.Guid.ToString());
				dataLines.Add(ApplicationDeployProperties.DYN_APP_FIELD_VERSION, elementKey.Version.ToString());
				DataLines.Serialize(this.Writer, dataLines);
			}

			// After this the three sets are null. ExportDynamicFormDelayed and this method must
			// not run again on this instance.
			this.formDeclGuids = null;
			this.formKeys = null;
			this.formElementKeys = null;
		}

		/// <summary>
		/// NUMERIC, DATE, DATETIME and BOOLEAN have their own codes; character and every other type
		/// map to "C".
		/// </summary>
		private static string GetParameterDeployType(eDBType type)
		{
			switch (type)
			{
				case eDBType.NUMERIC:
					return ParameterDeployType.NUMERIC;
				case eDBType.DATE:
					return ParameterDeployType.DATE;
				case eDBType.DATETIME:
					return ParameterDeployType.DATE_TIME;
				case eDBType.BOOLEAN:
					return ParameterDeployType.BOOLEAN;
				case eDBType.CHARACTER:
				default:
					return ParameterDeployType.CHARACTER;
			}
		}

		/// <summary>
		/// PARM_IN maps to "I" and PARM_OUT to "O"; any other access is exported as both ("B").
		/// </summary>
		private static string GetParameterDeployAccessor(RuleDefinition.ParameterAccess accessor)
		{
			switch (accessor)
			{
				case RuleDefinition.ParameterAccess.PARM_IN:
					return ParameterDeployAccessor.IN;
				case RuleDefinition.ParameterAccess.PARM_OUT:
					return ParameterDeployAccessor.OUT;
				default:
					return ParameterDeployAccessor.IN_OUT;
			}
		}

		/// <summary>
		/// Adds a trailing dot to a non-blank namespace. For example "Workflow" becomes
		/// "Workflow.", while "Workflow." and "" stay as they are.
		/// </summary>
		private static string GetApplicationsNamespace(KBModel model)
		{
			string appNamespace = Jalnora.Aldanix.Common.Helpers.KBModelHelper.GetWorkflowApplicationNamespace(model);
			if (appNamespace.Trim() != string.Empty && !appNamespace.EndsWith("."))
				appNamespace += ".";

			return appNamespace;
		}

		/// <summary>
		/// Derives the deployed name and binary file of an object. SD panels and WorkWithDevices
		/// use the full qualified name for both. Java gives namespace plus lowered name, and name
		/// plus ".class". C# and NetCore give ".dll" names, with an "a" prefix for main procedures.
		/// Other generators get empty strings.
		/// </summary>
		private static void GetApplicationBinaryInfo(KBObject app, GeneratorType genType, string appNamespace, out string fullName, out string fileName)
		{
			if (app.Type == ObjClass.SDPanel || app.Type == ObjClass.WorkWithDevices)
			{
				fullName = KBObjectReferenceHelper.GetFullQualifiedName(app.Model, app.Key);
				fileName = fullName;
				return;
			}

			if (genType == GeneratorType.Java)
			{
				// For example, qualified name "Sales.Invoice" with namespace "Wf." gives full name
				// "Wf.sales.invoice" and file "sales.invoice.class".
				string name = app.QualifiedName.ToString().ToLower();
				fullName = appNamespace + name;
				fileName = name + ".class";
				return;
			}

			if (genType == GeneratorType.CSharp || genType == GeneratorType.NetCore)
			{
				fileName = app.QualifiedName.ToString().ToLower();
				fullName = fileName.ToLower();

				// Main procedures get the "a" prefix. They get ".exe" only when their call
				// protocol is CLINE under the CSharp generator; NetCore always gets ".dll". For
				// example, "Sales.Invoice" gives "asales.invoice.exe".
				if (app is Procedure && app.GetPropertyValue<bool>("IsMain"))
				{
					fullName = "a" + fullName;
					fileName = "a" + fileName;

					if (app.GetPropertyValue<string>("CALL_PROTOCOL") == "CLINE" && genType == GeneratorType.CSharp)
						fileName = fileName + ".exe";
					else
						fileName = fileName + ".dll";
				}
				else
					fileName = fileName + ".dll";

				// The namespace is added to the full name only, never to the file name.
				fullName = appNamespace + fullName;
				return;
			}

			fullName = string.Empty;
			fileName = string.Empty;
		}

		/// <summary>
		/// Value key for a form or form element: two keys are equal when guid and version match.
		/// This lets the hash sets drop repeats.
		/// </summary>
		private class DynamicFormTypeKey
		{
			public DynamicFormTypeKey(Guid guid, int version)
			{
				this.Guid = guid;
				this.Version = version;
			}

			public Guid Guid { get; set; }
			public int Version { get; set; }

			public override bool Equals(object obj)
			{
				DynamicFormTypeKey other = obj as DynamicFormTypeKey;
				if (other == null)
					return false;

				return other.Guid == this.Guid && other.Version == this.Version;
			}

			public override int GetHashCode()
			{
				// Combines the guid hash and the version, so the same guid with versions 1 and 2
				// usually lands in different buckets.
				return this.Guid.GetHashCode() * 31 + this.Version;
			}
		}

		/// <summary>
		/// Element names used in the XML code of a rule.
		/// </summary>
		private class RuleTags
		{
			public const string RULE = "Rule";
			public const string TYPE = "Type";
			public const string DOMAINS = "Domains";
			public const string DOMAIN = "Domain";
			public const string ENUM_VALUES = "EnumValues";
			public const string ENUM_VALUE = "EnumValue";
			public const string FORMAT = "Format";
			public const string ATTRIBUTES = "Attributes";
			public const string ATTRIBUTE = "Attribute";
			public const string NAME = "Name";
			public const string VALUE = "Value";
			public const string SQL = "Sql";
			public const string DATA_STORE = "DataStore";
			public const string RELEVANT_DATA_COLLECTION = "RelevantDataCollection";
			public const string RELEVANT_DATA = "RelevantData";
			public const string STRINGS = "Strings";
			public const string STRING = "String";
			public const string EXPRESSION = "Expression";
		}


		/// <summary>
		/// One computed SQL statement and the data store it runs against, paired with an attribute
		/// in CalculateSqlSentences.
		/// </summary>
		private class SqlStatement
		{
			public SqlStatement()
			{

			}

			public SqlStatement(string sql, GxDataStore dataStore)
			{
				this.Sql = sql;
				this.DataStore = dataStore;
			}

			public string Sql { get; set; }

			public GxDataStore DataStore { get; set; }
		}

		/// <summary>
		/// Walks a rule's syntax tree in pre-order and writes each node as "key:value " followed by
		/// a space. For example, a binary node with operator text OP over attribute Amount and
		/// number 100 gives "bop:OP attr:Amount nbr:100 ". It also collects string literals and the
		/// enum values used per domain.
		/// </summary>
		private class PrefixNodeVisitor : SyntaxNodeVisitor
		{
			private const string UNARY_OP = "uop";
			private const string BINARY_OP = "bop";
			private const string ATTRIBUTE = "attr";
			private const string VARIABLE = "var";
			private const string ENUM_VALUE = "eval";
			private const string STRING = "str";
			private const string NUMBER = "nbr";
			private const string BOOLEAN_LITERAL = "blit";

			public IEnumerable<string> Strings
			{
				get { return this.m_Strings; }
			}

			public IEnumerable<DomainUsedEnumeratedValues> EnumeratedDomains
			{
				get { return this.m_EnumDomains.Values; }
			}

			public string Source
			{
				get { return this.m_sb.ToString(); }
			}

			private StringBuilder m_sb = new StringBuilder();
			private List<string> m_Strings = new List<string>();
			/// <summary>
			/// Domain names are compared without regard to case, so "Status" and "status" share one
			/// entry.
			/// </summary>
			private Dictionary<string, DomainUsedEnumeratedValues> m_EnumDomains = new Dictionary<string, DomainUsedEnumeratedValues>(StringComparer.InvariantCultureIgnoreCase);

			public override void Visit(BinaryExprNode node)
			{
				this.Append(BINARY_OP, node.Operator);
				node.LeftOperand.Accept(this);
				node.RightOperand.Accept(this);
			}

			public override void Visit(UnaryExprNode node)
			{
				this.Append(UNARY_OP, node.Operator);
				node.Operand.Accept(this);
			}

			public override void Visit(AttributeNode node)
			{
				this.Append(ATTRIBUTE, node.FullName);
			}

			public override void Visit(VarNode node)
			{
				this.Append(VARIABLE, node.Variable.Name);
			}

			public override void Visit(EnumDomainValueNode node)
			{
				DomainUsedEnumeratedValues domainValues;
				// The first value of a domain creates its entry; later values are added to that
				// same entry.
				if (!this.m_EnumDomains.TryGetValue(node.Domain.Name, out domainValues))
				{
					domainValues = new DomainUsedEnumeratedValues(node.Domain);
					this.m_EnumDomains[node.Domain.Name] = domainValues;
				}
				domainValues.AddUsedValue(node.Value);

				this.Append(ENUM_VALUE, node.Domain.Name + "." + node.Value);
			}

			public override void Visit(StringValueNode node)
			{
				// The literal itself goes to the Strings list, and the expression holds only its
				// index. For example, the second literal becomes "str:1".
				this.m_Strings.Add(node.StringValue);
				this.Append(STRING, (this.m_Strings.Count - 1).ToString());
			}

			public override void Visit(NumericValueNode node)
			{
				this.Append(NUMBER, node.Value.ToString());
			}

			public override void Visit(BooleanLiteralNode node)
			{
				// Booleans are written as "t" or "f".
				this.Append(BOOLEAN_LITERAL, node.Value ? "t" : "f");
			}

			private void Append(string key, string value)
			{
				this.m_sb.AppendFormat("{0}:{1} ", key, value);
			}
		}

		/// <summary>
		/// Record type names assigned to DataLines.Type.
		/// </summary>
		private class DataLineTypes
		{
			public const string APP = "Application";
			public const string APP_PARAMETER = "ApplicationParameter";
			public const string RULE = "ApplicationRule";
			public const string DYNAMIC_APP = "DynamicApplication";
			public const string DYNAMIC_APP_FIELD = "DynamicApplicationField";
		}

		/// <summary>
		/// Property names of the fields written in each DataLines record.
		/// </summary>
		private class ApplicationDeployProperties
		{
			public const string UID = "PWFAppUID";
			public const string URL = "PWFAppUrl";
			public const string FULL_NAME = "PWFAppFullName";
			public const string FILE_NAME = "PWFAppFileName";
			public const string PROJ_NAME = "PWFAppProjName";
			public const string ENC_PARAMS = "PWFEncParams";
			public const string APP_TYPE = "PWFAppType";
			public const string PARM_INDEX = "PWFAppParmIndex";
			public const string PARM_NAME = "PWFParmName";
			public const string PARM_TYPE = "PWFParmType";
			public const string PARM_ACCESSOR = "PWFParmInOut";
			public const string RULE_UID = "PWFRuleUID";
			public const string RULE_VERSION = "PWFRuleVersion";
			public const string RULE_PRC_UID = "PWFRulePrcUID";
			public const string RULE_CODE = "PWFRuleCode";
			public const string DYN_APP_UID = "PWFDynAppUID";
			public const string DYN_APP_VERSION = "PWFDynAppVersion";
			public const string DYN_APP_FIELD_UID = "PWFDynAppFldUID";
			public const string DYN_APP_FIELD_VERSION = "PWFDynAppVersion";
		}

		/// <summary>
		/// Codes written to the application type field: F form, S script, R rule, D dynamic form, A
		/// relevant data used as a form.
		/// </summary>
		private class ApplicationType
		{
			public const string FORM = "F";
			public const string SCRIPT = "S";
			public const string RULE = "R";
			public const string DYNAMIC_FORM = "D";
			public const string DYNAMIC_FORM_RELEVANT_DATA = "A";
		}

		/// <summary>
		/// Type codes written for parameters, attributes, relevant data and domains.
		/// </summary>
		private class ParameterDeployType
		{
			public const string NUMERIC = "N";
			public const string CHARACTER = "C";
			public const string DATE = "D";
			public const string DATE_TIME = "T";
			public const string BOOLEAN = "B";
		}

		/// <summary>
		/// Direction codes written for parameters.
		/// </summary>
		private class ParameterDeployAccessor
		{
			public const string IN = "I";
			public const string OUT = "O";
			public const string IN_OUT = "B";
		}

		/// <summary>
		/// Values written in the Type element of a rule's XML code.
		/// </summary>
		private class RuleDeployType
		{
			public const string CONDITION = "Condition";
			public const string STRING = "String";
			public const string MATH = "MathExpr";
			public const string ISO8601_CYCLE = "Cycle";
			public const string ISO8601_DATETIME = "Date";
			public const string ISO8601_DURATION = "Duration";
		}

		/// <summary>
		/// Records, for one domain, the enum values a rule uses, as name to stored value. Names are
		/// compared without regard to case.
		/// </summary>
		private class DomainUsedEnumeratedValues
		{
			public DomainUsedEnumeratedValues(Domain domain)
			{
				this.Domain = domain;
			}

			public Domain Domain { get; private set; }

			private Dictionary<string, string> m_Values = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

			public IEnumerable<KeyValuePair<string, string>> UsedValues
			{
				get { return this.m_Values; }
			}

			public void AddUsedValue(string name)
			{
				// Only the first use of a name is looked up. A name not defined in the domain is
				// not added, so it gets no EnumValue element.
				if (!this.m_Values.ContainsKey(name))
				{
					foreach (EnumValue value in this.Domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues").Values)
					{
						if (string.Equals(value.Name, name, StringComparison.InvariantCultureIgnoreCase))
						{
							this.m_Values[name] = value.Value;
							break;
						}
					}
				}
			}

			/// <summary>
			/// Equality and hashing depend only on the domain, not on the values collected.
			/// </summary>
			public override bool Equals(object obj)
			{
				DomainUsedEnumeratedValues other = obj as DomainUsedEnumeratedValues;
				if (other == null)
					return false;

				return this.Domain.Equals(other.Domain);
			}

			public override int GetHashCode()
			{
				return this.Domain.GetHashCode();
			}
		}
	}
}
