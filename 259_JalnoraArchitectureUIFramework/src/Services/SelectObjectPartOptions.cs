using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class SelectObjectPartOptions
    {
        /// <summary>
        /// Stays null until the first flag is added, so Flags returns null rather than an empty
        /// dictionary.
        /// </summary>
        private IDictionary<string, object> m_Flags;

        public SelectObjectPartOptions(string title, string subTitle, KBObject obj, System.Guid partType)
            : this(title, subTitle, obj, partType, null)
        {}

        public SelectObjectPartOptions(string title, string subTitle, KBObject obj, System.Guid partType, Control extraControl)
        {
            Title = title;
            SubTitle = subTitle;
            KbObject = obj;
            PartType = partType;
            ExtraControl = extraControl;
        }

        public string Title { get; set; }
        public string SubTitle { get; set; }
        public KBObject KbObject { get; set; }
        public System.Guid PartType { get; set; }
        public Control ExtraControl { get; set; }
        public IDictionary<string, object> Flags { get { return m_Flags; } }

        /// <summary>
        /// Adds a flag to the options that specifies what will be obtained from user,
        /// typically this is done so the select object doesn't pick a value from a content
        /// that it doesn't understand what it is picking.
        /// </summary>
        /// <param name="name">The name of the flag, by convention this name should be
        /// in UPPERCASE.
        /// </param>
        public void AddFlag(string name)
        {
            AddFlag(name, null);
        }

        /// <summary>
        /// Adds a flag to the options that specifies what will be obtained from user,
        /// typically this is done so the select object doesn't pick a value from a content
        /// that it doesn't understand what it is picking.
        /// </summary>
        /// <param name="name">The name of the flag, by convention this name should be in UPPERCASE.</param>
        /// <param name="value">An optional value associated with the flag.</param>
        public void AddFlag(string name, object value)
        {
            if (m_Flags == null)
            {
                m_Flags = new Dictionary<string, object>();
            }
            // An existing flag name is overwritten instead of causing an exception; a null name
            // throws.
            m_Flags[name] = value;
        }
    }
}
