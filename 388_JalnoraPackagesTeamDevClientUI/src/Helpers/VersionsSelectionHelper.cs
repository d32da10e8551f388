/*
 * Finds a subtree of the version tree that covers a set of included versions. The longer overload
 * maps each version on the paths from the included versions toward the trunk to its child
 * versions. It then descends from version 0 through versions that have a single child and are not
 * included, and the first branching or included version becomes the root. The shorter overload
 * discards the list of skipped versions.
 */
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class VersionsSelectionHelper
	{
		public static KeyValuePair<int, List<int>> GetCoverTree(KnowledgeBase kb, HashSet<int> includeVersions, Dictionary<int, IKBVersion> allVersions, out int root)
		{
			List<int> traceToRoot;
			return GetCoverTree(kb, includeVersions, allVersions, out root, out traceToRoot);
		}

		public static KeyValuePair<int, List<int>> GetCoverTree(KnowledgeBase kb, HashSet<int> includeVersions, Dictionary<int, IKBVersion> allVersions, out int root, out List<int> traceToRoot)
		{
			traceToRoot = new List<int>();
			if (includeVersions.Count == 0)
				return new KeyValuePair<int, List<int>>(root = -1, includeVersions.ToList());

			if (includeVersions.Count == 1)
				return new KeyValuePair<int, List<int>>(root = includeVersions.First(), includeVersions.ToList());

			// Maps each version to its children along the paths climbed from the included
			// versions.
			Dictionary<int, HashSet<int>> dependantversions = new Dictionary<int, HashSet<int>>();
			foreach (int v in includeVersions)
			{
				int currentVersion = v;
				if (!dependantversions.ContainsKey(currentVersion))
					dependantversions.Add(currentVersion, new HashSet<int>());
				IKBVersion version = allVersions[currentVersion];

				// Climbs until a trunk version, a missing parent (-1) or an already mapped
				// version; e.g. included {5, 7} with 5→3→0 and 7→3 gives 0:{3} and 3:{5, 7}.
				for (int parent = version.ParentId; !version.IsTrunk && (parent != -1) && (!dependantversions.ContainsKey(parent)); parent = version.ParentId)
				{
					HashSet<int> dependants = new HashSet<int>();
					dependants.Add(currentVersion);
					dependantversions.Add(parent, dependants);
					currentVersion = parent;
					version = allVersions[currentVersion];
				}

				if (!version.IsTrunk && version.ParentId != -1)
					dependantversions[version.ParentId].Add(currentVersion);
			}

			// Version 0 must be a key here. In the example, 0 has the single child 3 and is not
			// included, so the root moves to 3 and 0 goes into traceToRoot.
			root = 0;
			int previous = root;
			while (dependantversions[root].Count == 1 && !includeVersions.Contains(root))
			{
				previous = root;
				root = dependantversions[root].First();
				dependantversions.Remove(previous);
				traceToRoot.Add(previous);
			}

			// A frozen root is replaced by the last skipped version, which is re-added with no
			// children.
			if (allVersions[root].IsFrozen)
			{
				dependantversions.Add(previous, new HashSet<int>());
				root = previous;
				traceToRoot.Remove(previous);
			}

			return new KeyValuePair<int, List<int>>(root, dependantversions.Keys.ToList());
		}
	}
}
