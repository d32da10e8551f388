/*
 * Yes/No warning dialog shown when theme classes are missing, with a checkbox to remember the
 * answer. Setting MissingThemeClasses fills the prompt text, and RememberAnswer reads or sets the
 * checkbox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public partial class ThemeClassReferenceValidatorControl : Form
	{
		public ThemeClassReferenceValidatorControl()
		{
			InitializeComponent();
			this.pictureBox1.Image = GdiHelper.ToBitmap(SystemIcons.Warning);
		}

		public IEnumerable<string> MissingThemeClasses
		{
			set
			{
				// Two or more names use the plural message with quoted, comma-joined names, so A
				// and B give 'A','B'. One name uses the singular message; an empty list passes
				// null.
				if (value.Count() > 1)
					this.lblText.Text = Messages.FormatThemeClassesDoNotExistConfirmation(string.Join(",", value.Select(c => "'" + c + "'").ToArray()));
				else
					this.lblText.Text = Messages.FormatThemeClassDoesNotExistConfirmation(value.FirstOrDefault());
			}
		}

		public bool RememberAnswer
		{
			get { return this.chxRemember.CheckState == CheckState.Checked; }
			set { this.chxRemember.CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
		}
	}
}
