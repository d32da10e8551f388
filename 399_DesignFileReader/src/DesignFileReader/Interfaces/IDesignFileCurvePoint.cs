/*
 * Declares a design object for a curve point that carries a corner radius.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileCurvePoint : IDesignFileObject
    {
        double CornerRadius { get; } 
    }
}
