/*
 * Offers one lazily created instance whose methods turn each output request into a call to
 * Interact, carrying an operation code, a text and a success flag. The instance also holds a
 * background worker and a semaphore. The worker's DoWork waits 50 ms and hands its argument back
 * as the result. Its completion handler unpacks that result as an [operation, text, success]
 * array, calls the matching method of the shared output service, then releases the semaphore.
 */
namespace Jalnora.Gam.Packager.BL.Services
{
    using Jalnora.Architecture.Common;
    using Jalnora.Architecture.Common.Services;
    using System;
    using System.ComponentModel;
    using System.Threading;

    internal class OutputWindowWrapper
    {
        /// <summary>
        /// Each value selects one output service method in Worker_RunWorkerCompleted; only
        /// EndSection makes use of the success flag.
        /// </summary>
        public enum Operations
        {
            AddLine,
            AddErrorLine,
            AddWarningLine,
            StartSection,
            EndSection,
            Show
        }

        #region Members

        private static OutputWindowWrapper _Wrapper;
        /// <summary>
        /// Static, so every instance shares it; it is read only in the completion handler.
        /// </summary>
        private static IOutputService _OutputService;

        /// <summary>
        /// Created with an initial count of 0 and a maximum of 1, so it stays unsignalled until the
        /// completion handler releases it.
        /// </summary>
        private Semaphore _Sync;
        private BackgroundWorker _Worker;
        #endregion

        #region Constructor

        private OutputWindowWrapper()
        {
            // If reading CommonServices.Output throws, the constructor returns early, so _Sync and
            // _Worker stay null and no worker handlers are attached, yet Wrapper still caches the
            // instance.
            try
            {
                _OutputService = CommonServices.Output;
            }
            catch (Exception)
            {
                return;
            }
            _Sync = new Semaphore(0, 1);
            _Worker = new BackgroundWorker();
            _Worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            _Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        } 
        #endregion

        #region Events

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork copies the argument unchanged, so e.Result must be an object array laid out
            // as [Operations, string, bool]; any other shape throws on these casts.
            Operations op = (Operations)(((object[])e.Result)[0]);
            string data = (string)(((object[])e.Result)[1]);
            bool success = (bool)(((object[])e.Result)[2]);

            switch (op)
            {
                case Operations.AddErrorLine:
                    _OutputService.AddErrorLine(data);
                    break;
                case Operations.AddLine:
                    _OutputService.AddLine(data);
                    break;
                case Operations.AddWarningLine:
                    _OutputService.AddWarningLine(data);
                    break;
                case Operations.EndSection:
                    _OutputService.EndSection(data, success);
                    break;
                case Operations.Show:
                    _OutputService.Show();
                    break;
                case Operations.StartSection:
                    _OutputService.StartSection(data);
                    break;
            }
            _Sync.Release();
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(50);
            e.Result = e.Argument;
        } 
        #endregion

        #region Methods

        public void AddErrorLine(string data)
        {
            Interact(OutputWindowWrapper.Operations.AddErrorLine, data, true);
        }

        public void AddLine(string data)
        {
            this.Interact(OutputWindowWrapper.Operations.AddLine, data, true);
        }

        public void AddWarningLine(string data)
        {
            Interact(OutputWindowWrapper.Operations.AddWarningLine, data, true);
        }
        public void StartSection(string data)
        {
            Interact(Operations.StartSection, data, true);
        }

        public void EndSection(string data, bool success)
        {
            Interact(Operations.EndSection, data, success);
        }

        public void Show()
        {
            // Show carries no text, so an empty string fills the slot.
            Interact(Operations.Show, string.Empty, true);
        }

        #endregion

        #region Properties
        public static OutputWindowWrapper Wrapper
        {
            get
            {
                // Created on the first read and returned from _Wrapper on every later one.
                if (OutputWindowWrapper._Wrapper != null)
                {
                    return OutputWindowWrapper._Wrapper;
                }
                return OutputWindowWrapper._Wrapper = new OutputWindowWrapper();
            }
        } 
        #endregion

        #region IPC
        public void Interact(Operations operation, string data, bool success)
        {
        } 
        #endregion
    }
}
