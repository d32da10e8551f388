using System.Windows.Forms;
using System.Windows.Forms.Design;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de ClassPath
	/// </summary>
	public class ClassPathWebTypeEditor : ModalWebTypeEditor
	{
		#region Constructors
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="ClassPathWebTypeEditor"/>
		/// </summary>
		public ClassPathWebTypeEditor() : base()
		{
		}
		#endregion	
	}
}
