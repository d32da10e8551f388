using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The fonts of a theme; stored as the XML of ThemeFontsPartHelper. A change to any font marks
	/// the part modified.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("ThemeFonts", "Jalnora.Elderen.Common.Resources.Images, ThemeFontsPart", Description = "Fonts", SupportDefault = false)]
	[Guid("77AEDEF7-FD6C-4724-BB42-88955671CC3D")]
	public class ThemeFontsPart : KBObjectPart
	{
		readonly ThemeFontCollection m_Fonts = new ThemeFontCollection();

		public ThemeFontsPart(KBObject kbObject) : this(typeof(ThemeFontsPart).GUID, kbObject) { }
		protected ThemeFontsPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			m_Fonts.DataChanged += OnDataChanged;
		}

		public ThemeFontCollection Fonts
		{
			get { return m_Fonts; }
		}

		/// <summary>
		/// How the theme's type (web or smart device) reads its styles and fonts.
		/// </summary>
		public ThemeTypeInfo GeneralInfo
		{
			get { return ((Theme)KBObject).TypeInfo; }
		}

		public IEnumerable<ThemeFont> GetAllFonts()
		{
			return m_Fonts;
		}

		/// <summary>
		/// Fonts belong to one theme type: when the type changes, or before fonts are imported,
		/// the part starts again with no fonts.
		/// </summary>
		public void Initialize()
		{
			m_Fonts.Clear();
		}

		internal void OnDataChanged(object sender, EventArgs e)
		{
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, sender);
		}

		protected override byte[] SerializeData()
		{
			byte[] data;
			ThemeFontsPartHelper.ToByteArray(this, out data);
			return data;
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Fonts.Clear();
			ThemeFontsPartHelper.FromByteArray(this, data);
		}
	}
}
