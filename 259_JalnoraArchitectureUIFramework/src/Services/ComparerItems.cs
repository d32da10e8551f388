/*
 * Defines three IComparerItem implementations. ComparerItem wraps a KBObject with display and
 * label texts and a function that lists that object's versions. ComparerModelItem wraps a KBModel
 * instead, and BlameInfo carries revision details for an object. ComparerItem's shorter
 * constructors all chain down to the four-argument one, passing null texts or a default version
 * lookup.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using drawing = System.Drawing;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class ComparerItem : IComparerItem
    {
        /// <summary>
        /// Supplies the versions of an object; GetObjectVersions calls it with Object.
        /// </summary>
        private Func<KBObject, IEnumerable<KBObject>> m_GetVersions;

        /// <summary>
        /// Both texts stay null here, and the caller's function replaces the default version
        /// lookup.
        /// </summary>
        public ComparerItem(KBObject obj, Func<KBObject, IEnumerable<KBObject>> getVersions)
            : this(obj, null, null, getVersions)
        {
        }

        public ComparerItem(KBObject obj)
            : this(obj, (string)null)
        {
        }

        public ComparerItem(KBObject obj, string displayText)
            : this(obj, displayText, null)
        {
        }

        /// <summary>
        /// The default lookup casts the object to Entity and asks the current model's objects for
        /// versions by its Key. UIServices.KB is read when the lambda runs, not when the item is
        /// built.
        /// </summary>
        public ComparerItem(KBObject obj, string displayText, string labelText)
            : this(obj, displayText, labelText, kbObject => { return UIServices.KB.CurrentModel.Objects.GetVersions(((Jalnora.Udm.Framework.Entity)kbObject).Key); })
        {
        }

        public ComparerItem(KBObject obj, string displayText, string labelText, Func<KBObject, IEnumerable<KBObject>> getVersions)
        {
            this.m_GetVersions = getVersions; 
            this.Object = obj;
            this.DisplayText = displayText;
            this.LabelText = labelText;
        }

        /// <summary>
        /// Calls the stored function on every call; the result is not cached.
        /// </summary>
        public IEnumerable<KBObject> GetObjectVersions()
        {
           return m_GetVersions(this.Object);
        }

        public KBObject Object
        {
            get;
            private set;
        }

        public string LabelText
        {
            get;
            private set;
        }

        public string DisplayText
        {
            get;
            private set;
        }
    }

    public class ComparerModelItem : IComparerItem
    {
        public ComparerModelItem(KBModel model, string displayText, string labelText)
        {
            Model = model;
            DisplayText = displayText;
            LabelText = labelText;
        }

        public KBModel Model
        {
            get;
            private set;
        }

        public string LabelText
        {
            get;
            private set;
        }

        public string DisplayText
        {
            get;
            private set;
        }
    }
	
    public class BlameInfo : IComparerItem
    {
        /// <summary>
        /// The username argument becomes Author.
        /// </summary>
        public BlameInfo(KBObject obj, string displayText, string comment, string username, int revisionId, DateTime date)
        {
            Comment = comment;
            Author = username;
            RevisionId = revisionId;
            Date = date;
            Object = obj;
            DisplayText = displayText;
            // BlameInfo has no separate label, so LabelText repeats the display text.
            LabelText = displayText;
        }

        public KBObject Object
        {
            get;
            private set;
        }

        public string Comment
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public int RevisionId
        {
            get;
            set;
        }

        public string Author
        {
            get;
            set;
        }

        public string LabelText
        {
            get;
            private set;
        }

        public string DisplayText
        {
            get;
            private set;
        }
    }
}
