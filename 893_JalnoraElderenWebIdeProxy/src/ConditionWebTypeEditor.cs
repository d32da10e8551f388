using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de la Condicion del For Each
	/// </summary>
	public class ConditionWebTypeEditor : ModalWebTypeEditor
	{
		#region Constructors
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="ConditionWebTypeEditor"/>
		/// </summary>
		public ConditionWebTypeEditor() : base()
		{
		}
		#endregion //Constructors
	}
}
