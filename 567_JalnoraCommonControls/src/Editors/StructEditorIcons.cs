using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The node images of an editor, by key.
	/// </summary>
	public class StructEditorIcons : IDisposable
	{
		StructEditor m_Editor;
		ImageList m_ImageList;

		public StructEditorIcons(StructEditor editor, IContainer container)
		{
			m_Editor = editor;
			m_ImageList = new ImageList(container);
			m_ImageList.ColorDepth = ColorDepth.Depth32Bit;
		}

		public ImageList ImageList
		{
			get { return m_ImageList; }
		}

		public void Add(string key, Image image)
		{
			m_ImageList.Images.Add(key, image);
		}

		public void Add(string key, Icon icon)
		{
			m_ImageList.Images.Add(key, icon);
		}

		/// <summary>
		/// The index of the image with that key, or -1 when the editor has none.
		/// </summary>
		public int GetImageIndex(string key)
		{
			return key == null ? -1 : m_ImageList.Images.IndexOfKey(key);
		}

		public void Dispose()
		{
			m_ImageList.Dispose();
		}
	}
}
