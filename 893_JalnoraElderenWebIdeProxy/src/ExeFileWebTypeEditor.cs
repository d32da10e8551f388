using System.Windows.Forms;
using System.Windows.Forms.Design;

using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de archivos ejecutables
	/// </summary>
	public class ExeFileWebTypeEditor : ModalWebTypeEditor
	{
		#region Constructors
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="ExeFileWebTypeEditor"/>
		/// </summary>
		public ExeFileWebTypeEditor() : base()
		{
		}
		#endregion	
	}
}
