/*
 * Manages the tab list of a tabs panel at design time. The list is kept as a JSON array of objects
 * with an id, stored in the DesignTimeTabs property. GetPanelsArray parses that property, or
 * yields a single Fiori_Tab1 entry when it is missing or empty. AddPanel, RemovePanel and
 * SelectTab write the array back. HandleClick reads the clicked element id to add, remove or
 * select a tab, and GetPanels exposes the ids as an XML node set.
 */
using Jalnora.Elderen.Common.Parts.WebForm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Jayrock.Json;
using Jayrock.Json.Conversion;


namespace GeneXus.Extensions.FioriUserControls.CustomRenders.Bootstrap
{
    public class TabsPanel : BaseRender, IDisposable
    {
        public TabsPanel(IUserControlInfo info) : base(info)
        {
        }

        /// <summary>
        /// Builds a Panels root holding one Panel/Id element per tab and returns an iterator
        /// selecting that root. Any failure while reading the property or loading the XML returns
        /// null instead.
        /// </summary>
        public XPathNodeIterator GetPanels()
        {
            try
            {
                JsonArray jViews = GetPanelsArray();
                StringBuilder sbPanels = new StringBuilder();
                sbPanels.AppendFormat("<Panels>");
                foreach (JsonObject jView in jViews)
                {
                    sbPanels.AppendFormat("<Panel><Id>{0}</Id></Panel>", jView["id"]);
                }
                sbPanels.Append("</Panels>");

                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(sbPanels.ToString());

                return xdoc.CreateNavigator().Select("Panels");
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The default single-tab array is returned but not stored, so the property stays empty
        /// until another method writes an array back.
        /// </summary>
        private JsonArray GetPanelsArray()
        {
            object jTabs = this.ControlInfo.Properties.GetPropertyValue("DesignTimeTabs");
            if (jTabs != null && !jTabs.Equals(""))
            {
                // JSON that does not parse to an array yields null from the as-cast, which makes
                // callers throw and fall into their catch blocks.
                return (JsonConvert.Import(jTabs as string) as JsonArray);
            }
            else
            {
                JsonArray jResult = new JsonArray();
                jResult.Add(new JsonObject(new string[] { "id" }, new string[] { "Fiori_Tab1" }));
                return jResult;
            }
        }

        public string HandleClick()
        {           
            // Dots are removed from ControlName before the click is handled, so a.b.c becomes abc.
            string strControl = (string)ControlInfo.Properties.GetPropertyValue("ControlName");
            if(!string.IsNullOrEmpty(strControl) && strControl.Contains("."))
            {
                ControlInfo.Properties.SetPropertyValue("ControlName", strControl.Replace(".",""));
            }

            // A null id returns an empty string. A + adds a tab and selects it. A leading x
            // removes the tab named by the rest, so xFiori_Tab2 removes Fiori_Tab2. Any other
            // non-empty id is selected.
            string strElementID = ControlInfo.GetClickedElementId();
            if(strElementID != null)
            {
                if(strElementID.Equals("+"))
                {
                    // adds new view
                    string strNewId = AddPanel();
                    return SelectTab(strNewId);
                }
                else if(strElementID.StartsWith("x"))
                {
                    // removes the view if it was added
                    RemovePanel(strElementID.Substring(1));

                }
                // if the user clicked on a tab, change some properties to make selected the clicked tab
                else if (!strElementID.Equals(""))
                {
                    return SelectTab(strElementID);                     
                }
                // Reached after a removal or on an empty id: selects the first remaining tab, or
                // returns an empty string when none is left.
                if(PanelsCount() > 0)
                    return SelectTab(((JsonObject)GetPanelsArray()[0])["id"].ToString());
            }
            return "";
        }

        /// <summary>
        /// Returns 0 whenever the property cannot be read or parsed, which guards the index 0
        /// access in HandleClick.
        /// </summary>
        public int PanelsCount()
        {
            try
            {
                return GetPanelsArray().Count;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private string AddPanel()
        {
            try
            {
                JsonArray jViews = GetPanelsArray();

                int maxInt = 0;
                foreach (JsonObject jView in jViews)
                {
                    // Each id must be Fiori_Tab followed by an integer. Ids Fiori_Tab1 and
                    // Fiori_Tab3 give maxInt 3 and the new id Fiori_Tab4. An id without that form
                    // makes int.Parse throw, so an empty string is returned and nothing is stored.
                    int number = int.Parse(jView["id"].ToString().Substring("Fiori_Tab".Length));
                    if(number > maxInt)
                    {
                        maxInt = number;
                    }
                }
                string newId = "Fiori_Tab" + (maxInt + 1).ToString();

                jViews.Add(new JsonObject(new string[] { "id" }, new string[] {newId}));
                this.ControlInfo.Properties.SetPropertyValue("DesignTimeTabs", JsonConvert.ExportToString(jViews));

                return newId;
            }
            catch(Exception)
            {
                return "";
            }
        }

        private void RemovePanel(string toRemove)
        {
            try
            {
                JsonArray jViews = GetPanelsArray();
                if (jViews.Count > 0)
                {
                    JsonObject jToRemove = new JsonObject();
                    // find the View named toRemove
                    foreach (JsonObject jView in jViews)
                    {
                        if (toRemove.Equals(jView["id"]))
                        {
                            jToRemove = jView;
                            break;
                        }
                    }
                    jViews.Remove(jToRemove);
                    this.ControlInfo.Properties.SetPropertyValue("DesignTimeTabs", JsonConvert.ExportToString(jViews));
                }
            }
            catch(Exception)
            {
            }
        }

        private string SelectTab(string tabId)
        {
            try
            {
                JsonArray jViews = GetPanelsArray();
                // Parses the stored tabs and writes them back re-serialized, then returns the id
                // as given, even when this step fails.
                this.ControlInfo.Properties.SetPropertyValue("DesignTimeTabs", JsonConvert.ExportToString(jViews));
                return tabId;
            }
            catch(Exception)
            {
                return tabId;
            }

        }
    }
}
