/*
 * Row for one changed object in a build. Name and Action are set directly, while the icon and type
 * text come from the entity descriptor that PackageManager returns for TypeDescriptorGuid.
 */
using System;
using System.Drawing;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using System.ComponentModel;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Packages.TeamDevClient.UI.Helpers;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public class ProjectBuildChangedObjectHelper
    {
        [DisplayName(" ")]
        public Bitmap DescriptorIcon
        {
            get { return descriptor?.Bitmap; }
        }

        public string Name { get; set; }

        public string Action { get; set; }

        public string Type
        {
            get { return descriptor?.Description; }
        }

        [Browsable(false)]
        public Guid TypeDescriptorGuid { get; set; }

        [Browsable(false)]
        public KBComposableEntityDescriptor descriptor
        {
            get { return PackageManager.Manager.GetKBComposableEntityDescriptor(TypeDescriptorGuid); }
        }
    }
}
