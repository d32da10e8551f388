/*
 * Layout object for an ad slot. Its application and ad unit ids come from the page when the page
 * sets them; otherwise they keep the literal strings set in the constructor.
 */
using System;
using System.Web.UI;

namespace Jalnora.Generators.Metadata.WWSD
{
    public class WWAdLayout : HtmlObject, IControl
    {

        //@applicationId
        public string ApplicationId { get; set; }
        //@adUnitId
        public string AdUnitId { get; set; }
        //@controlName
        public string ControlName { get; set; }
        //@class
        public string Class { get; set; }
        //@Visible
        public bool Visible { get; set; }

        public WWAdLayout()
        {
            ApplicationId = "ApplicationId";
            AdUnitId = "AdUnitId";
        }
        public override ILayoutObject Process(IPanelModelContext context)
        {
            // Checked here as well, so no page values are read for an unnamed control.
            // base.Process then sets the id and classes through this class's own ControlName and
            // Class.
            if (this.ControlName == null)
                return null;
            base.Process(context);

            var htmlContext = context as HtmlPanelModelContext;

            if (htmlContext != null)
            {
                // A null or empty page setting leaves the current value in place.
                if (!string.IsNullOrEmpty(htmlContext.Page.MSPubCenterApplicationID))
                    this.ApplicationId = htmlContext.Page.MSPubCenterApplicationID;
                if (!string.IsNullOrEmpty(htmlContext.Page.MSPubCenterAdUnitId))
                    this.AdUnitId = htmlContext.Page.MSPubCenterAdUnitId;
            }

            return this;
        }
        public bool IsNull
        {
            get { return this.ControlName == null;}
        }
        public bool IsVisible
        {
            get { return this.Visible; }
        }
    }
}
