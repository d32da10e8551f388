/*
 * Wraps a KB object as one row of the object browser. Equality and hashing are defined by the
 * wrapped object. Dates are captured when the item is built: the modified date and an import date
 * converted to local time, and the specified date only when the options ask for all dates. Text
 * properties are read live from the object, while the icon image and thumbnail are fetched once on
 * first use and cached. The display-name attributes give localized column captions in
 * property-driven grids, and the Object property is hidden from them.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Infragistics.Shared;

namespace Jalnora.Core.UI.ToolWindows
{
    internal class ObjectBrowserItem
    {
        private readonly IKBObject m_Object;
        private readonly DateTime m_ModifiedDate;
        private readonly DateTime? m_SpecifiedDate;
        private readonly DateTime? m_ImportDate;
        private readonly ObjectBrowserOptions m_Options;
      
        /// <summary>
        /// The object property names read for the build and import dates.
        /// </summary>
        internal const string PROPERTY_SPECIFIED_DATE = "Specified Date";
        internal const string PROPERTY_IMPORT_DATE = "Date Imported";

        private Image m_Image;
        private Image m_Thumbnail;

        public ObjectBrowserItem(IKBObject obj)
        {
            m_Object = obj;
            m_ModifiedDate = m_Object.LastUpdate.ToLocalTime();

            DateTime importDate = m_Object.GetPropertyValue<DateTime>(ObjectBrowserItem.PROPERTY_IMPORT_DATE);
            // DateTime.MinValue from the property read is treated as "no date", so the nullable
            // stays null.
            if (!importDate.Equals(DateTime.MinValue))
            {
                m_ImportDate = importDate.ToLocalTime();
            }

        }
        public ObjectBrowserItem(IKBObject obj, bool loadExtraDates) : this(obj)
        {
            if (loadExtraDates)
            {
                var sDate = obj.GetPropertyValue<DateTime>(PROPERTY_SPECIFIED_DATE);

                if (!sDate.Equals(System.DateTime.MinValue))
                {
                    // Kept as read, without the local-time conversion that the import date gets.
                    m_SpecifiedDate = sDate;
                }
            }
        }

        public ObjectBrowserItem(IKBObject obj, ObjectBrowserOptions options) : this(obj, options.LoadAllDates)
        {
            m_Options = options;
        }

        public override bool Equals(object obj)
        {
            // Object.Equals here is reference equality, since the base is object.
            if (base.Equals(obj)) // if reference equal
                return true;

            if (obj == null) // because we also compare agains m_Object we can't assume this object is valid
                return false;

            if (this.GetType() != obj.GetType())
                return false;

            ObjectBrowserItem candidate = (ObjectBrowserItem)obj;

            // Two items are equal when they wrap equal objects, which matches GetHashCode below.
            // Duplicates of the same object compare equal.
            return m_Object.Equals(candidate.m_Object);
        }

        public override int GetHashCode()
        {
            return m_Object.GetHashCode();
        }

        #region Instance properties
        [Browsable(false)]
        public IKBObject Object
        {
            get { return m_Object; }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "Type")]
        public string Type
        {
            get { return m_Object.TypeDescriptor.Description; }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "Name")]
        public string Name
        {
            get { return m_Object.Name; }
        }

        [LocalizedDisplayName(typeof(Resources.General), "MMNewModule")]
        public string Module
        {
            get { return m_Object.Module?.QualifiedName.ToString() ?? string.Empty; }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "Description")]
        public string Description
        {
            get { return m_Object.Description; }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "ModifiedDate")]
        public DateTime ModifiedDate
        {
            get { return m_ModifiedDate; }
        }

		/// <summary>
		/// Blank header for the icon column.
		/// </summary>
		[DisplayName(" ")]
        public Image Image
        {
            get 
            { 
                // Loaded once, from the object's current state icon, then cached. Later state
                // changes are not reflected.
                return m_Image ?? (m_Image = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(m_Object).Icon));
            }
        }

        public Image Thumbnail
        {
            get
            {
                // Uses BrowseFrom when options were given. Falls back to the icon image when no
                // thumbnail is returned, and caches whichever was chosen.
                return m_Thumbnail ?? (m_Thumbnail = UIServices.Objects.GetThumbnail(m_Object.Object, m_Options?.BrowseFrom) ?? this.Image);
            }
        }

        public string ModuleAndName
        {
            // An object without a module yields the name followed by ", " and nothing after it.
            get { return Name + ", " + Module; }
        }
        
        public string DateAndDescription
        {
            get
            {
                string ret = ModifiedDate.ToString(DateHelper.DateToStringPattern());
                // The description is appended after a tab only when it differs from the name, so a
                // description equal to the name is not shown twice.
                if (Name != Description)
                    return ret + "\t" + Description;
                else
                    return ret;
            }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "LastUser")]
        public string ModifiedUser
        {
            get { return m_Object.UserName; }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "LastBuildDate")]
        public DateTime? SpecifiedDate
        {
            get { return m_SpecifiedDate; }
        }

        [LocalizedDisplayName(typeof(Resources.Messages), "ImportDate")]
        public DateTime? ImportDate
        {
            get { return m_ImportDate; }
        }
        #endregion
    }
}
