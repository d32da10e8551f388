/*
 * Builds the comparer tree for a theme's styles part. A root node holds a Classes folder, and its
 * other folders depend on the theme type. Web themes add Custom, Fonts and Rules folders, and
 * other themes add a Transformations folder. GetNodes sorts top-level styles into folders and
 * calls AddStructNodes on each style node. That call recursively adds responsive-rule variants and
 * nested styles under it. Sibling nodes are gathered in SortedLists, so each level appears sorted
 * by key. Icons come from keys registered in LoadNormalizedIcons, and a missing key falls back to
 * the root or parent image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Architecture.Common.Services;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	class ThemeDiffHelper : StructDiffHelper<ThemeStylesPart>
	{
		public override StructNodes GetNodes(ThemeStylesPart part)
		{
			// The web flag decides which folders exist and whether AddStructNodes emits
			// responsive-rule nodes.
			bool isWebTheme = ((Jalnora.Elderen.Common.Objects.Theme)part.KBObject).Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Web;
			StructNodes structNodes = new StructNodes();
			StructNode rootNode = new StructNode("ThemeStylesPart", "1", new string[] { part.KBObject.Name }, GetImage(ThemeImages.Root));
			rootNode.ExtendedInfo = StringInfo.Empty;
            StructNode classesNode = new StructNode("GxClasses", "1", new string[] { "Classes" }, GetImage(ThemeImages.Folder));
            classesNode.ExtendedInfo = StringInfo.Empty;
			rootNode.Nodes.AddNode(classesNode);

            SortedList<string, StructNode> nodes = new SortedList<string, StructNode>();
            // Non-GxClass top-level styles are collected here for the Custom folder; for non-web
            // themes the list is null.
            SortedList<string, StructNode> customClassesNodes = isWebTheme ? new SortedList<string, StructNode>() : null;
			foreach (ThemeStyle style in part.Styles)
			{
                string elementName;
                string elementProperty;
                SortedList<string, StructNode> structNodeList;

                if (style is GxClassThemeStyle)
                {
                    structNodeList = nodes;
                    elementName = "GxClassThemeStyle";
                    // A GxClass style's base class name is its icon key, so a base class named
                    // like a registered key such as "Button" gets that icon; other names fall back
                    // to the Root image.
                    elementProperty = ((GxClassThemeStyle)style).BaseClassName;
                }
                else
                {
                    structNodeList = customClassesNodes;
                    if (style is ElementThemeStyle)
                    {
                        elementName = "ElementThemeStyle";
                        elementProperty = ThemeImages.Element;
                    }
                    else if (style is IdThemeStyle)
                    {
                        elementName = "IdThemeStyle";
                        elementProperty = ThemeImages.Id;
                    }
                    else if (style is ClassThemeStyle)
                    {
                        elementName = "ClassThemeStyle";
                        elementProperty = ThemeImages.Class;
                    }
                    else
                    {
                        elementName = "UnknownThemeStyle";
                        elementProperty = "Unknown";
                    }
                }

				StructNode node = new StructNode(elementName, style.Name, new string[] { style.Name }, GetImage(elementProperty) ?? GetImage(ThemeImages.Root));
                SetExtendedInfo(node, style);
				// The key joins the name and the kind, so an element style and a class style named
				// "title" are both kept; two of the same kind and name make Add throw.
				structNodeList.Add(style.Name + ":" + elementName, node);
                // The style's node is filled with its sub-nodes before the loop moves on, so each
                // subtree is complete when the sorted values are attached below.
                AddStructNodes(part, isWebTheme, style, node);
			}
			classesNode.Nodes.AddNodes(nodes.Values);

            if (isWebTheme)
            {
                // Custom styles sit in a sibling folder under the root, not under Classes.
                StructNode customClassesNode = new StructNode("Classes", "1", new string[] { "Custom" }, GetImage(ThemeImages.Folder));
                customClassesNode.ExtendedInfo = StringInfo.Empty;
                rootNode.Nodes.AddNode(customClassesNode);
                customClassesNode.Nodes.AddNodes(customClassesNodes.Values);
                
                StructNode fontsNode = new StructNode("Fonts", "1", new string[] { "Fonts" }, GetImage(ThemeImages.Folder));
                fontsNode.ExtendedInfo = StringInfo.Empty;
                rootNode.Nodes.AddNode(fontsNode);
                // Fonts belong to a separate part of the same KB object; each font node is keyed
                // and sorted by font name.
                ThemeFontsPart fontsPart = part.KBObject.Parts.Get<ThemeFontsPart>();
                var fontNodes = new SortedList<string, StructNode>();
				foreach (ThemeFont font in fontsPart.Fonts)
                {
                    StructNode node = new StructNode("ThemeFont", font.Name, new string[] { font.Name });
                    SetExtendedInfo(node, font);
                    fontNodes.Add(font.Name, node);
                }
                fontsNode.Nodes.AddNodes(fontNodes.Values);

                StructNode rulesNode = new StructNode("Rules", "1", new string[] { "Rules" }, GetImage(ThemeImages.Folder));
                rulesNode.ExtendedInfo = StringInfo.Empty;
                rootNode.Nodes.AddNode(rulesNode);
                var ruleNodes = new SortedList<string, StructNode>();
                foreach (ThemeResponsiveRule rule in part.ResponsiveRules)
                {
                    // Rules are keyed and sorted by RuleId but shown by RuleName, so renaming a
                    // rule changes only its label.
                    StructNode node = new StructNode("ThemeRule", rule.RuleId, new string[] { rule.RuleName }, GetImage(ThemeImages.Root));
                    SetExtendedInfo(node, rule);
                    ruleNodes.Add(rule.RuleId, node);
                }
                rulesNode.Nodes.AddNodes(ruleNodes.Values);
            }
            else
            {
                StructNode transformationsNode = new StructNode("Transoformations", "1", new string[] { "Transformations" }, GetImage(ThemeImages.Folder));
                transformationsNode.ExtendedInfo = StringInfo.Empty;
                rootNode.Nodes.AddNode(transformationsNode);
                var transformNodes = new SortedList<string, StructNode>();
                foreach (ThemeTransform transform in part.Transforms)
                {
                    // Transforms are keyed by their entity GUID string, so a renamed transform
                    // still pairs with its counterpart by identity.
                    string guid = transform.EntityGuid.ToString();
                    StructNode node = new StructNode("ThemeTransform", guid, new string[] { transform.Name }, GetImage(ThemeImages.Root));
                    SetExtendedInfo(node, transform);
                    transformNodes.Add(guid, node);
                }
                transformationsNode.Nodes.AddNodes(transformNodes.Values);
            }

			structNodes.AddNode(rootNode);
			return structNodes;
		}

        /// <summary>
        /// Recursively adds a style's children under its node. For web themes it first adds a Rules
        /// folder of responsive variants. Then it adds nested styles, each sorted by "name:kind"
        /// and expanded in turn before being attached.
        /// </summary>
        private void AddStructNodes(ThemeStylesPart part, bool isWebTheme, ThemeStyle parentStyle, StructNode parentNode)
        {
            if (isWebTheme)
            {
                var responsiveRuleNodes = new SortedList<string, StructNode>();
                foreach (ThemeStyle subStyle in parentStyle.ResponsiveStyles)
                {
                    // A responsive style names its rule by id. If no rule in the part has that id,
                    // the variant is skipped and gets no node.
                    string ruleId = subStyle.GetPropertyValue<string>("ResponsiveRuleId");
                    ThemeResponsiveRule rule = part.ResponsiveRules.FirstOrDefault(r => r.RuleId == ruleId);
                    if (rule != null)
                    {
                        // The variant shows the rule's name and reuses the parent style's icon.
                        StructNode node = new StructNode("ResposiveStyle", ruleId, new string[] { rule.RuleName }, parentNode.Image);
                        SetExtendedInfo(node, subStyle);
                        responsiveRuleNodes.Add(ruleId, node);
                    }
                }

                // An empty Rules folder is never added, so styles without matching variants keep
                // only their nested styles.
                if (responsiveRuleNodes.Any())
                {
                    StructNode rulesNode = new StructNode("Rules", "1", new string[] { "Rules" }, GetImage(ThemeImages.Folder));
                    rulesNode.ExtendedInfo = StringInfo.Empty;
                    rulesNode.Nodes.AddNodes(responsiveRuleNodes.Values);
                    parentNode.Nodes.AddNode(rulesNode);
                }
            }

            // Capacity is sized to the child count. The Rules folder, if any, was already added to
            // parentNode, so it precedes the sorted child styles.
            var nodes = new SortedList<string, StructNode>(parentStyle.Styles.Count);
            foreach (ThemeStyle subStyle in parentStyle.Styles)
            {
                string elementName;
                string elementProperty;

                if (subStyle is ElementThemeStyle)
                {
                    elementName = "ElementThemeStyle";
                    elementProperty = ThemeImages.Element;
                }
                else if (subStyle is IdThemeStyle)
                {
                    elementName = "IdThemeStyle";
                    elementProperty = ThemeImages.Id;
                }
                else if (subStyle is ClassThemeStyle)
                {
                    elementName = "ClassThemeStyle";
                    elementProperty = ThemeImages.Class;
                }
                else if (subStyle is GxClassThemeStyle)
                {
                    elementName = "GxClassThemeStyle";
                    elementProperty = null; // We use the same image that the parent style.
                }
                else
                {
                    elementName = "UnknownThemeStyle";
                    elementProperty = "Unknown";
                }

                StructNode node = new StructNode(elementName, subStyle.Name, new string[] { subStyle.Name }, elementProperty != null ? GetImage(elementProperty) : 
                    parentNode.Image);
                SetExtendedInfo(node, subStyle);
                // Same "name:kind" key as at top level; children are ordered within their own
                // parent only.
                nodes.Add(subStyle.Name + ":" + elementName, node);
                // Depth-first recursion: each child gets its full subtree before the child list is
                // attached to the parent.
                AddStructNodes(part, isWebTheme, subStyle, node);
            }
            parentNode.Nodes.AddNodes(nodes.Values);
        }

		protected override void LoadNormalizedIcons()
		{
			// The base icons are registered first, then the theme keys used by GetNodes and
			// AddStructNodes.
			base.LoadNormalizedIcons();
			AddNormalizedIcon(ThemeImages.Root, Jalnora.Elderen.Common.Resources.Images.Theme);
			AddNormalizedIcon(ThemeImages.Root, Jalnora.Elderen.Common.Resources.Images.Theme);
			AddNormalizedIcon(ThemeImages.Folder, Icons.FolderOpen);
			AddNormalizedIcon(ThemeImages.Attribute, Images.Edit);
			AddNormalizedIcon(ThemeImages.Button, Images.Button);
			AddNormalizedIcon(ThemeImages.ErrorViewer, Images.ErrorViewer);
			AddNormalizedIcon(ThemeImages.Form, Images.Layout);
			AddNormalizedIcon(ThemeImages.FreeStyle, Images.FreeStyleGrid);
			AddNormalizedIcon(ThemeImages.Grid, Images.Grid);
			AddNormalizedIcon(ThemeImages.Group, Images.Group);
			AddNormalizedIcon(ThemeImages.HyperLink, Images.Hyperlink);
			AddNormalizedIcon(ThemeImages.Image, Images.Image);
			AddNormalizedIcon(ThemeImages.Messages, Images.Messages);
			AddNormalizedIcon(ThemeImages.Section, Images.Section);
			AddNormalizedIcon(ThemeImages.Table, Images.Table);
			AddNormalizedIcon(ThemeImages.TextBlock, Images.TextBlock);
            AddNormalizedIcon(ThemeImages.Element, Images.htmlElement);
            AddNormalizedIcon(ThemeImages.Class, Images.htmlClass);
            AddNormalizedIcon(ThemeImages.Id, Images.htmlId);
		}

		public override bool ShowLineByLineDiff
		{
			get { return true; }
		}

		/// <summary>
		/// These strings are the icon keys shared by LoadNormalizedIcons and the node builders.
		/// </summary>
		private static class ThemeImages
		{
			public const string Root = "Root";
			public const string Folder = "Folder";
			public const string Attribute = "Attribute";
			public const string Button = "Button";
			public const string ErrorViewer = "ErrorViewer";
			public const string Form = "Form";
			public const string FreeStyle = "FreeStyleGrid";
			public const string Grid = "Grid";
			public const string Group = "Group";
			public const string HyperLink = "HyperLink";
			public const string Image = "Image";
			public const string Messages = "Messages";
			public const string Section = "Section";
			public const string Table = "Table";
			public const string TextBlock = "TextBlock";
            public const string Element = "Element";
            public const string Class = "Class";
            public const string Id = "Id";
		}
	}
}
