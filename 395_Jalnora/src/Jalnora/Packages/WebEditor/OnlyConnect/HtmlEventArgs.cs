#region NameSpaces
using System;
using System.ComponentModel;
using Comzept.Genesis.NetRix.ComInterop.Interop;
#endregion

namespace Jalnora.Packages.WebEditor.OnlyConnect
{
    /// <summary>
    /// A custom args class to hold event arguments for a handler.
    /// </summary>
    public class HtmlNavigateEventArgs
    {
        private string target;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="target">The Target of the navigate.</param>
        public HtmlNavigateEventArgs(string target)
        {
            this.target = target;
        }

        public string Target
        {
            get { return target; }
        }
    }

    /// <summary>
    /// Same as System.Windows.Forms.WebBrowserNavigatingEventArgs, 
    /// but without the dependency on .NET 2.0
    /// Pass the url about to be navigated to with the event,
    /// as well as override the url with a new source.
    /// </summary>
    public class BeforeNavigateEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Both fields start empty rather than null, but the constructor overwrites them with
        /// whatever it is given, null included.
        /// </summary>
        private string
            pTarget = string.Empty,
            pNewTarget = string.Empty;

        /// <summary>
        /// NewTarget starts equal to Target, so a handler that leaves it alone navigates to the
        /// original URL.
        /// </summary>
        public BeforeNavigateEventArgs(string Target)
        {
            pTarget = Target;
            pNewTarget = Target;
        }

        /// <summary>
        /// Target stays read-only so handlers can always see the requested URL even after NewTarget
        /// is changed.
        /// </summary>
        [Description("Gets the URL that will be navigated to.")]
        public string Target
        {
            get
            {
                return pTarget;
            }
        }

        [Description("Gets/Sets the revised URL that will be used to navigate.")]
        public string NewTarget
        {
            get
            {
                return pNewTarget;

            }
            set
            {
                pNewTarget = value;
            }
        }

    }

    /// <summary>
    /// Used in UpdateUI Event
    /// </summary>
    public class HtmlUpdateUIEventArgs : EventArgs
    {
        private IHTMLElement mcurrentElement;

        public HtmlUpdateUIEventArgs(IHTMLElement element)
        {
            mcurrentElement = element;
        }

        /// <summary>
        /// The element is stored exactly as passed in, so handlers must null-check it before use.
        /// </summary>
        [Description("Returns the element that the selection is currently in. Warning: This can be null!")]
        public IHTMLElement currentElement
        {
            get { return mcurrentElement; }
        }
    }


    /// <summary>
    /// Used in Ready State Changed events.
    /// </summary>
    public class ReadyStateChangedEventArgs : EventArgs
    {
        private string mReadyState;

        /// <summary>
        /// The state string is passed through unchanged; no validation or normalisation happens
        /// here.
        /// </summary>
        public ReadyStateChangedEventArgs(string readystateVal)
        {
            this.mReadyState = readystateVal;
        }

        public string ReadyState
        {
            get { return mReadyState; }
        }
    }


    /// <summary>
    /// Used for passing the DHTML Object Model Event Object to Class Events
    /// </summary>
    public class HtmlEventArgs
    {
        /// <summary>
        /// A public field, not a property, so handlers can replace the event object in place.
        /// </summary>
        public IHTMLEventObj Event;
        public HtmlEventArgs(IHTMLEventObj Event)
        {
            this.Event = Event;
        }
    }

}
