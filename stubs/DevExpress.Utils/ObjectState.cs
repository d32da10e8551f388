// Stand-in for DevExpress.Utils.Drawing.ObjectState (DevExpress.Utils.dll): the state an element is drawn in.
namespace DevExpress.Utils.Drawing
{
    [System.Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>The bounds of a drawn element (a column header, a button).</summary>
    public class ObjectInfoArgs
    {
        public System.Drawing.Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }
}
