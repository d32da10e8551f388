/*
 * Maps transaction attributes to named system entities for number, date and time recognition. It
 * also collects the distinct set that a transaction needs. Entities are compared only by Name, so
 * two separate instances for the same system entity count as one.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.Packages.BotGenerator.Wrappers
{
    public class Entity
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Source { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public bool OpenList { get; set; }
        public string Description { get; set; }

        public Entity()
        {
            Created = DateTime.Now;
            Updated = DateTime.Now;
        }

        /// <summary>
        /// Walks the same qualifying attributes as the dialog builder. It keeps the first entity
        /// seen for each name, so two DECIMAL attributes add sys-number once.
        /// </summary>
        public static List<Entity> GetEntities(Transaction trn)
        {
            var ret = new List<Entity>();

            foreach (var item in trn.GetAttributes())
            {
                var att = item as Jalnora.Elderen.Common.Objects.Attribute;

                if (att != null && AttributeHelper.MustGenerateDialog(att))
                {
                    var entity = GetSystemEntity(att);

                    // Contains uses the Equals override below, which compares only Name.
                    if (entity != null && !ret.Contains(entity))
                        ret.Add(entity);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns null for any type not listed. Callers treat null as free-text input with no
        /// system entity.
        /// </summary>
        public static Entity GetSystemEntity(Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
            switch (attribute.Type)
            {
                // BOOLEAN and DECIMAL attributes both map to sys-number.
                case eDBType.BOOLEAN:
                case eDBType.DECIMAL:
                    return GetNumber();

                case eDBType.DATE:
                    return GetDate();

                case eDBType.DATETIME:

                    // A DATETIME whose domain belongs to the core module maps to sys-time. Any
                    // other DATETIME, including one with no domain, maps to sys-date.
                    if (attribute.DomainBasedOn != null &&
                        attribute.DomainBasedOn.Module.Guid == BasicObject.ELDEREN_CORE_MODULE_GUID)
                        return GetTime();

                    return GetDate();
            }

            return null;
        }

        private static Entity GetNumber()
        {
            // Each call returns a new instance; Type and OpenList stay at their defaults.
            return new Entity()
            {
                Name = "sys-number",
                Source = "system.entities",
                Description = "Number System Entity"
            };
        }

        private static Entity GetCurrency()
        {
            return new Entity()
            {
                Name = "sys-currency",
                Source = "system.entities",
                Description = "Currency System Entity"
            };
        }

        private static Entity GetDate()
        {
            return new Entity()
            {
                Name = "sys-date",
                Source = "system.entities",
                Description = "Date System Entity"
            };
        }

        private static Entity GetTime()
        {
            return new Entity()
            {
                Name = "sys-time",
                Source = "system.entities",
                Description = "Time System Entity"
            };
        }

        /// <summary>
        /// Equality rests on Name alone, which is what makes the duplicate check in GetEntities
        /// work.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            Entity entity = obj as Entity;

            if (entity == null)
                return false;
            else
                return Name == entity.Name;
        }

        public override int GetHashCode()
        {
            // Throws NullReferenceException if Name is null.
            return Name.GetHashCode();
        }
    }
}
