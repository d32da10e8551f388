/*
 * Stands for an application navigation bar: a control named NavigationBar, placed at absolute 0,0
 * with the application-bars theme class, whose ToGxml overloads both return an empty string, so it
 * adds no GXML markup.
 */
using DesignFileReader.Model;
using DesignFileReader.Visitors.ElderenModel;
using LayoutEngines;
using System.Collections.Generic;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class NavigationBar : Control
    {
        public NavigationBar()
        {
            Name = "NavigationBar";
            this.X = LayoutUnit.Absolute(0);
            this.Y = LayoutUnit.Absolute(0);
            ThemeClass = $"{BaseStyle.ExternalDesignApplicationBars}";
        }

        public override string ToGxml(bool outputForWeb)
        {
            return string.Empty;
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            return string.Empty;
        }
    }
}
