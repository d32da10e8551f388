/*
 * Renders page links for one part's wiki content. For a help part, each link becomes an
 * OpenObjectPartCommand call that carries the object type, the id and the part's type GUID. Links
 * for any other part use the base ContentConverter rendering.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Elderen.Common.Wiki
{
    public class PartContentConverter : ContentConverter
    {
        public PartContentConverter(KBObjectPart part)
            : base(part.Module)
        {
            // The part type is kept so RenderPageLink can tell whether the part is a HelpPart.
            PartType = part.Type;
        }

        private Guid PartType { get; set; }

        protected override string RenderPageLink(string name, string desc, string type, int id)
        {
            if (PartType == typeof(HelpPart).GUID )
            {
                // If the description is "unknown", the page name is shown as the link text
                // instead.
                return HtmlHelper.HtmlCommand("OpenObjectPartCommand", desc == "unknown" ? name : desc, new string[]{ type, id.ToString(), PartType.ToString()});
            }
            return base.RenderPageLink (name, desc, type, id);
        }
    }
}
