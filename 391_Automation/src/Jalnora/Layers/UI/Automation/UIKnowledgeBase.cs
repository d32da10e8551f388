/*
 * Wraps a KnowledgeBase object in a settable property and offers a static factory that fills a
 * CreateKBOptions with name, path, template and a new connection info, then returns a fresh
 * wrapper.
 */
namespace Jalnora.Layers.UI.Automation
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.UI.Framework.Services;
    using System.Collections.Generic;
    using Jalnora.Udm.Layers.Common;


    public class UIKnowledgeBase
    {
        private KnowledgeBase m_KB;
        /// <summary>
        /// Plain pass-through to m_KB with no checks, so null can be stored and read back.
        /// </summary>
        public KnowledgeBase KB
        {
            get
            {
                return this.m_KB;
            }
            set
            {
                this.m_KB = value;
            }
        }

        public static UIKnowledgeBase Create(string name, string directory, string template)
        {
            CreateKBOptions createKBInfo1 = new CreateKBOptions();
            createKBInfo1.KBName = name;
            createKBInfo1.KBPath = directory;
            createKBInfo1.Template = template;
            createKBInfo1.ConnectionInfo = new KBConnectionInfo();
            List<string> list = new List<string>();
            list.Add("Create");
            // This method never assigns KB, so the returned wrapper holds null until a caller sets
            // it.
            UIKnowledgeBase KB = new UIKnowledgeBase(); 
            return KB;

        }
    }

}
