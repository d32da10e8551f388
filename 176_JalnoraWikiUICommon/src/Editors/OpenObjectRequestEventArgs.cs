/*
 * Carries the class and name of an object someone asks to open, both fixed at construction.
 */
using System;

namespace Jalnora.Wiki.UI.Common.Editors
{
    public class OpenObjectRequestEventArgs
    {
        public readonly String ObjClass;
        public readonly String ObjName;
        public OpenObjectRequestEventArgs(String objClass, String objName)
        {
            ObjClass = objClass;
            ObjName = objName;
        }
    }
}
