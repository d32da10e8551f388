/*
 * A list of import sources, ordered most recent first by Prioritize and serialized as a
 * data-contract collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jalnora.EldeRen.Inspectors.Common
{
    [CollectionDataContract]
    public class Sources : List<ImportSource>
    {
        /// <summary>
        /// Moves the first match found from the end to the front as the passed instance: [a,b,c]
        /// with b gives [b,a,c]. New sources are inserted first.
        /// </summary>
        public void Prioritize(ImportSource source)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].Source == source.Source)
                {
                    if (i == 0)
                        return; //Already first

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
