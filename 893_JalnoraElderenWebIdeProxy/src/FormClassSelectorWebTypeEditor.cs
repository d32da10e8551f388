using Jalnora.Elderen.WebIdeProxy.TypeEditors;
namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de selección de clase de formulario
    /// </summary>
    public class FormClassSelectorWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="FormClassSelectorWebTypeEditor"/>
        /// </summary>
        public FormClassSelectorWebTypeEditor()
            : base()
        {
        }
        #endregion
    }
}
