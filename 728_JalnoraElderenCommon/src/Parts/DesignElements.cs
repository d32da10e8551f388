/*
 * Keeps design-elements source text as a knowledge-base part and parses it with an ANTLR grammar
 * to look up default controls and to extend a StringTemplate group for web rendering. Each lookup
 * reparses Source through GetListener, whose listener collects the define rules. GetWebRender
 * turns those rules into generated templates, and CustomTemplateGroup serves those templates ahead
 * of same-named base ones.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;

using Elderen.Design.Grammars;

using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Antlr4.StringTemplate;

namespace Jalnora.Elderen.Common.Parts
{
    [Guid("36982745-cb77-47a3-bc04-9d0d764ff532")]
    [KBObjectPartDescriptor("DesignElements", "Jalnora.Elderen.Common.Resources.Images, DesignElementsPart",
        Description = "Elements", HasInterface = true)]
    public class DesignElementsPart : SourcePart
    {

        /// <summary>
        /// Source is stored as UTF-8 bytes, which the byte-array DeserializeData turns back into
        /// text.
        /// </summary>
        protected override byte[] SerializeData()
        {
           return Encoding.UTF8.GetBytes(Source);
        }

        protected override void DeserializeData(byte[] data)
        {
            Source = Encoding.UTF8.GetString(data);
        }

        protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
        {
            return false;
        }

        /// <summary>
        /// Lexes and parses text from the rules entry rule, then walks the tree so the listener
        /// fills its Defines. A fresh listener per call keeps no state between lookups.
        /// </summary>
        private DesignElementsListenerImpl GetListener(String text)
        {
            DesignElementsParser parser = new DesignElementsParser(new CommonTokenStream(new DesignElementsLexer(new AntlrInputStream(text))));
            DesignElementsParser.RulesContext rules = parser.rules();
            ParseTreeWalker walker = new ParseTreeWalker();
            DesignElementsListenerImpl listener = new DesignElementsListenerImpl();
            walker.Walk(listener, rules);

            return listener;
        }

        /// <summary>
        /// Removes every lowercase "id" and then lowercases, so "editid" matches "edit" but
        /// "EditId" becomes "editid". Returns the first matching rule's ControlName, or an empty
        /// string when nothing matches.
        /// </summary>
        public string GetDefaultFor(string controlType)
        {
            DesignElementsListenerImpl listener = GetListener(Source);
            if (listener.Defines.Count > 0)
            {
                foreach (DefaultRule rule in listener.Defines)
                {
                    if (rule.Name == controlType.Replace("id", "").ToLower())
                    {
                        return rule.ControlName;
                    }
                }
            }
            return "";
        }

        public TemplateGroup GetWebRender(TemplateGroup baseGroup)
        {
            DesignElementsListenerImpl listener = GetListener(Source);
            if (listener.Defines.Count > 0)
            {
                // The generator file is read from the startup directory with '$' as both
                // delimiters.
                TemplateGroupFile templates = new TemplateGroupFile(Path.Combine(PathHelper.StartupPath, "DesignElementsGenerator.stg"), '$', '$');
                Antlr4.StringTemplate.Template gens = templates.GetInstanceOf("generate_generator");
                gens.Add("elements", listener);
                // The rendered output is itself template-group text, parsed here into the override
                // templates.
                TemplateGroupString overrides = new TemplateGroupString(gens.Render());
                // This import changes baseGroup itself, not only the returned wrapper.
                baseGroup.ImportTemplates(overrides);
                return new CustomTemplateGroup(baseGroup.FileName, baseGroup.DelimiterStartChar, baseGroup.DelimiterStopChar, overrides);
            }
            return baseGroup;
        }

        public string Render(string text)
        {
            return "Not Implemented yet!!";
        }

        public DesignElementsPart(KBObject kbObject)
            : this(typeof(DesignElementsPart).GUID, kbObject)
        {
        }

        protected DesignElementsPart(Guid partGuid, KBObject kbObject)
            : base(partGuid, kbObject)
        {
        }

    }

    /// <summary>
    /// A file-based template group that looks up names in a separate overrides group first.
    /// </summary>
    public class CustomTemplateGroup : TemplateGroupFile
    {
        private TemplateGroup overridesImplementation = null;

        public CustomTemplateGroup(String file, char startDelimiter, char endDelimiter, TemplateGroup overrides)
            : base(file, startDelimiter, endDelimiter)
        {
            overridesImplementation = overrides;
        }

        public override Antlr4.StringTemplate.Template GetInstanceOf(String name)
        {
            // Falls back to the file's own templates only when overrides lacks the name.
            if (overridesImplementation.IsDefined(name))
            {
                return overridesImplementation.GetInstanceOf(name);
            }
            return base.GetInstanceOf(name);
        }
    }
}
