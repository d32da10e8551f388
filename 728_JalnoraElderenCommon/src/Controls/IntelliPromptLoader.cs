/*
 * Fills an IntelliPrompt control with one item per object of a given descriptor type and turns the
 * chosen item back into a name. Load can put a "<New Prefix>" entry first, then adds the objects.
 * Image objects get a thumbnail and file objects get an icon looked up by file name. GetResult
 * reads the selection, and when it is the "<New ...>" entry, ProccessNewObject opens a dialog,
 * creates and saves the object, and rewrites the item text to the new name, or to an empty string
 * on cancel or failure.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.UI.Common.Controls;
using Jalnora.Elderen.UI.Common.Dialogs;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.Controls
{
	public class IntelliPromptLoader
	{
		public static void Load(IntelliPrompt control, KBModel model, KBObjectDescriptor desc)
		{
			IEnumerable<KBObject> objects = model.Objects.GetAll(desc.Id);
			var icon = desc.Bitmap;					

			// The "<New Prefix>" text is the marker GetResult checks for and ProccessNewObject
			// parses to choose a dialog.
			if (KBObjectTypeMapper.IsCreatable(desc.Id))
				control.Items.Add(new IntelliPromptItem(string.Format("<New {0}>", desc.Prefix), icon));

			foreach (KBObject obj in objects)
			{
				if (obj.Type == typeof(Image).GUID)
				{
					// The wrapper is disposed when the using block ends, so a separate Bitmap copy
					// is made inside it. The descriptor bitmap is used when the stored image is
					// empty.
					using (ImageWrapper wrapper = ((Image)obj).GetImage().Image.GetImage())
					{
						var image = wrapper.IsEmpty ? desc.Bitmap : wrapper.Image;
						// Each side is capped at 45 on its own, so the aspect ratio is not kept: a
						// 100x30 image becomes 45x30, and a 20x20 image stays 20x20.
						int width = System.Math.Min(image.Width, 45);
						int height = System.Math.Min(image.Height, 45);
						icon = new System.Drawing.Bitmap(image, width, height);
					}

					// Once any image object is listed, rows become 40 pixels high so the
					// thumbnails fit.
					control.ItemHeight = 40;
				}
				else if (obj.Type == typeof(WikiFileKBObject).GUID)
				{
					WikiFileKBObject wobj = (WikiFileKBObject)obj;
					PropertiesObject props = wobj.BlobPart;
					string fileName = props.GetPropertyValue("FileName").ToString();
					// The icon is looked up from the stored file name. When the cache returns
					// null, the icon from before is left in place.
					System.Drawing.Icon defIcon = IconsCache.Instance.GetIcon(fileName);
					if (defIcon != null)
					{
						icon = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(defIcon);
					}
				}
				control.AddItem(new IntelliPromptItem(obj.Name, icon));
			}
		}

		public static string GetResult(Jalnora.Architecture.Common.Objects.KnowledgeBase kb, IntelliPrompt control)
		{
			IntelliPromptItem item = control.SelectedItem as IntelliPromptItem;
			if (item == null)
			{
				return null;
			}

			// Only the creation entry starts with "<New". ProccessNewObject changes item.Text, so
			// the value returned below is the new object's name or an empty string.
			if (item.Text.StartsWith("<New"))
			{
				ProccessNewObject(kb, item);
			}
			return item.Text;

		}

		private static void ProccessNewObject(KnowledgeBase kb, IntelliPromptItem item)
		{
			// "<New Image>" splits on spaces into "<New" and "Image>", and dropping the last
			// character gives "Image". A type other than Image or File matches no case and leaves
			// the text as "<New ...>".
			string type = item.Text.Split(' ')[1];
			type = type.Substring(0, type.Length-1);
			switch (type)
			{
				case "Image":
					using (NewImageDialog dlgImage = new NewImageDialog())
					{
						dlgImage.Model = kb.DesignModel;
						// The && short-circuits, so nothing is created when the dialog is
						// cancelled. The item text takes the trimmed name only if the object was
						// also created and saved.
						if (dlgImage.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK
							&& AddImageObject(kb.DesignModel, dlgImage.SingleImageSource, dlgImage.SingleImageName))
						{
							item.Text = dlgImage.SingleImageName.Trim();
						}
						else
						{
							item.Text = string.Empty;
						}
					}
					break;
				case "File":
					using (NewFileDialog dlgFile = new NewFileDialog())
					{
						if (dlgFile.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK
							&& AddFileObject(kb.DesignModel, dlgFile.FileName, dlgFile.InternalName))
						{
							item.Text = dlgFile.InternalName.Trim();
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
		/// Returns false without saving when the helper yields no object. A true result means the
		/// file object was saved to the model.
		/// </summary>
		private static bool AddFileObject(KBModel model, string fileName, string internalName)
		{
			WikiFileKBObject obj = BlobKBObjectHelper.CreateFileObject(model, fileName, internalName);

			if (obj != null)
			{
				obj.Save();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Like AddFileObject, but for an image. It saves and returns true only when the helper
		/// returned an Image.
		/// </summary>
		private static bool AddImageObject(KBModel model, string fileName, string imageName)
		{
			Image img = BlobKBObjectHelper.CreateImageObject(model, fileName, imageName);
			if (img != null)
			{

				img.Save();
				return true;
			}
			return false;


		}


	}


}
