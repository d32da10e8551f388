// Stand-in for Infragistics.Win.UIElementButtonStyle (Infragistics4.Win.dll): the look a button-like element is drawn in.
namespace Infragistics.Win
{
    public enum UIElementButtonStyle { Default, Flat, Borderless, Button, Button3D, PopupBorderless, Popup3D, PopupSoft, PopupSoftBorderless, ButtonSoft, WindowsXPCommandButton, Office2003ToolbarButton, VisualStudio2005Button, Office2007RibbonButton, WindowsVistaButton }
}
