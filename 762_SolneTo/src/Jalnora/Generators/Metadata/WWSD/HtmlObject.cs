/*
 * Base for generated HTML layout objects. Process fills in the element id from the panel model and
 * the control's name, and for HTML contexts it also sets position, size and the CSS class list.
 * Subclasses change the id and class prefix, the default class or the auto-grow flag by overriding
 * the virtual members, and the generic Process casts the result to the caller's control type.
 */
using System;
using System.Web.UI;

namespace Jalnora.Generators.Metadata.WWSD
{
    public class HtmlObject : ILayoutObject
    {
        private string _CssClasses;

        //@id
        [Newtonsoft.Json.JsonProperty(PropertyName="gxId")]
        public string Id { get; set; }
        //@cssPositioningClass
        [Newtonsoft.Json.JsonProperty(PropertyName="gxCssPositioningClass")]
        public string CssPositioningClass { get; set; }
        public HtmlSize Size { get; set; }
        //@htmlStyles
        [Newtonsoft.Json.JsonProperty(PropertyName="gxHtmlStyles")]
        public string HtmlStyles { get; set; }
        public CssPositioning Pos { get; set; }
        //@cssClasses
        [Newtonsoft.Json.JsonProperty(PropertyName="gxCssClasses")]
        public string CssClasses
        {
            get { return _CssClasses; }
            // Null is stored as an empty string and encoded spaces are decoded, so "a%20b" is kept
            // as "a b".
            set { _CssClasses = value == null ? "" : value.Replace("%20", " "); }
        }
        //@cssDefaultClasses
        [Newtonsoft.Json.JsonProperty(PropertyName="gxDefaultClasses")]
        public virtual string CssDefaultClass
        {
            get { return string.Empty; }
        }
        public virtual string GetPrefixName()
        {
            return string.Empty;
        }

        public virtual bool AutoGrow { get { return false; } }

        public TSuper Process<TSuper>(IPanelModelContext context)
            where TSuper : HtmlObject, IControl
        {
            // Yields null both when Process returns null and when its result is not a TSuper.
            return Process(context) as TSuper;
        }

        public virtual ILayoutObject Process(IPanelModelContext context)
        {
            IControl control = this as IControl;
            // Objects without a control name are skipped and nothing is set on them.
            if (control.ControlName == null)
                return null;

            var htmlContext = context as HtmlPanelModelContext;
            var panelModel = context.PanelModel;

            if (htmlContext != null)
            {
                if (htmlContext.Pos != null)
                    this.Pos = new CssPositioning(htmlContext.Pos);
                if (htmlContext.Size != null)
                    this.Size = new HtmlSize(htmlContext.Size);
                if (control.Class != null)
                    control.Class = control.Class.Replace("%20", " "); 
            }

            // The id is built for every context type, while the CSS classes below are set only for
            // HTML contexts.
            this.Id = Helpers.BuildCotnrolId(panelModel, control.ControlName, this.GetPrefixName());

            if (htmlContext != null)
            {
                this.CssPositioningClass = Helpers.BuildCssClass(panelModel, control.ControlName, this.GetPrefixName());
                // Classes are joined in the order positioning, default, then the control's own
                // Class, which was decoded above.
                this.CssClasses = CssPositioningClass + " " + CssDefaultClass;
                if (!string.IsNullOrEmpty(control.Class))
                    this.CssClasses += string.Format(" {0}", control.Class);
            }

            return this;
        }
    }
}
