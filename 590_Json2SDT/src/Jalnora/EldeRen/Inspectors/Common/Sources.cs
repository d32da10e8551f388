/*
 * Keeps a serializable, ordered list of import sources in which the front entry is the preferred
 * one. Prioritize moves a source to index zero, or adds it there.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jalnora.EldeRen.Inspectors.Common
{
    [CollectionDataContract]
    public class Sources : List<ImportSource>
    {
        public void Prioritize(ImportSource source)
        {
            // The scan runs from the end, so it finds the last entry with an equal Source string.
            // For example, [a, b, a] becomes [a, a, b].
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].Source == source.Source)
                {
                    if (i == 0)
                        return;

                    RemoveAt(i);
                    Insert(0, source);
                    return;
                }
            }
            Insert(0, source);
        }
    }

    [DataContract]
    public class ImportSource
    {
        [DataMember(Name = "source")]
        public string Source { get; set; }

    }


}
