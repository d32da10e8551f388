using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de un text expression
	/// </summary>
    public class TextExpressionWebTypeEditor : ModalWebTypeEditor
	{
		#region Constructors
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="TextExpressionWebTypeEditor"/>
		/// </summary>
		public TextExpressionWebTypeEditor() : base()
		{
		}
		#endregion //Constructors
	}
}
