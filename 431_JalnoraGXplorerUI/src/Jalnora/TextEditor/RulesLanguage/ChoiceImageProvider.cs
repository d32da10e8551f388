/*
 * Maps each completion choice type to the icon shown beside it, through one lazily created shared
 * instance. Most types take the object icon that IconProvider.GetKBObjectIcon gives for the
 * matching object class. Rules and variables instead take part icons, and functions, controls and
 * structure levels take images from the Images resource class. Any type without a case, None
 * included, yields null, so callers must handle a missing icon.
 */
using System;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using System.Drawing;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.TextEditor.RulesLanguage
{
    public class ChoiceImageProvider : IChoiceImageProvider
    {
		/// <summary>
		/// Holds the single shared instance; it stays null until Instance is first read.
		/// </summary>
		private static ChoiceImageProvider m_Instance;

		/// <summary>
		/// Kept private so that Instance is the only way to get a provider.
		/// </summary>
		private ChoiceImageProvider()
		{
        }

        public static ChoiceImageProvider Instance
		{
			get
			{
				// The first read creates the provider, and every later read returns that same
				// object.
				if (m_Instance == null)
				{
					m_Instance = new ChoiceImageProvider();
				}
				return m_Instance;
			}
		}
        #region IChoiceImageProvider Members
        /// <summary>
        /// Returns one icon per choice type through a single switch; each case returns at once, so
        /// there is no fall-through.
        /// </summary>
        public Icon GetChoiceTypeImage(ChoiceInfo.ChoiceType type)
        {
            switch (type)
            {
                case ChoiceInfo.ChoiceType.Attribute:
                    // Object kinds use their object-class icon, so these entries keep the same
                    // icons as those objects shown elsewhere through IconProvider.
                    return IconProvider.GetKBObjectIcon(ObjClass.Attribute);
                case ChoiceInfo.ChoiceType.DataSelector:
                    return IconProvider.GetKBObjectIcon(ObjClass.DataSelector);
                case ChoiceInfo.ChoiceType.Domain:
                    return IconProvider.GetKBObjectIcon(ObjClass.Domain);
                case ChoiceInfo.ChoiceType.Function:
                    // Functions have no object class in this mapping, so a fixed resource image is
                    // used.
                    return Images.Function;
                case ChoiceInfo.ChoiceType.Procedure:
                    return IconProvider.GetKBObjectIcon(ObjClass.Procedure);
                case ChoiceInfo.ChoiceType.Rules:
                    // Rules and Var_Parms map to object parts rather than object classes, so
                    // GetKBObjectPartIcon is called with the part type.
                    return IconProvider.GetKBObjectPartIcon(PartType.Rules);
                case ChoiceInfo.ChoiceType.SDT:
                    return IconProvider.GetKBObjectIcon(ObjClass.SDT);
                case ChoiceInfo.ChoiceType.Transaction:
                    return IconProvider.GetKBObjectIcon(ObjClass.Transaction);
                case ChoiceInfo.ChoiceType.Var_Parms:
                    return IconProvider.GetKBObjectPartIcon(PartType.Variables);
                case ChoiceInfo.ChoiceType.WebPanel:
                    return IconProvider.GetKBObjectIcon(ObjClass.WebPanel);
                case ChoiceInfo.ChoiceType.WorkPanel:
                    return IconProvider.GetKBObjectIcon(ObjClass.WorkPanel);
                case ChoiceInfo.ChoiceType.Control:
                    // Controls, like functions and structure levels, use a fixed resource image
                    // rather than an object icon.
                    return Images.Control;
                case ChoiceInfo.ChoiceType.ExternalObject:
                    return IconProvider.GetKBObjectIcon(ObjClass.ExternalObject);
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
                case ChoiceInfo.ChoiceType.ThemeClass:
                    return IconProvider.GetKBObjectIcon(ObjClass.ThemeClass);
                case ChoiceInfo.ChoiceType.Module:
                    // Module is the only case that takes its class from KBObjectClasses rather
                    // than ObjClass.
                    return IconProvider.GetKBObjectIcon(KBObjectClasses.Module);
                case ChoiceInfo.ChoiceType.StructureLevel:
                    return Images.StructureLevel;
                default:
                    // Reached for None and for any type not listed above, so the caller receives
                    // no icon.
                    return null;
            }
        }
        #endregion
    }
}
