/*
 * Handler signature for events that carry a DesignControlEventArgs.
 */
namespace Jalnora.Elderen.Common.Parts.Form
{
	public delegate void DesignControlEventHandler(object sender, DesignControlEventArgs e);
}
