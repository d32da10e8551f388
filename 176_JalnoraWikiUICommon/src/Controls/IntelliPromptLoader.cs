/*
 * Fills an IntelliPrompt with the knowledge-base objects of one type, each with an icon, and turns
 * the user's pick back into a name. Load may first add a "<New prefix>" entry for creatable types.
 * It then adds every matching object sorted by name, choosing a module, image thumbnail, file-type
 * or descriptor icon for each. GetResult reads the selection; for the "<New" entry it opens an
 * image or file creation dialog, saves the new object and rewrites the item's text to the new
 * name, or to an empty string when the user cancels.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Wiki;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.UI.Common.TypeEditors;
using Jalnora.Elderen.UI.Common.Controls;
using Jalnora.Elderen.Common.Dialogs;
using Jalnora.Elderen.Common;

namespace Jalnora.Wiki.UI.Common.Controls
{
    public class IntelliPromptLoader
    {
        public static void Load(IntelliPrompt control, KBModel model, KBObjectDescriptor desc)
        {
            // Without a module, the search starts at the model's root module.
            IntelliPromptLoader.Load(control, model, model.RootModule, desc);
        }

        public static void Load(IntelliPrompt control, KBModel model, Module module, KBObjectDescriptor desc)
        {

            // The module icon is converted once, up front, and reused for every module found among
            // the members.
            System.Drawing.Bitmap defaultModBitmap = GdiHelper.ToBitmap(PackageManager.Manager.GetKBObjectDescriptor(module).Icon);

            IEnumerable<KBObject> objects;

            // Types marked as not module dependent are taken from the whole model; the others come
            // from the given module together with its module objects, which get the module icon
            // below.
            if (desc.ModuleAssociation.HasFlag(KBModuleAssociation.NotModuleDependent))
            {
                objects = model.Objects.GetAll(desc.Id);
            }
            else
            {
                objects = module.GetMembers(new Guid[] { desc.Id, KBObjectClasses.Module });
            }

            System.Drawing.Bitmap defaultBitmap = desc.Bitmap;

            //if this is a creatable type then lets add the <<NEW>> item
            if (KBObjectTypeMapper.IsCreatable(desc.Id))
            {
                // Added with Items.Add rather than AddItem, so it skips the alphabetical placement
                // and goes in ahead of the objects.
                control.Items.Add(
                    new IntelliPromptItem(
                        string.Format("<New {0}>", desc.Prefix),
                        defaultBitmap));
            }

            // iconToUse keeps the descriptor's bitmap so ordinary objects can go back to it after
            // defaultBitmap was switched for a module, image or file.
            System.Drawing.Bitmap iconToUse = defaultBitmap;
            foreach (KBObject obj in objects)
            {
                if (obj.Type == KBObjectClasses.Module)
                {
                    defaultBitmap = defaultModBitmap;
                }
                else if (obj.Type == typeof(Jalnora.Elderen.Common.Objects.Image).GUID)
                {
                    using (Jalnora.Common.ImageWrapper imageWrapper = ((Jalnora.Elderen.Common.Objects.Image)obj).GetImage().Image.GetImage())
                    {
                        // Images without content fall back to the descriptor bitmap. The thumbnail
                        // is clipped to at most 45 pixels per side without keeping proportions, so
                        // 100x30 becomes 45x30.
                        System.Drawing.Image img = imageWrapper.IsEmpty ? desc.Bitmap : imageWrapper.Image;
                        int width = img.Width < 45 ? img.Width : 45;
                        int height = img.Height < 45 ? img.Height : 45;
                        defaultBitmap = new System.Drawing.Bitmap(img, width, height);
                    }

                    // Rows are made taller for image thumbnails.
                    control.ItemHeight = 40;
                }
                else if (obj.Type == typeof(WikiFileKBObject).GUID)
                {
                    string extension = ((Jalnora.Elderen.Common.Wiki.WikiFileKBObject)obj).BlobPart.GetPropertyValue("FileName").ToString();
                    // The value of the FileName property is what the icon cache is asked for.
                    System.Drawing.Icon icoToUse = Jalnora.Elderen.Common.Controls.IconsCache.Instance.GetIcon(extension);

                    if (icoToUse != null)
                    {
                        defaultBitmap = GdiHelper.ToBitmap(icoToUse);
                    }
                }
                else
                {
                    defaultBitmap = iconToUse;
                }

                control.AddItem(new IntelliPromptItem(obj.Name, defaultBitmap));
            }
        }

        public static string GetResult(KnowledgeBase kb, IntelliPrompt control)
        {
            IntelliPromptItem ipi = control.SelectedItem as IntelliPromptItem;
            if (ipi == null)
                return null;

            // Any text starting with "<New" is treated as the creation entry. ProccessNewObject
            // may rewrite ipi.Text, so the text returned is read after that call.
            if (ipi.Text.StartsWith("<New"))
            {
                ProccessNewObject(kb, ipi);
            }

            return ipi.Text;
        }

        private static void ProccessNewObject(KnowledgeBase kb, IntelliPromptItem item)
        {
            // "<New Image>" splits into "<New" and "Image>", and dropping the last character
            // leaves "Image".
            string objType = item.Text.Split(' ')[1];
            objType = objType.Substring(0, objType.Length - 1); //Remove the trailing '>'

            // Types other than Image and File fall through with the text unchanged, so GetResult
            // returns the "<New ...>" label itself.
            switch (objType)
            {
                case "Image":
                    using (ImportImageFromFile frm = new ImportImageFromFile())
                    {
                        frm.Model = kb.DesignModel;

                        DialogResult result = frm.ShowDialog(UIServices.Environment.MainWindow);
                        if (result != DialogResult.OK)
                        {
                            // Cancelling leaves an empty text, which GetResult then returns.
                            item.Text = string.Empty;
                            break;
                        }

                        Jalnora.Elderen.Common.Objects.Image img;
                        // The theme and language flags pick which CreateFromFile overload is used.
                        if (frm.IsThemeDependent && frm.IsLanguageDependent)
                        {
                            img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(frm.Model, frm.ImageSource, frm.Theme, frm.Language);
                        }
                        else if (frm.IsThemeDependent)
                        {
                            img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(frm.Model, frm.ImageSource, frm.Theme);
                        }
                        else if (frm.IsLanguageDependent)
                        {
                            img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(frm.Model, frm.ImageSource, frm.Language);
                        }
                        else
                        {
                            img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(frm.Model, frm.ImageSource);
                        }

                        img.Name = frm.ImageName;
                        img.Save();
                        item.Text = img.Name;
                        break;
                    }
                case "File":
                    using (NewFileDialog frm = new NewFileDialog())
                    {
                        DialogResult result = frm.ShowDialog(UIServices.Environment.MainWindow);

                        // The object is created in UIServices.KB.CurrentModel, not in the kb
                        // argument; a null result from the helper also counts as failure.
                        if (result != DialogResult.OK || !AddFileObject(UIServices.KB.CurrentModel, frm.FileName, frm.InternalName))
                        {
                            item.Text = string.Empty;
                            break;
                        }

                        item.Text = frm.InternalName.Trim();

                        break;
                    }
            }
        }

        /// <summary>
        /// Creates the file object through the helper and saves it; returns false, saving nothing,
        /// when the helper returns null.
        /// </summary>
        private static bool AddFileObject(KBModel model, string fileName, string internalName)
        {
            WikiFileKBObject fileObject = BlobKBObjectHelper.CreateFileObject(model, fileName, internalName);

            if (fileObject != null)
            {
                fileObject.Save();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern as AddFileObject, for an image object.
        /// </summary>
        private static bool AddImageObject(KBModel model, string fileName, string imageName)
        {
            Jalnora.Elderen.Common.Objects.Image imageObject = BlobKBObjectHelper.CreateImageObject(model, fileName, imageName);

            if (imageObject != null)
            {
                imageObject.Save();
                return true;
            }

            return false;
        }
    }
}
