/*
 * Rebuilds the taskbar jump list when the platform supports it. It clears the existing user tasks
 * and adds a task that starts the executable in the startup folder with /nolastkb. It then fills a
 * custom category with links to recent knowledge bases whose folders still exist, each opening its
 * path with the /KB argument. Any exception is traced as a warning, and the jump list is left as
 * far as it got.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using Jalnora.Common.Tracing;
using System.IO;

namespace Jalnora.Core.UI.UX
{
    public class JumpListHelper
    {
        public static void LoadRecentKBs()
        {
            if (!TaskbarManager.IsPlatformSupported)
                return;

            try
            {
                string genexusPath = Path.Combine(PathHelper.StartupPath, "genexus.exe");

                //Get the instance
                JumpList jumpList = JumpList.CreateJumpList();

                jumpList.ClearAllUserTasks();
                jumpList.Refresh();

                //Task that open GX with empty workspace
                jumpList.AddUserTasks(
                    new JumpListLink(genexusPath, "Open empty workspace")
                    {
                        IconReference = new IconReference(genexusPath, 0),
                        Arguments = "/nolastkb"
                    }
                );


                // Create a jump category.
                JumpListCustomCategory customCategory = new JumpListCustomCategory("Recent Knowledge Bases");

                //One never knows how many icons can fit in a jumplist, so I'll fit 10
                int maxjumpLists = 10;
                // Only links that are actually added are counted, so knowledge bases whose folders
                // no longer exist do not use up one of the ten slots.
                int i = 0;
                foreach (var item in UIServices.RecentKBs.GetRecentKBs())
                {
                    if (Directory.Exists(item.Path))
                    {
                        // The path is quoted inside the argument so a path with spaces stays one
                        // value, for example C:\My KBs\Sample becomes /KB:"C:\My KBs\Sample".
                        var jumpLink = new JumpListLink(genexusPath, item.Name)
                        {
                            Arguments = "/KB:\"" + item.Path + "\"",
                            IconReference = new IconReference(genexusPath, 0)
                        };

                        customCategory.AddJumpListItems(jumpLink);
                        i++;
                        if (i == maxjumpLists)
                            break;
                    }
                }

                jumpList.AddCustomCategories(customCategory);

                //Generate the new jumplist with listed items
                jumpList.Refresh();
            }
            catch (Exception e)
            {
                TraceManager.Warn("Could not load jumplist", e);
            }

        }
    }
}
