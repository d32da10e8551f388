using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de pares descripción-valor
    /// </summary>
    public class DescriptionValueWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DescriptionValueWebTypeEditor"/>
        /// </summary>
        public DescriptionValueWebTypeEditor()
            : base()
        {
        }
        #endregion //Constructors
    }
}
