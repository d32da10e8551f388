using Jalnora.Common.Descriptors;
using Crownwood.Magic.Controls;
using Jalnora.Common.Controls.Descriptors;
using System.Windows.Forms;

namespace Jalnora.Common.Wizard
{
	public interface IWizardDescriptor
	{
		IWizardPageDescriptor FirstPage
		{
			get;
		}

		/// <summary>
		/// Devuelve si todavia hay paginas despues de la pagina actual
		/// </summary>
		/// <param name="currentPage"></param>
		/// <returns></returns>
		bool HasMorePages( IWizardPageDescriptor currentPage, object data);

		/// <summary>
		/// Devuelve la pagina despues de la pagina pasada por parametro
		/// </summary>
		/// <param name="currentPage"></param>
		/// <param name="data"></param>
		/// <returns>null si no existe la pagina</returns>
		IWizardPageDescriptor NextPage(IWizardPageDescriptor currentPage, object data);
		
		
		/// <summary>
		/// When false, Next does nothing after the last page.
		/// </summary>
		bool ShowSummaryPage { get; }

        bool CustomButtonVisible { get; }
        string CustomButtonText { get; }
        /// <summary>
        /// None keeps the dialog open after the custom button is clicked.
        /// </summary>
        DialogResult CustomButtonDialogResult { get; }

        /// <summary>
        /// Used as the caption of every page and of the summary.
        /// </summary>
        string Title { get; }
	}
}
