/*
 * Wraps a list of Domain objects under a single Domains property.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    public class DomainSerializer
    {
        public List<Domain> Domains { get; set; }
    }
}
