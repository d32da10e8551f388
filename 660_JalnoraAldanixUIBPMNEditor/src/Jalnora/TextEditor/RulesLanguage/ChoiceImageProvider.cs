/*
 * Picks the icon shown for each rules-language choice type. Choice types that match an object
 * class or an object part get their icon from IconProvider, and the rest return fixed resource
 * images. Unmatched types give null. The constructor is private, so the class is used only through
 * the static Instance, which creates one shared object on first read.
 */
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Objects.Attributes;
using Jalnora.Architecture.Common.Objects.Properties;

namespace Jalnora.TextEditor.RulesLanguage
{
    public class ChoiceImageProvider : IChoiceImageProvider
    {
        /// <summary>
        /// Stays null until Instance is first read, then holds that same object for every later
        /// call.
        /// </summary>
        static ChoiceImageProvider m_Instance;

        #region Constructor(s)

        /// <summary>
        /// Private, so code outside this class can reach the provider only through Instance.
        /// </summary>
        ChoiceImageProvider()
            : base()
        {
        }

        #endregion Constructor(s)

        #region Methods

        #region Public Methods

        /// <summary>
        /// Looks up the icon in a single switch with no caching, so each call repeats the
        /// IconProvider lookup or resource read. Several types share an image: both Function and
        /// TransactionFunction return the function image.
        /// </summary>
        public Icon GetChoiceTypeImage(ChoiceInfo.ChoiceType type)
        {
            switch (type)
            {
                case ChoiceInfo.ChoiceType.Attribute:
                    return IconProvider.GetKBObjectIcon(ObjClass.Attribute);
                case ChoiceInfo.ChoiceType.Control:
                    return Genexus.Common.Resources.Images.UserControl;
                case ChoiceInfo.ChoiceType.Event:
                    return Genexus.UI.Resources.Images.Event;
                case ChoiceInfo.ChoiceType.Property:
                    return Genexus.UI.Resources.Images.Property;
                case ChoiceInfo.ChoiceType.DataSelector:
                    return IconProvider.GetKBObjectIcon(ObjClass.DataSelector);
                case ChoiceInfo.ChoiceType.Domain:
                    return IconProvider.GetKBObjectIcon(ObjClass.Domain);
                // Function and TransactionFunction fall through to one return, so the two choice
                // kinds look the same in the list.
                case ChoiceInfo.ChoiceType.Function:
                case ChoiceInfo.ChoiceType.TransactionFunction:
                    return Genexus.UI.Resources.Images.Function;
                case ChoiceInfo.ChoiceType.Procedure:
                    return IconProvider.GetKBObjectIcon(ObjClass.Procedure);
                case ChoiceInfo.ChoiceType.ExternalObject:
                    return IconProvider.GetKBObjectIcon(ObjClass.ExternalObject);
                // Rule and Variable use GetKBObjectPartIcon with a PartType, because they name
                // parts of an object rather than object classes.
                case ChoiceInfo.ChoiceType.Rule:
                    return IconProvider.GetKBObjectPartIcon(PartType.Rules);
                // The singular DefaultSDT gets the fixed default-datatype image, while the plural
                // DefaultSDTs gets the SDT object-class icon, so the two show different icons.
                case ChoiceInfo.ChoiceType.DefaultSDT:
                    return Genexus.UI.Resources.Images.Datatype_Default;
                case ChoiceInfo.ChoiceType.DefaultSDTs:
                    return IconProvider.GetKBObjectIcon(ObjClass.SDT);
                case ChoiceInfo.ChoiceType.Transaction:
                    return IconProvider.GetKBObjectIcon(ObjClass.Transaction);
                case ChoiceInfo.ChoiceType.Variable:
                    return IconProvider.GetKBObjectPartIcon(PartType.Variables);
                case ChoiceInfo.ChoiceType.WebPanel:
                    return IconProvider.GetKBObjectIcon(ObjClass.WebPanel);
                case ChoiceInfo.ChoiceType.WorkPanel:
                    return IconProvider.GetKBObjectIcon(ObjClass.WorkPanel);
                case ChoiceInfo.ChoiceType.DataProvider:
                    return IconProvider.GetKBObjectIcon(ObjClass.DataProvider);
                case ChoiceInfo.ChoiceType.WorkWithDevices:
                    return IconProvider.GetKBObjectIcon(ObjClass.WorkWithDevices);
                case ChoiceInfo.ChoiceType.SDPanel:
                    return IconProvider.GetKBObjectIcon(ObjClass.SDPanel);
                case ChoiceInfo.ChoiceType.Dashboard:
                    return IconProvider.GetKBObjectIcon(ObjClass.Dashboard);
                case ChoiceInfo.ChoiceType.Image:
                    return IconProvider.GetKBObjectIcon(ObjClass.Image);
                case ChoiceInfo.ChoiceType.HTMLClass:
                    return Genexus.UI.Resources.Images.htmlClass;
                case ChoiceInfo.ChoiceType.ThemeClass:
                    return IconProvider.GetKBObjectIcon(ObjClass.ThemeClass);
                case ChoiceInfo.ChoiceType.WorkflowDiagram:
                    return IconProvider.GetKBObjectIcon(ObjClass.WorkflowDiagram);
                case ChoiceInfo.ChoiceType.Module:
                    // Module is the one case keyed by KBObjectClasses instead of ObjClass.
                    return IconProvider.GetKBObjectIcon(KBObjectClasses.Module);
                case ChoiceInfo.ChoiceType.StructureLevel:
                    return Genexus.UI.Resources.Images.StructureLevel;
                case ChoiceInfo.ChoiceType.Query:
                    return IconProvider.GetKBObjectIcon(ObjClass.Query);
                case ChoiceInfo.ChoiceType.QueryDashboard:
                    return IconProvider.GetKBObjectIcon(ObjClass.QueryDashboard);
                case ChoiceInfo.ChoiceType.API:
                    return IconProvider.GetKBObjectIcon(ObjClass.API);
                // Any enum value not listed above returns null, so callers must handle a choice
                // type that has no icon.
                default:
                    return null;
            }
        }

        #endregion Public Methods

        #endregion Methods

        #region Properties

        #region Public Properties

        public static ChoiceImageProvider Instance
        {
            get
            {
                // The first read creates the provider and later reads return that same object.
                // Nothing here locks, so the check and the assignment are not guarded against
                // concurrent first reads.
                if (m_Instance == null)
                {
                    m_Instance = new ChoiceImageProvider();
                }
                return m_Instance;
            }
        }

        #endregion Public Properties

        #endregion Properties
    }
}
