/*
 * Holds the id, name and description of an action as read-only values, with a context-free and a
 * context-taking constructor. The values are set only through the internal Load method, so callers
 * outside the assembly can read them but not change them.
 */
using System;
using GeneXus.Application;

namespace GXflow.API
{
    public class Action : GXflow.API.LazyLoading
    {
        private string _id;
        private string _name;
        private string _description;

        public Action()
        {
        }

        public Action(IGxContext context)
            :base (context)
        {
        }

        public string Id
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        /// <summary>
        /// Overwrites all three fields together, so a later call fully replaces the earlier values.
        /// </summary>
        internal void Load(string id, string name, string description)
        {
            _id = id;
            _name = name;
            _description = description;
        }

    }
}
