/*
 * Hosts the show-details checkbox for the database list report. Each change of the checkbox raises
 * ShowDetailsChanged with the new checked state and then asks the view to refresh its items.
 */
using System;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Common.Events;

namespace Jalnora.Packages.Elderen.UI.ReportView.TopPanes
{
	public partial class ListDatabaseTopPane : ReportViewPane
	{		
		public ListDatabaseTopPane()
		{
			InitializeComponent();
		}

		public event EventHandler<EventArgs<bool>> ShowDetailsChanged;

		private void OnShowDetailsChanged(){
			if (ShowDetailsChanged != null)
				ShowDetailsChanged(this, new EventArgs<bool>(cboxShowDetail.Checked));
			// The refresh is requested even when no handler is attached.
			OnRefreshViewItemsRequired();
		}

		private void cboxShowDetail_CheckedChanged(object sender, EventArgs e)
		{
			OnShowDetailsChanged();
		}

		/// <summary>
		/// A WinForms CheckBox raises CheckedChanged only when the value actually changes, so
		/// setting a different value also raises ShowDetailsChanged.
		/// </summary>
		public void SetDetailedReport(bool detailed)
		{
			cboxShowDetail.Checked = detailed;
		}
	}
}
