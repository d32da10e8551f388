/*
 * Holds the settings a caller passes to an attribute or variable selection dialog: its title and
 * action text, a kind filter, an optional extra predicate, a multi-selection flag, and the
 * document, object and part the dialog works against. Every property is a plain get and set over
 * its field, with no validation and no link between properties. Multi-selection starts true, and
 * every other setting starts at null or the enum's default until the caller assigns it.
 */
using System;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class AttributeVariableDialogInfo
    {
        private string dialogTitle;
        /// <summary>
        /// Backing field of DialogAction, used under this spelling by both accessors.
        /// </summary>
        private string dialgoAction;
        private TypedObjectKind filter;
        /// <summary>
        /// True by default, so a new instance allows picking several items unless a caller sets it
        /// to false.
        /// </summary>
        private bool multiSelection = true;
        private IGxDocument document;
        private KBObject obj;
        private KBObjectPart part;
        private Predicate<object> customFilter;

        public IGxDocument Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
            }
        }

        public bool MultiSelection
        {
            get
            {
                return multiSelection;
            }
            set
            {
                multiSelection = value;
            }
        }

        public string DialogTitle
        {
            get
            {
                return dialogTitle;
            }
            set
            {
                dialogTitle = value;
            }
        }

        public string DialogAction
        {
            get
            {
                return dialgoAction;
            }
            set
            {
                dialgoAction = value;
            }
        }

        /// <summary>
        /// Left unset, this holds the zero value of TypedObjectKind.
        /// </summary>
        public TypedObjectKind Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        public KBObject Object
        {
            get
            {
                return obj;
            }
            set
            {
                obj = value;
            }
        }

        /// <summary>
        /// Returns the stored part as given; nothing here checks that it belongs to Object.
        /// </summary>
        public KBObjectPart VariablesPart
        {
            get
            {
                return part;
            }
            set
            {
                part = value;
            }
        }

        /// <summary>
        /// When set, the dialog keeps only the items for which it returns true.
        /// </summary>
        public Predicate<object> CustomFilter
        {
            get
            {
                return customFilter;
            }
            set
            {
                customFilter = value;
            }
        }
    }
}
