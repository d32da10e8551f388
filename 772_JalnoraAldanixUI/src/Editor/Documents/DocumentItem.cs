/*
 * Supplies the row type for documents in the documents tree. DocumentItem is created with the
 * Document item kind and wraps a DocumentObject. For the "Name" column it builds a
 * DocumentNameCell, and every other column gets the base cell. DocumentNameCell reports string as
 * its value type and reads and writes the document's Name directly.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Aldanix.Common.Objects;

using DocNames = System.Resources.ResXResourceReader;
using System.Windows.Forms.Design;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Aldanix.UI.Editor.Documents
{
	internal class DocumentItem : StructItem
	{
		public DocumentItem(DocumentsControl editor, Aldanix.Common.Objects.DocumentObject document)
			: base(editor, ItemKind.Document, document)
		{
		}

		protected override StructCell CreateCell(StructColumn column)
		{
            if (column.Name.Equals("Name"))
				return new DocumentNameCell(this, column);

			return base.CreateCell(column);
		}
	}

    internal class DocumentNameCell : StructCellDefault
    {
        public DocumentNameCell(StructItem item, StructColumn column)
            : base(item, column)
        {
        }
        public override System.Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public override object Value
        {
            get
            {
                // Returns an empty string rather than null when the cell may not be read or the
                // item holds no DocumentObject, so the grid always gets a string.
                DocumentObject document = Item.Data as DocumentObject;
                if (CanRead() == false || document == null)
                    return string.Empty;

                return document.Name;
            }
            set
            {
                DocumentObject document = Item.Data as DocumentObject;
                // ValidateName runs before the assignment, so an override that throws leaves Name
                // unchanged. When the item holds no DocumentObject, the new value is dropped
                // without any effect.
                if (document != null)
                {
                    ValidateName(value.ToString());
                    document.Name = value.ToString();
                }
            }
        }

	    protected virtual void ValidateName(string name)
        {
        }
    }
}
