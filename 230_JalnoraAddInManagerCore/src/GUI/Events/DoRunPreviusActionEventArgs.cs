/*
 * Event data carrying a stored GUI.Action. GUIManager raises it after a login completes so that
 * subscribers can carry out the request that waited for that login.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
	public class DoRunPreviusActionEventArgs : EventArgs
	{
		#region Constructor

        public DoRunPreviusActionEventArgs()
        { 
        }

        public DoRunPreviusActionEventArgs(GUI.Action action)
            : this()
        {
            this.DoAction = action;
        }

		#endregion
		
		#region Properties

        public GUI.Action DoAction
        {
            get;
            set;
        }

		#endregion
	}//end Class definition
}
