/*
 * Fills an IntelliPrompt drop-down with knowledge-base objects of one descriptor type and turns
 * the user's pick back into a name string. Load picks the source: when the descriptor's module
 * association includes Top, every object of that type is listed. Otherwise the given module is
 * expanded and names are shortened relative to it. A "<New>" entry may come first, then LoadItems
 * walks modules recursively and adds one item per object with an icon. GetResult reads the
 * selection, and for the "<New>" entry ProccessNewObject opens a creation dialog and overwrites
 * the item's text with the created name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.UI.Common.Properties;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Common.TypeEditors;
using Image = Jalnora.Elderen.Common.Objects.Image;

namespace Jalnora.Elderen.UI.Common.Controls
{
	public class IntelliPromptLoader
	{
		/// <summary>
		/// Key that marks the creation entry; GetResult compares the selected item's key against
		/// it.
		/// </summary>
		const string NEW_KEY = "<New>";

		public static void Load(IntelliPrompt control, KBModel model, KBObjectDescriptor desc)
		{
			// Uses the model's root module as the base, which only matters for descriptors that
			// are not associated with Top.
			Load(control, model, model.RootModule, desc);
		}

		public static void Load(IntelliPrompt control, KBModel model, Module module, KBObjectDescriptor desc)
		{
			string baseModule = null;
			IEnumerable<KBObject> objects;
			// ModuleAssociation is tested as a flag, so any value that also contains Top takes the
			// whole-model branch.
			if ((desc.ModuleAssociation & ModuleAssociation.Top) == ModuleAssociation.Top)
			{
				objects = model.Objects.GetAll(desc.Id);
			}
			else
			{
				// Wrapping the module in a list sends it through LoadItems' module branch, so only
				// its members are listed, and baseModule makes their names relative to it.
				objects = new List<KBObject>() { module };
				baseModule = module.QualifiedNameString;
			}

            // ProccessNewObject later splits this text on spaces, takes the second word and drops
            // its last character, so the angle-bracketed layout built here matters.
            if (KBObjectTypeMapper.IsCreatable(desc.Id))
                control.Items.Add(new IntelliPromptItem(IntelliPromptLoader.NEW_KEY, "<" + Messages.FormatIntellisenseNewOption(KBObjectTypeMapper.GetWikiType(desc)) + ">", desc.Bitmap));

			LoadItems(control, desc.Id, baseModule, objects, desc.Bitmap);
		}

		static void LoadItems(IntelliPrompt control, Guid objectType, string baseModule, IEnumerable<KBObject> objects, Bitmap defaultImg)
		{
            // Starts as the descriptor's bitmap; each branch below sets it before the item is
            // added.
            Bitmap img = defaultImg;

            foreach (KBObject obj in objects)
			{
				// Modules are not listed themselves; their GetMembers result is loaded with the
				// same base module and default image, and any module in it is expanded the same
				// way.
				if (obj.Type == KBObjectClasses.Module)
				{
					LoadItems(control, objectType, baseModule, ((Module)obj).GetMembers(objectType, KBObjectClasses.Module), defaultImg);
				}
				else
				{
	                if ((obj.Type == typeof(Image).GUID))
					{
                        // When the image or its data is missing, the null-conditional chain falls
                        // back to an empty wrapper; the using block disposes the wrapper once the
                        // thumbnail has been copied.
                        using (Jalnora.Common.ImageWrapper imageWrapper = ((Image)obj).GetImage()?.Image.GetImage() ?? new Jalnora.Common.ImageWrapper())
						{
                            System.Drawing.Image objImage = imageWrapper.IsEmpty ? defaultImg : imageWrapper.Image;

							// Width and height are capped at 45 separately, so aspect ratio is not
							// kept: a 120x30 image becomes 45x30 and a 20x20 one stays 20x20.
							int width = (objImage.Width < 45 ? objImage.Width: 45);
							int height = (objImage.Height < 45 ? objImage.Height : 45);
							// new Bitmap draws into a fresh bitmap, so the item's image outlives
							// the disposed wrapper.
							img = new Bitmap(objImage, width, height);
						}

						// Once any image object is listed, the control's item height becomes 40
						// for every row.
						control.ItemHeight = 40;
					}
                    else if (obj.Type == ObjClass.WikiFileKBObject)
                    {
                        // The icon is looked up from the stored file name, so it follows the
                        // file's extension type.
                        string filename = ((WikiFileKBObject)obj).BlobPart.GetPropertyValue("FileName").ToString();
                        Icon icon = IconsCache.Instance.GetIcon(filename);

                        if (icon != null)
                        {
                            img = GdiHelper.ToBitmap(icon);
                        }
                    }
					else
					{
	                    img = defaultImg;
					}

					// The item's text drops the part of the module path covered by baseModule.
					control.AddItem(IntelliPromptObjectItem.Create(obj.QualifiedName, baseModule, img));
				}
			}
		}

		/// <summary>
		/// Returns null with no selection, the module-qualified FullName for an object item, and
		/// otherwise the item's Text, which for the creation entry is the new name or an empty
		/// string after a cancel.
		/// </summary>
		public static string GetResult(KnowledgeBase kb, IntelliPrompt control)
		{
			IntelliPromptItem item = control.SelectedItem as IntelliPromptItem;

			if (item == null)
			{
				return null;
			}

			if (item.Key == IntelliPromptLoader.NEW_KEY)
			{
                // Runs before the return below because it rewrites item.Text, which is the value
                // returned.
                ProccessNewObject(kb, item);
			}

			IntelliPromptObjectItem objItem = item as IntelliPromptObjectItem;

			return ((objItem == null) ? item.Text : objItem.FullName);
		}

        static void ProccessNewObject(KnowledgeBase kb, IntelliPromptItem item)
        {
            // A text such as "<New Image>" splits into "<New" and "Image>", and removing the last
            // character leaves "Image" for the switch.
            string type = item.Text.Split(' ')[1];
            type = type.Substring(0, type.Length - 1);
            
            // Any other word matches no case and leaves the item text unchanged.
            switch (type)
            {
                case "Image":
                    using (AddExternalImage dlg = new AddExternalImage())
                    {
                        dlg.Model = kb.DesignModel;

                        if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
                        {
                            Image img;
                            // The two flags choose one of four CreateFromFile overloads, passing
                            // the theme, the language, both or neither.
                            if (dlg.IsThemeDependent && dlg.IsLanguageDependent)
                            {
                                img = Image.CreateFromFile(dlg.Model, dlg.ImageSource, dlg.Theme, dlg.Language);
                            }
                            else if (dlg.IsThemeDependent)
                            {
                                img = Image.CreateFromFile(dlg.Model, dlg.ImageSource, dlg.Theme);
                            }
                            else if (dlg.IsLanguageDependent)
                            {
                                img = Image.CreateFromFile(dlg.Model, dlg.ImageSource, dlg.Language);
                            }
                            else
                            {
                                img = Image.CreateFromFile(dlg.Model, dlg.ImageSource);
                            }
                            img.Name = dlg.ImageName;
                            img.Save();
                            // The saved image name becomes the text that GetResult returns.
                            item.Text = img.Name;
                        }
                        else
                        {
                            // Cancelling leaves an empty string, so GetResult returns "" rather
                            // than null.
                            item.Text = string.Empty;
                        }
                    }
                    break;
                case "File":
                    using (Elderen.UI.Common.Dialogs.NewFileDialog dlg = new Elderen.UI.Common.Dialogs.NewFileDialog())
                    {
                        // && runs AddFileObject only after OK, and a failed creation also clears
                        // the text; the model comes from UIServices, not from the kb argument.
                        if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK && IntelliPromptLoader.AddFileObject(UIServices.KB.CurrentModel, dlg.FileName, dlg.InternalName))
                        {
                            item.Text = dlg.InternalName.Trim();
                        }
                        else
                        {
                            item.Text = string.Empty;
                        }
                    }
                    break;
            }
        }
		
		/// <summary>
		/// Returns false when the helper yields no file object; otherwise saves it and returns
		/// true.
		/// </summary>
		private static bool AddFileObject(KBModel model, string fileName, string internalName)
        {
            WikiFileKBObject file = BlobKBObjectHelper.CreateFileObject(model, fileName, internalName);
            if (file != null)
            {
                file.Save();
                return true;
            }
            else
                return false;
        }
    }
}
