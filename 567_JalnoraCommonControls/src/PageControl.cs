using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Jalnora.Common.Controls.Descriptors;

namespace Jalnora.Common.Controls
{
    /// <summary>
    /// Panel usado para mostrar una lista de propiedades de un objeto. Las propiedades pueden ser indicadas
    /// usando la propiedad pública <see cref="Properties"/> o mendiante el método <see cref="Initialize(object, IEnumerable{string},Control)"/>
    /// Si se desea el panel puede ser hijo de otro control, en cuyo caso el panel ocupara todo ese control
    /// </summary>
    public class PageControl : Panel
    {
        /// <summary>
        /// Replaced on every Initialize call; only the last builder is kept.
        /// </summary>
        private PropertiesPanelBuilder m_Builder;

        private Collection<string> m_Properties;

        private Control m_customControl;

        /// <summary>
        /// Constructor del panel
        /// </summary>
        public PageControl()
        {
        }

        /// <summary>
        /// Método usado para indicar que panel y props mostrar.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="properties"></param>
        public void Initialize(object obj, IEnumerable<string> properties, Control customControl)
        {
            // The builder receives customControl directly, so storing it afterwards only affects a
            // later call to Initialize(object).
            m_Builder = new PropertiesPanelBuilder(this, obj, properties, customControl);
            m_Builder.Construct();
            m_customControl = customControl;
        }

        /// <summary>
        /// Inicializa el objeto con las propiedades declaradas por la clase.
        /// </summary>
        /// <param name="obj"></param>
        public void Initialize(object obj)
        {
            // Uses the Properties and CustomControl values as they stand at this call, so set both
            // before calling; a later change to either does not rebuild the panel.
            m_Builder = new PropertiesPanelBuilder(this, obj, m_Properties, m_customControl);
            m_Builder.Construct();
        }

        /// <summary>
        /// Map del control personalizado
        /// </summary>
        [Browsable(true)]
        public Control CustomControl
        {
            // Also overwritten by Initialize(object, IEnumerable<string>, Control).
            get { return m_customControl; }
            set { m_customControl = value; }
        }

        /// <summary>
        /// Propiedades a mostrar por el panel
        /// </summary>
        [Browsable(true)]
        public Collection<string> Properties
        {
            // Null until assigned, and Initialize(object) passes it to the builder as is.
            get { return m_Properties; }
            set { m_Properties = value; }
        }
    }
}
