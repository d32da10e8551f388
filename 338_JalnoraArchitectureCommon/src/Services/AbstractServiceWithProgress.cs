/*
 * Base for services that must accept progress callbacks but ignore them: the progress and message
 * methods have empty bodies, and NotifyMessageEx drops the code and passes only the text to the
 * empty NotifyMessage.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Common.Services
{
	public abstract class AbstractServiceWithProgress : AbstractService, IProgressListener
    {		
        #region IProgressListener Members

        public void NotifyMessageEx(int code, string data)
        {
            NotifyMessage(data);
        }

        /// <summary>
        /// Maps each of the three code types to the level of the same name; any other value throws
        /// NotSupportedException.
        /// </summary>
        private static MessageLevel GetMessageLevel(MessageCodeType c)
        {
            switch (c)
            {
                case MessageCodeType.Information:
                    return MessageLevel.Information;
                case MessageCodeType.Warning:
                    return MessageLevel.Warning;
                case MessageCodeType.Error:
                    return MessageLevel.Error;
                default:
                    throw new NotSupportedException();
            }        
        }

        /// <summary>
        /// Returns null unless a subclass overrides it, so callers must handle a null array.
        /// </summary>
        protected virtual IPosition[] GetPositions(string data)
        {
            return null;
        }
        
        public void IncrementProgress()
        {
            
        }

        public void ProgressRange(int range)
        {

        }

        public void IncrementProgressFile()
        {
            
        }

        public void SetFileProgressRange(int range)
        {
            
        }

        /// <summary>
        /// Not virtual and empty, so subclasses cannot capture messages through this method or
        /// through NotifyMessageEx.
        /// </summary>
        public void NotifyMessage(string data)
        {
            
        }


        public void NotifyStage(string data)
        {
            
        }
        #endregion



        #region IProgressListener Members


        public void OnObjectStarted(string name, string type, string desc)
        {
            
        }
        #endregion
    }
}
