/*
 * Holds a theme's palette colors and keeps the separate ThemeColor objects in step with them when
 * the theme is saved. BeforeSaveKBObject creates a ThemeColor for each new palette color and moves
 * colors marked for deletion into m_ToDelete. The BeforeSave event renames ThemeColors whose
 * palette color was renamed. AfterSave deletes the ThemeColors that were set aside, but only those
 * no longer referenced. m_ToDelete carries state from the pre-save step to the after-save handler
 * and is reset there.
 */
#pragma warning disable 1587

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Elderen.Common.Objects.Themes.Serialization;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("ThemeColors", "Jalnora.Elderen.Common.Resources.Images, ThemeColorsPart", Description="Colors", SupportDefault=false)]
	[Guid("5D481862-64BC-4e88-8AF2-E21C276DAB77")]
	public class ThemeColorsPart : KBObjectPart
	{
		/// <summary>
		/// Counts down from -1, so temporary ids handed out are negative.
		/// </summary>
		int m_TemporaryId = -1;
		/// <summary>
		/// Colors removed from the palette in the pre-save step and waiting for their ThemeColor to
		/// be deleted after the save.
		/// </summary>
		IList<Jalnora.Elderen.Common.Objects.Themes.PaletteColor> m_ToDelete;
		ThemePaletteColorCollection m_colors;
		void Initialize()
		{
			m_colors = new ThemePaletteColorCollection();
			this.BeforeSave += Part_BeforeSave;
			this.AfterSave += Part_AfterSave;
		}

		#region Public Properties

		[KmwCollection(CollectionName = "PaletteColors", CustomEnumeratorType = typeof(ThemePaletteColorsKmwCollection))]
		public ThemePaletteColorCollection PaletteColors
		{
			get { return m_colors; }
			private set { m_colors = value; }
		}

		#endregion

		#region Save, Delete

		protected internal override void BeforeSaveKBObject()
		{
			base.BeforeSaveKBObject();

			m_ToDelete = new List<PaletteColor>();
			foreach (PaletteColor col in this.PaletteColors)
			{
				if (col.Mode == Mode.Create)
				{
					//Cuando voy a crear el color guardo el ThemeColor.
					//Una vez que el objeto se guardo me encargo de guardar los ids en este metodo.
					ThemeColor themeColor = ThemeColor.Create(this.KBObject.Model, col.Name);
					themeColor.Save();
					// The new ThemeColor's id replaces the palette color's id, and View mode stops
					// it from being created again on the next save.
					col.Id = themeColor.Id;
					col.Mode = Mode.View;
				}
				else if (col.Mode==Mode.Delete)
					m_ToDelete.Add(col);
			}

			// null tells the after-save handler there is nothing to delete.
			if (m_ToDelete.Count == 0)
				m_ToDelete = null;
            else {
                foreach (var paletteColor in m_ToDelete)
                    this.PaletteColors.Remove(paletteColor);
            }
		}

		void Part_BeforeSave(object sender, EntityEventArgs e)
		{
			//Debo modificar al objeto ThemeColor asciado al color.
			foreach (PaletteColor col in this.PaletteColors)
			{
				if (col.Mode == Mode.ChangeName)
				{
					ThemeColor themeColor = ThemeColor.Get(this.KBObject.Model, col.Id);
					// The ThemeColor is saved only when its name really differs, and Dirty is
					// forced so that Save writes it.
					if (themeColor != null && themeColor.Name != col.Name)
					{
						themeColor.Name = col.Name;
						themeColor.Dirty = true;//Fuerzo la situacion de dirty
						themeColor.Save();
					}
				}
			}
		}

		void Part_AfterSave(object sender, EntityEventArgs e)
		{
			//Cuando se termina de guardar el objeto me encargo de eliminar los colores marcados.
			if (m_ToDelete != null)
			{
				if (m_ToDelete.Count > 0)
				{
					foreach (PaletteColor col in m_ToDelete)
					{
						ThemeColor themeColor = ThemeColor.Get(this.KBObject.Model, col.Id);
						// A ThemeColor that something still refers to is kept, even though its
						// palette color was removed.
						if (themeColor != null && themeColor.GetReferencesTo().Count() == 0)
							themeColor.Delete();
					}
				}
				m_ToDelete = null;
			}
		}

		public void RemoveColors(List<int> idToDelete)
		{
			// ToList takes a copy of the matches first, so removing them does not change the
			// sequence being walked.
			foreach(PaletteColor col in this.PaletteColors.Where(col => idToDelete.Contains(col.Id)).ToList())
				this.PaletteColors.Remove(col);
			this.Dirty = true;
		}

		#endregion

		public int NextTemporaryId()
		{
			// Post-decrement: the first call returns -1, the second -2, and so on.
			return m_TemporaryId--;
		}

		#region Validation

		public override bool ValidateData(OutputMessages output)
		{
			bool ok = true;
			HashSet<string> names = new HashSet<string>();
			HashSet<string> showMessageFor = new HashSet<string>();
			foreach (PaletteColor col in this.PaletteColors)
			{
				// Colors marked for deletion are left out of the duplicate-name check.
				if (col.Mode != Mode.Delete)
				{
					if (names.Contains(col.Name))
					{
						// Each duplicated name is reported once; three colors named "A" give a
						// single error.
						if (!showMessageFor.Contains(col.Name))
						{
							showMessageFor.Add(col.Name);
							output.Add(new OutputError(Messages.FormatValidatePaletteColorDuplicatedName(col.Name)));
							ok = false;
						}
					}
					else
						names.Add(col.Name);
				}
			}
			return ok;
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			foreach (PaletteColor col in this.PaletteColors)
			{
				// Colors of the Global type add no reference.
				if (col.Color.Type != Objects.Themes.CustomTypes.ColorType2Enum.Global)
				{
					ThemeColor themeColor = ThemeColor.Get(this.Model, col.Id);
					if (themeColor != null)
						yield return new EntityReference(Model, this.KBObject.Key, themeColor.Key, 20, ReferenceType.Case);
				}
			}
		}

		#endregion

		#region Serialize, Deserialize

		protected override byte[] SerializeData()
		{
			// The version number is set before the helper writes the bytes.
			TypeVersionId = 1;
			byte[] data;
			ThemeColorsPartHelper.ToByteArray(this, out data);
			return data;
		}

		protected override void DeserializeData(byte[] data)
		{
			ThemeColorsPartHelper.FromByteArray(this, data);
		}

		#endregion

		#region Constructors

		public ThemeColorsPart(KBObject kbObject)
			: this(typeof(ThemeColorsPart).GUID, kbObject)
		{
		}

		protected ThemeColorsPart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
			this.Initialize();
		}
		#endregion
	}
}
