using System.ComponentModel;
using System.Drawing.Design;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Types;

using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de l'ordre del for each
	/// </summary>
	public class OrderWebTypeEditor : ModalWebTypeEditor
	{
		#region Constructors
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="OrderWebTypeEditor"/>
		/// </summary>
		public OrderWebTypeEditor() : base()
		{
		}
		#endregion //Constructors
	}
}
