using System;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// The product's message boxes.
	/// </summary>
	public static class StandardMessageBox
	{
		/// <summary>
		/// Shows an exception to the user as an error, with its details.
		/// </summary>
		public static DialogResult Handle(Exception exception)
		{
			return MessageBox.Show(ExceptionInformationHelper.GetInformation(exception, ExceptionInformationHelper.InformationType.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
