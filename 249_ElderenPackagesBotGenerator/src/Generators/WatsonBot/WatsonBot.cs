/*
 * Small data holders for Watson dialog output. Context is a name-to-value map, seeded with a
 * GXUserInput entry, that FromString fills from semicolon-separated "name:value" pairs. GoTo
 * carries jump targets, and Output formats its texts with the Watson conversational format when
 * constructed.
 */
using System;
using System.Collections.Generic;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.Generators.WatsonBot
{
    public class Context
    {
        private Dictionary<String, Object> m_properties = new Dictionary<string, object>(); 

        public Context()
        {
            // Every Context, including one built by FromString, starts with this entry. A parsed
            // pair with the same name overwrites it.
            this["GXUserInput"] = "\"<?input.text?>\"";
        }

        /// <summary>
        /// Example: "a:1;b:;c" yields a = "1" and b = null, and c is skipped, since only pieces
        /// with exactly one colon are kept. A later duplicate name overwrites an earlier one.
        /// </summary>
        public static Context FromString(String value)
        {
            Context ctx = new Context();
            String[] arrVal = value.Split(';');
            foreach (String s in arrVal)
            {
                String[] prop = s.Split(':');
                if (prop.Length == 2)
                {
                    ctx.Set(prop[0], string.IsNullOrEmpty(prop[1]) ? null : prop[1]);
                }
            }
            return ctx;
        }

        public void Set(String name, Object value)
        {
            m_properties[name] = value;
        }

        public Object Get(string name)
        {
            // Uses the dictionary indexer, so an unknown name throws KeyNotFoundException rather
            // than returning null.
            return m_properties[name];
        }

        public Object this[String name]
        {
            get { return Get(name); }
            set { Set(name, value); }
        }

        public ICollection<KeyValuePair<string, object>> Props
        {
            get
            {
                return m_properties;
            }
        }
    }

    public class GoTo
    {
        public String Return { get; set; }
        public String Selector { get; set; }
        public string DialogNode { get; set; }

        public GoTo() { }
    }

    public class Output
    {
        public Output(List<string> text)
        {
            Text = ConversationalParser.FormatMessages(text, WatsonConversationalFormat.GetInstance());
        }

        public List<string> Text { get; set; }
    }

}
