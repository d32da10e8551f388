/*
 * An MSBuild task that renders one StringTemplate into OutputFile. It loads either a standalone
 * template from TemplateFile or a named template from TemplateGroupFile, and TemplateFile wins
 * when both are set. The template is filled with Properties through PropertyHelper, with Items
 * grouped by ItemTypes as Wrapper hashtables, and with the "gx" function set. An error listener
 * tied to the task log is attached before rendering. Any exception is logged and makes Execute
 * return false.
 */
namespace Elderen.StringTemplate.MsBuild.Tasks
{
	using Antlr4.StringTemplate;
	using Jalnora.Common.Exceptions;
	using Jalnora.Elderen.Common.Templates;
	using EldeRen.StringTemplate.MsBuild.Tasks.Helpers;
	using Microsoft.Build.Framework;
	using Microsoft.Build.Utilities;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using Jalnora.Common.Helpers.StringTemplate;
	using ITaskItem = Microsoft.Build.Framework.ITaskItem;

	/// <summary>
	/// A generic solution to generate any fle from a string template.
	/// </summary>
	public class GenerateFromTemplate : Task
	{
		/// <summary>
		/// Properties to add to the template
		/// </summary>
		public string[] Properties { get; set; }

		/// <summary>
		/// Template
		/// </summary>
		public string TemplateFile { get; set; }

		/// <summary>
		/// Template Group File
		/// </summary>
		public string TemplateGroupFile { get; set; }

		/// <summary>
		/// The name of the template to use from the TemplateGroupFile
		/// </summary>
		public string TemplateName { get; set; }

		/// <summary>
		/// Output file
		/// </summary>
		public string OutputFile { get; set; }

		/// <summary>
		/// Items to insert into the template
		/// </summary>
		public ITaskItem[] Items { get; set; }

		/// <summary>
		/// The corresponding types of the Items list
		/// </summary>
		public string[] ItemTypes { get; set; }

		/// <summary>
		/// Only the first character is used, as both the start and stop delimiter, so "$" gives
		/// $name$; an empty string makes the indexing throw, which is caught and returns false.
		/// </summary>
		public string Delimiter { get; set; } = "$";
		public override bool Execute()
		{
			try
			{
				if (!string.IsNullOrEmpty(TemplateFile))
				{
					// The whole template text is read from disk and compiled with the same
					// character on both sides of an expression.
					Template template = new Template(File.ReadAllText(TemplateFile), Delimiter.ToCharArray()[0], Delimiter.ToCharArray()[0]);
					PropertyHelper.AddProperties(template, Properties);
					AddItems(template);
					AddFunctions(template);
					// The listener gets the task's Log and is set after all attributes are added,
					// just before Render.
					template.Group.Listener = new TemplateErrorListener(Log);
					Directory.CreateDirectory(Path.GetDirectoryName(OutputFile));
					File.WriteAllText(OutputFile, template.Render());
				}
				else if (!string.IsNullOrEmpty(TemplateGroupFile))
				{
					// The group path is made absolute before the group is loaded.
					TemplateGroup group = new TemplateGroupFile(Path.GetFullPath(TemplateGroupFile), Delimiter.ToCharArray()[0], Delimiter.ToCharArray()[0]);
					Template template = group.GetInstanceOf(TemplateName);
					// With formal arguments on, StringTemplate rejects Add for names the template
					// does not declare. Turning them off lets any property or item name be added.
					template.impl.HasFormalArgs = false;
					PropertyHelper.AddProperties(template, Properties);
					AddItems(template);
					AddFunctions(template);
					template.Group.Listener = new TemplateErrorListener(Log);
					Directory.CreateDirectory(Path.GetDirectoryName(OutputFile));
					File.WriteAllText(OutputFile, template.Render());
				}
				else
				{
					// Neither source is set, so the task fails; the catch below logs the message.
					throw new Exception(EldeRen.StringTemplate.MsBuild.Tasks.Resources.Messages.MissingTemplateFileAndGroup);
				}
				return true;
			}
			catch (Exception e)
			{
				// The error is reported to MSBuild and to ExceptionManager. Returning false marks
				// the task as failed.
				Log.LogError(e.Message);
				ExceptionManager.LogException(e);
				return false;
			}
		}

		private void AddFunctions(Template template)
		{
			// Templates call these helpers through the "gx" attribute.
			template.Add("gx", new DeployStringTemplateFunctions());
		}

		private void AddItems(Template template)
		{
			// ItemTypes is read in step with Items by index, so it must have at least as many
			// entries as Items.
			if (this.Items != null && this.ItemTypes != null)
			{
				Dictionary<string, List<Wrapper>> itemsPerType = new Dictionary<string, List<Wrapper>>();

				for (int i = 0; i < this.Items.Length; i++)
				{
					string type = this.ItemTypes[i];

					// Items are grouped by their type string, keeping input order within each
					// group.
					if (!itemsPerType.ContainsKey(type))
					{
						itemsPerType[type] = new List<Wrapper>();
					}
					itemsPerType[type].Add(new Wrapper(this.Items[i]));
				}

				foreach (KeyValuePair<string, List<Wrapper>> pair in itemsPerType)
				{
					// A trailing "[]" marks a list attribute. For example, two items typed
					// "Procs[]" bind Procs to a list of two Wrappers, while two items typed "Main"
					// bind Main to the first one only.
					string identifier = pair.Key.Trim();
					object value = null;

					if (identifier.EndsWith("[]"))
					{
						identifier = identifier.Substring(0, identifier.Length - 2);

						// A single item whose Identity is literally "null" binds an empty array
						// instead of one wrapper.
						if (pair.Value != null && pair.Value.Count == 1 && pair.Value[0]["Identity"].ToString() == "null")
						{
							value = new object[0];							
						}
						else
						{
							value = pair.Value;
						}
					}
					else if (pair.Value.Count > 0)
					{
						value = pair.Value[0];
					}

					template.Add(identifier, value);
				}
			}
		}
	}
}
