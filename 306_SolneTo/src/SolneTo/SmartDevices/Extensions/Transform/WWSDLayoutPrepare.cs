/*
 * Fills the one-content cells of a detail layout with the full name and parameters of the section
 * they reference. At the root of a detail definition it indexes sections by code, so duplicate
 * codes make Dictionary.Add throw. Nodes under any other root return true without changes.
 */
using System;
using System.Collections.Generic;

using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using SolneTo.SmartDevices.Extensions.Transform.WWSDLayout;


namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class WWSDLayoutPrepare :MetadataVisitor
	{

        Dictionary<string, WWSectionDefinition> sections = new Dictionary<string, WWSectionDefinition>();

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (base.RootNode is WWDetailDefinition)
            {
                WWDetailDefinition panel = this.RootNode as WWDetailDefinition;
                if (path == "/")
                {
                    foreach (WWSectionDefinition section in panel.Sections.Section)
                    {
                        sections.Add(section.Code, section);
                    }
                }
                else if (o is AWWOneContentLayout)
                {
                    WWOneContentLayout cell = o as WWOneContentLayout;

					// Every Section: marker is removed and the rest trimmed, e.g. Section: Main
					// gives Main. Cells with an unknown code keep only this cleanup.
					cell.Content = cell.Content.Replace("Section:", "").Trim();
                    if (sections.ContainsKey(cell.Content))
                    {
                        WWSectionDefinition section = sections[cell.Content];
                        cell.FullName = section.FullName;
                        cell.Parameters = section.Parameters;
                    }
                    return true;
                }
                return false;
            }
            else
                return true;
        }
       
	}
}
