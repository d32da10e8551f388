/*
 * Creates image objects in the knowledge base from a modal NewImageDialog. Construct and the
 * public Create both lead to the private Create, which fills the dialog with the design model, an
 * optional starting name, a language and a theme, then acts on the chosen import mode. External
 * and single-file modes build one Image, set its name, description and module, and return it.
 * Multiple-file mode hands the files to ImportImagesTask and returns null. The task holds an
 * "Importing" state on the model while it creates, uniquely names and saves one image per file.
 */
namespace Jalnora.Elderen.UI.Common.ObjectBuilders
{
	using System;
	using System.Windows.Forms;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Architecture.Common;
	using Jalnora.Elderen.UI.Common;
	using Jalnora.Elderen.UI.Common.Dialogs;
	using Jalnora.Elderen.UI.Common.Properties;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects;

	public class ImageBuilder: IUIObjectBuilder
	{
		/// <summary>
		/// Returns null when the dialog is cancelled or multiple files were imported, so a category
		/// is added only to a single returned image.
		/// </summary>
		public KBObject Construct(KBObjectDescriptor type, string name, string description, IKBObjectParent parent, KBCategory inCategory)
		{
			Image obj = Create(name, description, parent);
			if (obj != null && inCategory != null)
			{
				obj.AddCategory(inCategory);
			}
			return obj;
		}

		/// <summary>
		/// Opens the object at its object version, and does nothing when no document manager
		/// service is available.
		/// </summary>
		public void DoDefaultAction(KBObject obj)
		{
			IDocumentManagerService documentManager = UIServices.DocumentManager;
			if ((documentManager != null))
				documentManager.OpenDocument(obj, OpenDocumentOptions.ObjectVersion);
		}

		/// <summary>
		/// With no parent, the new image's Module ends up null.
		/// </summary>
		public static Jalnora.Elderen.Common.Objects.Image Create(string name)
		{
			return Create(name, null, null);
		}

		public ImageBuilder() : base()
		{
		}

