/*
 * Input to SecurityScannerService.Scan. With All set, every non-interface object in Model is
 * scanned; otherwise objects of each type GUID come first, then the listed Objects, with no
 * deduplication. WhiteList and AuthorizationProcedure filter each object.
 */
using Jalnora.Architecture.Common.Objects;
using GeneXus.SecurityScanner.Common.TypeConverters;
using System;
using System.Collections.Generic;
namespace GeneXus.SecurityScanner.Common.Services
{
    public class KBObjectQuery
    {
        public WhiteList WhiteList { get; set; } = new WhiteList();
        public AuthorizationProcedure AuthorizationProcedure { get; set; } = new AuthorizationProcedure();

        public KBModel Model { get; set; }
        public bool All = false;
        public List<Guid> Types = new List<Guid>();
        public List<KBObject> Objects = new List<KBObject>();
    }
}
