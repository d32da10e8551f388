/*
 * Renders a user control through an external assembly found in the running assembly's folder. It
 * creates that assembly's matching Render type with the control info and invokes its parameterless
 * Render method. Failures are logged to the Windows event log and become a fixed error snippet.
 */
using System;
using System.IO;
using System.Reflection;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace GeneXus.Extensions.FioriUserControls
{
    internal class ReflectionHelper
    {
        internal static string RenderUCFromFiori(string ucName, IUserControlInfo controlInfo)
        {
            string render = "";
            try
            {
                string executingFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
                // CodeBase is a file URI, so the directory keeps a scheme prefix; Substring(6)
                // drops those first six characters to leave a file system path.
                string dllPath = Path.Combine(executingFolder, "GeneXus.Patterns.Fiori.dll").Substring(6);
                Assembly asm = Assembly.LoadFrom(dllPath);
                Type type = asm.GetType(string.Format("GeneXus.Patterns.Fiori.UCRenders.{0}Render", ucName));
                MethodInfo render_method = type.GetMethod("Render");
                object instance = Activator.CreateInstance(type, new object[] { controlInfo });
                object result = render_method.Invoke(instance, new object[] { });
                if (result != null) render = (string)result;
            }
            catch (Exception e)
            {
                System.Diagnostics.EventLog.WriteEntry("Fiori", string.Format("An error occurred while rendering the GeneXus user control '{0}': {1}", ucName, e.ToString()), System.Diagnostics.EventLogEntryType.Error);
                render = "";
            }
            // A null or empty result shows the same error div as an exception; for ucName Panel it
            // reads GeneXus.Panel - Error when rendering.
            if (String.IsNullOrEmpty(render))
                return "<div><span>GeneXus." + ucName + " - Error when rendering.</span></div>";
            else
                return render;
        }
    }
}
