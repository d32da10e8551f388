using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Patterns.QueryDashboard.Parts;
using Jalnora.Common.Controls.Editors;
using Jalnora.Editors.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Patterns.QueryDashboard.Editors.Parameters;
using Jalnora.Patterns.QueryDashboard.Editors.Parameters.Items;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters
{
	/// <summary>
	/// Editor for the parameters of the pattern.
	/// </summary>
	internal class ParametersEditor : StructPartEditor
	{
		/// <summary>
		/// Add columns for the Parameters
		/// </summary>
		/// <param name="columns"></param>
		protected override void DefineColumns(StructEditorColumns columns)
		{
			// Name must be filled in and distinct among sibling parameters; DataType must be
			// filled in but may repeat.
			base.DefineColumns(columns);

			StructColumn column;
			column = columns.Add("Name", Messages.MMName, true, true, 100);
			column.IsValueRequired = true;
			column.IsValueUniqueAmongSiblings = true;

			column = columns.Add("DataType", Resources.Strings.DataType, true, true, 100);
			column.IsValueRequired = true;
		}

		/// <summary>
		/// Add icons for the Parameters content and for its instances.
		/// </summary>
		/// <param name="icons"></param>
		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			StructEditorIcons i = icons;

			i.Add(ItemImage.Root, Images.Pattern_Parameters);
			i.Add(ItemImage.Parameter, Images.Pattern_Parameter);
		}

		/// <summary>
		/// Returns the pattern instance.
		/// </summary>
		private PatternInstance Instance
		{
			// Throws a NullReferenceException if the viewed data is not a ParametersPart.
			get { return ((this.Viewed.GetData() as ParametersPart).KBObject as PatternInstance); }
		}

		/// <summary>
		/// Returns the pattern instance element of the parameters section.
		/// </summary>
		/// <returns></returns>
		private PatternInstanceElement ParametersElement()
		{
			String lPath;

			// The "//" path selects the first "Parameters" element anywhere in the part, not only
			// at the top level.
			lPath = String.Format("//{0}", "Parameters");
			return Instance.PatternPart.SelectSingleElement(lPath);
		}

		/// <summary>
		/// Depending on the item kind, create the correct item.
		/// </summary>
		/// <param name="kind"></param>
		/// <returns></returns>
		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Parameter)
			{
				// A new element is created under the Parameters section, but the item only keeps
				// its attributes; SaveToPart rebuilds the elements later.
				PatternInstanceElement lPie = CreateParameter();
				return new ParameterItem(this, lPie.Attributes);
			}

			return base.CreateItem(kind);
		}

		/// <summary>
		/// Loads the pattern's part to display on the editor.
		/// </summary>
		protected override void LoadFromPart()
		{
			RootItem rootItem;
			rootItem = new RootItem(this, ParametersElement().Attributes);
			String lPath;

			// Every "Parameter" element anywhere in the part is loaded, in document order.
			lPath = String.Format("//{0}", "Parameter");
			foreach (PatternInstanceElement lPie in Instance.PatternPart.SelectElements(lPath))
			{
				ParameterItem parameterItem;

				parameterItem = new ParameterItem(this, lPie.Attributes);
				rootItem.Items.Add(parameterItem);
			}

			InsertItem(StructPosition.Root(), rootItem);
		}

		/// <summary>
		/// Converts the editor in the pattern's part
		/// </summary>
		protected override void SaveToPart()
		{
			PatternInstanceElement parentElement;
			parentElement = ParametersElement();

			// Removes the first child until none remain, so the section is emptied before the
			// editor's items are written back; removing while iterating by index would skip
			// children.
			bool stable = false;
			while (!stable)
			{
				if (parentElement.Children.Count == 0)
				{
					stable = true;
				}
				else
				{
					parentElement.Children.RemoveElement(parentElement.Children[0]);
				}
			}

			List<ParameterItem> items;
			items = GetAllItems<ParameterItem>(ItemKind.Parameter).ToList();
			foreach (ParameterItem item in items)
			{
				// Items with no data are dropped from the saved part.
				if (item.Data != null)
				{
					PatternInstanceElement lPie;
					lPie = CreateParameter();
					parentElement.Children.AddElement(lPie);

					// Set parameter in the part the same as parameter in the editor
					PatternInstanceElementAttributes dataEditor;
					dataEditor = (item.Data as PatternInstanceElementAttributes);
					// Only values that differ from their default and are not null are copied, so
					// defaults stay implicit in the saved element.
					foreach (String attribute in dataEditor.Order)
						if (!dataEditor.IsPropertyDefault(attribute))
						{
							Object value;
							value = dataEditor.GetPropertyValue(attribute);
							if (value != null)
								lPie.Attributes.SetPropertyValue(attribute, value);
						}
				}
			}
		}

		/// <summary>
		/// Create an instance of Parameter
		/// </summary>
		/// <returns></returns>
		private PatternInstanceElement CreateParameter()
		{
			return InstanceHelper.NewElement(ParametersElement(), "Parameter");
		}
	}
}
