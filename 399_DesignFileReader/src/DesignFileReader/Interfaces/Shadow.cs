/*
 * Holds one shadow: inner or outer, integer offsets, blur, spread and color.
 */
namespace DesignFileReader.Interfaces
{
    public struct Shadow
    {
        public bool Inner;
        public int X;
        public int Y;
        public int Blur;
        public int Spread;
        public string Color;  
    }
}