		/// <summary>
		/// Returns the new image only for the external and single-internal modes, and null
		/// otherwise.
		/// </summary>
		private static Jalnora.Elderen.Common.Objects.Image Create(string name, string description, IKBObjectParent parent)
		{
			using (NewImageDialog dlg = new NewImageDialog())
			{
				// An empty or null name leaves the dialog's own default in place.
				if (!String.IsNullOrEmpty(name))
				{
					dlg.InitialName = name;
				}
				KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;
				dlg.Model = model;
				// The language comes from the KB's "TranslateToLanguageId" property, and the `as`
				// cast gives null when the key resolves to something other than a Language.
				LanguageReference languageReference = dlg.Model.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId");
				if ((languageReference != null))
					dlg.Language = KBObject.Get(dlg.Model, languageReference.ObjKey) as Jalnora.Elderen.Common.Objects.Language;

				// The theme is read from the target model, not the design model, so a missing
				// target model or Theme property explicitly leaves no theme set.
				KBObjectReference activeTheme = (UIServices.KB.WorkingEnvironment.TargetModel == null ? null : UIServices.KB.WorkingEnvironment.TargetModel.GetPropertyValue<KBObjectReference>("Theme"));
				if (activeTheme != null)
					dlg.Theme = KBObject.Get(dlg.Model, activeTheme.EntityKey) as Theme;
				else
					dlg.Theme = null;

				DialogResult dlgRes = dlg.ShowDialog(UIServices.Environment.MainWindow);
				if (dlgRes == DialogResult.OK)
				{
					Image img;
					// The two dependency flags pick the overload: both set passes theme and
					// language, one set passes only that one, and neither set creates an
					// independent image.
					if (dlg.ImportMode == NewImageDialog.Mode.External)
					{
						if (dlg.IsThemeDependent && dlg.IsLanguageDependent)
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateExternal(model, dlg.SingleImageSource, dlg.Theme, dlg.Language);
						}
						else if (dlg.IsThemeDependent)
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateExternal(model, dlg.SingleImageSource, dlg.Theme);
						}
						else if (dlg.IsLanguageDependent)
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateExternal(model, dlg.SingleImageSource, dlg.Language);
						}
						else
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateExternal(model, dlg.SingleImageSource);
						}
						// The description is overwritten only when one was supplied, and Module is
						// set only when the parent is a Module, otherwise null.
						img.Name = dlg.SingleImageName;
						if (description != null)
						{
							img.Description = description;
						}
						img.Module = parent as Module;
						return img;
					}
					else if (dlg.ImportMode == NewImageDialog.Mode.SingleInternal)
					{
						if (dlg.IsThemeDependent && dlg.IsLanguageDependent)
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(model, dlg.SingleImageSource, dlg.Theme, dlg.Language);
						}
						else if (dlg.IsThemeDependent)
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(model, dlg.SingleImageSource, dlg.Theme);
						}
						else if (dlg.IsLanguageDependent)
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(model, dlg.SingleImageSource, dlg.Language);
						}
						else
						{
							img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(model, dlg.SingleImageSource);
						}
						img.Name = dlg.SingleImageName;
						if (description != null)
						{
							img.Description = description;
						}
						img.Module = parent as Module;
						return img;
					}
					else if (dlg.ImportMode == NewImageDialog.Mode.MultipleInternal)
					{
						// The import runs as a separate task and no single image is returned to
						// the caller.
						UIServices.Tasks.Run(new ImportImagesTask(model, dlg.MultiplesFileNames));
					}
				}
			}
			return null;
		}

        /// <summary>
        /// Imports each file as its own image, reporting one progress step per file.
        /// </summary>
        private class ImportImagesTask : ITask
        {
            public ImportImagesTask(KBModel model, string[] fileNames)
              : base()
            {
                m_files = fileNames;
                m_kb = model.KB;
                m_model = model;
            }

            public bool Run(ITaskFeedback listener)
            {
                // The same id must be passed to AcquireState and ReleaseState, and the finally
                // block releases the state even if the loop throws.
                Guid id = Guid.NewGuid();
                Jalnora.Udm.Framework.Multiuser.KBStateManager.AcquireState("Importing", m_model, id);
                try
                {
                    foreach (string fileName in m_files)
                    {
                        // Each file is handled on its own, so a failure writes its message to the
                        // output and the loop moves on to the next file.
                        try
                        {
                            Jalnora.Elderen.Common.Objects.Image img = Jalnora.Elderen.Common.Objects.Image.CreateFromFile(m_model, fileName);
                            string objName = FileHelper.GetFileNameWithoutExtension(fileName);
                            objName = FileHelper.RemoveInvalidChars(objName);
                            // The counter is appended to the base name each time, so with "logo"
                            // and "logo0" taken the image is named "logo1", never "logo01".
                            int i = 0;

                            string objNameI = objName;
                            while (Jalnora.Elderen.Common.Objects.Image.Get(m_model, objNameI) != null)
                                objNameI = objName + (i++).ToString();

                            img.Name = objNameI;
                            img.Save();
                            CommonServices.Output.AddLine(Messages.FormatImageImportedFromFile(fileName, img.GetFullName()));
                        }
                        catch(GxSilentException e){
							CommonServices.Output.AddLine(e.Message);
						}
                        catch (Exception e)
                        {
                            CommonServices.Output.AddLine(e.Message);
                        }
                        // Stepping after the catch blocks as well means failed files also advance
                        // progress, keeping the count equal to TotalSteps.
                        listener.Step();
                    }
                }
                finally
                {
                    Jalnora.Udm.Framework.Multiuser.KBStateManager.ReleaseState("Importing", m_model, id);
                }
                return true;
            }

            private readonly string[] m_files;
            private readonly KnowledgeBase m_kb;
            private readonly KBModel m_model;

            public string StartingFeedbackMessage
            {
                get
                {
                    return "Starting Importing image files";
                }
            }

            public string Title
            {
                get
                {
                    return "Importing image files";
                }
            }

            public KnowledgeBase KB
            {
                get
                {
                    return m_kb;
                }
            }

            public bool UseSteps
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Matches the single Step call made per file in Run.
            /// </summary>
            public int TotalSteps
            {
                get
                {
                    return m_files.Length;
                }
            }
        }
   }
}
