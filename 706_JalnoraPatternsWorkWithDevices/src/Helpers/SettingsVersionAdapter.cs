/*
 * Upgrades a pattern's stored settings from an older format version to a newer one by running
 * ordered migration steps. Before the XML is read, ConvertBeforeRead walks s_BeforeConversions in
 * ascending version order. It runs each step whose version lies after fromVersion and at or before
 * toVersion. Each step edits the Platform children of /Config/Platforms in place, adding,
 * renaming, removing, reordering or re-attributing them. Later steps look platforms up by the
 * names earlier steps produce, so the version order is also the required run order. After reading,
 * ConvertAfterRead applies the same window rule with s_AfterConversions to the parsed settings
 * object.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
    /// <summary>
    /// Supplies the before-read and after-read conversion hooks; each one reports whether it ran
    /// any step.
    /// </summary>
    internal class SettingsVersionAdapter : PatternSettingsVersionAdapter
    {
        /// <summary>
        /// Attribute values that several steps compare and write. RenameiOSToApple also uses
        /// DeviceKingValue_All when it checks OS and Size.
        /// </summary>
        const string OSValue_iOS = "iOS";
        const string OSValue_All = "All";
        const string DeviceKingValue_All = "All";
        const string Size_All = "All";

        /// <summary>
        /// A single migration step, run against the raw settings XML before it is read into
        /// objects.
        /// </summary>
        private interface IConversion
        {
            void Run(PatternBaseData settings, XmlDocument document);
        }

        /// <summary>
        /// Base for every platform step here: it finds the Platforms element and passes it, with
        /// the settings' model, to the step's own Run. The helpers below look platforms up by their
        /// Name attribute, and the add and rename helpers refuse to create a second platform with a
        /// name already in use.
        /// </summary>
        private abstract class PlatformsConversion : IConversion
        {
            /// <summary>
            /// Name of the attribute that holds a platform's size class; the protected constants
            /// below are its values.
            /// </summary>
            public const string PLATFORM_SIZE = "Size";

            protected const string PLATFORM_SIZE_ALL = "All";
            protected const string PLATFORM_SIZE_SMALL = "Small";
            protected const string PLATFORM_SIZE_MEDIUM = "Medium";
            protected const string PLATFORM_SIZE_LARGE = "Large";

            protected abstract void Run(XmlElement platforms, KBModel model);

            /// <summary>
            /// If the document has no /Config/Platforms element, the step does nothing. A null
            /// settings object passes a null model.
            /// </summary>
            public virtual void Run(PatternBaseData settings, XmlDocument document)
            {
                XmlElement platforms = document.SelectSingleNode("/Config/Platforms") as XmlElement;
                if (platforms != null)
                {
                    this.Run(platforms, settings?.Model);
                }
            }

            protected XmlElement GetPlatform(XmlElement platforms, string name)
            {
                // Returns the first Platform child whose Name equals the given text, or null. The
                // name sits inside a single-quoted XPath literal, so names containing a double
                // quote, such as Any Tablet 7", match as written.
                return platforms.SelectSingleNode("Platform[@Name='" + name + "']") as XmlElement;
            }

            /// <summary>
            /// Appends a new predefined Platform element at the end of the list and writes only the
            /// optional attributes that are not null.
            /// </summary>
            protected XmlElement AddPlatform(XmlElement platforms, string name, string os, string size = null, string version = null, string deviceKind = null)
            {
                // If a platform with this name already exists, it is left untouched and null is
                // returned. Callers therefore set extra attributes or move the element only when
                // it was newly added.
                if (this.GetPlatform(platforms, name) != null)
                {
                    return null;
                }

                XmlElement platform = platforms.OwnerDocument.CreateElement("Platform");
                platforms.AppendChild(platform);
                platform.SetAttribute("Name", name);
                if (os != null)
                    platform.SetAttribute("OS", os);
                if (size != null)
                    platform.SetAttribute(PLATFORM_SIZE, size);
                if (version != null)
                    platform.SetAttribute("Version", version);
                if (deviceKind != null)
                    platform.SetAttribute("DeviceKind", deviceKind);

                platform.SetAttribute("Predefined", "True");

                return platform;
            }

            /// <summary>
            /// Renames oldName to newName and returns the element. It returns null without changing
            /// anything when newName is already taken, and it also returns null when oldName is not
            /// found.
            /// </summary>
            protected XmlElement RenamePlatform(XmlElement platforms, string oldName, string newName)
            {
                if (this.GetPlatform(platforms, newName) != null)
                {
                    return null;
                }

                XmlElement platform = this.GetPlatform(platforms, oldName);
                platform?.SetAttribute("Name", newName);

                return platform;
            }

            /// <summary>
            /// Removing a name that is not present does nothing.
            /// </summary>
            protected void RemovePlatform(XmlElement platforms, string name)
            {
                XmlElement platform = this.GetPlatform(platforms, name);
                if (platform != null)
                {
                    platforms.RemoveChild(platform);
                }
            }
        }

        /// <summary>
        /// Earliest migration: seeds the initial set of predefined platforms. Names already present
        /// keep their existing attributes.
        /// </summary>
        private class AddDefaultPlatforms : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                this.AddPlatform(platforms, "General", null, null, null, null);
                this.AddPlatform(platforms, "Android Phone", "Android", PLATFORM_SIZE_SMALL, null, null);
                this.AddPlatform(platforms, "Android Tablet", "Android", PLATFORM_SIZE_MEDIUM, null, null);
                this.AddPlatform(platforms, "iPad", "iOS", PLATFORM_SIZE_LARGE, null, null);
                this.AddPlatform(platforms, "iPhone", "iOS", PLATFORM_SIZE_SMALL, null, null);
            }
        }

        private class AddMoreDefaultPlatforms : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                this.AddPlatform(platforms, "iOS", "iOS", null, null, null);
                this.AddPlatform(platforms, "Android", "Android", null, null, null);
            }
        }

        private class RemoveGeneralPlatform : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Any Platform is removed first because RenamePlatform refuses a target name that
                // already exists; without this step General would keep its old name.
                this.RemovePlatform(platforms, "Any Platform");
                XmlElement generalPlatform = this.RenamePlatform(platforms, "General", "Any Platform");
                if (generalPlatform != null)
                {
                    // The renamed platform covers every OS and size, so both restrictions are
                    // dropped from it.
                    generalPlatform.RemoveAttribute("OS");
                    generalPlatform.RemoveAttribute(PLATFORM_SIZE);
                }
                this.RenamePlatform(platforms, "iOS", "Any iOS");
                this.RenamePlatform(platforms, "Android", "Any Android");
            }
        }

        private class AddAnyPlatform : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                this.AddPlatform(platforms, "Any Platform", null, null, null, null);
            }
        }

        private class AddAnySizes : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Adds generic platforms that filter only by size. It then splits the Android
                // tablet into 7" and 10" entries by renaming the existing one and adding the
                // larger one.
                this.AddPlatform(platforms, "Any Phone", null, PLATFORM_SIZE_SMALL, null, null);
                this.AddPlatform(platforms, "Any Tablet 7\"", null, PLATFORM_SIZE_MEDIUM, null, null);
                this.AddPlatform(platforms, "Any Tablet 10\"", null, PLATFORM_SIZE_LARGE, null, null);
                this.RenamePlatform(platforms, "Android Tablet", "Android Tablet 7\"");
                this.AddPlatform(platforms, "Android Tablet 10\"", "Android", PLATFORM_SIZE_LARGE, null, null);
                this.RenamePlatform(platforms, "Blackberry", "Blackberry Phone");
            }
        }

        /// <summary>
        /// Marks the known platforms as predefined and normalizes their OS and Size, creating any
        /// that are missing.
        /// </summary>
        private class AddPredefinedFlag : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                SetPredefined(platforms, "Any Platform", null, null);
                SetPredefined(platforms, "Any Phone", null, PLATFORM_SIZE_SMALL);
                SetPredefined(platforms, "Any Tablet 7\"", null, PLATFORM_SIZE_MEDIUM);
                SetPredefined(platforms, "Any Tablet 10\"", null, PLATFORM_SIZE_LARGE);
                SetPredefined(platforms, "Any Android", "Android", null);
                SetPredefined(platforms, "Android Phone", "Android", PLATFORM_SIZE_SMALL);
                SetPredefined(platforms, "Android Tablet 7\"", "Android", PLATFORM_SIZE_MEDIUM);
                SetPredefined(platforms, "Android Tablet 10\"", "Android", PLATFORM_SIZE_LARGE);
                SetPredefined(platforms, "Any iOS", "iOS", null);
                SetPredefined(platforms, "iPad", "iOS", PLATFORM_SIZE_LARGE);
                SetPredefined(platforms, "iPhone", "iOS", PLATFORM_SIZE_SMALL);
            }

            /// <summary>
            /// Unlike AddPlatform, this updates an element that already exists. A null os or size
            /// keeps an existing attribute and writes All only when the attribute is absent; a
            /// given value overwrites. For example, a new Any Phone ends with OS All, Size Small
            /// and Predefined True.
            /// </summary>
            private void SetPredefined(XmlElement platforms, string name, string os, string size)
            {
                XmlElement platform = platforms.SelectSingleNode("Platform[@Name='" + name + "']") as XmlElement;
                if (platform == null)
                {
                    platform = platforms.OwnerDocument.CreateElement("Platform");
                    platform.SetAttribute("Name", name);
                    platforms.AppendChild(platform);
                }
                if (os == null)
                {
                    if (!platform.HasAttribute("OS"))
                        platform.SetAttribute("OS", "All");
                }
                else
                {
                    platform.SetAttribute("OS", os);
                }
                if (size == null)
                {
                    if (!platform.HasAttribute(PLATFORM_SIZE))
                        platform.SetAttribute(PLATFORM_SIZE, "All");
                }
                else
                {
                    platform.SetAttribute(PLATFORM_SIZE, size);
                }
                platform.SetAttribute("Predefined", "True");
            }
        }

        private class RenamedWin8Snapped : PlatformsConversion
        {
            /// <summary>
            /// Renames only the first platform named Windows 8 Phone, if there is one.
            /// </summary>
            protected override void Run(XmlElement platforms, KBModel model)
            {
                (platforms.SelectSingleNode("Platform[@Name='Windows 8 Phone']") as XmlElement)?.SetAttribute("Name", "Windows 8 Snapped");
            }
        }

        private class AddiOS7Platform : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // The Version attribute 7.0 is what separates these entries from the iOS entries
                // that have no version.
                this.AddPlatform(platforms, "Any iOS7", "iOS", PLATFORM_SIZE_ALL, "7.0", null);
                this.AddPlatform(platforms, "iPad iOS7", "iOS", PLATFORM_SIZE_LARGE, "7.0", null);
                this.AddPlatform(platforms, "iPhone iOS7", "iOS", PLATFORM_SIZE_SMALL, "7.0", null);
            }
        }

        private class RenameWinPhoneOS : PlatformsConversion
        {
            /// <summary>
            /// Only the first platform with OS WP8 is changed, because SelectSingleNode returns a
            /// single node.
            /// </summary>
            protected override void Run(XmlElement platforms, KBModel model)
            {
                (platforms.SelectSingleNode("Platform[@OS='WP8']") as XmlElement)?.SetAttribute("OS", "Windows");
            }
        }

        private class SizeConversion : PlatformsConversion
        {
            /// <summary>
            /// Translates each size class into screen bounds: a BoundsName plus a minimum or
            /// maximum on the shortest side.
            /// </summary>
            protected override void Run(XmlElement platforms, KBModel model)
            {
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    // Size, a veces se guarda como valor y otras como nombre...
                    string os = platform.GetAttribute("OS");
                    string size = platform.GetAttribute(PLATFORM_SIZE);
                    // Generic platforms (OS All or no OS) and Android platforms map their size to
                    // phone or tablet bounds. For example, Size Large gets MinimumShortestBound
                    // 720 and BoundsName Tablet 10. Platforms with any other OS are left unchanged
                    // here.
                    if (os == OSValue_All || string.IsNullOrEmpty(os) || os == "Android")
                    {
                        if (size == PLATFORM_SIZE_SMALL)
                            platform.SetAttribute("BoundsName", "Phone");
                        else if (size == PLATFORM_SIZE_MEDIUM)
                            platform.SetAttribute("BoundsName", "Tablet 7");
                        else if (size == PLATFORM_SIZE_LARGE)
                        {
                            platform.SetAttribute("MinimumShortestBound", "720");
                            platform.SetAttribute("BoundsName", "Tablet 10");
                        }
                    } else if (os == OSValue_iOS)
                    {
                        // For iOS, Large becomes iPad with a shortest side of at least 768, and
                        // Small becomes iPhone with a shortest side of at most 320.
                        if (platform.GetAttribute("Version") != "7.0")
                        {
                            if (size == PLATFORM_SIZE_LARGE)
                            {
                                platform.SetAttribute("MinimumShortestBound", "768");
                                platform.SetAttribute("BoundsName", "iPad");
                            }
                            else if (size == PLATFORM_SIZE_SMALL)
                            {
                                platform.SetAttribute("MaximumShortestBound", "320");
                                platform.SetAttribute("BoundsName", "iPhone");
                            }
                        } else
                        {
                            if (size == PLATFORM_SIZE_LARGE)
                            {
                                platform.SetAttribute("MinimumShortestBound", "768");
                                platform.SetAttribute("BoundsName", "iPad");
                            }
                            else if (size == PLATFORM_SIZE_SMALL)
                            {
                                platform.SetAttribute("MaximumShortestBound", "320");
                                platform.SetAttribute("BoundsName", "iPhone");
                            }
                        }
                    }
                }

                // Adds 4-inch iPhone entries, one without a version and one for 7.0. Each is
                // bounded at 320 on the shortest side and at least 568 on the longest. The bounds
                // are set only when AddPlatform actually created the entry.
                XmlElement i4in = this.AddPlatform(platforms, "iPhone 4inch", "iOS", PLATFORM_SIZE_SMALL, null, null);
                if (i4in != null)
                {
                    i4in.SetAttribute("MaximumShortestBound", "320");
                    i4in.SetAttribute("MinimumLongestBound", "568");
                    i4in.SetAttribute("BoundsName", "iPhone 4inch");
                }

                i4in = this.AddPlatform(platforms, "iPhone 4inch iOS7", "iOS", PLATFORM_SIZE_SMALL, "7.0", null);
                if (i4in != null)
                {
                    i4in.SetAttribute("MaximumShortestBound", "320");
                    i4in.SetAttribute("MinimumLongestBound", "568");
                    i4in.SetAttribute("BoundsName", "iPhone 4inch");
                }
            }
        }

        private class SizeConversion2 : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Closes the gaps between size classes for generic and Android platforms. Phones
                // get a shortest side up to 599 and 7" tablets get 600 to 719, which meets the 720
                // minimum that 10" tablets received in the previous step.
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    // Size, a veces se guarda como valor y otras como nombre...
                    string os = platform.GetAttribute("OS");
                    string size = platform.GetAttribute(PLATFORM_SIZE);
                    if (os == OSValue_All || string.IsNullOrEmpty(os) || os == "Android")
                    {
                        if (size == PLATFORM_SIZE_SMALL)
                        {
                            // Any minimum left over from older data is dropped, so the phone range
                            // starts from zero.
                            platform.RemoveAttribute("MinimumShortestBound");
                            platform.SetAttribute("MaximumShortestBound", "599");
                        }
                        else if (size == PLATFORM_SIZE_MEDIUM)
                        {
                            platform.SetAttribute("MinimumShortestBound", "600");
                            platform.SetAttribute("MaximumShortestBound", "719");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces size classes with explicit bounds and adds further iPhone entries described by
        /// their screen dimensions.
        /// </summary>
        private class AddIPhoneSizes : PlatformsConversion
        {
            /// <summary>
            /// Pins the shortest side, and the longest side when given, by setting the minimum
            /// equal to the maximum. A null platform, which is what AddPlatform returns for an
            /// existing name, is ignored. A null name keeps the existing BoundsName.
            /// </summary>
            private void SetBounds(XmlElement platform, string name, string shortBound, string longBound)
            {
                if (platform != null)
                {
                    if (name != null)
                        platform.SetAttribute("BoundsName", name);
                    platform.SetAttribute("MinimumShortestBound", shortBound);
                    platform.SetAttribute("MaximumShortestBound", shortBound);
                    if (longBound != null)
                    {
                        platform.SetAttribute("MinimumLongestBound", longBound);
                        platform.SetAttribute("MaximumLongestBound", longBound);
                    }
                }
            }

            private void SetMaxBound767(XmlElement platforms, string name)
            {
                this.GetPlatform(platforms, name)?.SetAttribute("MaximumShortestBound", "767");
            }

            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Size is removed from every platform here; AddSizesBack, at a later version,
                // restores it from BoundsName.
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    platform.RemoveAttribute(PLATFORM_SIZE);
                }

                // iPhone now covers shortest sides up to 767, just below the 768 minimum of iPad.
                this.SetMaxBound767(platforms, "iPhone");
                this.SetMaxBound767(platforms, "iPhone iOS7");
                this.SetBounds(this.GetPlatform(platforms, "iPhone 4inch"), null, "320", "568");
                this.SetBounds(this.GetPlatform(platforms, "iPhone 4inch iOS7"), null, "320", "568");
                this.SetBounds(this.AddPlatform(platforms, "iPhone 3.5inch", "iOS", null, null, null), "iPhone 3.5inch", "320", "480");
                this.SetBounds(this.AddPlatform(platforms, "iPhone 3.5inch iOS7", "iOS", null, "7.0", null), "iPhone 3.5inch", "320", "480");
                // These two entries carry Version 8.0 and pin only the shortest side, at 375 and
                // 414.
                this.SetBounds(this.AddPlatform(platforms, "iPhone 4.7inch", "iOS", null, "8.0", null), "iPhone 4.7inch", "375", null);
                this.SetBounds(this.AddPlatform(platforms, "iPhone 5.5inch", "iOS", null, "8.0", null), "iPhone 5.5inch", "414", null);
            }
        }

        private class AddSizesBack : PlatformsConversion
        {
            /// <summary>
            /// Sets Size on every platform whose BoundsName starts with the prefix. Platforms
            /// without a BoundsName get no Size.
            /// </summary>
            private void SetSize(XmlElement platforms, string boundsNamePrefix, string size)
            {
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    string boundsName = platform.GetAttribute("BoundsName");
                    if (!string.IsNullOrEmpty(boundsName) && boundsName.StartsWith(boundsNamePrefix))
                    {
                        platform.SetAttribute(PLATFORM_SIZE, size);
                    }
                }
            }

            protected override void Run(XmlElement platforms, KBModel model)
            {
                // The prefixes are tested with StartsWith, so Phone does not match iPhone, which
                // has its own line. For example, BoundsName iPhone 4inch becomes Small and Tablet
                // 10 becomes Large.
                this.SetSize(platforms, "Phone", PLATFORM_SIZE_SMALL);
                this.SetSize(platforms, "Tablet 7", PLATFORM_SIZE_MEDIUM);
                this.SetSize(platforms, "Tablet 10", PLATFORM_SIZE_LARGE);
                this.SetSize(platforms, "iPad", PLATFORM_SIZE_LARGE);
                this.SetSize(platforms, "iPhone", PLATFORM_SIZE_SMALL);
            }
        }

        private class ChangeInchForQuotes : PlatformsConversion
        {
            /// <summary>
            /// GetAttribute returns an empty string for a missing attribute, so an absent attribute
            /// stays absent. The attribute is written only when the text changed. For example, Name
            /// iPhone 3.5inch iOS7 becomes iPhone 3.5" iOS7.
            /// </summary>
            private void Change(XmlElement platform, string propertyName)
            {
                string value = platform.GetAttribute(propertyName);
                string newValue = value.Replace("inch", "\"");
                if (value != newValue)
                {
                    platform.SetAttribute(propertyName, newValue);
                }
            }

            protected override void Run(XmlElement platforms, KBModel model)
            {
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    this.Change(platform, "Name");
                    this.Change(platform, "BoundsName");
                }
            }
        }

        private class RenameiOS7 : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // This step runs after ChangeInchForQuotes in version order, so the source names
                // already use the quote form.
                this.RenamePlatform(platforms, "Any iOS7", "Any iOS 7 or higher");
                this.RenamePlatform(platforms, "iPad iOS7", "iPad iOS 7 or higher");
                this.RenamePlatform(platforms, "iPhone iOS7", "iPhone iOS 7 or higher");
                this.RenamePlatform(platforms, "iPhone 3.5\" iOS7", "iPhone 3.5\" iOS 7 or higher");
                this.RenamePlatform(platforms, "iPhone 4\" iOS7", "iPhone 4\" iOS 7 or higher");
            }
        }

        private class RenameiOS7AndRemoveBlackberryUnifyWindows : PlatformsConversion
        {
            /// <summary>
            /// Always writes BoundsName, and writes each shortest bound only when it is given.
            /// Platforms that are not found are skipped.
            /// </summary>
            void SetBounds(XmlElement platforms, string name, string boundName, string minShortBound, string maxShortBound)
            {
                XmlElement platform = this.GetPlatform(platforms, name);
                if (platform != null)
                {
                    platform.SetAttribute("BoundsName", boundName);
                    if (minShortBound != null)
                        platform.SetAttribute("MinimumShortestBound", minShortBound);
                    if (maxShortBound != null)
                        platform.SetAttribute("MaximumShortestBound", maxShortBound);
                }
            }

            protected override void Run(XmlElement platforms, KBModel model)
            {
                // The pre-iOS 7 entries are removed first so the iOS 7 entries can take over their
                // names; RenamePlatform would refuse a target name that still exists.
                this.RemovePlatform(platforms, "Blackberry Phone");
                this.RemovePlatform(platforms, "Any iOS");
                this.RemovePlatform(platforms, "iPad");
                this.RemovePlatform(platforms, "iPhone");
                this.RemovePlatform(platforms, "iPhone 3.5\"");
                this.RemovePlatform(platforms, "iPhone 4\"");

                this.RenamePlatform(platforms, "Any iOS 7 or higher", "Any iOS");
                this.RenamePlatform(platforms, "iPad iOS 7 or higher", "iPad");
                this.RenamePlatform(platforms, "iPhone iOS 7 or higher", "iPhone");
                this.RenamePlatform(platforms, "iPhone 3.5\" iOS 7 or higher", "iPhone 3.5\"");
                this.RenamePlatform(platforms, "iPhone 4\" iOS 7 or higher", "iPhone 4\"");

                // Unifies the Windows platforms. Phone, Tablet and Desktop get size classes and
                // shortest-side ranges that match the Android ones: up to 599, 600 to 719, and 720
                // and up.
                this.RenamePlatform(platforms, "Any Windows 8", "Any Windows");
                this.AddPlatform(platforms, "Windows Tablet", "Windows", PLATFORM_SIZE_MEDIUM, null, null);
                this.AddPlatform(platforms, "Windows Desktop", "Windows", PLATFORM_SIZE_LARGE, null, null);
                this.GetPlatform(platforms, "Windows Phone")?.SetAttribute(PLATFORM_SIZE, PLATFORM_SIZE_SMALL);
                this.SetBounds(platforms, "Windows Phone", "Phone", null, "599");
                this.SetBounds(platforms, "Windows Tablet", "Table", "600", "719");
                this.SetBounds(platforms, "Windows Desktop", "Desktop", "720", null);

                // Both older Windows OS values collapse into Windows.
                foreach (XmlElement platform in platforms)
                {
                    string os = platform.GetAttribute("OS");
                    if (os == "Win8" || os == "WinPhone")
                        platform.SetAttribute("OS", "Windows");
                }
            }
        }

        private class RemoveiOS7version : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                foreach (XmlElement platform in platforms)
                {
                    string os = platform.GetAttribute("OS");
                    string predefined = platform.GetAttribute("Predefined");
                    // Only predefined iOS platforms lose Version, and the Predefined flag is
                    // compared case-insensitively. User-defined platforms keep their version.
                    if (os == OSValue_iOS && StringComparer.InvariantCultureIgnoreCase.Equals(predefined, "True"))
                    {
                        platform.RemoveAttribute("Version");
                    }
                }
            }
        }

        private class RemoveOldWindows8 : PlatformsConversion
        {
            const string OLD_SNAPPED = "Windows 8 Snapped";
            const string OLD_TABLET = "Windows 8 Tablet";

            protected override void Run(XmlElement platforms, KBModel model)
            {
                this.RemovePlatform(platforms, OLD_TABLET);
                this.RemovePlatform(platforms, OLD_SNAPPED);
            }
        }

        private class RemoveAllWindows : PlatformsConversion
        {
            static bool IsWindowsEnabled(KBModel model)
            {
                return false;
            }

            protected override void Run(XmlElement platforms, KBModel model)
            {
                if (IsWindowsEnabled(model))
                    return;
                // Matches are collected first and removed in a second pass, so the child list is
                // not changed while it is being enumerated.
                List<XmlElement> platformsToBeRemoved = new List<XmlElement>();
                foreach (XmlElement platform in platforms)
                {
                    string os = platform.GetAttribute("OS");
                    if (os == "Windows")
                    {
                        platformsToBeRemoved.Add(platform);
                    }
                }

                foreach (XmlElement platform in platformsToBeRemoved)
                {
                    platforms.RemoveChild(platform);
                }
            }
        }

        private class AddDeviceKindPlatforms : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Predefined platforms with a concrete size, meaning neither empty nor All, are
                // tagged with the Phone or Tablet device kind.
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    string predefined = platform.GetAttribute("Predefined");
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(predefined, "True"))
                    {
                        string size = platform.GetAttribute(PLATFORM_SIZE);
                        if (!string.IsNullOrEmpty(size) && size != PLATFORM_SIZE_ALL)
                        {
                            platform.SetAttribute("DeviceKind", "Phone or Tablet");
                        }
                    }
                }

                // New TV and Watch entries are appended by AddPlatform and then moved. Any TV goes
                // before Any Android and Any Watch goes after Any TV. Apple TV, Apple Watch and
                // the sized watches form a chain after iPhone 5.5". Each move happens only when
                // both the new entry and its anchor exist, so an entry that already existed, or
                // one whose anchor is missing, stays where it is.
                XmlElement any_android = this.GetPlatform(platforms, "Any Android");
                XmlElement any_tv = this.AddPlatform(platforms, "Any TV", null, PLATFORM_SIZE_LARGE, null, "TV");
                if (any_android != null && any_tv != null)
                {
                    platforms.RemoveChild(any_tv);
                    platforms.InsertBefore(any_tv, any_android);
                }
                XmlElement any_watch = this.AddPlatform(platforms, "Any Watch", null, PLATFORM_SIZE_SMALL, null, "Watch");
                if (any_tv != null && any_watch != null)
                {
                    platforms.RemoveChild(any_watch);
                    platforms.InsertAfter(any_watch, any_tv);
                }
                XmlElement iPhone55 = this.GetPlatform(platforms, "iPhone 5.5\"");
                XmlElement appleTV = this.AddPlatform(platforms, "Apple TV", OSValue_iOS, PLATFORM_SIZE_LARGE, null, "TV");
                if (iPhone55 != null && appleTV != null)
                {
                    platforms.RemoveChild(appleTV);
                    platforms.InsertAfter(appleTV, iPhone55);
                }
                XmlElement appleWatch = this.AddPlatform(platforms, "Apple Watch", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Watch");
                if (appleTV != null && appleWatch != null)
                {
                    platforms.RemoveChild(appleWatch);
                    platforms.InsertAfter(appleWatch, appleTV);
                }
                // The sized watch entries pin the shortest side by setting its minimum and maximum
                // to the same value.
                XmlElement appleWatch38mm = this.AddPlatform(platforms, "Apple Watch 38mm", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Watch");
                if (appleWatch38mm != null)
                {
                    appleWatch38mm.SetAttribute("BoundsName", "Apple Watch 38mm");
                    appleWatch38mm.SetAttribute("MinimumShortestBound", "272");
                    appleWatch38mm.SetAttribute("MaximumShortestBound", "272");
                    if (appleWatch != null)
                    {
                        platforms.RemoveChild(appleWatch38mm);
                        platforms.InsertAfter(appleWatch38mm, appleWatch);
                    }
                }
                XmlElement appleWatch42mm = this.AddPlatform(platforms, "Apple Watch 42mm", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Watch");
                if (appleWatch42mm != null)
                {
                    appleWatch42mm.SetAttribute("BoundsName", "Apple Watch 42mm");
                    appleWatch42mm.SetAttribute("MinimumShortestBound", "312");
                    appleWatch42mm.SetAttribute("MaximumShortestBound", "312");
                    if (appleWatch38mm != null)
                    {
                        platforms.RemoveChild(appleWatch42mm);
                        platforms.InsertAfter(appleWatch42mm, appleWatch38mm);
                    }
                }
            }
        }

        private class AddIPhoneXSize : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Gives iPhone 4.7" an exact longest side of 667. It then adds iPhone 5.8" at 375
                // by 812 and places it after iPhone 5.5" when that entry exists.
                XmlElement iphone47 = this.GetPlatform(platforms, "iPhone 4.7\"");
                if (iphone47 != null)
                {
                    iphone47.SetAttribute("MinimumLongestBound", "667");
                    iphone47.SetAttribute("MaximumLongestBound", "667");
                }
                XmlElement iphone58 = this.AddPlatform(platforms, "iPhone 5.8\"", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Phone or Tablet");
                if (iphone58 != null)
                {
                    iphone58.SetAttribute("BoundsName", "iPhone 5.8\"");
                    iphone58.SetAttribute("MinimumShortestBound", "375");
                    iphone58.SetAttribute("MaximumShortestBound", "375");
                    iphone58.SetAttribute("MinimumLongestBound", "812");
                    iphone58.SetAttribute("MaximumLongestBound", "812");
                    XmlElement iphone55 = this.GetPlatform(platforms, "iPhone 5.5\"");
                    if (iphone55 != null)
                    {
                        platforms.RemoveChild(iphone58);
                        platforms.InsertAfter(iphone58, iphone55);
                    }
                }
            }
        }

        private class AddIPhonesXS_XSMax_XR_Watchs40mm_44mm : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                XmlElement iphone55 = this.GetPlatform(platforms, "iPhone 5.5\"");
                if (iphone55 != null)
                {
                    // The element is renamed directly and given an exact longest side of 736; its
                    // shortest-side bounds are kept.
                    iphone55.SetAttribute("Name", "iPhone 5.5\" & 6.1\"");
                    iphone55.SetAttribute("MinimumLongestBound", "736");
                    iphone55.SetAttribute("MaximumLongestBound", "736");
                }
                // The new iPhone 6.5" entry is pinned at 414 by 896 and placed after iPhone 5.8".
                XmlElement iphone = this.AddPlatform(platforms, "iPhone 6.5\"", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Phone or Tablet");
                if (iphone != null)
                {
                    iphone.SetAttribute("BoundsName", "iPhone 6.5\"");
                    iphone.SetAttribute("MinimumShortestBound", "414");
                    iphone.SetAttribute("MaximumShortestBound", "414");
                    iphone.SetAttribute("MinimumLongestBound", "896");
                    iphone.SetAttribute("MaximumLongestBound", "896");
                    XmlElement iphone58 = this.GetPlatform(platforms, "iPhone 5.8\"");
                    if (iphone58 != null)
                    {
                        platforms.RemoveChild(iphone);
                        platforms.InsertAfter(iphone, iphone58);
                    }
                }

                // The existing 38mm and 42mm watch bounds are overwritten with new values. The new
                // 40mm and 44mm entries are then chained after 42mm.
                XmlElement applewatch38 = this.GetPlatform(platforms, "Apple Watch 38mm");
                if (applewatch38 != null)
                {
                    applewatch38.SetAttribute("MinimumShortestBound", "136");
                    applewatch38.SetAttribute("MaximumShortestBound", "136");
                }
                XmlElement applewatch42 = this.GetPlatform(platforms, "Apple Watch 42mm");
                if (applewatch42 != null)
                {
                    applewatch42.SetAttribute("MinimumShortestBound", "156");
                    applewatch42.SetAttribute("MaximumShortestBound", "156");
                }
                XmlElement applewatch40 = this.AddPlatform(platforms, "Apple Watch 40mm", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Watch");
                if (applewatch40 != null)
                {
                    applewatch40.SetAttribute("BoundsName", "Apple Watch 40mm");
                    applewatch40.SetAttribute("MinimumShortestBound", "162");
                    applewatch40.SetAttribute("MaximumShortestBound", "162");
                    if (applewatch42 != null)
                    {
                        platforms.RemoveChild(applewatch40);
                        platforms.InsertAfter(applewatch40, applewatch42);
                    }
                }
                XmlElement applewatch44 = this.AddPlatform(platforms, "Apple Watch 44mm", OSValue_iOS, PLATFORM_SIZE_SMALL, null, "Watch");
                if (applewatch44 != null)
                {
                    applewatch44.SetAttribute("BoundsName", "Apple Watch 44mm");
                    applewatch44.SetAttribute("MinimumShortestBound", "184");
                    applewatch44.SetAttribute("MaximumShortestBound", "184");
                    if (applewatch40 != null)
                    {
                        platforms.RemoveChild(applewatch44);
                        platforms.InsertAfter(applewatch44, applewatch40);
                    }
                }
            }
        }

        private class AddPlatformWeb : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Any Web gets its Theme attribute only when it was newly added.
                XmlElement anyWeb = this.AddPlatform(platforms, "Any Web", "Web", null, null, null);
                if (anyWeb != null)
                {
                    anyWeb.SetAttribute("Theme", "c804fdbd-7c0b-440d-8527-4316c92649a6-CarmineWeb");
                }
                // The Web sizes are split on the longest side: Small up to 719, Desktop 720 to
                // 1199, and Big Screen 1200 and up. Web Phone gets only a BoundsName and no
                // numeric bounds.
                XmlElement web = this.AddPlatform(platforms, "Web Phone", "Web", PLATFORM_SIZE_SMALL, null, "Phone or Tablet");
                if (web != null)
                {
                    web.SetAttribute("BoundsName", "Web Phone");
                }
                XmlElement webTablet = this.AddPlatform(platforms, "Web Small", "Web", PLATFORM_SIZE_MEDIUM, null, null);
                if (webTablet != null)
                {
                    webTablet.SetAttribute("BoundsName", "Web Small");
                    webTablet.SetAttribute("MaximumLongestBound", "719");
                }
                XmlElement webDesktop = this.AddPlatform(platforms, "Web Desktop", "Web", PLATFORM_SIZE_LARGE, null, null);
                if (webDesktop != null)
                {
                    webDesktop.SetAttribute("BoundsName", "Web Desktop");
                    webDesktop.SetAttribute("MinimumLongestBound", "720");
                    webDesktop.SetAttribute("MaximumLongestBound", "1199");
                }
                XmlElement webBigScreen = this.AddPlatform(platforms, "Web Big Screen", "Web", PLATFORM_SIZE_LARGE, null, null);
                if (webBigScreen != null)
                {
                    webBigScreen.SetAttribute("BoundsName", "Web Big Screen");
                    webBigScreen.SetAttribute("MinimumLongestBound", "1200");
                }
            }
        }

        private class RenameiOSToApple : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    // OS iOS becomes Apple and OS All becomes Any Platform. DeviceKind All becomes
                    // Any Device Kind and Size All becomes Any Size. The checks are independent,
                    // so one platform can have several attributes rewritten.
                    string os = platform.GetAttribute("OS");
                    if (os == "iOS")
                    {
                        platform.SetAttribute("OS", "Apple");
                    }
                    else if (os == DeviceKingValue_All)
                    {
                        platform.SetAttribute("OS", "Any Platform");
                    }
                    if (platform.GetAttribute("DeviceKind") == DeviceKingValue_All)
                    {
                        platform.SetAttribute("DeviceKind", "Any Device Kind");
                    }
                    if (platform.GetAttribute(PLATFORM_SIZE) == DeviceKingValue_All)
                    {
                        platform.SetAttribute(PLATFORM_SIZE, "Any Size");
                    }
                }
            }
        }

        /// <summary>
        /// Each step is keyed by the version that introduced it. SortedList keeps its keys in
        /// ascending order, so enumeration runs the steps oldest first. A repeated version key
        /// would throw when the type is initialized.
        /// </summary>
        private static readonly SortedList<Version, IConversion> s_BeforeConversions = new SortedList<Version, IConversion>
        {
            { new Version (0, 7), new AddDefaultPlatforms() },
            { new Version (0,7,1), new AddMoreDefaultPlatforms() },
            { new Version (0, 8, 1), new RemoveGeneralPlatform() },
            { new Version (0,8,2), new AddAnyPlatform() },
            { new Version (0, 8, 3), new AddAnySizes() },
            { new Version (0,10,0), new AddPredefinedFlag() },
            { new Version (0,10,1), new RenamedWin8Snapped() },
            { new Version (0,10,2), new AddiOS7Platform() },
            { new Version (0,11,1), new RenameWinPhoneOS() },
            { new Version (10,3,1), new SizeConversion() },
            { new Version (10,3,2), new SizeConversion2() },
            { new Version (10,3,5), new AddIPhoneSizes() },
            { new Version (10,3,6), new AddSizesBack() },
            { new Version (10,3,7), new ChangeInchForQuotes() },
            { new Version (10,3,9), new RenameiOS7() },
            { new Version (15,0,0), new RenameiOS7AndRemoveBlackberryUnifyWindows() },
            { new Version (15,0,1), new RemoveiOS7version() },
            { new Version (15,0,2), new RemoveOldWindows8() },
            { new Version (15,0,4), new RemoveAllWindows() },
            { new Version (15,0,5), new AddDeviceKindPlatforms() },
            { new Version (15,1,1), new AddIPhoneXSize() },
            { new Version (15,1,2), new AddIPhonesXS_XSMax_XR_Watchs40mm_44mm() },
            { new Version (16,10,0), new AddPlatformWeb() },
            { new Version (17,10,0), new RenameiOSToApple() },
            { new Version (17,11,0), new RenameGenericPlatforms() },
            { new Version (18,5,0), new RenameDuplicatedPlatforms() },
        };

        protected override bool ConvertBeforeRead(PatternBaseData settings, XmlDocument document, Version fromVersion, Version toVersion)
        {
            bool wasConverted = false;

            foreach (KeyValuePair<Version, IConversion> conversion in s_BeforeConversions)
            {
                // A step runs when its version is after fromVersion and at most toVersion. For
                // example, a conversion from 15.0.1 to 15.0.5 runs RemoveOldWindows8,
                // RemoveAllWindows and AddDeviceKindPlatforms, and skips the 15.0.1 step itself.
                // The method returns true if at least one step ran.
                if (fromVersion < conversion.Key && toVersion >= conversion.Key)
                {
                    conversion.Value.Run(settings, document);
                    wasConverted = true;
                }
            }

            return wasConverted;
        }

        protected override bool ConvertAfterRead(PatternSettings settings, XmlDocument document, Version fromVersion, Version toVersion)
        {
            bool wasConverted = false;

            foreach (KeyValuePair<Version, Action<PatternSettings>> conversion in s_AfterConversions)
            {
                // Same window rule as before the read, applied to the parsed settings. With the
                // single entry, it runs only when 0.8.5 lies after fromVersion and at or before
                // toVersion.
                if (fromVersion < conversion.Key && toVersion >= conversion.Key)
                {
                    conversion.Value(settings);
                    wasConverted = true;
                }
            }

            return wasConverted;
        }

        private static readonly SortedList<Version, Action<PatternSettings>> s_AfterConversions = new SortedList<Version, Action<PatternSettings>>
        {
            { new Version (0,8,5), RestoreStandardActions },
        };

        /// <summary>
        /// Public map from old generic platform names to new ones. RenameGenericPlatforms matches
        /// these keys exactly and case-sensitively.
        /// </summary>
        public readonly static IDictionary<string, string> GenericPlatformRename = new Dictionary<string, string> {
            { "Any Android", "Any Android Device" },
            { "Any iOS", "Any Apple Device" },
            { "Any Web", "Any Web Screen" },
            { "Any WeChat", "Any WeChat Screen" }
        };

        private class RenameGenericPlatforms : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    string name = platform.GetAttribute("Name");
                    string newName;
                    // Names that are not in the map are left as they are.
                    if (GenericPlatformRename.TryGetValue(name, out newName))
                        platform.SetAttribute("Name", newName);
                }
            }
        }

        private class RenameDuplicatedPlatforms : PlatformsConversion
        {
            protected override void Run(XmlElement platforms, KBModel model)
            {
                // Holds the names seen so far, including the ones assigned here, so a generated
                // name cannot repeat an earlier platform's name.
                HashSet<string> names = new HashSet<string>();

                foreach (XmlElement platform in platforms.ChildNodes)
                {
                    string name = platform.GetAttribute("Name");
                    // The first platform with a given name keeps it; each later one gets the
                    // lowest free suffix, starting from 2. For example, three iPhone entries
                    // become iPhone, iPhone (2) and iPhone (3). A platform without a Name
                    // attribute counts as having the empty name.
                    if (names.Contains(name))
                    {
                        int i = 2;
                        while (true)
                        {
                            string newName = string.Format("{0} ({1})", name, i);
                            if (!names.Contains(newName))
                            {
                                platform.SetAttribute("Name", newName);
                                names.Add(newName);
                                break;
                            }
                            i++;
                        }
                    }
                    else
                    {
                        names.Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// Fills in empty captions on the four standard actions with default captions.
        /// </summary>
        private static void RestoreStandardActions(PatternSettings settings)
        {
            RestoreAction(settings, "Insert", "GXM_insert");
            RestoreAction(settings, "Update", "GXM_update");
            RestoreAction(settings, "Delete", "GX_BtnDelete");
            RestoreAction(settings, "Search", "GX_BtnSearch");
        }

        private static void RestoreAction(PatternSettings settings, string name, string caption)
        {
            // A missing action element is skipped, and a caption that already has text is kept.
            PatternInstanceElement action = settings.PatternPart.SelectSingleElement("/Config/StandardActions/" + name);
            if (action != null && string.IsNullOrEmpty(action.Attributes.GetPropertyValue<string>("Caption")))
                action.Attributes.SetPropertyValue("Caption", caption);
        }
    }
}
