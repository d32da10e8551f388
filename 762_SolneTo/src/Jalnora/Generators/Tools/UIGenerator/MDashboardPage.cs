/*
 * Builds the UI generator's page model from a DashboardDefinition. The MDashboardPage constructor
 * copies selected page settings, fills some values with fixed or derived ones, and turns each
 * ItemStruct into an MDashboardItem. CssReference is a separate small type whose equality depends
 * only on its File path.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.Dashboard;


namespace Jalnora.Generators.Tools.UIGenerator
{
    [Newtonsoft.Json.JsonObjectAttribute()]
    public	class MDashboardPage : MSdObject
    {
        public string Name { get; set; }
        public string Control { get; set; }
        public string Template { get; set; }
        public string BinderString { get; set; }
        public string Class { get; set; }
        public string ApplicationBarsClass { get; set; }
        public	List<MDashboardItem> Items { get; set; }
        public string DashboardHeader { get; set; }
        public string BackgroundImage { get; set; }
        public bool ShowAppBar { get; set; }


        public	MDashboardPage()
        {
        }

        public MDashboardPage( string name , DashboardDefinition dashboard ) : 
            this()
        {
            Name = name;
            Control = dashboard.Control;
            // The template is fixed, so every page built from a definition gets "type-1".
            Template = "type-1";
            // A page named "home" gets "Index?n=Dashboard.home".
            BinderString = "Index?n=Dashboard."+name ;
            // Title is not declared here, so it is inherited from MSdObject.
            Title = dashboard.Title;
            // Replace removes every "w", so "col-w3" becomes "col-3". Class must be non-null, or
            // this line throws.
            Class = dashboard.Class.Replace("w", "");
            ApplicationBarsClass = dashboard.ApplicationBarsClass;
            // An empty header is stored as null, so later code only has to test for null.
            DashboardHeader = string.IsNullOrEmpty(dashboard.Header) ? null : dashboard.Header ;
            BackgroundImage = dashboard.Background ;
            ShowAppBar = dashboard.ShowApplicationBars;
            Items = new List<MDashboardItem>();
            foreach(ItemStruct itemstruct in dashboard.Item)
            {
                // Only six fields carry over, with InstanceComponent becoming Component and BcMode
                // becoming Mode. Image, Link and LinkType are dropped, as are the page's ShowAds,
                // AdsPosition and InstanceProperties.
                Items.Add(new MDashboardItem{Name=itemstruct.Name,Description=itemstruct.Description,Data=itemstruct.Data,Component=itemstruct.InstanceComponent,Mode=itemstruct.BcMode,Class=itemstruct.Class});
            }
        }
    }

    public class MDashboardItem
    {
        public string Name { get ; set ; }
        public string Description { get ; set ; }
        public string Data { get ; set ; }
        public string Component { get ; set; }
        public string Mode { get ; set ; }
        public string Class { get ; set ; }

        public MDashboardItem()
        {
        }
    }

    public class CssReference
    {
        public string File { get; set; }

        public Jalnora.Generators.Metadata.WWSD.MediaLayout LayoutMedia { get; set; }

        public CssReference()
        {
        }
        public CssReference(string f) : this()
        {
            File = f;
        }

        /// <summary>
        /// Two references are equal when their File strings match exactly (case-sensitive),
        /// whatever their LayoutMedia. This keeps equality consistent with GetHashCode for use in
        /// sets and dictionaries.
        /// </summary>
        public override bool Equals(object obj)
        {
            CssReference p = obj as CssReference;
            if( p == null )
            {
                return false;
            }
            // Calling this on a reference whose File is null throws.
            return File.Equals(p.File);
        }

        public override int GetHashCode()
        {
            return File.GetHashCode();
        }
    }
}
