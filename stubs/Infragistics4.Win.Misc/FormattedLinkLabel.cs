// Stand-in for Infragistics.Win.FormattedLinkLabel (Infragistics4.Win.Misc.dll): the formatted link label, which a
// grid column takes as its editor, and the link-clicked event it raises with the clicked link's reference.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string linkRef) { LinkRef = linkRef; }

        /// <summary>The href of the clicked link.</summary>
        public string LinkRef { get; private set; }
        /// <summary>Whether the link is opened after the handlers run.</summary>
        public bool OpenLink { get; set; } = true;
        public bool AddToVisitedLinks { get; set; } = true;
    }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    public class UltraFormattedLinkLabel : Control
    {
        public event LinkClickedEventHandler LinkClicked;

        protected virtual void OnLinkClicked(LinkClickedEventArgs e)
        {
            LinkClicked?.Invoke(this, e);
        }
    }
}
