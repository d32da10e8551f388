/*
 * Gives base models a default theme, master page and default form layout when those properties
 * still have their default values. Execute skips hosted KBs by returning false and applies the
 * three steps in order to each base model. Only models where a step changed something are saved,
 * and the updated version names go to output even after a failure. The theme step is internal
 * static and shared with the hosted-KB conversion, which checks CONVERSION_ID to avoid running it
 * twice. The form layout step reads the default theme after the theme step has had a chance to set
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class VersionPropertyStyleBasedOnUnanimo : BaseConversion
    {
        /// <summary>
        /// This is also read by the hosted-KB conversion to see whether this conversion has already
        /// been performed.
        /// </summary>
        public const string CONVERSION_ID = "VersionPropertyStyleBasedOnUnanimo";
        public override string Id => CONVERSION_ID;

        public override string Message => Messages.SetKBStyleBeforeUnanimo;

        public override bool Execute(KnowledgeBase kb)
        {
            if (KBPropertiesHelper.IsHostedKB(kb))
                return false;

            bool success = true;
            List<string> updatedVersions = new List<string>();
            try
            {
                foreach (var model in kb.Models.Where(m => m.Type == ModelType.BaseModel))
                {
                    // A value of 0 selects responsive defaults; any other value selects classic
                    // ones.
                    bool isRWD = model.GetPropertyValue<int>("WebFormDefaults") == 0;//0-None,1-small,2-medium,3-large.
                    bool toSave = ApplyStyleConvertion(model, isRWD);
                    // Each step is written first in its expression so it always runs. With toSave
                    // first, || would skip the later steps once an earlier one returned true.
                    toSave = ApplyMasterPageConversion(model, isRWD) || toSave;
                    toSave = ApplyFormLayoutConvertion(model) || toSave;

                    if (toSave)
                    {
                        // A model without a KBVersion is still saved but is not listed.
                        if (model.KBVersion != null)
                            updatedVersions.Add(model.KBVersion.Name);
                        model.Save();
                    }
                }
            }
            catch (Exception e)
            {
                success = false;
                TraceManager.Error("Could not run conversion: " + Id, e);
            }
            finally
            {
                // This runs in finally, so versions saved before an exception are still listed.
                if (updatedVersions.Count > 0)
                    CommonServices.Output.AddLine(Messages.FormatUpdatedVersions(string.Join(",", updatedVersions)));
                else
                    CommonServices.Output.AddLine(Messages.NoUpdatedVersions);
            }
            return success;
        }

        internal static bool ApplyStyleConvertion(KBModel model, bool isRWD)
        {
            // Only a theme still at its default is replaced; otherwise the step changes nothing
            // and returns false.
            if (!model.IsPropertyDefault("Theme"))
                return false;

            string defaultTheme;
            // Responsive models get CarmineRTL for a right-to-left default language. Otherwise
            // they get the product's default style if it is available, not blank and not
            // EldeRenUnanimo.UnanimoWeb, and Carmine if not. Classic models get EldeRenXEv2. For
            // example, a responsive model in a left-to-right language with no product info gets
            // Carmine.
            if (isRWD)
            {
                LanguageReference currentLanguage = model.KB.GetDefaultKBLanguage();
                if (currentLanguage != null && currentLanguage.IsRightToLeft(model))
                    defaultTheme = "CarmineRTL";
                else if(Architecture.UI.Framework.Services.UIServices.IsProductInfoAvailable 
                    && !string.IsNullOrWhiteSpace(Architecture.UI.Framework.Services.UIServices.ProductInfo.DefaultStyle)
                    && Architecture.UI.Framework.Services.UIServices.ProductInfo.DefaultStyle != "EldeRenUnanimo.UnanimoWeb")
                    defaultTheme = Architecture.UI.Framework.Services.UIServices.ProductInfo.DefaultStyle;
                else
                    defaultTheme = "Carmine"; // Default Gx theme in RWD.
            }
            else
                defaultTheme = "EldeRenXEv2"; // Default Gx theme in classic.

            KBObject themeToAssign = Jalnora.Elderen.Common.Objects.Theme.Get(model, defaultTheme);
            // If the named theme is missing, a Frontend-type theme is used only when exactly one
            // exists; zero or several leave nothing to assign.
            if(themeToAssign == null)
            {
                //As fallback try to find theme of type "Frontend"
                var themes = model.Objects.GetByPropertyValue("ThemeType", Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Frontend);
                if (themes != null && themes.Count() == 1)
                    themeToAssign = themes.First();
            }

            if (themeToAssign != null)
            {
                model.SetPropertyValue("Theme", new ThemeWebReference(themeToAssign));
                return true;
            }

            // With no theme found, the property stays default and this step reports no change.
            return false;
        }

        private static bool ApplyMasterPageConversion(KBModel model, bool isRWD)
        {
            // Responsive models look for a web panel named RwdMasterPage and classic ones for
            // AppMasterPage. If that panel is missing, the property stays default and false is
            // returned.
            if (model.IsPropertyDefault("idMASTER_PAGE"))
            {
                string defaultMasterPage = isRWD
                    ? "RwdMasterPage"
                    : "AppMasterPage";
                EntityKey panelKey = model.Objects.GetKey(ObjClass.WebPanel, new QualifiedName(defaultMasterPage));
                if (panelKey != null)
                {
                    model.SetPropertyValue("idMASTER_PAGE",
                        new WebPanelReference(panelKey));
                    return true;
                }
            }
            return false;
        }

        private static bool ApplyFormLayoutConvertion(KBModel model)
        {
            // Unlike the other steps, this one always sets a value and returns true when the
            // property is default: FlatTemplate if the default theme is the Flat theme object,
            // otherwise CarmineTemplate.
            if (model.IsPropertyDefault("idDefaultFormLayout"))
            {
                string defaultFormLayout = "CarmineTemplate";
                // Execute calls this after the theme step, so it reads the default theme after
                // that step may have set it.
                ThemeWebReference theme = Jalnora.Elderen.Common.Properties.MODEL.GetDefaultTheme(model);

                if (theme != null && theme.Type == ObjClass.Theme)
                {
                    Jalnora.Elderen.Common.Objects.Theme flatTheme = theme.GetKBObject(model) as Jalnora.Elderen.Common.Objects.Theme;
                    // The Flat theme is recognised by its Guid, not by its name.
                    if (flatTheme != null && flatTheme.Guid == BasicObject.THEME_FLAT_GUID)
                        defaultFormLayout = "FlatTemplate";
                }

                model.SetPropertyValue("idDefaultFormLayout", defaultFormLayout);
                return true;
            }
            return false;
        }
    }
}
