/*
 * Carries the inputs for creating a knowledge base. CreateKBData pairs connection info and a
 * selected template with a callback. CreateKBOptions is a DialogOptions subclass holding the name,
 * path, server, template, language and target as strings.
 */
using Jalnora.Udm.Layers.Common;
using Jalnora.Architecture.Common.Templates.Definition;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class CreateKBData
    {
        /// <summary>
        /// Created eagerly, so ConnectionInfo is never null unless a caller assigns null.
        /// </summary>
        private KBConnectionInfo m_ConnectionInfo = new KBConnectionInfo();

        public KBConnectionInfo ConnectionInfo
        {
            get { return m_ConnectionInfo; }
            set { m_ConnectionInfo = value; }
        }

        public KbTemplate SelectedTemplate
        {
            get;
            set;
        }

        /// <summary>
        /// Called with the knowledge base once it has been created.
        /// </summary>
        public System.Action<Jalnora.Architecture.Common.Objects.KnowledgeBase> AfterCreate { get; set; }
    }

    /// <summary>
    /// Its constructor is protected and it declares no members, so it can only serve as a base type
    /// for option classes.
    /// </summary>
    public abstract class DialogOptions
    {
        protected DialogOptions()
        {}
    }



    public class CreateKBOptions : DialogOptions
    {
        private KBConnectionInfo m_ConnectionInfo = new KBConnectionInfo();

        public string TemplatesPath { get; set; }

        public KBConnectionInfo ConnectionInfo 
        {
            get { return m_ConnectionInfo; }
            set { m_ConnectionInfo = value; }
        }


        public string KBName { get; set; }

        public string KBPath { get; set; }

        public string ServerURL { get; set; }


        public string Template  { get; set; }

        public string Language { get; set; }

        public string Target { get; set; }

    }
}
