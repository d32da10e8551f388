/*
 * Compiles a template file and renders it with caller-supplied properties, either into a UTF-8
 * file or into a returned string. The path-taking overloads build a compiler through GetCompiler
 * and pass it to the compiler-taking overloads. Those overloads create a template instance, copy
 * name/value pairs into its property table, assign the table back, then render.
 */
using System.Text;
using System.IO;
using System.Windows.Forms;
using Jalnora.Helper;
namespace Jalnora.TemplateEngine
{
	public class TemplateUtil
	{
		public static void ApplyTemplate(string templateName, string outputName, object[] properties)
		{
			TemplateUtil.ApplyTemplate(TemplateUtil.GetCompiler(templateName), outputName, properties);
		}
		public static void ApplyTemplate(TemplateCompiler templateCompiler, string outputName, object[] properties)
		{
			Template template = templateCompiler.CreateInstance();
			PropertyTable propertyTable = template.GetTemplateInfo().PropertiesObject;
			// Each element of properties must itself be an object[] with the property name string
			// at index 0 and its value at index 1; any other shape fails the casts.
			foreach (object[] array in properties)
			{
				propertyTable[(string)array[0]] = array[1];
			}
			template.GetTemplateInfo().PropertiesObject = propertyTable;
			// Passing false to StreamWriter overwrites an existing output file instead of
			// appending to it.
			using (TextWriter textWriter = new StreamWriter(outputName, false, Encoding.UTF8))
			{
				template.Render(textWriter);
			}
		}
		public static string ApplyTemplate(string templateName, object[] properties)
		{
			return TemplateUtil.ApplyTemplate(TemplateUtil.GetCompiler(templateName), properties);
		}
		public static string ApplyTemplate(TemplateCompiler templateCompiler, object[] properties)
		{
			Template template = templateCompiler.CreateInstance();
			PropertyTable propertyTable = template.GetTemplateInfo().PropertiesObject;
			foreach (object[] array in properties)
			{
				propertyTable[(string)array[0]] = array[1];
			}
			template.GetTemplateInfo().PropertiesObject = propertyTable;
			StringWriter stringWriter = new StringWriter();
			template.Render(stringWriter);
			return stringWriter.ToString();
		}
		public static TemplateCompiler GetCompiler(string templatePath)
		{
			TemplateCompiler templateCompiler = new TemplateCompiler(templatePath, false);
			templateCompiler.Compile();
			// On compile errors the user sees two message boxes, the second listing at most the
			// first ten errors, and null is returned instead of an exception being thrown.
			if (templateCompiler.Errors.Count == 0)
			{
				return templateCompiler;
			}
			MessageBox.Show("Error compiling Template: " + templatePath);
			string text = "";
			int num = 0;
			while (num < templateCompiler.Errors.Count && num < 10)
			{
				text = text + templateCompiler.Errors[num].ToString() + "\n";
				num++;
			}
			MessageBox.Show(text);
			return null;
		}
	}
}
