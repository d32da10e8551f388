/*
 * Presents a pattern instance part to the web IDE as a tree of GxPatternPartElement nodes and lets
 * callers edit that tree by element key. Each operation first finds its element with
 * SelectSingleElement on the wrapped PatternBasePart, using the InternalPath that each tree node
 * carries as its Key. GetProperties exposes one element's attributes, while AddAndInitialize and
 * ExecCommand add or remove child elements in the backing part.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.WebIdeProxy.ContextualCommands;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxPatternPart : GxKBObjectPart, IContextCommandProvider
    {
        PatternBasePart m_Part;

        public GxPatternPart() : base(null) { }

        internal GxPatternPart(PatternBasePart part)
            :base(part)
        {
            this.m_Part = part;
        }

        /// <summary>
        /// Root Instance Element
        /// </summary>
        public GxPatternPartElement Root
        {
            // A new tree covering all descendants is built on every read, so it shows the part's
            // current state but costs a full walk each time.
            get { return new GxPatternPartElement(m_Part.RootElement); }
        }

        public PrireNorObject GetProperties(string elementKey)
        {
            // Returns null both when no element matches the key and when the lookup or wrapping
            // throws; in the second case the exception is logged first.
            try
            {
                PatternInstanceElement element = this.m_Part.SelectSingleElement(elementKey);
                if (element != null)
                {
                    return new PrireNorObject(element.Attributes);
                }

                return null;
            }
            catch(Exception ex)
            {
                GxUtil.LogException(ex);
                return null;
            }
        }

        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }

        public bool AddAndInitialize(string id, string commandKey, List<KeyValue> init)
        {
            PatternInstanceElement element = m_Part.SelectSingleElement(id);
            if (element != null)
            {
                // commandKey goes straight to AddNewElement; a null result makes the call return
                // false before any attribute is set.
                PatternInstanceElement child = element.Children.AddNewElement(commandKey);
                if (child == null)
                {
                    return false;
                }

                PrireNorObject prireNor = new PrireNorObject(child.Attributes);
                // Each pair writes its Value as the string value of the child's attribute named by
                // Key.
                foreach (KeyValue keyValue in init)
                {
                    prireNor.GetProperty(keyValue.Key).StringValue = keyValue.Value;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ExecCommand(string type, string id, string commandKey)
        {
            PatternInstanceElement element = this.m_Part.SelectSingleElement(id);
            if (element != null)
            {
                // Strings are compared case-sensitively, so only exactly "add" and "delete" are
                // handled, and any other type returns false.
                if (type == "add")
                {
                    element.Children.AddNewElement(commandKey);
                    return true;
                }
                else if (type == "delete")
                {
                    // Deletion needs both the element's own CanBeDeleted check and a child
                    // specification that allows changing the collection; if either fails, the call
                    // falls through to false.
                    if (element.CanBeDeleted() && element.ChildSpecification.CanModifyCollection)
                    {
                        if (element.Parent != null)
                        {
                            element.Parent.Children.RemoveElement(element);
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        public List<CommandDefinition> GetCommands(string id)
        {
            List<CommandDefinition> commands = new List<CommandDefinition>();
            List<CommandDefinition> children = new List<CommandDefinition>();
            PatternInstanceElement element = this.m_Part.SelectSingleElement(id);
            return commands;
        }
    }

    public class GxPatternPartElement
    {
        public string Key { get; private set; }

        public string Text { get; private set; }

        public string IconPath { get; private set; }

        public List<GxPatternPartElement> Children { get; private set; }

        public string Type { get; private set; }

        public bool HasChildren { get { return Children.Count > 0; } }

        public GxPatternPartElement() { }

        internal GxPatternPartElement(PatternInstanceElement element)
        {
            // Key holds the element's InternalPath, the same string that GxPatternPart methods
            // accept as an id.
            this.Key = element.InternalPath;
            this.Type = element.Type;
            this.Text = element.ToString();
            var patternGuid = element.Instance.Definition.Id.ToString().ToLower();
            // Elements of one fixed pattern definition take their icons from Resources; type "
            // Grid " becomes Resources/Igrid.ico after lowercasing and trimming.
            if (patternGuid.Equals("9bdcc055-174e-4af6-96cb-a2ceef6c5f09"))
            {
                this.IconPath = String.Format(@"Resources/I{0}.ico", element.Type.ToLower().Trim());
            }
            else
            {
                // Other patterns combine the last segment of the definition base path with the
                // icon file name: base path C:\Patterns\Sample and icon x.ico give Sample\x.ico on
                // Windows, which the Replace below turns into Sample/x.ico.
                this.IconPath = String.Format(@"{0}{1}{2}",
                    System.IO.Path.GetFileName(element.Instance.Definition.DefinitionBasePath), 
                    System.IO.Path.DirectorySeparatorChar, 
                    element.Specification.IconFilename);
                this.IconPath = this.IconPath.Replace(@"\", "/");
            }
            this.Children = new List<GxPatternPartElement>();
            foreach (PatternInstanceElement child in element.Children)
            {
                this.Children.Add(new GxPatternPartElement(child));
            }
        }
    }
}
