using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.UI.Common.MsHtml;
using Xunit;

namespace Parts.Tests
{
    public class WebFormHtmlSerializerTests
    {
        private static IHTMLDocument2 Page(string bodyHtml)
        {
            HTMLDocument doc = new HTMLDocument();
            doc.InitNew();
            doc.GetBody().SetInnerHTML(bodyHtml);
            return doc;
        }

        [Fact]
        public void Serialize_TurnsAWebFormBodyIntoWellFormedXmlAndDeserializeWritesItBackOverTheOldPage()
        {
            IHTMLDocument2 form = Page("<p align=\"left\">Name &amp; <b>date</b></p><span gxControl=\"TextBlock\" gxProp=\"Caption=Hello\"></span>"
                + "<span gxControl=\"Grid\" gxProp=\"ControlName=Grid1\" gxProp.1=\"ColAttId=A\" gxProp.2=\"ColAttId=B\"></span>");

            XmlDocument xml = (XmlDocument)HtmlNodeSerializerUI.Serialize(form);
            Assert.Equal("<BODY><P align=\"left\">Name &amp; <B>date</B></P><gxTextBlock Caption=\"Hello\" />"
                + "<gxGrid ControlName=\"Grid1\"><gxColumn ColAttId=\"A\" /><gxColumn ColAttId=\"B\" /></gxGrid></BODY>", xml.OuterXml);

            IHTMLDocument2 page = Page("<div>previous page</div>");
            HtmlNodeSerializerUI.DeserializeToWellFormedXml(page, xml);
            IHTMLElement body = page.GetBody();
            Assert.DoesNotContain("previous page", body.GetInnerHTML());
            Assert.Equal(xml.OuterXml, ((XmlDocument)HtmlNodeSerializerUI.Serialize(page)).OuterXml);
            IHTMLElement grid = HtmlHelperUI.GetChildren(body).Last();
            Assert.Equal(2, GxControlHelperUI.GetColumnCount(grid));
            Assert.Equal("ColAttId=B", GxControlHelperUI.GetColumnData(grid, 2));
        }

        [Fact]
        public void GetAttributes_ReadsValuelessQuotedAndEscapedValuesAndStopsAtAnUnclosedQuote()
        {
            List<KeyValuePair<string, string>> atts = HtmlNodeSerializerUI.GetAttributes("<td nowrap a='x y' b=\"q&quot;r &amp; s\" c=plain>").ToList();
            Assert.Equal(new[] { "nowrap", "a", "b", "c" }, atts.Select(a => a.Key));
            Assert.Equal(new[] { "", "x y", "q\"r & s", "plain" }, atts.Select(a => a.Value));

            Assert.Equal(new[] { "a" }, HtmlNodeSerializerUI.GetAttributes("<td a=1 b=\"open>").Select(a => a.Key));
        }

        [Fact]
        public void GridColumns_InsertShiftsLaterOnesUpRemoveShiftsThemBackAndAPlacePastTheEndThrows()
        {
            IHTMLElement grid = HtmlHelperUI.GetChildren(Page("<span gxControl=\"Grid\" gxProp.1=\"ColAttId=A\" gxProp.2=\"ColAttId=B\"></span>").GetBody()).Single();

            GxControlHelperUI.InsertColumn(grid, new Hashtable { { "ColAttId", "N" } }, 1);
            Assert.Equal(new[] { "ColAttId=N", "ColAttId=A", "ColAttId=B" }, Enumerable.Range(1, GxControlHelperUI.GetColumnCount(grid)).Select(i => GxControlHelperUI.GetColumnData(grid, i)));

            GxControlHelperUI.RemoveColumn(grid, 2);
            Assert.Equal(new[] { "ColAttId=N", "ColAttId=B" }, Enumerable.Range(1, GxControlHelperUI.GetColumnCount(grid)).Select(i => GxControlHelperUI.GetColumnData(grid, i)));

            Assert.Throws<ArgumentOutOfRangeException>(() => GxControlHelperUI.InsertColumn(grid, new Hashtable(), 4));
        }

        [Fact]
        public void UpdateHTMLControl_ReplacesAnElementOfAnotherTagKeepingItsControlAttributesOrWritesAnErrorText()
        {
            IHTMLElement body = Page("<p>a</p><span gxControl=\"Attribute\" gxProp=\"AttID=Name\">old</span>").GetBody();
            IHTMLElement control = HtmlHelperUI.GetChildren(body).Last();

            GxControlHelperUI.UpdateHTMLControl(ref control, "<input type=\"text\" value=\"rendered\">", true, false);
            Assert.Equal("INPUT", control.GetTagName());
            Assert.True(GxControlHelperUI.IsGxControl(control));
            Assert.Equal("Name", GxControlHelperUI.GetPropertyValueFromHtml(control, "AttID"));
            object[] value = new object[1];
            control.GetAttribute("ContentEditable", 0, value);
            Assert.Equal("false", value[0]);
            Assert.Equal(2, HtmlHelperUI.GetChildren(body).Count());

            GxControlHelperUI.UpdateHTMLControl(ref control, "not markup", false, false);
            Assert.Equal("Internal Error: Invalid Render", control.GetInnerHTML());
        }
    }
}
