using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Text;
using System.IO;


namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Report item for a KB object, that displays the XML returned by <see cref="ReportItem.DataXml"/>
	/// (to be defined by the class derived from <see cref="KBObjectReportItem"/>).
	/// </summary>
	public abstract class KBObjectReportItem : ReportItem, IExtendsPropertiesObject, IExtendsProperties
	{
		/// <summary>
		/// Only the key is stored; the object is looked up again on each access, so the item keeps
		/// working after the model reloads and yields null once the object is gone.
		/// </summary>
		private readonly EntityKey key;
		
		/// <summary>
		/// Constructs a KB object report item element, making reference to the KB
		/// object with the given key.
		/// </summary>
		/// <param name="key">Entity key.</param>
		/// <param name="name">Item's name.</param>
		/// <param name="icon">Icon.</param>
		/// <param name="status">Status.</param>
		protected KBObjectReportItem(EntityKey key, string name, Icon icon, string status) : base(name, icon, status)
		{
			this.key = key;
		}

		/// <summary>
		/// Gets the entity key that identifies the object in the KB.
		/// </summary>
		public EntityKey Key
		{
			get { return key; }
		}

		/// <summary>
		/// Gets the KB object reprensented by the item.
		/// </summary>
		protected KBObject KBObject
		{
			// Goes through the KB service and the current model on every call; it can return null,
			// and it throws if the KB service or current model is null, so callers must check the
			// result.
			get { return UIServices.KB.CurrentModel.Objects.Get(key); }
		}

        /// <summary>
        /// Invokes the "on context menu" event.
        /// </summary>
        public override void OnContextMenu()
        {
            base.OnContextMenu();

            // Read once into a local so the null check and the menu call act on the same lookup.
            KBObject obj = KBObject;
            // A missing object shows no menu and raises no error.
            if (obj != null)
                UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "ReportViewKBObjectContext", Cursor.Position, obj);
        }

        /// <summary>
        /// Invokes the "on double click" event.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();

            // The object may have been deleted since the report was built; in that case the double
            // click does nothing beyond the base handling.
            KBObject obj = this.KBObject;
            if (obj != null)
                UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
        }

        #region IExtendsPropertiesObject Members

        /// <summary>
        /// Both property hooks expose the live KB object, so the property grid shows the object
        /// itself rather than this report row, and gets null when the object is gone.
        /// </summary>
        PropertiesObject IExtendsPropertiesObject.GetPropertiesObject()
        {
            return this.KBObject;
        }

        ICustomTypeDescriptor IExtendsProperties.GetPropertiesExtender()
        {
            return this.KBObject;
        }

        #endregion
    }


    /// <summary>
	/// KB object report item, with data XML provided by a string.
	/// </summary>
	public class KBObjectXmlReportItem : KBObjectReportItem
	{
		/// <summary>
		/// Stored as given; null or empty text is handed on unchanged.
		/// </summary>
		private string dataXml;
		
		/// <summary>
		/// Constructs a KB object (with XML data) report item element, using the given key,
		/// name, icon and status.
		/// </summary>
		/// <param name="key">Entity key.</param>
		/// <param name="name">Item's name.</param>
		/// <param name="icon">Icon.</param>
		/// <param name="status">Status.</param>
		/// <param name="dataXml">XML data, as returned by <see cref="ReportItem.DataXml"/>.</param>
		public KBObjectXmlReportItem(EntityKey key, string name, Icon icon, string status, string dataXml) : base(key, name, icon, status)
		{
			this.dataXml = dataXml;
		}
		
		/// <summary>
		/// Gets the XML data related to the item.
		/// </summary>
		public override string DataXml
		{
			get { return dataXml; }
		}
	}
	
	/// <summary>
	/// KB object report item, with data XML provided by an external file.
	/// </summary>
	public class KBObjectFileReportItem : KBObjectReportItem
	{
		/// <summary>
		/// The file is read on every access to DataXml, so changes on disk show up without
		/// rebuilding the item.
		/// </summary>
		private string xmlPath;
		
		/// <summary>
		/// Constructs a KB object (with file path data) report item element, using the given key,
		/// name, icon and status.
		/// </summary>
		/// <param name="key">Entity key.</param>
		/// <param name="name">Item's name.</param>
		/// <param name="icon">Icon.</param>
		/// <param name="status">Status.</param>
		/// <param name="xmlPath">XML path.</param>
		public KBObjectFileReportItem(EntityKey key, string name, Icon icon, string status, string xmlPath) : base(key, name, icon, status)
		{
			this.xmlPath = xmlPath;
		}
		
		/// <summary>
		/// Gets the XML data contained in the specified file, which is
		/// related to the item.
		/// </summary>
		public override string DataXml
		{
			get
			{
                // The existence check does not rule out the file vanishing or being locked before
                // the read, so the read is still guarded.
                if (File.Exists(xmlPath))
                {
                    try
                    {
                        // Read with the system's ANSI code page, not UTF-8; files written in
                        // another encoding may have their non-ASCII characters altered.
                        return File.ReadAllText(xmlPath, Encoding.Default);
                    }
                    catch (IOException e)
                    {
                        // File may not exist any longer.
                        ExceptionManager.LogException(e);
                    }
                }
                // Reached when the file is missing or an I/O error was logged; other exceptions,
                // such as access denied, are not caught here.
                return null;
			}
		}
	}

    /// <summary>
    /// KB object report item, with data XML provided by an entity output.
    /// </summary>
    public class KBObjectOutputReportItem : KBObjectReportItem
    {
        /// <summary>
        /// Constructs a KB object (with output data) report item element, using the given key,
        /// name, icon and status.
        /// </summary>
        /// <param name="key">Entity key.</param>
        /// <param name="name">Item's name.</param>
        /// <param name="icon">Icon.</param>
        /// <param name="status">Status.</param>
        /// <param name="outputTypeId"><see cref="EntityOutputType"/> id identifying the object output. </param>
        public KBObjectOutputReportItem(EntityKey key, string name, Icon icon, string status, int outputTypeId) : base(key, name, icon, status)
        {
            this.outputTypeId = outputTypeId;
        }
        
        /// <summary>
        /// Gets the XML data related to the item.
        /// </summary>
        public override string DataXml
        {
            get
            {
                // Loaded once and cached; a failed load is cached as an empty string, so it is not
                // retried for the life of this item.
                if (dataXml == null)
                {
                    DateTime dummyModified; byte[] outputBytes;
                    // The zero argument and the modified date are passed through as shown; only
                    // the bytes are used, decoded as UTF-8.
                    dataXml = KBObject.LoadModelEntityOutput(outputTypeId, 0, out dummyModified, out outputBytes) ? Encoding.UTF8.GetString(outputBytes) : String.Empty;
                }
                return dataXml;
            }
        }
        private int outputTypeId;
        private string dataXml;
    }
}
