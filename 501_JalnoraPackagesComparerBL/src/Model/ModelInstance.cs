/*
 * Compares two XML documents component by component, driven by the rules in ModelDefinition, and
 * reports what it finds through events. Components are matched across the old and new documents by
 * a key computed from each rule. Matched pairs are compared by attributes and then, recursively,
 * by their child rules; unmatched ones are reported as orphans on the side where they exist. A
 * handler can stop the whole walk by setting Cancel, which OnEventHappened copies into Canceled
 * and which each step checks after raising an event.
 */
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Packages.Comparer.BL.Events;
using Mvp.Xml.Common.XPath;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.XPath;

namespace Jalnora.Packages.Comparer.BL.Model
{
	public class ModelInstance
	{
		#region Fields
		private IndexingXPathNavigator m_DocumentIndexedNew;
		private IndexingXPathNavigator m_DocumentIndexedOld;
		private readonly XPathNavigator m_NewNavigator;
		private readonly XPathNavigator m_OldNavigator;
		#endregion

		#region Constructors

		public ModelInstance(IXPathNavigable oldDoc, IXPathNavigable newDoc)
			: this(oldDoc.CreateNavigator(), newDoc.CreateNavigator())
		{
		}

		public ModelInstance(XPathNavigator oldNav, XPathNavigator newNav)
		{
			m_OldNavigator = oldNav;
			m_NewNavigator = newNav;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Holds the Cancel flag of the last cancelable event that reached a subscribed handler;
		/// Compare does not reset it.
		/// </summary>
		public bool Canceled { get; private set; }

		#endregion

		#region Events

		public event EventHandler<NotifyStartComponentEventArgs> NotifyStartComponent;
		public event EventHandler<CancelEventArgs> NotifyEndComponent;
		public event EventHandler<OrphanFoundEventArgs> OrphanFound;
		public event EventHandler<DifferenceFoundEventArgs> DifferenceFound;

		private void OnEventHappened<TEventArgs>(EventHandler<TEventArgs> handler, TEventArgs e) where TEventArgs : EventArgs
		{
			// With no subscriber the event is skipped and Canceled keeps its previous value.
			if (handler == null) { return; }

			handler(this, e);

			var ce = e as CancelEventArgs;
			if (ce != null)
			{
				Canceled = ce.Cancel;
			}
		}

		#endregion

		#region Methods

		private void InitializeDocuments(ModelComponent baseComp)
		{
			m_DocumentIndexedNew = IndexDocument(m_NewNavigator, baseComp);
			m_DocumentIndexedOld = IndexDocument(m_OldNavigator, baseComp);
		}

		public static IndexingXPathNavigator IndexDocument(XPathDocument doc)
		{
			return IndexDocument(doc.CreateNavigator(), null);
		}

		private static IndexingXPathNavigator IndexDocument(XPathNavigator nav, ModelComponent baseComp)
		{
			var idxNav = new IndexingXPathNavigator(nav);
			var keysCreated = false;

			foreach (var component in ModelDefinition.Instance)
			{
				// A rule passed in by the caller replaces the stored rule of the same name, for
				// this indexing only.
				var ruleToUse = (baseComp != null && component.Name == baseComp.Name ? baseComp : component);

				if (string.IsNullOrEmpty(ruleToUse.Key)) { continue; }

				idxNav.AddKey(ruleToUse.Name, ruleToUse.Location, ruleToUse.Key);
				keysCreated = true;
			}
			// Indexes are built only when at least one rule has a key.
			if (keysCreated)
			{
				idxNav.BuildIndexes();
			}
			return idxNav;
		}

		internal void Compare(ModelComponent startWith, bool buildingScript)
		{
			InitializeDocuments(startWith);
			if (startWith == null)
			{
				foreach (var component in ModelDefinition.Instance)
				{
					// Rules located at "*" are skipped at the top level.
					if (component.Location == "*") { continue; }

					XPathNodeIterator oldNodes = m_DocumentIndexedOld.Select(component.Location);
					XPathNodeIterator newNodes = m_DocumentIndexedNew.Select(component.Location);

					CompareByKey(component, oldNodes, newNodes, false, buildingScript);

					if (Canceled)
					{
						return;
					}
				}
			}
			else
			{
				XPathNodeIterator oldNodes = m_DocumentIndexedOld.Select(startWith.Location);
				XPathNodeIterator newNodes = m_DocumentIndexedNew.Select(startWith.Location);
				// A start rule whose name parses as a GUID marks the walk as coming from a part.
				bool callingFromPart = GuidString.TryParseGuid(startWith.Name, out _);

				CompareByKey(startWith, oldNodes, newNodes, callingFromPart, buildingScript);
			}
		}

		private void CompareComponent(string keyValue, ModelComponent compDef, XPathNavigator oldDocument, XPathNavigator newDocument, bool callingFromPart, bool buildingScript)
		{
			// A rule with a Value expression is a leaf: only the first node it selects on each
			// side is compared, as text.
			if (compDef.Value.HasValue)
			{
				var iterOld = XPathCache.Select(compDef.Value, oldDocument);
				var iterNew = XPathCache.Select(compDef.Value, newDocument);
				iterOld.MoveNext();
				iterNew.MoveNext();
				CompareLeaf(keyValue, compDef, compDef.Value.TrimSpaces, compDef.Value.IgnoreCase, iterOld, iterNew);
				return;
			}

			// Because ?: binds looser than &&, the flag stays true when the walk is already inside
			// a part and this rule is "Properties". Otherwise it is true only when the rule name
			// parses as a GUID.
			callingFromPart = callingFromPart && compDef.Name == "Properties" ? true : GuidString.TryParseGuid(compDef.Name, out _);
			foreach (var node in compDef.Nodes)
			{
				var baseQuery = BuildQuery(node);
				var iterOld = XPathCache.Select(baseQuery, oldDocument.Clone());
				var iterNew = XPathCache.Select(baseQuery, newDocument.Clone());

				var newComp = ModelDefinition.Instance[node.Name];
				// A child name with no rule of its own is compared as the plain text of its first
				// match; a known name recurses through CompareByKey.
				if (newComp == null)
				{
					iterOld.MoveNext();
					iterNew.MoveNext();
					CompareLeaf(keyValue, compDef, node.TrimSpaces, node.IgnoreCase, iterOld, iterNew);
					if (Canceled) { return; }
					continue;
				}

				CompareByKey(newComp, iterOld, iterNew, callingFromPart, buildingScript);
				if (Canceled) { return; }
			}
		}

		public static string BuildQuery(SingleNode node)
		{
			var innerComp = ModelDefinition.Instance[node.Name];
			return node.Query;
		}

		/// <summary>
		/// New components are walked first. A key present on both sides is removed from the old
		/// table, wrapped in start and end events, and compared by attributes and then by child
		/// rules. A key found only on the new side is a Current orphan. Whatever remains in the old
		/// table afterwards exists only there and is reported as a Base orphan.
		/// </summary>
		private void CompareByKey(ModelComponent compDef, XPathNodeIterator iterOld, XPathNodeIterator iterNew, bool callingFromPart, bool buildingScript)
		{
			IDictionary<string, ComponentInstance> hashNew = LoadValuesHash(compDef, iterNew);
			IDictionary<string, ComponentInstance> hashOld = LoadValuesHash(compDef, iterOld);

			foreach (var pair in hashNew)
			{
				var id = pair.Key;
				XPathNavigator nav = pair.Value.Navigator;

				if (hashOld.TryGetValue(id, out var oldComponent))
				{
					XPathNavigator value = oldComponent.Navigator;
					hashOld.Remove(id);

					// The last argument tells listeners whether the key is case-sensitive, the
					// inverse of the rule's IgnoreCase.
					OnEventHappened(NotifyStartComponent, new NotifyStartComponentEventArgs(compDef.Name, id, !compDef.Key.IgnoreCase));

					CompareAttributes(compDef, value.Clone(), nav.Clone());
					if (Canceled) { return; }

					CompareComponent(id, compDef, value, nav, callingFromPart, buildingScript);
					if (Canceled) { return; }

					OnEventHappened(NotifyEndComponent, new CancelEventArgs());
					if (Canceled)
					{
						return;
					}
				}
				else if (!CanIgnoreOrphan(compDef, callingFromPart, id, nav, buildingScript))
				{
					OnEventHappened(OrphanFound, new OrphanFoundEventArgs(compDef.Name, id, !compDef.Key.IgnoreCase, OrphanSide.Current));
					if (Canceled) { return; }
				}
			}

			foreach (var pair in hashOld)
			{
				var id = pair.Key;
				XPathNavigator nav = pair.Value.Navigator;
				if (!CanIgnoreOrphan(compDef, callingFromPart, id, nav, buildingScript))
				{
					OnEventHappened(OrphanFound, new OrphanFoundEventArgs(compDef.Name, id, !compDef.Key.IgnoreCase, OrphanSide.Base));
					if (Canceled) { return; }
				}
			}
		}

		private static bool CanIgnoreOrphan(ModelComponent compDef, bool callingFromPart, string key, XPathNavigator value, bool buildingScript)
		{
			// Orphans are never suppressed while building a script. Otherwise they are skipped for
			// the IsDefault entry of a Property rule inside a part, or for an IgnoreIfEmpty rule
			// whose node has no child content.
			return !buildingScript && ((callingFromPart && compDef.Name == "Property" && key == "IsDefault") || (compDef.IgnoreIfEmpty && !MoveToValueContent(compDef, value)));
		}

		private static bool MoveToValueContent(ModelComponent compDef, XPathNavigator value)
		{
			// Works on a clone so the caller's navigator keeps its position. With a Value rule,
			// the check applies to the first node that expression selects.
			XPathNavigator navigator = value.Clone();
			if (compDef.Value.HasValue)
			{
				XPathNodeIterator innerIter = XPathCache.Select(compDef.Value, navigator);
				innerIter.MoveNext();
				navigator = innerIter.Current;
			}

			return navigator.MoveToFirstChild();
		}

		/// <summary>
		/// Keys each selected node by its position, by its element name when the key is "name()",
		/// or by joining with ", " all the values the key expression selects. Keyed values that the
		/// rule says to ignore are dropped, and repeats get a numbered suffix: "A", "A, (2)", "A,
		/// (3)". Lookups ignore case when the key rule says so.
		/// </summary>
		public static IDictionary<string, ComponentInstance> LoadValuesHash(ModelComponent compDef, XPathNodeIterator xpathIter)
		{
			IDictionary<string, ComponentInstance> result = new Dictionary<string, ComponentInstance>(compDef.Key.IgnoreCase ? StringComparer.InvariantCultureIgnoreCase : (IEqualityComparer<string>)StringComparer.InvariantCulture);
			var pos = 1;
			while (xpathIter.MoveNext())
			{
				string id;
				if (compDef.Key.ByPos)
				{
					// Positional keys are 1-based and skip both the ignore check and the duplicate
					// suffixing.
					id = pos.ToString();
				}
				else
				{
					if (compDef.Key == "name()")
					{
						id = xpathIter.Current.Name;
					}
					else
					{
						XPathNodeIterator iter = XPathCache.Select(compDef.Key, xpathIter.Current);
						StringBuilder key = new StringBuilder();
						string separator = "";
						while (iter.MoveNext())
						{
							_ = key.Append(separator).Append(iter.Current.Value);
							separator = ", ";
						}

						id = key.ToString();
					}

					if (ShouldIgnoreValue(compDef, id))
					{
						// Dropped nodes do not advance pos, so positions count only the nodes
						// kept.
						continue;
					}

					var dup = 1;
					string baseId = id;
					while (result.ContainsKey(id))
					{
						dup++;
						id = baseId + ", (" + dup.ToString() + ")";
					}
				}
				result.Add(id, new ComponentInstance(id, pos, xpathIter.Current.Clone()));
				pos++;
			}

			return result;
		}

		private static bool ShouldIgnoreValue(ModelComponent compDef, string id)
		{
			return compDef.ShouldIgnoreValue(id);
		}

		private void CompareLeaf(string componentKeyValue, ModelComponent compDef, bool trimSpaces, bool ignoreCase, XPathNodeIterator iterOld, XPathNodeIterator iterNew)
		{
			var leftValue = GetText(iterOld);
			var rightValue = GetText(iterNew);
			var left = leftValue;
			var right = rightValue;
			if (trimSpaces)
			{
				left = leftValue.Trim();
				right = rightValue.Trim();
			}

			// Trimming and case only affect this test; the event carries the untrimmed original
			// texts.
			if (string.Compare(left, right, ignoreCase) == 0)
			{
				return;
			}

			OnEventHappened(DifferenceFound, new DifferenceFoundEventArgs(compDef.Name, componentKeyValue, leftValue, rightValue, !compDef.Key.IgnoreCase));
		}

		/// <summary>
		/// Reports attribute changes with an empty component name, which ComparerDiffBuilder uses
		/// to mark the open component rather than add a child. Values are compared exactly,
		/// whatever the rule's case setting.
		/// </summary>
		private void CompareAttributes(ModelComponent compDef, XPathNavigator oldNav, XPathNavigator newNav)
		{
			IDictionary<string, string> hashOld = LoadAttsHash(compDef, oldNav);

			foreach (var pair in LoadAttsHash(compDef, newNav))
			{
				string key = pair.Key;
				string newValue = pair.Value;
				if (hashOld.TryGetValue(key, out var oldValue))
				{
					hashOld.Remove(key);
					if (newValue != oldValue)
					{
						OnEventHappened(DifferenceFound, new DifferenceFoundEventArgs(string.Empty, key, oldValue, newValue, !compDef.Key.IgnoreCase));
						if (Canceled) { return; }
					}
				}
				else
				{
					OnEventHappened(OrphanFound, new OrphanFoundEventArgs(string.Empty, key, !compDef.Key.IgnoreCase, OrphanSide.Current));
					if (Canceled) { return; }
				}
			}
			foreach (var pair in hashOld)
			{
				OnEventHappened(OrphanFound, new OrphanFoundEventArgs(string.Empty, pair.Key, !compDef.Key.IgnoreCase, OrphanSide.Base));
				if (Canceled) { return; }
			}
		}

		public static IDictionary<string, string> LoadAttsHash(ModelComponent compDef, XPathNavigator xpathNav)
		{
			IDictionary<string, string> result = new Dictionary<string, string>();
			// The navigator passed in is moved onto its attributes and left there, so
			// CompareAttributes passes clones.
			if (xpathNav.MoveToFirstAttribute())
			{
				do
				{
					if (!compDef.CanProcessAtt(xpathNav.Name)) { continue; }
					result[xpathNav.Name] = xpathNav.Value;
				} while (xpathNav.MoveToNextAttribute());
			}
			return result;
		}

		public static string GetText(XPathNodeIterator iter)
		{
			// An iterator that selected nothing reads as an empty string, so a missing node
			// compares equal to an empty one.
			if (iter.Count == 0) { return string.Empty; }
			return iter.Current.Value;
		}

		#endregion
	}
}
