/*
 * Compares knowledge-base objects, their parts, property sets and category lists, and reports each
 * mismatch as an event on an observer. The public AreEqual methods connect a private
 * ComparerObserver to a ComparerHelper, run the comparison, and return true when the helper
 * recorded no differences. An object comparison goes through the parts in the type descriptor,
 * then the object's properties, then its categories, and stops as soon as the observer is
 * canceled. Each part is passed to a helper registered under its part type GUID; if none is
 * registered, a default helper compares XPath documents against a component of the shared
 * ModelDefinition, or compares checksums when no component exists. Helper registries are
 * concurrent dictionaries that are cleared on unload, and ModelDefinition is a single process-wide
 * instance.
 */
using System;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.XPath;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.Comparer.BL.Helpers;
using Jalnora.Packages.Comparer.BL.Model;
using Jalnora.Packages.Comparer.BL.Events;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Packages.Comparer.BL.Services
{
	/// <summary>
	/// Service that answers equality questions and builds edit scripts; helpers registered here let
	/// the comparison be changed per object type and per part type.
	/// </summary>
	public class ComparerService : AbstractService, IComparerService
	{
		/// <summary>
		/// Indexer key read on both objects; a non-null value on either side disables the shortcut
		/// in AreEqualInContent that treats matching stored versions as equal.
		/// </summary>
		private const string c_InMemory = "InMemory";
		/// <summary>
		/// Part helpers keyed by part type GUID; registering the same key again replaces the
		/// earlier helper.
		/// </summary>
		private readonly ConcurrentDictionary<Guid, IComparerPartHelper> m_ComparerPartHelpers;
		private readonly IComparerPartHelper m_DefaultPartHelper;
		/// <summary>
		/// Object helpers keyed by object type GUID; they decide whether two objects, and which of
		/// their parts, are compared at all.
		/// </summary>
		private readonly ConcurrentDictionary<Guid, IComparerObjectHelper> m_ComparerObjectHelpers;
		private readonly IComparerObjectHelper m_DefaultObjectHelper;

		/// <summary>
		/// The AddValueToIgnore calls change the shared ModelDefinition.Instance, so they apply to
		/// every comparison in the process, not only to this service.
		/// </summary>
		public ComparerService()
		{
			m_ComparerPartHelpers = new ConcurrentDictionary<Guid, IComparerPartHelper>();
			m_DefaultPartHelper = new DefaultPartHelper();
			m_ComparerObjectHelpers = new ConcurrentDictionary<Guid, IComparerObjectHelper>();
			m_DefaultObjectHelper = new DefaultObjectfHelper();
			ModelDefinition["ImageProperty"].AddValueToIgnore("ImageOriginalFullPath");
			ModelDefinition["Property"].AddValueToIgnore("ExternalPageId");
			ModelDefinition["Property"].AddValueToIgnore("ExternalLastVersionId");
			ModelDefinition["Property"].AddValueToIgnore("ExternalWikiServerName");
			// Keys come from typeof(T).GUID, while lookups use the part's or object's Type GUID,
			// so a helper is found only when those two GUIDs match.
			RegisterPartHelper<Jalnora.Elderen.Common.Parts.ThemeStylesPart>(new Helpers.ThemeStylesComparerHelper());
			RegisterPartHelper<Jalnora.Elderen.Common.Parts.VirtualInterfacePart>(new Helpers.ModuleInterfaceComparerHelper());
			RegisterObjectHelper<Jalnora.Architecture.Common.Objects.Module>(new Helpers.ModuleComparerHelper());
			RegisterObjectHelper<Jalnora.Elderen.Common.Objects.Language>(new Helpers.LanguageComparerHelper());
		}

		public override Guid Id
		{
			get { return BLServicesGuid.SComparerService; }
		}

		/// <summary>
		/// Once unload has run, every lookup falls back to the default part and object helpers.
		/// </summary>
		protected override void OnUnload(EventArgs e)
		{
			m_ComparerPartHelpers.Clear();
			m_ComparerObjectHelpers.Clear();
			base.OnUnload(e);
		}

		/// <summary>
		/// Discards XPathDocBuilder's cached documents when the knowledge base is about to close.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		public void OnBeforeCloseKB(object sender, KBEventArgs e)
		{
			XPathDocBuilder.ClearCache();
		}

		/// <summary>
		/// Checks run from cheapest to most expensive: the same reference, then a type mismatch,
		/// then a veto by the object helper (which counts as not equal), then identical stored
		/// versions, and only after that a full comparison.
		/// </summary>
		public bool AreEqualInContent(KBObject left, KBObject right, CompareObjectOptions objectOptions)
		{
			if (objectOptions == null)
				objectOptions = CompareObjectOptions.Default;

			if (left == right)
				return true;

			if (left.Type != right.Type)
				return false;
			
			if (!CanCompareObjects(left, right))
				return false;

			// Example: two clean loads of an object with the same Id, VersionId and Model, and
			// neither marked InMemory, return true without comparing any part.
			if (!left.Dirty && !right.Dirty &&
				left[c_InMemory] == null && right[c_InMemory] == null &&
				left.Id == right.Id && left.VersionId == right.VersionId && left.Model == right.Model)
				return true;

			// The ComparerObserver forwards events to the ComparerHelper, which records whether
			// any occurred; the finally block unhooks the handlers even if the comparison throws.
			ComparerHelper observer = new ComparerHelper();
			ComparerObserver comparer = new ComparerObserver();
			try
			{
				comparer.DifferenceFound += observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound += observer.OnEventHappened<OrphanFoundEventArgs>;
				// Both caches exist only for this one comparison and are disposed in reverse order
				// when it ends.
				using (new ScopedModelObjectCache())
				using (new KBObject.CompositeCache())
				{
					CompareObjects(left, right, comparer, objectOptions);
				}
			}
			finally
			{
				comparer.DifferenceFound -= observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound -= observer.OnEventHappened<OrphanFoundEventArgs>;
			}

			return !observer.HasDifferences;
		}

		public bool CanCompareObjects(KBObject left, KBObject right)
		{
			// An object type with no registered helper uses DefaultObjectfHelper, which always
			// allows the comparison.
			return GetObjectHelper(left.Type).ShouldCompareObjects(left, right);
		}

		public bool ShouldComparePart<TObject, TObjectPart>()
			where TObject : KBObject
			where TObjectPart : KBObjectPart
		{
			return ShouldComparePart(typeof(TObject).GUID, typeof(TObjectPart).GUID);
		}

		public bool ShouldComparePart(Guid objType, Guid partType)
		{
			return GetObjectHelper(objType).ShouldComparePart(partType);
		}

		public IComparerPartHelper GetPartHelper<TObjectPart>()
		{
			return GetPartHelper(typeof(TObjectPart).GUID);
		}

		/// <summary>
		/// On a miss, TryGetValue leaves partHelper null, so the ?? falls back to the default
		/// helper.
		/// </summary>
		public IComparerPartHelper GetPartHelper(Guid partType)
		{
			IComparerPartHelper partHelper;
			m_ComparerPartHelpers.TryGetValue(partType, out partHelper);
			return partHelper ?? GetDefaultPartHelper();
		}

		private IComparerObjectHelper GetObjectHelper(Guid objType)
		{
			IComparerObjectHelper objHelper;
			m_ComparerObjectHelpers.TryGetValue(objType, out objHelper);
			return objHelper ?? m_DefaultObjectHelper;
		}

		/// <summary>
		/// Two Model objects are compared even when their Guids differ; other objects need equal
		/// Guids unless CompareEvenIfDifferentObjects is set. Both sides must also agree on
		/// IsInterface. If any of these checks fails, each object is reported as an orphan.
		/// </summary>
		private void CompareObjects(KBObject left, KBObject right, IComparerObserver observer, CompareObjectOptions objectOptions)
		{
			if (observer == null)
				throw new ArgumentNullException("observer");

			KBComposableEntityDescriptor entityDescriptor = left.TypeDescriptor;
			string oid = entityDescriptor.Id.ToString();
			bool isInterface = left.IsInterface;
			bool rightIsInterface = right.IsInterface;
			bool compareExternalModels = left.Type == Jalnora.Udm.Framework.EntityType.BuiltInType.Model && right.Type == Jalnora.Udm.Framework.EntityType.BuiltInType.Model;
			
			if (compareExternalModels || (left.Guid == right.Guid || objectOptions.CompareEvenIfDifferentObjects))
			{
				if (isInterface == rightIsInterface)
				{
					ComparePartOptions propertiesOptions = objectOptions.PartOptions;
					Type sourceType = typeof(ISource);
					IList<Guid> virtualParts = new List<Guid>();
					// Parts excluded by the object helper are skipped, and so are parts without an
					// interface when the object is an interface. Parts whose type does not
					// implement ISource are set aside for a second pass.
					foreach (Guid partGuid in entityDescriptor.Parts)
					{
						if (!ShouldComparePart(entityDescriptor.Id, partGuid))
							continue;

						KBObjectPartDescriptor partDescriptor = KBObjectPartDescriptor.Get(partGuid);
						// Only the left flag is tested, because the enclosing check has already
						// made both flags equal.
						if (isInterface && !partDescriptor.HasInterface)
							continue;

						// Because of this deferral, differences in ISource parts are reported
						// before differences in any other part.
						if (!sourceType.IsAssignableFrom(partDescriptor.Type))
						{
							virtualParts.Add(partGuid);
							continue;
						}
						// The edit script is discarded here; the observer events are the only
						// result that matters.
						DiffNodes dummy = null;
						CompareParts(left.Parts[partGuid], right.Parts[partGuid], observer, propertiesOptions, ref dummy);
						// Cancellation is checked after every part, so a handler can stop the walk
						// at the first difference.
						if (observer.Canceled)
							return;
					}
					foreach (Guid partType in virtualParts)
					{
						DiffNodes dummy = null;
						CompareParts(left.Parts[partType], right.Parts[partType], observer, propertiesOptions, ref dummy);
						if (observer.Canceled)
							return;
					}

					// No cancel check follows CompareCategories because it is the last step.
					CompareProperties(left, right, observer, objectOptions.ObjectPropertiesOptions);
					if (observer.Canceled)
						return;

					CompareCategories(left, right, observer);
					return;
				}
			}
			//We cannot compare these objects. Notify an orphan difference in both.
			observer.OnOrphanFound(this, new OrphanFoundEventArgs(oid, left.Guid.ToString(), true, OrphanSide.First));
			// If a handler cancels the first orphan event, the right object is never reported.
			if (observer.Canceled)
				return;

			observer.OnOrphanFound(this, new OrphanFoundEventArgs(oid, right.Guid.ToString(), true, OrphanSide.Second));
		}

		/// <summary>
		/// When compareVisualContent is true, the version shortcut is skipped and the full
		/// comparison always runs. The part helper is chosen by the owning object's type.
		/// </summary>
		public bool AreEqualInContent(KBObjectPart left, KBObjectPart right, bool compareVisualContent, CompareObjectOptions objectOptions)
		{
			if (objectOptions == null)
				objectOptions = CompareObjectOptions.Default;

			if (left == right)
				return true;

			if (left.Type != right.Type)
				return false;

			if (!ShouldComparePart(left.KBObject.Type, left.Type))
				return false;

			if (!compareVisualContent && !left.Dirty && !right.Dirty &&
				left.Id == right.Id && left.VersionId == right.VersionId && left.Model == right.Model)
				return true;

			ComparerHelper observer = new ComparerHelper();
			ComparerObserver comparer = new ComparerObserver();
			try
			{
				comparer.DifferenceFound += observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound += observer.OnEventHappened<OrphanFoundEventArgs>;
				DiffNodes dummy = null;
				using (new ScopedModelObjectCache())
				using (new KBObject.CompositeCache())
				{
					// Part options are built here from compareVisualContent, not taken from
					// objectOptions.PartOptions.
					CompareParts(left, right, comparer, new ComparePartOptions(compareVisualContent, false), ref dummy);
				}
			}
			finally
			{
				comparer.DifferenceFound -= observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound -= observer.OnEventHappened<OrphanFoundEventArgs>;
			}
			return !observer.HasDifferences;
		}

		/// <summary>
		/// Compares and builds an edit script of the <paramref name="left"/> part and the
		/// <paramref name="right"/> one.
		/// </summary>
		/// <param name="left">The left part.</param>
		/// <param name="right">The right part.</param>
		/// <param name="options">Compare options.</param>
		/// <param name="editScript">The generated edit script.</param>
		public void CompareParts(KBObjectPart left, KBObjectPart right, ComparePartOptions options, out DiffNodes editScript)
		{
			// A new ComparerObserver with no subscribers never becomes Canceled and passes no
			// events on, so the edit script is the only output.
			editScript = null;
			CompareParts(left, right, new ComparerObserver(), options, ref editScript);
		}

		private void CompareParts(KBObjectPart left, KBObjectPart right, IComparerObserver observer, ComparePartOptions options, ref DiffNodes editScript)
		{
			if (observer == null)
				throw new ArgumentNullException("observer");

			// Virtual parts are skipped unless visual content is requested; registered helpers
			// therefore only receive them when CompareVisualContent is true.
			if (left.IsVirtualPart() && !options.CompareVisualContent)
				return;

			IComparerPartHelper comparerHelper = GetPartHelper(left.Type);
			comparerHelper.CompareParts(left, right, options, observer, ref editScript);
		}

		/// <summary>
		/// Unlike the object and part overloads, this one opens no scoped caches.
		/// </summary>
		public bool AreEqualInProperties(PropertiesObject left, PropertiesObject right, ComparePropertiesOptions propertiesOptions)
		{
			if (propertiesOptions == null)
				propertiesOptions = ComparePropertiesOptions.Default;
			ComparerHelper observer = new ComparerHelper();
			ComparerObserver comparer = new ComparerObserver();
			try
			{
				comparer.DifferenceFound += observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound += observer.OnEventHappened<OrphanFoundEventArgs>;
				CompareProperties(left, right, comparer, propertiesOptions);
			}
			finally
			{
				comparer.DifferenceFound -= observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound -= observer.OnEventHappened<OrphanFoundEventArgs>;
			}
			return !observer.HasDifferences;
		}

		public bool AreEqualInCategories(KBObject left, KBObject right)
		{
			ComparerHelper observer = new ComparerHelper();
			ComparerObserver comparer = new ComparerObserver();
			try
			{
				comparer.DifferenceFound += observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound += observer.OnEventHappened<OrphanFoundEventArgs>;
				CompareCategories(left, right, comparer);
			}
			finally
			{
				comparer.DifferenceFound -= observer.OnEventHappened<DifferenceFoundEventArgs>;
				comparer.OrphanFound -= observer.OnEventHappened<OrphanFoundEventArgs>;
			}
			return !observer.HasDifferences;
		}

		private static void CompareProperties(PropertiesObject left, PropertiesObject right, IComparerObserver observer, ComparePropertiesOptions options)
		{
			if (observer == null)
				throw new ArgumentNullException("observer");

			// Both sides are serialized with the same filter and compared from the "Properties"
			// component, without building an edit script.
			XPathDocument leftDoc = XPathDocBuilder.BuildProperties(left, options.SerializerFilter);
			XPathDocument rightDoc = XPathDocBuilder.BuildProperties(right, options.SerializerFilter);
			ModelComponent modelComponent = ModelDefinition["Properties"];
			Compare(leftDoc, rightDoc, modelComponent, observer, false);
		}

		private void CompareCategories(Entity left, Entity right, IComparerObserver observer)
		{
			// Both name lists are sorted, so the order of assignment does not matter; the lists
			// are compared by count first and then element by element.
			ICollection<string> leftCategories = GetSortedCategories(left);
			ICollection<string> rightCategories = GetSortedCategories(right);
			bool areEqual = leftCategories.Count == rightCategories.Count;
			if (areEqual)
			{
				using (IEnumerator<string> rightIterator = rightCategories.GetEnumerator())
				{
					foreach (string leftName in leftCategories)
					{
						// The MoveNext result can be ignored because the counts are already known
						// to be equal.
						rightIterator.MoveNext();
						string rightName = rightIterator.Current;
						if (leftName != rightName)
						{
							areEqual = false;
							break;
						}
					}
				}
			}
			if (!areEqual)
			{
				// Any mismatch is reported once, with both full lists. Example: left {B, A} and
				// right {A, C} become "A,B" and "A,C" in a single event.
				observer.OnDifferenceFound(this,
					new DifferenceFoundEventArgs("Categories",
						"1",
						GetCategoriesString(leftCategories),
						GetCategoriesString(rightCategories),
						true
					)
				);
			}
		}

		private static ICollection<string> GetSortedCategories(Entity kbObject)
		{
			// Keys use the default string comparer; categories that share a name collapse into one
			// entry, and the last one wins.
			IDictionary<string, Entity> sorted = new SortedDictionary<string, Entity>();
			foreach (Entity category in kbObject.Categories)
			{
				sorted[category.Name] = category;
			}
			return sorted.Keys;
		}

		private static string GetCategoriesString(ICollection<string> categories)
		{
			// The guard is needed because an empty builder would make ToString(1, -1) throw.
			if (categories.Count > 0)
			{
				StringBuilder categoriesText = new StringBuilder();
				foreach (string category in categories)
				{
					categoriesText.Append(',').Append(category);
				}

				// Every name is prefixed with a comma, and the first character is dropped; for
				// example ",A,B" becomes "A,B".
				return categoriesText.ToString(1, categoriesText.Length-1);
			}
			return string.Empty;
		}

		/// <summary>
		/// Compares and builds an edit script of the <paramref name="left"/> model and the
		/// <paramref name="right"/> one.
		/// </summary>
		/// <param name="left">The left model.</param>
		/// <param name="right">The right model.</param>
		/// <returns>A tree that instructs the changes necessary in the <paramref name="left"/>
		/// model to turn it into the <paramref name="right"/> model.</returns>
		internal DiffNodes Compare(IXPathNavigable left, IXPathNavigable right)
		{
			// The new observer has no subscribers, so only the returned edit script carries the
			// differences, starting from a null component.
			return Compare(left, right, null, new ComparerObserver(), true);
		}

		private static DiffNodes Compare(IXPathNavigable left, IXPathNavigable right, ModelComponent startWith, IComparerObserver observer, bool buildEditScript)
		{
			// ModelInstance raises the comparison events. The observer always receives them, while
			// the diff builder is created and attached only when an edit script is requested.
			ModelInstance modelInstance = new ModelInstance(left, right);
			ComparerDiffBuilder diffBuilder = buildEditScript ? new ComparerDiffBuilder() : null;
			try
			{
				modelInstance.DifferenceFound += observer.OnDifferenceFound;
				modelInstance.OrphanFound += observer.OnOrphanFound;
				if (buildEditScript)
				{
					modelInstance.DifferenceFound += diffBuilder.DifferenceFound;
					modelInstance.NotifyEndComponent += diffBuilder.NotifyEndComponent;
					modelInstance.OrphanFound += diffBuilder.OrphanFound;
					modelInstance.NotifyStartComponent += diffBuilder.NotifyStartComponent;
				}
				modelInstance.Compare(startWith, buildEditScript);
				// Returns null when no edit script was requested, because diffBuilder is then
				// null.
				return buildEditScript ? diffBuilder.EditScript : null;
			}
			finally
			{
				modelInstance.DifferenceFound -= observer.OnDifferenceFound;
				modelInstance.OrphanFound -= observer.OnOrphanFound;
				// The same flag guards the detach, so the null diffBuilder is never dereferenced.
				if (buildEditScript)
				{
					modelInstance.DifferenceFound -= diffBuilder.DifferenceFound;
					modelInstance.NotifyEndComponent -= diffBuilder.NotifyEndComponent;
					modelInstance.OrphanFound -= diffBuilder.OrphanFound;
					modelInstance.NotifyStartComponent -= diffBuilder.NotifyStartComponent;
				}
			}
		}

		public void CompareSource(ISource left, ISource right, out DiffViewLines leftDiffLines, out DiffViewLines rightDiffLines)
		{
			// Each source text is split into lines, and the list overload then diffs them.
			IList<string> leftLines = SourceMergeHelper.GetLinesList(left.Source);
			IList<string> rightLines = SourceMergeHelper.GetLinesList(right.Source);
			CompareSource(leftLines, rightLines, out leftDiffLines, out rightDiffLines);
		}

		public void CompareSource(IList<string> left, IList<string> right, out DiffViewLines leftDiffLines, out DiffViewLines rightDiffLines)
		{
			CompareSource(left, right, out leftDiffLines, out rightDiffLines, false, false);
		}

		public void CompareSource(IList<string> left, IList<string> right, out DiffViewLines leftDiffLines, out DiffViewLines rightDiffLines, bool ignoreCase, bool ignoreWhiteSpaces)
		{
			// A single edit script is projected onto each side, so the left and right view lines
			// stay aligned.
			EditScript editScript = TextDiff.Execute(left, right, ignoreCase, ignoreWhiteSpaces);

			leftDiffLines = DiffViewLines.GetDiffLines(left, editScript, DiffViewPart.Left);
			rightDiffLines = DiffViewLines.GetDiffLines(right, editScript, DiffViewPart.Right);
		}

		/// <summary>
		/// Adding under a name that already exists replaces that component; the lock on the shared
		/// instance makes the two writer methods wait for each other.
		/// </summary>
		public void AddModelComponent(ModelComponent definition)
		{
			lock (ModelDefinition)
			{
				ModelDefinition[definition.Name] = definition;
			}
		}

		public void AddModelComponents(IEnumerable<ModelComponent> definitions)
		{
			lock (ModelDefinition)
			{
				ModelDefinition.AddComponents(definitions);
			}
		}

		/// <summary>
		/// DefaultPartHelper treats a null result from this lookup as "no model" and falls back to
		/// checksums.
		/// </summary>
		public ModelComponent this[string name]
		{
			get { return ModelDefinition[name]; }
		}

		public IEnumerable<ModelComponent> GetComponents()
		{
			return ModelDefinition;
		}

		/// <summary>
		/// Every ComparerService instance reads and writes this same process-wide definition.
		/// </summary>
		private static ModelDefinition ModelDefinition
		{
			get { return ModelDefinition.Instance; }
		}

		public void RegisterPartHelper<TObjectPart>(IComparerPartHelper partHelper)
			where TObjectPart : KBObjectPart
		{
			RegisterPartHelper(typeof (TObjectPart).GUID, partHelper);
		}

		/// <summary>
		/// This overload accepts the typed helper base and registers it under the same GUID key as
		/// the interface overload.
		/// </summary>
		public void RegisterPartHelper<TObjectPart>(ComparerPartHelper<TObjectPart> partHelper)
			where TObjectPart : KBObjectPart
		{
			RegisterPartHelper(typeof (TObjectPart).GUID, partHelper);
		}

		/// <summary>
		/// A null helper is rejected; registering a key again silently replaces the previous
		/// helper.
		/// </summary>
		public void RegisterPartHelper(Guid partType, IComparerPartHelper partHelper)
		{
			if (partHelper == null)
				throw new ArgumentNullException("partHelper");
			m_ComparerPartHelpers[partType] = partHelper;
		}

		public IComparerPartHelper GetDefaultPartHelper()
		{
			return m_DefaultPartHelper;
		}

		public void RegisterObjectHelper<TObject>(IComparerObjectHelper objectHelper)
			where TObject : KBObject
		{
			RegisterObjectHelper(typeof(TObject).GUID, objectHelper);
		}

		public void RegisterObjectHelper(Guid objType, IComparerObjectHelper objectHelper)
		{
			if (objectHelper == null)
				throw new ArgumentNullException("objectHelper");
			m_ComparerObjectHelpers[objType] = objectHelper;
		}

		/// <summary>
		/// Reports only explicitly registered helpers; the default helper does not count.
		/// </summary>
		public bool HasPartHelper(Guid partGuid)
		{
			return m_ComparerPartHelpers.ContainsKey(partGuid);
		}

		/// <summary>
		/// Used for any part type with no registered helper.
		/// </summary>
		private class DefaultPartHelper : IComparerPartHelper
		{
			public void CompareParts(KBObjectPart left, KBObjectPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
			{
				// Virtual parts produce no events here, whatever the options say.
				if (left.IsVirtualPart())
					return;

				// The model component is looked up by the part type GUID in string form.
				ModelComponent componentModel = ModelDefinition.Instance[left.Type.ToString()];

				if (componentModel != null)
				{
					XPathDocument leftDoc = XPathDocBuilder.BuildPartForComparer(left, options.CompareVisualContent);
					XPathDocument rightDoc = XPathDocBuilder.BuildPartForComparer(right, options.CompareVisualContent);
					// The edit script is assigned only on this branch; the checksum branch leaves
					// the caller's value unchanged.
					editScript = Compare(leftDoc, rightDoc, componentModel, observer, options.BuildEditScript);
				}
				else
				{
					byte[] leftChecksum = Checksum.Calculate(left, options.CompareVisualContent);
					byte[] rightChecksum = Checksum.Calculate(right, options.CompareVisualContent);

					// A checksum mismatch produces one difference with empty path and values,
					// because a checksum cannot show where the parts differ.
					if (!ComparePartsHelper.ByteArraysEqual(leftChecksum, rightChecksum))
						observer.OnDifferenceFound(this,
							new DifferenceFoundEventArgs(string.Empty, string.Empty, string.Empty, string.Empty, true));
				}
			}
		}

		/// <summary>
		/// Allows every object pair and every part.
		/// </summary>
		private class DefaultObjectfHelper : IComparerObjectHelper
		{
			public bool ShouldComparePart(Guid partGuid)
			{
				return true;
			}

			public bool ShouldCompareObjects(KBObject left, KBObject right)
			{
				return true;
			}
		}

		/// <summary>
		/// Passes events to its subscribers and becomes Canceled once any handler sets Cancel on
		/// the args. The flag is never reset, and with no subscribers it stays false.
		/// </summary>
		private class ComparerObserver : IComparerObserver
		{
			public bool Canceled { get; private set; }

			public event EventHandler<DifferenceFoundEventArgs> DifferenceFound;

			public event EventHandler<OrphanFoundEventArgs> OrphanFound;

			public void OnDifferenceFound(object sender, DifferenceFoundEventArgs args)
			{
				OnEventHappened(DifferenceFound, sender, args);
			}

			public void OnOrphanFound(object sender, OrphanFoundEventArgs args)
			{
				OnEventHappened(OrphanFound, sender, args);
			}

			private void OnEventHappened<TCancelEventArgs>(EventHandler<TCancelEventArgs> handler, object sender, TCancelEventArgs args)
				where TCancelEventArgs : CancelEventArgs
			{
				// With no subscriber, the event is dropped and Cancel is never read.
				if (handler == null)
					return;
				handler(sender, args);
				if (args.Cancel)
					Canceled = true;
			}
		}
	}
}
