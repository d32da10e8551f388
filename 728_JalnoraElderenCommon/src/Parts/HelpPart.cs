using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The help of an object: one text per language, keyed by the language's entity key and stored
	/// as the XML of HelpItemsCollection.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("Help", "Jalnora.Elderen.Common.Resources.Images, HelpPart", Description = "Help", HasInterface = true)]
	[Guid("C8785484-426F-435A-B906-3CF833E696D8")]
	public class HelpPart : KBObjectPart
	{
		readonly HelpItemsCollection m_Items = new HelpItemsCollection();

		public HelpPart(KBObject kbObject) : this(typeof(HelpPart).GUID, kbObject) { }
		protected HelpPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			m_Items.DataChanged += delegate { SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, m_Items); };
		}

		public HelpItemsCollection Items
		{
			get { return m_Items; }
		}

		/// <summary>
		/// The texts of all languages, one after another; empty when no language has help.
		/// </summary>
		public string Content
		{
			get { return string.Concat(m_Items.Values.Select(item => item.Content)); }
		}

		/// <summary>
		/// Content cut into lines of at most maxLength characters, breaking also at line ends.
		/// </summary>
		public IList<string> GetTextLines(int maxLength)
		{
			List<string> lines = new List<string>();
			foreach (string line in Content.Replace("\r\n", "\n").Split('\n'))
			{
				if (line.Length == 0)
					lines.Add(line);
				for (int i = 0; i < line.Length; i += maxLength)
					lines.Add(line.Substring(i, Math.Min(maxLength, line.Length - i)));
			}
			return lines;
		}

		protected override byte[] SerializeData()
		{
			return m_Items.ToByteArray();
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Items.Clear();
			m_Items.FromByteArray(this, data);
		}
	}
}
