/*
 * Turns a user-chosen .NET class into an ExternalObject. The public Inspect shows the class
 * selector dialog. It then copies the type's namespace, assembly name, public methods with their
 * parameters, and public properties into the object's structure part. SetType maps each member's
 * CLR type to a database type. Name, Description, Icon and Type identify the inspector, and Bitmap
 * caches a converted copy of Icon.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;
using System.Threading.Tasks;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using System.Reflection;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Elderen.UI.ObjectBuilders
{
    public class BasicNativeDotNetInspector : IExternalObjectInspector
    {
        private System.Drawing.Bitmap m_Bitmap;

        public string Name
        {
            get { return ".net (simple)"; }
        }

        public string Description
        {
            get { return "Basic .net Native Object Inspector"; }
        }

        public System.Drawing.Icon Icon
        {
            get { return Images.Platform_CSharp; }
        }

        public System.Drawing.Bitmap Bitmap
        {
            get
            {
                // Converts the icon on first use only and reuses the cached bitmap afterwards.
                if ((m_Bitmap == null) && (Icon != null))
                {
                    m_Bitmap = GdiHelper.ToBitmap(Icon);
                }
                return m_Bitmap;
            }
        }

        public EXO.Type_Enum Type
        {
            get { return EXO.Type_Enum.CSharpMicrosoftNative; }
        }

        #region IExternalObjectInspector Members

        public Task<(bool success, IEnumerable<KBObject> externalObjects)> Inspect(KBModel model, string name, string description, IKBObjectParent parent)
        {
            // The dialog and all reflection run synchronously here, before the Task is built; the
            // Task only wraps the pair already computed.
            bool success = Inspect(model, name, description, parent, out IEnumerable<KBObject>  externalObjects);
            return new Task<(bool success, IEnumerable<KBObject> externalObjects)>(() => (success, externalObjects));
        }
        #endregion

        private bool Inspect(KBModel model, string name, string description, IKBObjectParent parent, out IEnumerable<KBObject> objects)
        {
            using (AssemblyClassSelectorDialog dlg = new AssemblyClassSelectorDialog())
            {
                // Cancelling the dialog returns false with a null object list.
                if (dlg.ShowDialog(UIServices.Environment.MainWindow) != DialogResult.OK)
                {
                    objects = null;
                    return false;
                }

                ExternalObject newExoClass = new ExternalObject(model);
                newExoClass.Parent = parent.Object;
                // The array holds the single new object, which is filled in place by the steps
                // below.
                objects = new KBObject[] { newExoClass};
                newExoClass.Name = name;
                newExoClass.Description = description;
                newExoClass.SetPropertyValue("ExoType", (int)EXO.Type_Enum.CSharpMicrosoftNative);

                // OK is enabled only while a row with a non-null Type is selected, so t is set
                // here.
                Type t = dlg.SelectedClass;

                newExoClass.SetPropertyValue("ObjNamespace", t.Namespace);
                newExoClass.SetPropertyValue("AssemblyName", t.Assembly.FullName);

                EXOStructurePart struc = newExoClass.EXOStructure;
                struc.Name = t.Name;

                // GetMethods returns public instance and static methods, including inherited ones
                // and property accessors such as get_X. Accessors therefore also appear as
                // methods, beside the properties added below.
                MethodInfo[] methods = t.GetMethods();
                foreach (MethodInfo m in methods)
                {
                    ExternalObjectMethod exoM = new ExternalObjectMethod(struc);

                    exoM.Name = m.Name;
                    exoM.Description = m.ToString();
                    exoM.SetPropertyValue("ExoNameCSHARP", m.Name);
                    SetType(exoM, m.ReturnType);

                    struc.ExternalMethods.Add(exoM);

                    ParameterInfo[] parameters = m.GetParameters();
                    foreach (ParameterInfo pi in parameters)
                    {
                        ExternalObjectParameter exoPar = new ExternalObjectParameter(exoM);

                        exoPar.Name = pi.Name;
                        exoPar.Description = pi.ToString();
                        exoPar.SetPropertyValue("ExoNameCSHARP", pi.Name);
                        SetType(exoPar, pi.ParameterType);

                        // Parameters are appended in their declared order.
                        exoM.AddParameter(exoPar);
                    }
                }

                // GetProperties returns public properties, inherited ones included.
                PropertyInfo[] properties = t.GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ExternalObjectProperty exoP = new ExternalObjectProperty(struc);

                    exoP.Name = p.Name;
                    exoP.Description = p.ToString();
                    exoP.SetPropertyValue("ExoNameCSHARP", p.Name);
                    SetType(exoP, p.PropertyType);

                    struc.ExternalProperties.Add(exoP);
                }

                return true;
            }
        }

        /// <summary>
        /// ExternalType always receives the full CLR name. Type, Length and Decimals are set only
        /// for the listed primitives; any other type keeps the item's existing values. For example,
        /// an int maps to "System.Int32" and NUMERIC with length 9 and 0 decimals. char and string
        /// set no Decimals, and bool and DateTime set only Type.
        /// </summary>
        private static void SetType(IExternalObjectItem item, Type type)
        {
            item.ExternalType = type.FullName;

            // Comparisons are exact Type equality, so uint, int? or a by-ref parameter type such
            // as Int32& match no branch.
            if (type == typeof(byte))
            {
                item.Type = eDBType.NUMERIC;
                item.Length = 2;
                item.Decimals = 0;
            }
            else if (type == typeof(short))
            {
                item.Type = eDBType.NUMERIC;
                item.Length = 4;
                item.Decimals = 0;
            }
            else if (type == typeof(int))
            {
                item.Type = eDBType.NUMERIC;
                item.Length = 9;
                item.Decimals = 0;
            }
            else if (type == typeof(long))
            {
                item.Type = eDBType.NUMERIC;
                item.Length = 12;
                item.Decimals = 0;
            }
            else if (type == typeof(char))
            {
                item.Type = eDBType.VARCHAR;
                item.Length = 1;
            }
            else if (type == typeof(bool))
            {
                item.Type = eDBType.BOOLEAN;
            }
            else if (type == typeof(string))
            {
                item.Type = eDBType.VARCHAR;
                item.Length = 100;
            }
            else if (type == typeof(DateTime))
            {
                item.Type = eDBType.DATETIME;
            }
        }
    }
}
