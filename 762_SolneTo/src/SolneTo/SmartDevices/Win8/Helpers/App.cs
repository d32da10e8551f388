/*
 * Plain data holder grouping five lists of metadata objects, with no logic of its own; each list
 * stays null until a caller assigns it.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators.Metadata.WWSD;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    public class App
    {
        public List<Att> atts { get; set; }
        public List<SDT> SDTs { get; set; }
        public List<Pattern> Patterns { get; set; }
        public List<BusinessComponentList> BusinessComponentList { get; set; }
        public List<Proc> procs { get; set; }
    }
}
