/*
 * An XML-serializable record of a version: its creation time, revision number and date, plus a
 * list of environment entries, each with its own name, Guid and date. The scalar values are
 * written as attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts.Helpers
{
    [Serializable]
    [XmlRoot]
    public class VersionMetadata
    {
        [XmlAttribute]
        public DateTime VersionCreationTimestamp { get; set; }

        [XmlAttribute]
        public int VersionRevision { get; set; }

        [XmlAttribute]
        public DateTime VersionDate { get; set; }

        /// <summary>
        /// The list has no setter and is created with the object. XmlSerializer fills a read-only
        /// collection by adding items to it, so deserialized entries end up in this same list
        /// instance.
        /// </summary>
        [XmlArrayItem]
        public List<EnvironmentMetadata> VersionEnvironments { get; } = new List<EnvironmentMetadata>();

        [Serializable]
        public class EnvironmentMetadata
        {
            [XmlAttribute]
            public string Name { get; set; }

            [XmlAttribute]
            public Guid Guid { get; set; }

            [XmlAttribute]
            public DateTime VersionDate { get; set; }
        }
    }
}
