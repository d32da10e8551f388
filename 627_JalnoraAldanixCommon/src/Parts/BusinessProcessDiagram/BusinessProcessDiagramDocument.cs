/*
 * Holds the business process diagram document and an index of the transactions that the diagram's
 * user tasks call. The document assigns its part's model to each element that is added without
 * one, and it lists top-level flow nodes, including those inside groups.
 * BusinessProcessDiagramTrnsInfo is built once from a part: it maps each transaction to its first
 * application declaration and then walks each transaction's root table and its superordinated
 * tables to collect attributes. Its lookup methods answer which transaction owns or reaches an
 * attribute, using those precomputed maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Diagram;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Helpers.Serialization;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Aldanix.Common.Helpers;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
    [Serializable]
    [KmwElement]
	public class BusinessProcessDiagramDocument : DiagramDocument, IFlowNodeSet
	{
		/// <summary>
		/// Initializes a new instance of the BusinessProcessDiagramDocument class.
		/// </summary>
		/// <remarks>This is only to support serialization.</remarks>
		public BusinessProcessDiagramDocument(){
		}

		/// <summary>
		/// Initializes a new instance of the BusinessProcessDiagramDocument class with the specified property definitions.
		/// </summary>
		/// <param name="propDefinitionCollection">contains the property definitions.</param>
        public BusinessProcessDiagramDocument(PropDefinitionCollection propDefinitionCollection)
            : base(propDefinitionCollection) { }

		/// <summary>
		/// Initializes a new instance of the BusinessProcessDiagramDocument class with the specified owner and property definitions.
		/// </summary>
		/// <param name="propDefinitionCollection">contains the property definitions.</param>
        public BusinessProcessDiagramDocument(object owner, PropDefinitionCollection propDefinitionCollection) :
            base(owner, propDefinitionCollection) {
		}

		/// <summary>
		/// Initializes a new instance of the BusinessProcessDiagramDocument class with the extended type specified.
		/// </summary>
		/// <param name="extendedType">The extended type.</param>
		public BusinessProcessDiagramDocument(Type extendedType) : base(extendedType) { }

		/// <summary>
		/// Initializes a new instance of the BusinessProcessDiagramDocument class from serialized data.
		/// </summary>
		/// <param name="information">The serialized data.</param>
		/// <param name="context">Identifies the serialization context.</param>
		public BusinessProcessDiagramDocument(SerializationInfo information, StreamingContext context):
            base(information, context) { }

		#region Elements implementation

        /// <summary>
        /// Owning part, set from outside; while it is null, OnElementAdding leaves the models of
        /// added elements unchanged.
        /// </summary>
        private BusinessProcessDiagramPart m_Part;
  
        public BusinessProcessDiagramPart Part {
	      get {return m_Part;}
          set { m_Part = value;  }
        }

        /// <summary>
        /// Before an element joins the document, it receives the part's model if it has none and
        /// then finishes deserializing its properties, which may depend on that model. The cast
        /// requires every added element to be a PropertiesObjectEx.
        /// </summary>
        protected override void OnElementAdding(ChildElementEventArgs args)
        {
            if (Part != null && args.ChildElement.GetPropertyValue<KBModel>("Model") == null)
            {
                args.ChildElement.SetPropertyValue("Model", Part.Model);
                ((PropertiesObjectEx)args.ChildElement).EnsureDeserialization();
            }
            base.OnElementAdded(args);
        }

		/// <summary>
		/// Resets the properties that are declared as referential or non cloneables.
		/// For example: ids properties (guids).
		/// </summary>
		/// <param name="element"></param>
		internal static void ResetElementUniqueProperties(DiagramElement element) {
			// For each rule property declared on the element's class, the referenced rule gets a
			// new Guid so that a copied element does not share rule ids with its source. Rule
			// properties with no value are skipped.
			IEnumerable<BusinessProcessRuleAttribute> attrs = element.GetAttributes<BusinessProcessRuleAttribute>();
			foreach (BusinessProcessRuleAttribute attr in attrs) {
				RuleDeclaration rule = element.GetReferencedPropertyValue<RuleDeclaration>(attr.RuleProperty);
				if (rule != null)
					rule.Guid = Guid.NewGuid();
			}
		}

		/// <summary>
		/// Gets an enumerable collection of the flow nodes belonging to this document.
		/// </summary>
		/// <returns>An enumerable collection of flow nodes.</returns>
		public IEnumerable<FlowNode> GetFlowNodes() {
			// Only elements without a parent are examined. Groups delegate to their own
			// GetFlowNodes, and any other top-level element is skipped.
			foreach (DiagramElement element in this) {
				if (element.Parent == null) {
					if (element is FlowNode)
						yield return (FlowNode)element;
					else if (element is Group) {
						foreach (FlowNode flowNode in ((Group)element).GetFlowNodes())
							yield return flowNode;
					}
				}
			}
		}

		#endregion
	}

    /// <summary>
    /// Snapshot of the transactions used by the user tasks of a diagram part and of the attributes
    /// those transactions can reach. It is built once in the constructor and is not refreshed when
    /// the diagram changes.
    /// </summary>
    public class BusinessProcessDiagramTrnsInfo {
		private readonly Dictionary<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration> m_TrnsAppDecls;
		private readonly HashSet<Jalnora.Elderen.Common.Objects.Attribute> m_AttributeSet;
        private readonly Dictionary<Jalnora.Elderen.Common.Objects.Transaction, IEnumerable<Jalnora.Elderen.Common.Objects.Attribute>> m_TrnsExtendedAttrs;

        /// <summary>
        /// For each transaction, runs a breadth-first walk from the root table's associated table
        /// up through the superordinated tables. Every table's attributes are added both to the
        /// global set and to that transaction's extended set.
        /// </summary>
        internal BusinessProcessDiagramTrnsInfo(BusinessProcessDiagramPart diagramPart) {
			m_TrnsAppDecls = GetUniqueTransactionsApplicationDeclarations(diagramPart);

			m_AttributeSet = new HashSet<Jalnora.Elderen.Common.Objects.Attribute>();
            m_TrnsExtendedAttrs = new Dictionary<Jalnora.Elderen.Common.Objects.Transaction, IEnumerable<Jalnora.Elderen.Common.Objects.Attribute>>();
			foreach (KeyValuePair<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration> pair in m_TrnsAppDecls) {
                HashSet<Jalnora.Elderen.Common.Objects.Attribute> trnsExtendAttrSet = new HashSet<Jalnora.Elderen.Common.Objects.Attribute>();
                m_TrnsExtendedAttrs[pair.Key] = trnsExtendAttrSet;

				HashSet<int> processedTables = new HashSet<int>();
				Queue<Jalnora.Elderen.Common.Objects.Table> tablesQueue = new Queue<Jalnora.Elderen.Common.Objects.Table>();
				tablesQueue.Enqueue(pair.Key.Structure.Root.AssociatedTable);

				while (tablesQueue.Count > 0) {
					Jalnora.Elderen.Common.Objects.Table actualTable = tablesQueue.Dequeue();
					// Ids are recorded when a table is dequeued, not when it is queued, so a table
					// reachable by two paths can be queued twice; the hash sets absorb the
					// repeated attributes, and tables already processed are not queued again,
					// which stops cycles.
					processedTables.Add(actualTable.Id);

                    foreach (Jalnora.Elderen.Common.Parts.TableAttribute attr in actualTable.TableStructure.Attributes) {
						m_AttributeSet.Add((Jalnora.Elderen.Common.Objects.Attribute)attr);
                        trnsExtendAttrSet.Add((Jalnora.Elderen.Common.Objects.Attribute)attr);
                    }
						
					foreach (Jalnora.Elderen.Common.TableRelation tReference in actualTable.SuperordinatedTables) {
						if (!processedTables.Contains(tReference.RelatedTable.Id))
							tablesQueue.Enqueue(tReference.RelatedTable);
					}
				}
			}
		}

		#region Properties.

		/// <summary>
		/// Union of all transactions' extended attributes, with no duplicates.
		/// </summary>
		public IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> Attributes { get { return m_AttributeSet; } }

		public IEnumerable<Jalnora.Elderen.Common.Objects.Transaction> Transactions { get { return m_TrnsAppDecls.Keys; } }

		#endregion

		#region Methods.

		/// <summary>
		/// Matches either the qualified name or the short name, ignoring case; when several
		/// transactions match, the first in dictionary order is returned, and null is returned when
		/// none match.
		/// </summary>
		public Jalnora.Elderen.Common.Objects.Transaction GetTransactionByName(string name) {
			return m_TrnsAppDecls.Keys.FirstOrDefault(trn => trn.QualifiedName.ToString().Equals(name, StringComparison.InvariantCultureIgnoreCase) ||
				KBObjectReferenceHelper.GetName(trn).Equals(name, StringComparison.InvariantCultureIgnoreCase));
		}

        /// <summary>
        /// Yields the root table attributes plus the superordinated table attributes of the
        /// transaction. A transaction outside this snapshot yields nothing rather than throwing.
        /// </summary>
        public IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> GetTransactionExtendedAttributes(Jalnora.Elderen.Common.Objects.Transaction trn) {
            if (m_TrnsExtendedAttrs.TryGetValue(trn, out IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> attrs)) {
                foreach (Jalnora.Elderen.Common.Objects.Attribute attr in attrs)
                    yield return attr;
            }
        }

        /// <summary>
        /// Returns null when the transaction was not found among the diagram's user tasks.
        /// </summary>
        public ApplicationDeclaration GetApplicationDeclaration(Jalnora.Elderen.Common.Objects.Transaction trn) {
			ApplicationDeclaration appDecl;
			m_TrnsAppDecls.TryGetValue(trn, out appDecl);
			return appDecl;
		}

		/// <summary>
		/// Picks the transaction that reaches the attribute through the fewest superordinated table
		/// hops, measured by breadth-first level from each root table. Returns null when no
		/// transaction reaches it.
		/// </summary>
		public ApplicationDeclaration GetApplicationDeclaration(Jalnora.Elderen.Common.Objects.Attribute attr) {
			// Best level found so far. A walk enqueues the next level only if it would be
			// shallower than this, so later transactions stop early.
			int levelResult = int.MaxValue;
			KeyValuePair<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration> result = new KeyValuePair<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration>();

			foreach (KeyValuePair<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration> pair in m_TrnsAppDecls) {
				Queue<KeyValuePair<Jalnora.Elderen.Common.Objects.Table, int>> tablesQueue = new Queue<KeyValuePair<Jalnora.Elderen.Common.Objects.Table, int>>();
                tablesQueue.Enqueue(new KeyValuePair<Jalnora.Elderen.Common.Objects.Table, int>(pair.Key.Structure.Root.AssociatedTable, 0));

				bool found = false;
                while (tablesQueue.Count > 0 && !found) {
                    KeyValuePair<Jalnora.Elderen.Common.Objects.Table, int> actualTableLevel = tablesQueue.Dequeue();

					foreach (Jalnora.Elderen.Common.Parts.TableAttribute tableAttribute in actualTableLevel.Key.TableStructure.Attributes) {
						if (tableAttribute.Attribute.Equals(attr)) {
							found = true;
                            levelResult = actualTableLevel.Value;
							result = pair;
						}
					}

                    // Example: transaction A finds the attribute at level 2. In transaction B,
                    // level 0 tables are always visited but level 1 tables are queued only because
                    // 1 < 2, so B wins only by finding the attribute at level 0 or 1. Level 0 ties
                    // are also taken by the later transaction, because the root table is always
                    // examined.
                    if (!found && actualTableLevel.Value + 1 < levelResult) {
						foreach (Jalnora.Elderen.Common.TableRelation tReference in actualTableLevel.Key.SuperordinatedTables)
							tablesQueue.Enqueue(new KeyValuePair<Jalnora.Elderen.Common.Objects.Table, int>(tReference.RelatedTable, actualTableLevel.Value + 1));
					}
				}
			}

			// If nothing matched, result is still the default pair, so its Value is null.
			return result.Value;
		}

        /// <summary>
        /// Yields every transaction whose extended attribute set contains the attribute, in
        /// dictionary key order.
        /// </summary>
        public IEnumerable<Jalnora.Elderen.Common.Objects.Transaction> GetBaseTransactions(Jalnora.Elderen.Common.Objects.Attribute attr) {
            foreach (Jalnora.Elderen.Common.Objects.Transaction trn in m_TrnsAppDecls.Keys) {
                if (m_TrnsExtendedAttrs[trn].Contains(attr))
                    yield return trn;
            }
        }

		#endregion

		#region Helpers

		/// <summary>
		/// Collects the web application declaration of each user task that refers to a transaction,
		/// resolving it in the design model. The first task seen for a transaction wins, so later
		/// tasks pointing at the same transaction are dropped.
		/// </summary>
		private static Dictionary<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration> GetUniqueTransactionsApplicationDeclarations(BusinessProcessDiagramPart part) {
			Dictionary<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration> appDecls = new Dictionary<Jalnora.Elderen.Common.Objects.Transaction, ApplicationDeclaration>();

			KBModel model = part.Model.GetDesignModel();
			foreach (Task task in part.Document.GetElements<Task>()) {
				if (task.TaskType == Properties.Task.Type_Enum.User) {
					ApplicationDeclaration appDecl = task.WebApplication;
					// A reference is treated as a transaction only when its entity key's type
					// matches the Transaction type's GUID; references to other object kinds are
					// skipped.
					if (appDecl != null && appDecl.ApplicationReference != null && appDecl.ApplicationReference.EntityKey.Type == typeof(Jalnora.Elderen.Common.Objects.Transaction).GUID) {
						Jalnora.Elderen.Common.Objects.Transaction trn = (Jalnora.Elderen.Common.Objects.Transaction)KBObject.Get(model, appDecl.ApplicationReference.EntityKey);
						if (trn != null && !appDecls.ContainsKey(trn)) {
							appDecls[trn] = appDecl;
						}
					}
				}
			}

			return appDecls;
		}

		#endregion
	}
}
