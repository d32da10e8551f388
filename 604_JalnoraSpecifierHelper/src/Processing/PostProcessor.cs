using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;


namespace Jalnora.Specifier.Helper.Processing
{
    /// <summary>
    /// Class encapsulating the functionality common to post processors.
    /// </summary>
    public abstract class PostProcessor
    {
        #region Private Fields

        private readonly IProgressListener m_ProgressListener;
        internal readonly KBModel m_Model;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PostProcessor"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="progressListener">The progress listener.</param>
        public PostProcessor(KBModel model, IProgressListener progressListener)
        {
            m_Model = model;
            m_ProgressListener = progressListener;
        }
        #endregion

        #region Protected Methods


        /// <summary>
        /// Process all files with the given mask, and delete them if requested.
        /// Any created object is added to the provided list.
        /// </summary>
        /// <param name="fileMask">The file mask.</param>
        /// <param name="output">The output.</param>
        /// <param name="deleteFiles">if set to <c>true</c> [delete files].</param>
        protected void ProcessFiles(string fileMask, IList<Object> output, bool deleteFiles)
        {
            // GetFiles returns a snapshot array, so files written to the user folder after the
            // loop starts are not seen until the next call.
            foreach (string file in Directory.GetFiles(Model.KB.UserDirectory, fileMask))
            {
                // Each file has its own try block, so one failing file is logged and the loop goes
                // on with the rest.
                try
                {
                    Object newObject = this.ProcessFile(file);
                    // A null result or a null output list is allowed; nothing is added in either
                    // case.
                    if (output != null && newObject != null)
                    {
                        output.Add(newObject);
                    }
                    // Deletion runs only after ProcessFile returned without throwing, so a file
                    // that failed stays on disk.
                    if (deleteFiles)
                    {
                        try
                        {
                            // Only IOException is swallowed here; any other failure, such as
                            // UnauthorizedAccessException, reaches the outer catch after the
                            // object was already added to output.
                            File.Delete(file);
                        }
                        catch (IOException)
                        {
                            /*Do not throw if delete fails, it will be cleared in the next Winte generation*/
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                    // The stack trace goes to the listener along with the message.
                    NotifyMessage(
                        "Error processing {0}: {1}{2}{3}",
                        file,
                        ex.Message,
                        Environment.NewLine,
                        ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Notifies the message to the progress listener.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The parameters to use when formatting the message</param>
        protected void NotifyMessage(string message, params object[] args)
        {
            // Formatting is skipped when no args are passed, so a message holding literal braces
            // is shown as is instead of making string.Format throw.
            if (args != null && args.Length != 0)
                message = string.Format(message, args);
            m_ProgressListener.NotifyMessage(message);
        }

        /// <summary>
        /// Processes the file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        protected abstract object ProcessFile(string filename);

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets the model being used for processing.
        /// </summary>
        /// <value>The model.</value>
        protected KBModel Model
        {
            get { return m_Model; }
        }

        /// <summary>
        /// Gets the design model being processed, or null if the processing is for a Models model.
        /// </summary>
        protected KBModel DesignModel
        {
            get
            {
                // A Standard model gets null here; callers must check before use.
                if (Model.Type == Jalnora.Udm.Framework.ModelType.Standard)
                    return null;
                return Model.GetDesignModel();
            }
        }
        #endregion
    }
}
