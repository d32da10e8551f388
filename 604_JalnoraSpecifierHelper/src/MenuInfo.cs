/*
 * Reads a menu object's options for program generation, addressing each option by its zero-based
 * position in MenuStructure.Options. Each per-option getter goes through GetMenuOption, which
 * returns null for a non-Menu object or an out-of-range index. In that case the getter falls back
 * to an empty string or '\0'. Option codes and descriptions are formatted according to the user
 * setting read by IsTrimOptionCode. Program names come from RunHelper using the model's generator.
 */
using System;
using System.Linq;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Specifier.Helper.Requests;

namespace Jalnora.Specifier.Helper
{
    public class MenuInfo
    {
        public static Menu GetMenu(int modelId, int menuId)
        {
            // Returns null when the object found is not a Menu.
            return Interop.GetObject(modelId, ObjClass.ToShortObjClass(ObjClass.Menu), menuId) as Menu;
        }

        /// <summary>
        /// Returns -1 for anything that is not a Menu, which is distinct from 0 for a menu with no
        /// options.
        /// </summary>
        public static int CountMenuOptions(KBObject menu)
        {
            Menu menuObj = menu as Menu;
            if (menuObj != null)
                return menuObj.MenuStructure.Options.Count;

            return -1;
        }

        public static int GetOptionMaxLength(KBObject obj)
        {
            Menu m = obj as Menu;
            // Gives the text length of the largest option code, which is the padding width used by
            // GetOptionCode: codes 3, 12 and 105 give 3.
            if (m != null)
                return m.MenuStructure.Options.Max(x => x.OptionCode).ToString().Length;
            else
                return 0;
        }

        public static string GetOptionCode(KBObject menu, int optionIdx, int optionMaxLength)
        {
            string optionStrRep = string.Empty;
            MenuOption opt = GetMenuOption(menu, optionIdx);
            if (opt != null)
            {
                optionStrRep = opt.OptionCode.ToString();
            }
            // Pads on the left unless TrimOptionCode is set, so code 7 with width 3 becomes '  7'.
            // A missing option pads an empty string into spaces.
            if (optionStrRep.Length < optionMaxLength && !IsTrimOptionCode())
            {
                return optionStrRep.PadLeft(optionMaxLength);
            }
            return optionStrRep;
        }

        public static char GetOptionObjectType(KBObject menu, int optionIdx)
        {
            char optionObjType = '\0';
            MenuOption opt = GetMenuOption(menu, optionIdx);
            if (opt != null)
            {
                Guid objClass = opt.ElderenObject.Type;
                // A reference to a missing object maps to 'E', and any class not listed below
                // yields '\0'.
                if (objClass == typeof(MissingKBObject).GUID)
                    optionObjType = 'E';
                else if (objClass == ObjClass.Transaction)
                    optionObjType = 'T';
                else if (objClass == ObjClass.Menu)
                    optionObjType = 'M';
                else if (objClass == ObjClass.Procedure)
                    optionObjType = 'P';
                else if (objClass == ObjClass.WorkPanel)
                    optionObjType = 'W';
                else if (objClass == ObjClass.Report)
                    optionObjType = 'R';
            }

            return optionObjType;
        }

        public static string GetOptionDescription(KBObject menu, int optionIdx)
        {
            string optionDescription = null;
            MenuOption opt = GetMenuOption(menu, optionIdx);
            if (opt != null)
            {
                optionDescription = opt.Description;
                // An empty description falls back to the default value of the Description property
                // for this option.
                if (string.IsNullOrEmpty(optionDescription))
                    optionDescription = opt.GetPropertyDefinition(MNUOPTION.Description).GetDefaultValue(opt) as string;
            }

            if (optionDescription != null)
            {
                // Trimming happens only when the TrimOptionCode setting is off; with it on, the
                // description is returned as stored.
                if (!IsTrimOptionCode())
                {
                    return optionDescription.Trim();
                }
                return optionDescription;
            }
            return string.Empty;
        }

        public static char GetOptionCallType(KBObject menu, int optionIdx)
        {
            char optionCallType = '\0';
            MenuOption opt = GetMenuOption(menu, optionIdx);
            if (opt != null)
            {
                // Call types other than Always and Runtime leave '\0'.
                switch ((MNUOPTION.CallType_Enum)opt.CallType)
                {
                    case MNUOPTION.CallType_Enum.Always:
                        optionCallType = 'C';
                        break;
                    case MNUOPTION.CallType_Enum.Runtime:
                        optionCallType = 'S';
                        break;
                }
            }
            return optionCallType;
        }

        public static string GetOptionProgramName(KBObject menu, int optionIdx)
        {
            string programName = string.Empty;
            MenuOption opt = GetMenuOption(menu, optionIdx);
            if (opt != null)
            {
                KBObjectReference reference = opt.ElderenObject;
                // The model's source file name length property limits generated names but not
                // names taken from missing objects.
                int maxLength = menu.Model.GetPropertyValue<int>(GxDataSources.PROP_SORUCE_FILENAME_LENGTH);
                      
                if (reference != null)
                {
                    if (reference.Type != typeof(MissingKBObject).GUID)
                    {
                        Guid referencedObjType;
                        string referencedObjName;
                        bool isGeneric;
                        string entryPointName;
                        // When program info cannot be resolved, programName stays empty. A null
                        // file name from GetPgmFileName is returned as null.
                        if (RunHelper.GetProgramInfo(menu.Model, reference.EntityKey, out referencedObjType, out referencedObjName, out isGeneric, out entryPointName))
                        {
                            string temp = RunHelper.GetPgmFileName(menu.Model.GetAs<BeldeLia>().Generator.Generator, referencedObjType, referencedObjName, isGeneric);
                            // With a limit of 8, a generated name of ten characters keeps only its
                            // first 8.
                            programName = (temp != null && temp.Length > maxLength) ? temp.Substring(0, maxLength) : temp;
                        }
                    }
                    else
                    {
                        MissingKBObject missingObj = reference.GetKBObject(menu.Model) as MissingKBObject;
                        if (missingObj != null)
                        {
                            programName = missingObj.ReferencedName;
                        }
                    }
                }
            }
            return programName;
        }

        static MenuOption GetMenuOption(KBObject obj, int optionIdx)
        {
            Menu menu = obj as Menu;
            if (menu != null)
            {
                var options = menu.MenuStructure.Options;
                // Negative or past-the-end indexes give null instead of throwing.
                if(optionIdx < 0 || optionIdx >= options.Count)
                    return null;
                return options[optionIdx];
            }
            return null;
        }

        static bool IsTrimOptionCode()
        {
            // A missing setting reads as false, so code padding and description trimming are on by
            // default.
            return ConfigurationHelper.GetUserSetting("Generator.MenusToPrograms.TrimOptionCode", false);
        }
    }
}
