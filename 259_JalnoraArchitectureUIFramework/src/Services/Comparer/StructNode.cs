/*
 * One node of a comparison tree with a name, a base key, display data, child nodes and an optional
 * icon or image. Key joins name and base key with a colon and is what StructNodes indexes by. Size
 * counts this node plus all descendants and is cached until the child collection reports a change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	public class StructNode
	{
		private int m_Size;

		public string Name { get; private set; }

		public string BaseKey { get; private set; }

		public string Key { get; private set; }

		public string[] Data { get; private set; }

		public StructNodes Nodes { get; private set; }

		public NodeType NodeType { get; set; }

		public ExtendedInfo ExtendedInfo { get; set; }

		public Icon Icon { get; private set; }

		public Image Image { get; private set; }

		/// <summary>
		/// Computed lazily with -1 as the not-computed marker; a node with two leaf children gives
		/// 1 + 1 + 1 = 3.
		/// </summary>
		public int Size
		{
			get
			{
				if (m_Size == -1)
				{
					m_Size = 1;
					foreach (StructNode node in Nodes)
					{
						m_Size += node.Size;
					}
				}
				return m_Size;
			}
		}

		public StructNode(string name, string baseKey, params string[] data)
		{
			// For name "Attr" and base key "Id", Key becomes "Attr:Id".
			Key = name + ":" + baseKey;
			Name = name;
			BaseKey = baseKey;
			Data = data;
			Nodes = new StructNodes(this);
			m_Size = -1;
			NodeType = NodeType.None;
		}

		/// <summary>
		/// The key argument becomes BaseKey; Key is still built from name and it.
		/// </summary>
		public StructNode(string name, string key, string[] data, Image image)
			: this(name, key, data)
		{
			Image = image;
		}

		public StructNode(string name, string key, string[] data, Icon icon)
			: this(name, key, data)
		{
			Icon = icon;
		}

		public void NodesCollectionSizeChanged()
		{
			m_Size = -1;
		}

		public bool ShowExtendedInfo
		{
			get
			{
				return ExtendedInfo != null;
			}
		}

		public string ExtendedInfoString
		{
			get
			{
				if (ExtendedInfo != null)
				{
					return ExtendedInfo.ToString();
				}
				return string.Empty;
			}
		}
	}
}
