/*
 * Finds the smallest part of the version hierarchy that connects a set of chosen versions. Each
 * chosen version is walked up through its parents into a map from version to its children,
 * stopping at a version already mapped or at a trunk. The map is then trimmed from version 0
 * downward, while a node has one child and wasn't chosen. That requires the walk to reach id 0,
 * with every visited id present in allVersions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;

class VersionsSelectionHelper
{

    /// <summary>
    /// Same as the other overload, minus the trimmed path.
    /// </summary>
    public static KeyValuePair<int, List<int>> GetCoverTree(KnowledgeBase kb,
                                                            HashSet<int> includeVersions,
                                                            Dictionary<int, IKBVersion> allVersions,
                                                            out int root)
    {
        List<int> traceToRoot=new List<int>();
        return GetCoverTree(kb, includeVersions, allVersions, out root, out traceToRoot);
    }
    public static KeyValuePair<int, List<int>> GetCoverTree(KnowledgeBase kb,
                                                            HashSet<int> includeVersions,
                                                            Dictionary<int, IKBVersion> allVersions,
                                                            out int root,
                                                            out List<int> traceToRoot)
    {
        traceToRoot=new List<int>();
        // No versions gives root -1; a single version is its own root, with no walk.
        if (includeVersions.Count == 0) return new KeyValuePair<int, List<int>>(root = -1, includeVersions.ToList());
        if (includeVersions.Count == 1) return new KeyValuePair<int, List<int>>(root = includeVersions.First(), includeVersions.ToList());
        Dictionary<int, HashSet<int>> Tree = new Dictionary<int, HashSet<int>>();



        // Example: choose 3 and 4, both children of 2, whose parent is trunk 0. The walk from 3
        // builds 0→{2}, 2→{3}, 3→{}, and the walk from 4 only adds 4 to 2's children.
        foreach (int version in includeVersions) { 
         
            HashSet<int> child = new HashSet<int>();
            int key = version;
            
            while (!Tree.ContainsKey(key)) {

                Tree.Add(key, child);
                IKBVersion vTemp=allVersions[key];
                if (Tree.ContainsKey(vTemp.ParentId))
                {
                    Tree[vTemp.ParentId].Add(key);

                }
                else { 
                    child=new HashSet<int>();
                    child.Add(key); 
                    key = vTemp.ParentId;
                }
                if (allVersions[key].IsTrunk)
                {
                    if (Tree.ContainsKey(key)) break;
                    Tree.Add(key, child);
                    break;

                }
            }
            
        }

        root = 0;    
        
            
         int remove = root;   
            
        // Continuing the example, 0 has one child and isn't chosen, so it is removed and traced,
        // and root becomes 2. Node 2 has two children, so the trim stops and the keys returned are
        // {2, 3, 4}.
        while (Tree[root].Count == 1 && !includeVersions.Contains(root)) {

            remove = root;
            root = Tree[root].First();
            Tree.Remove(remove);
            traceToRoot.Add(remove);
        
        }
        // A frozen root is replaced by the last removed node, re-added without children and
        // dropped from the trace.
        if (allVersions[root].IsFrozen)
        {
            Tree.Add(remove, new HashSet<int>());
            root = remove;
            traceToRoot.Remove(remove);
        }
        return new KeyValuePair<int,List<int>>(root,Tree.Keys.ToList());
        
    }

}
