/*
 * Declares a rounded rectangle that also exposes a list of child design objects.
 */
using System.Collections.Generic;

namespace DesignFileReader.Interfaces
{
    public interface IDesignContainer : IDesignRectangle
    {

        IList<IDesignFileObject> GetChildren();

    }
}
