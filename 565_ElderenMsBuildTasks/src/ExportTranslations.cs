namespace Elderen.MsBuild.Tasks
{
	using System.Collections.Generic;
	using System.Linq;

	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Translations;
	using Jalnora.MsBuild.Common;
	using Microsoft.Build.Framework;
	using ArgumentNullException = System.ArgumentNullException;

	/// <summary>
	///  Export selected languages translations to an xml file for translation purposes.
	/// </summary>
	public class ExportTranslations : KBTask
	{
		#region Properties

		private ExportToFileOptions Options { get; } = new ExportToFileOptions();

		/// <summary>
		///  Gets or sets a value indicating whether include cross references info in target file.
		/// </summary>
		public bool IncludeXRef
		{
			get { return Options.IncludeXRef; }
			set { Options.IncludeXRef = value; }
		}

		/// <summary>
		///  Gets or sets the target file name for export.
		/// </summary>
		[Required]
		public string FileName
		{
			get { return Options.FileName; }
			set { Options.FileName = value; }
		}

		/// <summary>
		///  Gets or sets the language names for translation export.
		/// </summary>
		public ITaskItem[] Languages { get; set; }

		/// <summary>
		///  Gets or sets a filter string on export.
		/// </summary>
		public string FilterText
		{
			get { return Options.FilterText; }
			set { Options.FilterText = value; }
		}

		/// <summary>
		///  Gets or sets a value indicating whether only user messages.
		/// </summary>
		public bool OnlyUserMessages
		{
			get { return Options.OnlyUserMessages; }
			set { Options.OnlyUserMessages = value; }
		}

		/// <summary>
		///  Gets or sets a value indicating whether only untranslated.
		/// </summary>
		public bool OnlyUntranslatedMessages
		{
			get { return Options.OnlyUntranslatedMessages; }
			set { Options.OnlyUntranslatedMessages = value; }
		}

		/// <summary>
		///  Gets or sets a value indicating whether used in objects.
		/// </summary>
		public bool OnlyReferencedMessages
		{
			get { return Options.OnlyReferencedMessages; }
			set { Options.OnlyReferencedMessages = value; }
		}

		/// <summary>
		///  Gets or sets the list of objects the messages are used.
		/// </summary>
		public ITaskItem[] UsedInObjects { get; set; }
		#endregion

		#region Protected Methods and Operators

		protected override string Name
			=> nameof(ExportTranslations);

		protected override bool ExecuteTask()
		{
			// Fill the arguments.
			this.Options.Model = KB.DesignModel;

			if (this.Languages == null || !this.Languages.Any())
			{
				// No Languages given means every language in the design model is exported.
				this.Options.Languages.AddRange(Language.GetAll(KB.DesignModel));
			}
			else
			{
				// Names are looked up as Language objects; the first result that isn't a Language
				// aborts the whole task with false before anything is exported.
				foreach (KBObject foundedObject in ObjectNameListHelper.GetObjects(KB.DesignModel, this.Languages.Select(item => item.ItemSpec), ObjClass.Language))
				{
					var language = foundedObject as Language;
					if (language != null)
					{
						Options.Languages.Add(language);
						continue;
					}

					CommonServices.Output.AddErrorLine($"{foundedObject.GetFullName()} is not a language and cannot be used with this task");
					return false;
				}
			}

			// Resolve the objects.
			if (this.UsedInObjects?.Length > 0)
			{
				var objects = ObjectNameListHelper.GetObjects(
					KB.DesignModel, this.UsedInObjects.Select(item => item.ItemSpec), System.Guid.Empty);
				Options.UsedInObjects.AddRange(objects.Select(obj => obj.Key));
			}

			return Jalnora.Elderen.Common.KMW.Language.ExportTranslations(this.Options);
		}
		#endregion
	}
}
