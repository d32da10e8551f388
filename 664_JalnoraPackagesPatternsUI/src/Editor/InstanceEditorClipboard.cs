/*
 * Copies pattern instance elements to and from text by serializing them in the clipboard format
 * under a Root element. Copying writes that XML text to the Windows clipboard. Pasting reads it
 * back and rebuilds the elements under a parent, and PasteElement resets unique-id attributes that
 * would collide with existing siblings before adding each element. CanLoadAsChildrenOf is the
 * check asserted before LoadElements, and CopyElement uses the same string round trip without the
 * clipboard to clone an element under a new parent.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.Packages.Patterns.UI.Editor
{
    using Jalnora.Common.Diagnostics;
    using Jalnora.Packages.Patterns.Objects;

    /// <summary>
    /// This static methods allows access to the InstanceEditor clipboard.
    /// </summary>
    public static class InstanceEditorClipboard
    {
        public static string StoreElementsToString(PatternInstanceElementCollection elements)
        {
            XmlDocument document = new XmlDocument();
            // The Root wrapper is the prefix that CanLoadAsChildrenOf tests for before it tries to
            // parse clipboard text.
            document.AppendChild(document.CreateElement("Root"));
            elements.ToXml(document.DocumentElement, SerializationFormat.Clipboard);
            return document.OuterXml;
        }

        public static void StoreElements(PatternInstanceElementCollection elements)
        {
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(StoreElementsToString(elements), true);
        }

        public static void LoadElements(PatternInstanceElement parent, PatternInstanceElementCollection elements)
        {
            Trace.Assert(CanLoadAsChildrenOf(parent));

            string data = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
            LoadElementsFromString(parent, elements, data);
        }

        public static void LoadElementsFromString(PatternInstanceElement parent, PatternInstanceElementCollection elements, string data)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, the parser fetches no external DTDs or entities referenced by the
            // text.
            document.XmlResolver = null;
            document.LoadXml(data);
            elements.FromXml(document.DocumentElement, parent, SerializationFormat.Clipboard);
        }

        public static void PasteElement(PatternInstanceElement parent, PatternInstanceElement element)
        {
            // Each unique-id attribute is compared with the siblings of the same child
            // specification. For example, pasting an element whose id value matches an existing
            // sibling's value resets that attribute to its initial value; otherwise the copied
            // value is kept.
            foreach (Specification.SpecificationAttribute attribute in element.Specification.UniqueIdAttributes)
            {
                string value = attribute.GetValueString(element);
                foreach (PatternInstanceElement child in parent.SelectElements(element.ChildSpecification))
                {
                    if (attribute.GetValueString(child) == value)
                    {
                        element.Attributes.InitializeAttribute(attribute);
                        break;
                    }
                }
            }
            parent.Children.AddElement(element);
        }

        public static PatternInstanceElementCollection LoadPasteElements(PatternInstanceElementCollection.CreateParentElementDelegate createParent, object data)
        {
            string clipboardData = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
            if (clipboardData == null)
                return null;

            PatternInstanceElementCollection elements = new PatternInstanceElementCollection();
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(clipboardData);
            // Parents come from the createParent delegate together with data, and each element is
            // then pasted into its own Parent.
            elements.FromXml(document.DocumentElement, createParent, data, SerializationFormat.Clipboard);

            foreach (PatternInstanceElement element in elements)
                PasteElement(element.Parent, element);

            return elements;
        }

        public static bool CanLoadAsChildrenOf(PatternInstanceElement candidateParent)
        {
            try
            {
                if (!Clipboard.ContainsText())
                    return false;

                string data = Clipboard.GetText();
                // A quick test for text written by StoreElementsToString, done before the full
                // parse.
                if (!data.StartsWith("<Root>"))
                    return false;

                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(data);

                PatternInstanceElementCollection elements = new PatternInstanceElementCollection();
                if (!elements.FromXml(document.DocumentElement, candidateParent, SerializationFormat.Clipboard))
                    return false;

                // Every element must be addable by name under the candidate, and its child
                // specification must allow collection changes; one failure rejects the whole
                // paste.
                foreach (PatternInstanceElement element in elements)
                    if (!candidateParent.Children.CanAddNewElement(element.Name))
                        return false;
                    else if (!element.ChildSpecification.CanModifyCollection)
                        return false;
                                        

                return true;
            }
            catch (Exception)
            {
                // Any failure, such as malformed XML or a clipboard read error, reports false
                // instead of throwing.
                return false;
            }
        }

        public static PatternInstanceElement CopyElement(PatternInstanceElement newElementParent, PatternInstanceElement fromElement)
        {
            PatternInstanceElementCollection elements = new PatternInstanceElementCollection();
            elements.Add(fromElement);

            // Serializing and reading back gives a separate copy attached to newElementParent,
            // without touching the clipboard.
            string data = StoreElementsToString(elements);

            elements = new PatternInstanceElementCollection();

            try
            {
                LoadElementsFromString(newElementParent, elements, data);
            }
            catch (Exception e)
            {
                if (e is IExceptionWithOutput)
                    PatternElementPosition.ChangeParent(fromElement, ((IExceptionWithOutput)e).Output);

                throw;
            }
            // The collection held only fromElement, so the first loaded element is its copy.
            PatternInstanceElement element = elements[0];

            PasteElement(newElementParent, element);

            return element;
        }
    }
}
