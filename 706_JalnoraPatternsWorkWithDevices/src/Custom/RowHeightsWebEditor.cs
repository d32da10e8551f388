/*
 * Dialog that lists each table row with its height and lets the user change the selected row's
 * height in a text box. The heights list passed in is kept and written to directly, so the caller
 * sees every edit. Window position and list view layout are restored from user settings when the
 * dialog opens and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Common.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

using Jalnora.Elderen.UI.Resources;
using Strings=Jalnora.Elderen.UI.Resources.Strings;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public partial class RowHeightsWebEditor : Form
	{
		/// <summary>
		/// Settings key shared by StorePosition and RestorePosition.
		/// </summary>
		private const string SECTION_NAME = @"WorkWithDevices.ElementStylesEditor";

		private IList<string> m_Heights;

		public RowHeightsWebEditor(IList<string> heights, string propertyName, IList<string> rowNames)
		{
			InitializeComponent();

			Text = propertyName;
			columnHeader1.Text = Strings.Row;
			columnHeader2.Text = Strings.Height;

			LoadData(heights, rowNames);
			RestorePosition();
		}

		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.SetUserSettingListView(SECTION_NAME, listViewSizes);
		}

		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.GetUserSettingListView(SECTION_NAME, listViewSizes);
		}

		private void LoadData(IList<string> heights, IList<string> rowNames)
		{
			m_Heights = heights;

			int row = 1;

			foreach (string height in heights)
			{
				string rowDescription = row.ToString();

				// Rows are numbered from 1, and a row name is appended only when one exists for
				// that position and is not blank, giving labels such as "2. Name, Email".
				if (row <= rowNames.Count && !string.IsNullOrWhiteSpace(rowNames[row - 1]))
				{
					rowDescription += ". " + rowNames[row - 1];
				}

				ListViewItem item = listViewSizes.Items.Add(rowDescription);
				item.SubItems.Add(height);

				if (row == 1)
					item.Selected = true;

				row++;
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			StorePosition();
			base.OnClosing(e);
		}

		private void textBoxValue_TextChanged(object sender, EventArgs e)
		{
			string value = textBoxValue.Text;
			decimal numberValue;
			string measurement;

			// Input is normalized before it is stored: a bare number gains px, while a percentage
			// or text that does not parse is stored as an empty height.
			if (LengthPropertyValidator.IsCssValid(value, out numberValue, out measurement) && !(measurement == "%"))
			{
				if (string.IsNullOrEmpty(measurement))
					value = numberValue.ToString() + "px";
			}
			else
				value = "";

			// The list allows at most one selection, so this updates both the backing list and the
			// visible cell of that single row.
			foreach (ListViewItem item in listViewSizes.SelectedItems)
			{
				m_Heights[item.Index] = value;
				item.SubItems[1].Text = value;
			}
		}

		private void listViewSizes_SelectedIndexChanged(object sender, EventArgs e)
		{
			string value = null;
			foreach (ListViewItem item in listViewSizes.SelectedItems)
			{
				value = item.SubItems[1].Text;
				break;
			}
			labelValue.Enabled = textBoxValue.Enabled = value != null;
			// Assigning Text raises TextChanged when the text differs, which stores the normalized
			// form of the newly selected row's height back into that row.
			textBoxValue.Text = value ?? string.Empty;
		}
	}
}
