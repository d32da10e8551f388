using Jalnora.Elderen.WebIdeProxy.TypeEditors;
namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Modal editor for object parameters. It sets no properties of its own and relies on the base
    /// defaults.
    /// </summary>
    public class ObjectParametersWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ObjectParametersWebTypeEditor"/>
        /// </summary>
        public ObjectParametersWebTypeEditor()
            : base()
        {
        }
        #endregion
    }
}
