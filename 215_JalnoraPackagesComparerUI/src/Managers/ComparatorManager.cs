using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using System.Windows.Forms;
using Jalnora.Packages.Comparer.UI.Resources;
using Jalnora.Packages.Comparer.UI.ToolWindows;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Core.UI.Documents;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Comparer.UI.Managers
{
	/// <summary>
	/// Class used to handle the correct population of the Comparer toolwindows with the selected objects
	/// </summary>
	internal class ComparatorManager
	{
		/// <summary>
		/// We keep weak references to the objects being compared so the Garbage Collector can release them
		/// once they are no longer used elsewhere.
		/// </summary>
		static WeakReference<KBObject> m_LeftSide;
		static WeakReference<KBObject> m_BaseSide;
		static WeakReference<KBVersion> m_LeftVersion;

		/// <summary>
		/// Compares the objects provided against each other, using the provided function to get their revisions
		/// </summary>
		/// <param name="left">The first object to compare</param>
		/// <param name="right">The second object to compare</param>
		/// <param name="getVersions">The function used to get the revisions of each object.</param>
		public static void CompareObjects(KBObject left, KBObject right, Func<KBObject, IEnumerable<KBObject>> getVersions)
		{
			ComparerSide leftSide = GetComparerSide(left, getVersions);
			ComparerSide rightSide = GetComparerSide(right, getVersions);

			CompareObjects(leftSide, rightSide);
		}

		/// <summary>
		/// Compares the objects provided against each other
		/// </summary>
		/// <param name="left">The first object to compare</param>
		/// <param name="right">The second object to compare</param>
		public static void CompareObjects(KBObject left, KBObject right)
		{
			ComparerSide leftSide = GetComparerSide(left);
			ComparerSide rightSide = GetComparerSide(right);

			CompareObjects(leftSide, rightSide);
		}

		/// <summary>
		/// Compares the items provided against each other
		/// </summary>
		/// <param name="left">The first item to compare</param>
		/// <param name="right">The second item to compare</param>
		public static void CompareObjects(ComparerItem left, ComparerItem right)
		{
			ComparerSide leftSide = GetComparerSide(left);
			ComparerSide rightSide = GetComparerSide(right);

			CompareObjects(leftSide, rightSide);
		}

		/// <summary>
		/// Compares the objects provided against each other using the provided UIComparerOptions.
		/// </summary>
		/// <param name="left">The first object to compare</param>
		/// <param name="right">The second object to compare</param>
		/// <param name="options">The options used to format the comparison frame.</param>
		public static void CompareObjects(ComparerItem left, ComparerItem right, UIComparerOptions options)
		{
			ComparerSide leftSide = GetComparerSide(left);
			ComparerSide rightSide = GetComparerSide(right);

			CompareObjects(leftSide, rightSide, options);
		}

		private static ComparerSide GetComparerSide(KBObject obj, Func<KBObject, IEnumerable<KBObject>> getVersions)
		{
			// An object flagged "InMemory" is shown as a single revision labelled as in memory,
			// and no revision lookup is done.
			if (obj["InMemory"] != null)
			{
				return new ComparerSide(obj, Messages.InMemoryRevision);
			}

			return GetComparerSide(new ComparerItem(obj, getVersions));
		}

		private static ComparerSide GetComparerSide(KBObject obj)
		{
			if (obj["InMemory"] != null)
			{
				return new ComparerSide(obj, Messages.InMemoryRevision);
			}

			return GetComparerSide(new ComparerItem(obj));
		}

		/// <summary>
		/// In-memory objects have no stored revisions, so their side holds only the item itself.
		/// Otherwise the side lists every revision, and the default index points at the revision
		/// the item was opened from.
		/// </summary>
		private static ComparerSide GetComparerSide(ComparerItem item)
		{
			if (item.Object["InMemory"] != null)
			{
				return new ComparerSide(new IComparerItem[] { item }, 0);
			}

			IList<IComparerItem> items = new List<IComparerItem>();
			int versionId = item.Object.VersionId;
			// Stays 0 when no revision matches the item's VersionId, so the first revision becomes
			// the default.
			int defaultIndex = 0;
			int index = 0;

			foreach (KBObject version in item.GetObjectVersions())
			{
				if (version.VersionId == versionId)
				{
					// The passed item is reused for its own revision instead of being wrapped
					// again, so that entry keeps the revision source it was created with.
					items.Add(item);
					defaultIndex = index;
				}
				else
				{
					items.Add(new ComparerItem(version));
				}

				index++;
			}

			return new ComparerSide(items, defaultIndex);
		}

		/// <summary>
		/// Gets the blame frames for the specified <see cref="BlameInfo"/>.
		/// </summary>
		/// <param name="item">The blame info item for which the blame frames will be retrieved.</param>
		/// <returns></returns>
		private static ICollection<IBlameFrame> GetDefaultBlameFrames(BlameInfo item)
		{
			// Fill the comparer with the KB objects
			KBObject original = item.Object;
			ICollection<IBlameFrame> framesList = new List<IBlameFrame>();

			GxDocument comparerDoc = new GxDocument(original);
			ICollection<IGxDocumentPart> docParts = comparerDoc.GetDocumentParts();

			if (docParts.Count > 0)
			{
				foreach (IGxDocumentPart part in docParts)
				{
					// Null parts, hidden parts and part types the comparer excludes get no blame
					// frame.
					if (part == null || !part.Visible || !BLServices.Comparer.ShouldComparePart(original.Type, part.Part.Type))
						continue;

					framesList.Add((IBlameFrame)UIServices.Comparer.GetBlamePartFrame(part, HasObjPartDifferences));
				}
			}

			// We don't send the comparison for the properties - Should not get the Version's properties, it must show the properties of the scanned item
			framesList.Add((IBlameFrame)UIServices.Comparer.GetPropertiesPartFrame(original));

			return framesList;
		}

		/// <summary>
		/// Gets the comparer frames for the specified <see cref="ComparerItem"/> objects.
		/// </summary>
		/// <param name="leftItem">The left item for which the comparer frames will be generated.</param>
		/// <param name="rightItem">The right item for which the comparer frames will be generated.</param>
		/// <param name="options">The options used to format the comparison frames.</param>
		/// <returns></returns>
		private static ICollection<IComparerPartFrame> GetDefaultComparerFrames(ComparerItem leftItem, ComparerItem rightItem, UIComparerOptions options)
		{
			KBObject left = leftItem.Object;
			KBObject right = rightItem.Object;

			// Fill the comparer with the KB objects
			ICollection<IComparerPartFrame> framesList = new List<IComparerPartFrame>();

			GxDocument comparerLeftDoc = new GxDocument(left);
			ICollection<IGxDocumentPart> leftDocParts = comparerLeftDoc.GetDocumentParts();

			if (leftDocParts.Count > 0)
			{
				GxDocument comparerRightDoc = new GxDocument(right);
				ICollection<IGxDocumentPart> rightDocparts = comparerRightDoc.GetDocumentParts();
				IPackageHooker hooker = Jalnora.Core.UI.CoreBase.Core.Hooker;
				using (var rightEnumerator = rightDocparts.GetEnumerator())
				{
					foreach (IGxDocumentPart partDoc in leftDocParts)
					{
						// The right enumerator is advanced once for every left part, including
						// parts that are later skipped, so left and right parts stay paired by
						// position. Both documents must therefore list their parts in the same
						// order.
						rightEnumerator.MoveNext();
						// With no hooker installed, every part counts as visible. The null,
						// visibility and ShouldComparePart checks below still apply.
						if (hooker == null || hooker.IsPartVisible(partDoc.Type))
						{
							IGxDocumentPart rightPartDoc = rightEnumerator.Current;
							if (partDoc == null || !partDoc.Visible || !BLServices.Comparer.ShouldComparePart(left.Type, partDoc.Part.Type))
								continue;

							framesList.Add(UIServices.Comparer.GetPartFrame(partDoc, rightPartDoc, HasObjPartDifferences, options));
						}
					}
				}
			}

			// The difference check ignores its frame arguments and always compares the captured
			// left and right objects, so categories are included along with properties.
			framesList.Add(UIServices.Comparer.GetPropertiesPartFrame(left, right,
				(l, r) => HasPropertieDifferences(left, right)));

			return framesList;
		}

		/// <summary>
		/// Blames an object.
		/// </summary>
		/// <param name="currentRevision">The current revision of the object.</param>
		/// <param name="oldRevisions">The other revisions of the same object.</param>
		public static void BlameObject(BlameInfo currentRevision, IEnumerable<BlameInfo> oldRevisions)
		{
			// Frames are built per revision on demand through the callback, rather than all at
			// once.
			BlameToolWindow w = new BlameToolWindow(currentRevision, oldRevisions, item => GetDefaultBlameFrames(item));
			w.LoadOldRevisions();

			UIServices.ToolWindows.AddMdiToolWindow(w);
		}

		public static void CompareObjects(ComparerSide left, ComparerSide right)
		{
			CompareObjects(left, right, UIComparerOptions.Default);
		}

		public static void CompareObjects(ComparerSide left, ComparerSide right, UIComparerOptions options)
		{
			// Only the default items of each side are checked. Other revisions chosen later in the
			// window are not checked here.
			if (!CanCompareObjects(left.DefaultItem.Object, right.DefaultItem.Object, true))
			{
				return;
			}

			// Create the comparator toolwindow.
			ComparatorToolWindow comparator = new ComparatorToolWindow(topPaneVisible: true, options: options);
			comparator.Compare(left, right,
				(l, r) => GetDefaultComparerFrames(l as ComparerItem, r as ComparerItem, options));

			// Add it to the frame
			UIServices.ToolWindows.AddMdiToolWindow(comparator);

			// The pending selections are cleared once a comparison has opened, so the next
			// comparison starts from a fresh pick.
			LeftSide = null;
			BaseSide = null;
		}

		/// <summary>
		/// Compares the object versions against each other
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		public static void CompareVersions(KBVersion left, KBVersion right)
		{
			if (!CanCompareVersions(left, right, true))
			{
				return;
			}

			var win = VersionsComparator;

			win.CompareVersions(left, right);

			UIServices.ToolWindows.FocusToolWindow(win.Id);

			// Clears the pending version selection after the comparison is shown.
			LeftVersion = null;
		}

		/// <summary>
		/// The selection is held through weak references, so the getter returns null once the
		/// object has been collected.
		/// </summary>
		public static KBObject LeftSide
		{
			get
			{
				var leftSide = m_LeftSide;

				return leftSide == null ? null : leftSide.GetTarget();
			}

			set
			{
				m_LeftSide = value == null ? null : new WeakReference<KBObject>(value);
			}
		}

		public static KBObject BaseSide
		{
			get
			{
				var baseSide = m_BaseSide;

				return baseSide == null ? null : baseSide.GetTarget();
			}

			set
			{
				m_BaseSide = value == null ? null : new WeakReference<KBObject>(value);
			}
		}


		public static KBVersion LeftVersion
		{
			get
			{
				var leftVersion = m_LeftVersion;

				return leftVersion == null ? null : leftVersion.GetTarget();
			}

			set
			{
				m_LeftVersion = value == null ? null : new WeakReference<KBVersion>(value);
			}
		}

		public static bool CanCompareObjects(KBObject left, KBObject right)
		{
			return CanCompareObjects(left, right, false);
		}

		private static bool CanCompareObjects(KBObject left, KBObject right, bool isHandling)
		{
			// With isHandling false, as used for enabling commands, an object is not offered for
			// comparison with the same revision of itself. With isHandling true, as when a
			// comparison is actually run, that pairing is allowed. Types must always match, and
			// the business-layer check has the final say.
			return left != null &&
				right != null && left.Type == right.Type &&
				(isHandling || left.Guid != right.Guid || left.VersionId != right.VersionId) &&
				BLServices.Comparer.CanCompareObjects(left, right);
		}

		public static bool CanCompareVersions(KBVersion left, KBVersion right)
		{
			return CanCompareVersions(left, right, false);
		}

		private static bool CanCompareVersions(KBVersion left, KBVersion right, bool isHandling)
		{
			// Same rule as for objects: the same version is rejected only when isHandling is
			// false.
			return left != null && right != null && (isHandling || left.Id != right.Id);
		}

		/// <summary>
		/// A single versions comparator window is reused. It is created and registered only if none
		/// is registered yet or the registered one has another type.
		/// </summary>
		private static KBVersionComparatorToolWindow VersionsComparator
		{
			get
			{
				IToolWindow tool;
				KBVersionComparatorToolWindow win = null;

				if (UIServices.ToolWindows.TryGet(typeof(KBVersionComparatorToolWindow).GUID, out tool))
				{
					win = tool as KBVersionComparatorToolWindow;
				}

				if (win == null)
				{
					win = new KBVersionComparatorToolWindow();
					UIServices.ToolWindows.AddMdiToolWindow(win, false);
				}

				return win;
			}
		}


		/// <summary>
		/// Gets a <see cref="UserControl"/> for the custom comparison query.
		/// </summary>
		public static UserControl GetComparatorWindow(IComparerItem leftItem, IComparerItem rightItem,
			Func<IComparerItem, IComparerItem, ICollection<IComparerPartFrame>> getFrames,
			bool topPaneVisible)
		{
			ComparatorToolWindow comparator = new ComparatorToolWindow(topPaneVisible);

			// Each side holds a single item, which is also its default, so no revision list is
			// offered.
			ComparerSide leftSide = new ComparerSide(new[] { leftItem }.ToList(), 0);
			ComparerSide rightSide = new ComparerSide(new[] { rightItem }.ToList(), 0);

			comparator.Compare(leftSide, rightSide, getFrames);
			return comparator;
		}

		/// <summary>
		/// Gets a <see cref="UserControl"/> for the default comparison query.
		/// </summary>
		public static UserControl GetComparatorWindow(IComparerItem leftItem, IComparerItem rightItem)
		{
			// The type of the left item alone decides between the model comparison and the object
			// comparison. The right item is cast to the same type.
			if (leftItem is ComparerModelItem)
			{
				return UIServices.Comparer.GetComparatorWindow(leftItem, rightItem,
					(l, r) => GetModelComparerFrames((l as ComparerModelItem).Model, (r as ComparerModelItem).Model),
					true);
			}

			return UIServices.Comparer.GetComparatorWindow(leftItem, rightItem,
				(l, r) => GetDefaultComparerFrames(l as ComparerItem, r as ComparerItem, UIComparerOptions.Default),
				true);
		}

		private static ICollection<IComparerPartFrame> GetModelComparerFrames(KBModel leftModel, KBModel rightModel)
		{
			var framesList = new List<IComparerPartFrame>();

			// Just an empty property object to optimize code
			var noProps = new PropertiesObject();

			framesList.Add(UIServices.Comparer.GetPropertiesPartFrame(leftModel, rightModel, (l, r) => NotEqualInProperties(l, r)));

			// Models of other types get only the model-level properties frame.
			if (leftModel.Type == ModelType.EldeRen)
			{
				foreach (var part in leftModel.Parts)
				{
					if (part is DataStoresPart)
					{
						var leftDs = (DataStoresPart)part;
						var rightDs = rightModel.Parts.Get<DataStoresPart>();

						// First pass: one frame per left data store, matched to the right by
						// category.
						foreach (var leftDS in leftDs.DataStores)
						{
							var rightDS = rightDs.DataStores.FirstOrDefault(ds => ds.DataStoreCategory == leftDS.DataStoreCategory);
							var lProp = leftDS.Properties;
							var rProp = rightDS == null ? noProps : rightDS.Properties;

							var frame = UIServices.Comparer.GetPropertiesPartFrame(lProp, rProp, (l, r) => NotEqualInProperties(l, r));
							frame.Title = leftDS.ToString();
							frame.Icon = DataStoreDefinitionFactory.GetIcon(leftDS);

							framesList.Add(frame);
						}

						// Second pass: adds frames only for categories found on the right alone,
						// so no category is listed twice.
						foreach (var rightDS in rightDs.DataStores)
						{
							if (!leftDs.DataStores.Any(ds => ds.DataStoreCategory == rightDS.DataStoreCategory))
							{
								var lProp = noProps;
								var rProp = rightDS.Properties;

								var frame = UIServices.Comparer.GetPropertiesPartFrame(lProp, rProp, (l, r) => NotEqualInProperties(l, r));
								frame.Title = rightDS.ToString();
								frame.Icon = DataStoreDefinitionFactory.GetIcon(rightDS);

								framesList.Add(frame);
							}
						}
					}
					else if (part is EnvironmentsPart)
					{
						var leftEnvs = (EnvironmentsPart)part;
						var rightEnvs = rightModel.Parts.Get<EnvironmentsPart>();

						foreach (var leftEnv in leftEnvs.Environments)
						{
							var rightEnv = rightEnvs.Environments.FirstOrDefault(env => env.EnvironmentCategory == leftEnv.EnvironmentCategory);
							var lProp = leftEnv.Properties;
							var rProp = rightEnv == null ? noProps : rightEnv.Properties;

							var frame = UIServices.Comparer.GetPropertiesPartFrame(lProp, rProp, (l, r) => NotEqualInProperties(l, r));
							frame.Title = leftEnv.Description;
							frame.Icon = EnvironmentDefinitionFactory.GetIcon(leftEnv);

							framesList.Add(frame);
						}

						// Same two-pass scheme as for data stores, matched by environment
						// category.
						foreach (var rightEnv in rightEnvs.Environments)
						{
							if (!leftEnvs.Environments.Any(env => env.EnvironmentCategory == rightEnv.EnvironmentCategory))
							{
								var lProp = noProps;
								var rProp = rightEnv.Properties;

								var frame = UIServices.Comparer.GetPropertiesPartFrame(lProp, rProp, (l, r) => NotEqualInProperties(l, r));
								frame.Title = rightEnv.Description;
								frame.Icon = EnvironmentDefinitionFactory.GetIcon(rightEnv);

								framesList.Add(frame);
							}
						}
					}
					else
					{
						// Every other left part is paired with the first right part of the same
						// type. First throws if the right model has none.
						var rightPart = rightModel.Parts.First(p => p.Type == part.Type);

						var frame = UIServices.Comparer.GetPropertiesPartFrame(part, rightPart, (l, r) => NotEqualInProperties(l, r));
						frame.Title = part.Name;

						framesList.Add(frame);
					}
				}
			}

			return framesList;
		}

		public static bool HasObjPartDifferences(IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
		{
			// The content comparison is passed true for every part pair in this class.
			return !BLServices.Comparer.AreEqualInContent(leftDoc.Part, rightDoc.Part, true);
		}

		private static bool NotEqualInProperties(PropertiesObject l, PropertiesObject r)
		{
			return !BLServices.Comparer.AreEqualInProperties(l, r);
		}

		public static bool HasPropertieDifferences(KBObject leftObj, KBObject rightObj)
		{
			// Reports a difference when either the properties or the categories differ.
			return !BLServices.Comparer.AreEqualInProperties(leftObj, rightObj) ||
				!BLServices.Comparer.AreEqualInCategories(leftObj, rightObj);
		}

		public static void MergeObjects(KBObject baseObj, KBObject leftObj, KBObject rightObj)
		{
			// The merge result is judged against the current model. A null result is treated as a
			// conflict and nothing is opened.
			KBObject merged = BLServices.Merge.MergeObjects(baseObj, leftObj, rightObj, UIServices.KB.CurrentModel);

			if (merged != null)
			{
				UIServices.DocumentManager.OpenDocument(merged, OpenDocumentOptions.ObjectVersion);
				return;
			}

			StandardMessageBox.Error("Merge conflicted");
		}
	}
}
