/*
 * Wraps a theme object, exposes its documentation and style parts, and answers questions about its
 * type information. CreateParts builds both parts from the wrapped theme and registers them, and
 * the part getters call OnBeforeReadPart before returning the fields it sets. GetCategories,
 * GetStyleCategory and GetThemeType read the theme directly and do not go through the parts.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxTheme : GxKBObject
	{
        GxDocumentationPart m_documentationPart;
        GxThemeStylePart m_stylesPart;

		public GxTheme(Jalnora.Elderen.Common.Objects.Theme obj)
			: base(obj)
		{
			
		}

        public GxTheme()
        {
        }

        Jalnora.Elderen.Common.Objects.Theme m_theme
        {
            get
            {
                // Null when the wrapped object is missing or is not a Theme, and every member
                // below reads through it.
                return m_kbo as Jalnora.Elderen.Common.Objects.Theme;
            }
        }
        public new GxTheme Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxTheme;
        }

        public new GxTheme GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxTheme;
        }

        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return m_documentationPart;
            }
        }
        public GxThemeStylePart Styles
        {
            get
            {
                OnBeforeReadPart();
                return m_stylesPart;
            }
        }

		protected override bool CreateParts()
		{
            m_documentationPart = new GxDocumentationPart(m_theme.Documentation);
            // The styles part also receives this wrapper, while the documentation part is built
            // from its source alone.
            m_stylesPart = new GxThemeStylePart(m_theme.ThemeStyles, this);

            AddPart(m_documentationPart);
            AddPart(m_stylesPart);
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Theme)); }
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }

        public List<string> GetCategories()
        {
            // The categories are copied into a new list, so changes to the returned list do not
            // reach the theme's type information.
            return new List<string>(m_theme.TypeInfo.GetCategories());
        }

        public string GetStyleCategory(GxThemeStyle style)
        {
            // The lookup uses the inner style that GxThemeStyle carries, not the wrapper itself.
            return m_theme.TypeInfo.GetStyleCategory(style.InnerStyle);
        }

        public string GetThemeType()
        {
            // Reads the "ThemeType" property and turns its value into text with ToString.
            return m_theme.GetProperty("ThemeType").Value.ToString();
        }
 	}
}
