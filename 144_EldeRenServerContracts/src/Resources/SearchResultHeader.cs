/*
 * A search hit header that adds matching part items and an open flag to the inherited object
 * header fields.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.Server.Contracts.Resources
{
    public class SearchResultHeader : KBObjectHeader
    {
        /// <summary>
        /// Parts starts as an empty list, so a new header never has a null Parts until someone
        /// assigns one.
        /// </summary>
        public SearchResultHeader()
        {
            Parts = new List<PartResultItem>();
        }

        public List<PartResultItem> Parts { get; set; }

        public bool CanBeOpened { get; set; }
    }
}
