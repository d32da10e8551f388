/*
 * Supplies the choices for an index member's Name autocomplete: the attributes of the editor's
 * data view, each shown by its name.
 */
using System.Collections.Generic;

using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Providers
{
    internal class DataViewAttributeProvider : OptionProvider<Attribute>
    {
        DataViewIndexesEditor m_editor;

        public DataViewAttributeProvider(DataViewIndexesEditor editor)
        {
            m_editor = editor;
        }

        /// <summary>
        /// Recomputed from the data view's structure on every read, so it reflects the current
        /// attributes rather than a snapshot.
        /// </summary>
        public override IEnumerable<Attribute> Items
        {
            get
            {
                return m_editor.DataView.DataViewStructure.Attributes.ConvertAll<DataViewAttribute, Attribute>(
                    delegate(DataViewAttribute dva)
                    {
                        return dva.Attribute;
                    });
            }
        }

        public override string GetString(Attribute obj)
        {
            return obj.Name;
        }
    }
}
