/*
 * Builds a parameter-entry form from a query's parameter list and turns the user's edits back into
 * runtime parameters. SetQueryInfo must run first. For each parameter it parses the type string,
 * adds a label and a type-specific editor to a two-column table, and records the parameter-editor
 * pair. ConvertParameterValueFromString turns each stored string value into the editor's starting
 * value. On OK, btnOK_Click walks the recorded pairs in the same order, casts each editor back by
 * the same parsed type, formats its value as a string and exposes the list through
 * RuntimeParameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;
using Jalnora.GXquery.API;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs
{
	public partial class QueryParametersDialog : Form
	{
		/// <summary>
		/// Only btnOK_Click assigns this, so it stays empty when the dialog is closed any other
		/// way.
		/// </summary>
		private List<GXqueryRuntimeParameter> m_RuntimeParameters = new List<GXqueryRuntimeParameter>();
		public IEnumerable<GXqueryRuntimeParameter> RuntimeParameters
		{
			get { return m_RuntimeParameters; }
		}

		public QueryParametersDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Keeps each parameter beside its editor, in table row order. btnOK_Click casts each
		/// editor by re-parsing the parameter type, so those casts only hold while the editor class
		/// matches what CreateEditorControl picked for that type.
		/// </summary>
		private List<KeyValuePair<GXqueryParameter, Control>> m_EditorControls = new List<KeyValuePair<GXqueryParameter, Control>>();
		
		/// <summary>
		/// Replaces any earlier editor list. Layout is suspended so that all rows are added in one
		/// batch.
		/// </summary>
		public void SetQueryInfo(GXqueryQueryInfo info)
		{
			m_EditorControls = new List<KeyValuePair<GXqueryParameter, Control>>();

			Text = string.Format(Messages.EditQueryParameters, info.Name);
			SuspendLayout();
			pnlFields.SuspendLayout();
			int i = 0;
			foreach (GXqueryParameter param in info.Parameters)
			{
				Label fieldLabel = new Label();
				fieldLabel.Anchor = AnchorStyles.Right;
				fieldLabel.Text = param.Description + ":";
				fieldLabel.TextAlign = ContentAlignment.MiddleRight;
				pnlFields.Controls.Add(fieldLabel, 0, i);

				// Enum.Parse throws ArgumentException when the type string matches no member name
				// of the enum.
				GXqueryParameterType type = (GXqueryParameterType)Enum.Parse(typeof(GXqueryParameterType), param.Type);
				Control editorControl = CreateEditorControl(type, param.Value);
				editorControl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				pnlFields.Controls.Add(editorControl, 1, i);

				// Only the first row's editor takes focus.
				if (i == 0)
					editorControl.Select();

				m_EditorControls.Add(new KeyValuePair<GXqueryParameter, Control>(param, editorControl));
				i++;
			}
			pnlFields.ResumeLayout(true);
			// The height is the table's preferred height plus one button height plus a fixed 70.
			// For example, a 120 pixel table and a 23 pixel button give 213.
			Height = pnlFields.GetPreferredSize(pnlFields.Size).Height + btnCancel.Height + 70;
			ResumeLayout(true);
			// Setting the minimum to the computed size stops the user from shrinking the form
			// below its rows.
			MinimumSize = this.Size;
		}

		/// <summary>
		/// Returns a boxed value whose runtime type fits the editor built for that type. Failed
		/// parses fall back to defaults instead of throwing.
		/// </summary>
		private object ConvertParameterValueFromString(GXqueryParameterType type, string value)
		{
			switch (type)
			{
				case GXqueryParameterType.B:
					// Any text other than "true" in any casing, including null, gives false.
					return string.Equals(value, "true", StringComparison.InvariantCultureIgnoreCase);
				case GXqueryParameterType.I:
					int intVal = 0;
					// A failed parse leaves 0, so "abc" becomes 0.
					int.TryParse(value, out intVal);
					return intVal;
				case GXqueryParameterType.R:
					System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
					provider.CurrencyDecimalSeparator = ".";
					provider.CurrencyGroupSeparator = ",";
					double doubleVal = 0.0;
					// Only AllowDecimalPoint and AllowThousands are permitted. A failed parse
					// returns 0.0.
					double.TryParse(value, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, provider, out doubleVal);
					return doubleVal;
				case GXqueryParameterType.D:
				case GXqueryParameterType.T:
					DateTime dateVal = new DateTime();
					System.Globalization.DateTimeFormatInfo DateTimeFormatInfo = null;
					// A hyphen selects the invariant culture's formats. Otherwise a month/day/year
					// short date pattern is used, the same shape btnOK_Click writes for D.
					if (value.Contains("-"))
					{
						DateTimeFormatInfo = System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat;
					}
					else
					{
						DateTimeFormatInfo = new System.Globalization.DateTimeFormatInfo();
						DateTimeFormatInfo.ShortDatePattern = "MM/dd/yyyy";
					}

					// On failure TryParse sets dateVal to DateTime.MinValue, and that value is
					// returned.
					DateTime.TryParse(value, DateTimeFormatInfo, System.Globalization.DateTimeStyles.None, out dateVal);
					return dateVal;
				default:
					return value;
			}
		}

		/// <summary>
		/// Picks the editor class by parameter type and seeds it with the converted base value. Any
		/// type not listed falls to a plain text editor.
		/// </summary>
		private Control CreateEditorControl(GXqueryParameterType type, string baseValue)
		{
			switch (type)
			{
				case GXqueryParameterType.I:
					return new UltraMaskedEdit()
					{
						InputMask = "nnnnnnn",
						Value = ConvertParameterValueFromString(type, baseValue)
					};
				case GXqueryParameterType.R:
					return new UltraMaskedEdit()
					{
						InputMask = "{double:9.4}",
						Value = ConvertParameterValueFromString(type, baseValue)
					};
				// The cast holds because the converter's B branch returns a bool in every case.
				case GXqueryParameterType.B:
					return new UltraCheckEditor()
					{
						Checked = (bool)ConvertParameterValueFromString(type, baseValue)
					};
				case GXqueryParameterType.D:
					UltraCalendarCombo dateEditor = new UltraCalendarCombo();
					CalendarCombo.DateButton dateButton = new CalendarCombo.DateButton();
					dateEditor.DateButtons.Add(dateButton);
					dateEditor.NonAutoSizeHeight = 0;
					dateEditor.Value = ConvertParameterValueFromString(type, baseValue);
					return dateEditor;
				case GXqueryParameterType.T:
					UltraDateTimeEditor dateTime = new UltraDateTimeEditor();
					dateTime.MaskInput = "{LOC}mm/dd/yyyy hh:mm:ss tt";					
					dateTime.Value = ConvertParameterValueFromString(type, baseValue);
					return dateTime;
				default:
					UltraTextEditor stringBox = new UltraTextEditor();
					stringBox.Value = ConvertParameterValueFromString(type, baseValue);
					return stringBox;
			}
		}

		/// <summary>
		/// Rebuilds the result list on every click, so only the latest submission is kept.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			m_RuntimeParameters = new List<GXqueryRuntimeParameter>();
			foreach (KeyValuePair<GXqueryParameter, Control> pair in m_EditorControls)
			{
				var param = new GXqueryRuntimeParameter();
				param.Name = pair.Key.Name;
				GXqueryParameterType type = (GXqueryParameterType)Enum.Parse(typeof(GXqueryParameterType), pair.Key.Type);

				switch (type)
				{
					case GXqueryParameterType.I:
						UltraMaskedEdit intMask = (UltraMaskedEdit)pair.Value;
						param.Value = intMask.Value.ToString();
						break;
					case GXqueryParameterType.R:
						UltraMaskedEdit numberMask = (UltraMaskedEdit)pair.Value;
						double doubleVal = 0.0;
						// The editor's value is re-parsed under the current culture, then written
						// out with a freshly built NumberFormatInfo, so the output does not follow
						// the user's culture.
						if (double.TryParse(numberMask.Value.ToString(), System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out doubleVal))
						{
							System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
							provider.CurrencyDecimalSeparator = ".";
							provider.CurrencyGroupSeparator = "";
							param.Value = doubleVal.ToString(provider);
						}
						break;
					case GXqueryParameterType.B:
						UltraCheckEditor check = (UltraCheckEditor)pair.Value;
						param.Value = check.Checked.ToString();
						break;
					case GXqueryParameterType.D:
						UltraCalendarCombo datePicker = (UltraCalendarCombo)pair.Value;
						// Writes dates as month/day/year, the shape the converter's non-hyphen
						// branch reads back.
						param.Value = ((DateTime)datePicker.Value).ToString("MM/dd/yyyy");
						break;
					case GXqueryParameterType.T:
						UltraDateTimeEditor dateTimePicker = (UltraDateTimeEditor)pair.Value;
						// HH gives a 24-hour clock, so an afternoon hour such as 4 PM is written
						// as 16, with no AM/PM marker.
						param.Value = ((DateTime)dateTimePicker.Value).ToString("MM/dd/yyyy HH:mm:ss");
						break;
					default:
						UltraTextEditor text = (UltraTextEditor)pair.Value;
						param.Value = text.Text;
						break;
				}
				m_RuntimeParameters.Add(param);
			}

			// The OK button has no DialogResult of its own. Setting it here closes the modal form
			// only after the list is built.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
