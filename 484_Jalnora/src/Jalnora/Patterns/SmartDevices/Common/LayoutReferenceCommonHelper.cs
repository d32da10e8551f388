/*
 * Builds an id for a layout element from its parent's path and its Platform, Orientation and Type
 * attribute values. These are joined into one string, passed with an empty namespace Guid to
 * GuidHelper.Create, and the result is returned as a string.
 */
using System;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.SmartDevices.Common
{
    public static class LayoutReferenceCommonHelper
    {
        public static string GetLayoutGuid(PatternInstanceElement layoutElement)
        {
            string parentPath = layoutElement.Parent.Path;
            string platform = layoutElement.Attributes.GetPropertyValue<string>("Platform");
            string orientation = layoutElement.Attributes.GetPropertyValue<string>("Orientation");
            string type = layoutElement.Attributes.GetPropertyValue<string>("Type");
            return GuidHelper.Create(Guid.Empty, parentPath + platform + orientation + type, false).ToString();
        }
    }
}
