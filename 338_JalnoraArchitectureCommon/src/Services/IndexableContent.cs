/*
 * Pairs a piece of text with its ContentType, and offers a shared Empty instance for the case of
 * no content.
 */
using Jalnora.Common.Framework;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
    public class IndexableContent
    {
        #region Construction
        /// <summary>
        /// Field initializers run before this body, so the PlainText and string.Empty defaults are
        /// always replaced by the arguments, including a null content.
        /// </summary>
        public IndexableContent(string content, ContentType type)
        {
            this._content = content;
            this._contentType = type;
        }
        #endregion

        #region Properties
        private ContentType _contentType = ContentType.PlainText;
        public ContentType ContentType
        {
            get
            {
                return this._contentType;
            }
            set
            {
                this._contentType = value;
            }
        }

        private string _content = string.Empty;
        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }

        /// <summary>
        /// One instance is shared by every caller of Empty; both properties have setters, so
        /// changing it changes what all of those callers see.
        /// </summary>
        private static readonly IndexableContent _empty = new IndexableContent(string.Empty, ContentType.PlainText);
        public static IndexableContent Empty
        {
            get
            {
                return _empty;
            }
        }
        #endregion
    }
}
