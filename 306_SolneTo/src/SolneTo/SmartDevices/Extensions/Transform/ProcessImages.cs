/*
 * Converts image references in layout metadata into image names. Each image control gets its
 * alternate text and image name resolved. Each grid gets its empty-dataset background and its two
 * map pin image custom properties converted. The visitor returns false for every node.
 */
using System;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using CommonGenerator.Helpers;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ProcessImages:MetadataVisitor
	{
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool generateChildren = false;
            oOut = o;

            if (o is ImageDefinition)
            {
                (o as ImageDefinition).AlternateText = UIControlHelper.GetAlternateText((SolneTo.SmartDevices.Extensions.Transform.Layout.ALayoutImageDefinition)(o as ImageDefinition));
                (o as ImageDefinition).Image = MetadataVariablesManager.ToImageName((o as ImageDefinition).Image);
            }
            
            if (o is GridDefinition)
            {
                GridDefinition grid = o as GridDefinition;
                grid.EmptyDataSetBackground = MetadataVariablesManager.ToImageName(grid.EmptyDataSetBackground);
                //Process SDMaps images
                if (grid.CustomProperties.ContainsKey("@SDMapsPinImageMyLocation"))
                {
                    // Pin image values are converted only when their key exists, so grids without
                    // map settings keep their custom properties unchanged.
                    grid.CustomProperties["@SDMapsPinImageMyLocation"] = MetadataVariablesManager.ToImageName(grid.CustomProperties["@SDMapsPinImageMyLocation"]);
                }
                if (grid.CustomProperties.ContainsKey("@SDMapsPinImage"))
                {
                    grid.CustomProperties["@SDMapsPinImage"] = MetadataVariablesManager.ToImageName(grid.CustomProperties["@SDMapsPinImage"]);
                }
                
            }

            return generateChildren;
        }
		
	}
}
