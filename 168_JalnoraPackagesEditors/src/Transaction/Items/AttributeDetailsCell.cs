/*
 * Shows an attribute row's traits as a strip of small icons and as a text list. The Value getter
 * turns the item's flags into an ordered list of component names. GetImage then draws one icon per
 * name, side by side, into a bitmap held in a static cache that every cell shares. GetInformation
 * builds descriptive lines from the same flags plus details read from the transaction attribute,
 * level and groups. The cell never accepts edits.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Img = Jalnora.Common.Properties.Resources;
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Structure;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeDetailsCell : StructCell
	{
		/// <summary>
		/// Shared by all cells and keyed by the joined component names, so each distinct
		/// combination is drawn once; access is locked on this dictionary and entries are never
		/// removed.
		/// </summary>
		private static Dictionary<string, Bitmap> s_BitmapCache = new Dictionary<string, Bitmap>();
		/// <summary>
		/// Size of one icon slot, scaled for the screen DPI once when the class is first used.
		/// </summary>
		private static int k_ComponentHeight = ScreenDPI.ScaleHeight(16);
		private static int k_ComponentWidth = ScreenDPI.ScaleWidth(16);

		public AttributeDetailsCell(StructItem item, StructColumn column) :
			base(item, column)
		{
		}

		public new AttributeItem Item
		{
			get { return base.Item as AttributeItem; }
		}

		public override bool CanWrite()
		{
			return false;
		}

		public override object Value
		{
			get
			{
				List<string> imageComponents = new List<string>();
				// With no item or no attribute the list stays empty, and GetImage then returns
				// null, so the cell shows no picture.
				if (Item != null && Item.Attribute != null)
				{
					imageComponents = GetImageComponents();
				}
				return GetImage(imageComponents);
			}
			set { }
		}

		public override Type ValueType
		{
			get { return typeof(Bitmap); }
		}

		public Image GetImage(List<string> imageComponents)
		{
			if (imageComponents.Count == 0)
			{
				return null;
			}

			Bitmap img = null;
			// Key then Formula gives the key "KeyFormula"; because GetImageComponents adds names
			// in a fixed order, one set of flags always maps to one cache entry.
			string cacheKey = string.Join(string.Empty, imageComponents.ToArray());
			lock (s_BitmapCache)
			{
				if (!s_BitmapCache.TryGetValue(cacheKey, out img))
				{
					// One slot per component: two components give a bitmap two slots wide and one
					// slot high.
					img = new Bitmap(k_ComponentWidth * imageComponents.Count, k_ComponentHeight);
					using (Graphics grp = Graphics.FromImage(img))
					{
						for (int componentIndex = 0; componentIndex < imageComponents.Count; componentIndex++)
						{
							// Icons are looked up by the attribute image name followed by the
							// component name; a missing icon leaves its slot blank without
							// shifting later ones.
							Image componentImage = Editor.Icons.Get(ItemImage.Attribute + imageComponents[componentIndex]);
							if (componentImage != null)
							{
								Point location = new Point(componentIndex * k_ComponentWidth, 0);
								Rectangle rect = new Rectangle(location, new Size(k_ComponentWidth, k_ComponentHeight));
								grp.DrawImage(componentImage, rect);
							}
						}
					}
					// The cached bitmap itself is returned, so every later hit hands out the same
					// instance.
					s_BitmapCache[cacheKey] = img;
				}
			}
			return img;
		}

		/// <summary>
		/// Expects Value to have checked that the item and its attribute exist; the order of these
		/// checks fixes the left-to-right order of the icons.
		/// </summary>
		private List<string> GetImageComponents()
		{
			List<string> imageComponents = new List<string>();
			if (Item.IsKey)
			{
				imageComponents.Add("Key");
			}
			if (Item.IsFormula)
			{
				imageComponents.Add("Formula");
			}
			if (Item.IsSubtype)
			{
				imageComponents.Add("Subtype");
			}
			if (Item.IsForeignKey)
			{
				imageComponents.Add("Foreign");
			}
			if (Item.IsInferred)
			{
				imageComponents.Add("Inferred");
			}
			if (Item.IsRedundant)
			{
				imageComponents.Add("Redundant");
			}
			if (Item.IsDescriptionAttribute)
			{
				imageComponents.Add("Description");
			}
			if (Item.IsImageAttribute)
			{
				imageComponents.Add("Image");
			}
			return imageComponents;
		}

		/// <summary>
		/// Produces one itemized line per trait, joined by line breaks, or an empty string when
		/// there is no attribute or no line was added. Formula adds no line here, and redundant
		/// adds one only when the level has an associated table.
		/// </summary>
		public string GetInformation()
		{
			List<string> informationStrings = new List<string>();
			if (Item.Attribute != null)
			{
				if (Item.IsKey)
				{
					// A key is described as the level's primary key when that key has exactly one
					// member, otherwise as part of it.
					informationStrings.Add(Item.Level.PrimaryKey.Count == 1 ? 
						Messages.LevelPrimaryKey : 
						Messages.PartOfLevelPrimaryKey);
				}
				if (Item.IsSubtype)
				{
					string groupName = Messages.NoGroup;
					// Zero groups keep the no-group text, one group gives its name, and more than
					// one gives the several-groups text.
					List<Group> groups = Group.GetWithAttribute(Item.Attribute);
					if (groups.Count == 1)
					{
						groupName = groups[0].Name;
					}
					else if (groups.Count > 1)
					{
						groupName = Messages.MoreThanOneGroup;
					}
					informationStrings.Add(Messages.FormatSubtypeOfIn(
						((Entity)Item.Attribute.SuperType).Name,
						groupName));
				}
				if (Item.IsDescriptionAttribute)
				{
					informationStrings.Add(Messages.DescriptionAttribute);
				}
				if (Item.IsImageAttribute)
				{
					informationStrings.Add(Messages.ImageAttribute);
				}
				if (Item.IsForeignKey)
				{
					// When the transaction attribute itself is a foreign key, the target
					// transaction and level are named, and nothing is added if that target is
					// null; otherwise the generic text is used. The inferred case below follows
					// the same pattern.
					if (Item.TransactionAttribute.IsForeignKey)
					{
						TransactionLevelRelation formula = Item.TransactionAttribute.ForeignKeyTo;
						if (formula != null)
						{
							informationStrings.Add(Messages.FormatForeignKeyToTransaction(formula.RelatedTransaction.Name, formula.RelatedLevel.Name));
						}
					}
					else
					{
						informationStrings.Add(Messages.ForeignKey);
					}
				}
				if (Item.IsInferred)
				{
					if (Item.TransactionAttribute.IsInferred)
					{
						TransactionLevelRelation transactionLevel = Item.TransactionAttribute.InferredIn;
						if (transactionLevel != null)
						{
							informationStrings.Add(Messages.FormatInferredInTransaction(transactionLevel.RelatedTransaction.Name, transactionLevel.RelatedLevel.Name));
						}
					}
					else
					{
						informationStrings.Add(Messages.Inferred);
					}
				}
				if (Item.IsRedundant)
				{
					if (Item.Level.Level.AssociatedTable != null)
					{
						informationStrings.Add(Messages.FormatRedundantInTable(
							((Entity)Item.Level.Level.AssociatedTable).Name));
					}
				}
			}
			if (informationStrings.Count == 0)
			{
				return string.Empty;
			}

			informationStrings = informationStrings.ConvertAll(delegate(string s) 
			{
				return Messages.FormatItemizeStr(s);
			} );
			return string.Join(Environment.NewLine, informationStrings.ToArray());
		}
	}
}
