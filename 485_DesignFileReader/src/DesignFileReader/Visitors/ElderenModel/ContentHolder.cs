using DesignToGxml.Core;
using DesignToGxml.Models.ElderenModel.Utils;
using EldeRen.DesignOps.LayoutEngines.Utils;
using EldeRen.DesignOps.Templates;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    /// <summary>
    /// Representa un <code>ContentHolder</code> en EldeRen.
    /// </summary>
    public class ContentHolder : Canvas
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ContentHolder"/>.
        /// </summary>
        /// <param name="name">El nombre del <see cref="ContentHolder"/>.</param>
        public ContentHolder(string name)
        {
            Name = name;
            // The scroll cell class replaces the default table cell class returned by
            // CellStyleClass.
            CellStyleClass = $"{BaseStyle.ExternalDesignTableCellScroll}";
        }

        /// <summary>
        /// Normaliza el <see cref="ContentHolder"/> para su uso en EldeRen.
        /// </summary>
        /// <returns>Un string con la normalización del valor.</returns>
        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, null);
        }

        /// <summary>
        /// Normaliza el <see cref="ContentHolder"/> para su uso en EldeRen.
        /// </summary>
        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // Same guard as the other controls: the flag keeps the wrapping table from wrapping
            // this holder again, and finally resets it even on failure.
            if (CreatingMargins == false && AlignUtils.NeedTable(this))
            {
                Table wrappedInTable = AlignUtils.WrapInTable(this, this.Parent, this.Name);

                try
                {
                    CreatingMargins = true;
                    return wrappedInTable.ToGxml(outputForWeb, overrides);
                }
                finally
                {
                    CreatingMargins = false;
                }
            }

            var sb = new StringBuilder();

            sb.Append("<contentholder");

            // Only the name is written; position, size and theme class appear in ToString, not in
            // this markup.
            sb.Append($" controlName='{Name}'");

            sb.Append("/>");

            return sb.ToString();
        }

        public override string ToString()
        {
            return string.Format("<placeholder name='{0}' class='{1}' left='{2}' top='{3}' width='{4}' height='{5}' constraints='{6}' />", this.Name, ThemeClass, this.X.ToString(true), this.Y.ToString(true), this.Width.ToString(true), this.Height.ToString(true), this.Constraints);
        }
    }
}
