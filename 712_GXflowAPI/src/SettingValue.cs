/*
 * Holds one possible value of a setting, with its description and numeric order, all read-only to
 * outside callers. The values come either from the internal four-argument constructor or from the
 * internal Load method.
 */
using GeneXus.Application;
using GeneXus.Data;

namespace GXflow.API
{
    public class SettingValue : GXflow.API.LazyLoading
    {
        private string _value;
        private string _description;
        private long _order;

        public SettingValue()
        {
        }

        public SettingValue(IGxContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Builds a fully populated value in one step, equivalent to calling the context
        /// constructor and then Load.
        /// </summary>
        internal SettingValue(IGxContext context, string value, string description, long order)
            : base(context)
        {
            _value = value;
            _description = description;
            _order = order;
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        public long Order
        {
            get
            {
                return _order;
            }
        }

        /// <summary>
        /// Replaces value, description and order together.
        /// </summary>
        internal void Load(string value, string description, long order)
        {
            _value = value;
            _description = description;
            _order = order;
        }

    }
}
