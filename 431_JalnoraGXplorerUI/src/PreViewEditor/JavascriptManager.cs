using System.Linq;
using System.Windows.Forms;

namespace Jalnora.GXplorer.UI.PreViewEditor
{
    public class JavascriptManager
    {
        // Define a delegate and event so we can communicate
        // with the form.
        public delegate void TextReceivedDelegate(string controlName, string text);

        /// <summary>
        /// The controlName argument tells the subscribing form which source control the text came
        /// from.
        /// </summary>
        public event TextReceivedDelegate TextReceived;

        //
        //  Call this method when we've received a communication from
        // the embedded javascript.
        //


        public void SendText(string controlName, string text)
        {
            // Handlers run synchronously, in subscription order, before SendText returns, so the
            // script calling it waits for the form.
            TextReceived(controlName, text);
        }

    }
}
