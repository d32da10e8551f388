/*
 * Generates and checks component names for the design surface.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Jalnora.WinEditor.DesignerControl.Services
{
    internal class NameCreationService : INameCreationService
    {
        #region INameCreationService Members

        /// <summary>
        /// Appends the lowest counter, starting at 1, that no component in the container uses. With
        /// Button1 and Button2 present, a new Button gets Button3; with no container the result is
        /// the type name plus 1.
        /// </summary>
        public string CreateName(IContainer container, Type dataType)
        {
            int createNameSuffix = 1;
            string controlname = dataType.Name;

            if (container != null)
            {
                while (true)
                {
                    if (container.Components[controlname + createNameSuffix.ToString()] == null)
                    {
                        break;
                    }

                    createNameSuffix++;
                }
            }

            return controlname + createNameSuffix.ToString();
        }

        public void ValidateName(string name)
        {
            if (IsValidName(name) == false)
            {
                throw new ArgumentException("Invalid name: " + name);
            }
        }

        /// <summary>
        /// A name is valid when it is non-empty and begins with a letter; later characters are not
        /// checked.
        /// </summary>
        public bool IsValidName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            if (Char.IsLetter(name, 0) == false)
            {
                return false;
            }

            if (name.StartsWith("_") == true)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
