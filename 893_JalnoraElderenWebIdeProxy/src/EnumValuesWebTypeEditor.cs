using System.Drawing.Design;
using System.Windows.Forms.Design;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;
using System.Windows.Forms;

namespace Jalnora.Elderen.WebIdeProxy
{
	/// <summary>
	/// Editor de tiposEnumerativos
	/// </summary>
    public class EnumValuesWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="EnumValuesWebTypeEditor"/>
        /// </summary>
        public EnumValuesWebTypeEditor()
            : base()
        {
        }
        #endregion //Constructors
    }
}
