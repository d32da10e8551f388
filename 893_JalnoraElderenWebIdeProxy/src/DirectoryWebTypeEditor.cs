using System.IO;
using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de Directory
	/// </summary>
    public class DirectoryWebTypeEditor : ModalWebTypeEditor
	{
		#region Constructors
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="DirectoryWebTypeEditor"/>
		/// </summary>
		public DirectoryWebTypeEditor() : base()
		{
		}
		#endregion //Constructors
	}
}
