/*
 * Maps each choice type to the icon shown for it, through one lazily created instance that
 * implements IChoiceImageProvider. Most types reuse the icon of a knowledge-base object class or
 * part through IconProvider. The function and web-component types use images from this library's
 * own resources instead. Types without a case get null, so callers must handle a missing icon.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Elderen.Common
{
    public class ChoiceImageProvider : IChoiceImageProvider
    {
        /// <summary>
        /// Created on the first read of Instance and kept from then on. The private constructor
        /// keeps other code from creating more.
        /// </summary>
        private static ChoiceImageProvider m_Instance = null;
        private ChoiceImageProvider()
        {

        }

        public static ChoiceImageProvider Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new ChoiceImageProvider();
                }

                return m_Instance;
            }
        }
        /// <summary>
        /// Several types borrow a class whose name differs: objWebAPI shows the WebPanel icon,
        /// objWorkAPI the WorkPanel icon, objNoneKBObject the DataProvider icon and objDevice the
        /// WorkWithDevices icon. Variables and rules use part icons rather than object icons.
        /// </summary>
        public Icon GetChoiceTypeImage(ChoiceInfo.ChoiceType type)
        {
            switch (type)
            {
                case ChoiceInfo.ChoiceType.objAttribute:
                    return IconProvider.GetKBObjectIcon(ObjClass.Attribute);

                case ChoiceInfo.ChoiceType.objFormData:
                    return IconProvider.GetKBObjectIcon(ObjClass.DataSelector);

                case ChoiceInfo.ChoiceType.objFunction:
                    return Common.Resources.Images.Function;

                case ChoiceInfo.ChoiceType.objProcedure:
                    return IconProvider.GetKBObjectIcon(ObjClass.Procedure);

                case ChoiceInfo.ChoiceType.objSDT:
                    return IconProvider.GetKBObjectIcon(ObjClass.SDT);

                case ChoiceInfo.ChoiceType.objTransaction:
                    return IconProvider.GetKBObjectIcon(ObjClass.Transaction);

                case ChoiceInfo.ChoiceType.objVariable:
                    return IconProvider.GetKBObjectPartIcon(PartType.Variables);

                case ChoiceInfo.ChoiceType.objWebAPI:
                    return IconProvider.GetKBObjectIcon(ObjClass.WebPanel);

                case ChoiceInfo.ChoiceType.objWorkAPI:
                    return IconProvider.GetKBObjectIcon(ObjClass.WorkPanel);

                case ChoiceInfo.ChoiceType.objWebComponent:
                    return Common.Resources.Images.Control;

                case ChoiceInfo.ChoiceType.objDomain:
                    return IconProvider.GetKBObjectIcon(ObjClass.Domain);

                case ChoiceInfo.ChoiceType.objExternalObject:
                    return IconProvider.GetKBObjectIcon(ObjClass.ExternalObject);

                case ChoiceInfo.ChoiceType.objRules:
                    return IconProvider.GetKBObjectPartIcon(PartType.Rules);

                case ChoiceInfo.ChoiceType.objNoneKBObject:
                    return IconProvider.GetKBObjectIcon(ObjClass.DataProvider);

                case ChoiceInfo.ChoiceType.objDevice:
                    return IconProvider.GetKBObjectIcon(ObjClass.WorkWithDevices);
                case ChoiceInfo.ChoiceType.objSDPanel:
                    return IconProvider.GetKBObjectIcon(ObjClass.SDPanel);
                case ChoiceInfo.ChoiceType.objDashboard:
                    return IconProvider.GetKBObjectIcon(ObjClass.Dashboard);
            }

            // Reached by any enum value that has no case above.
            return null;
        }
    }
}
