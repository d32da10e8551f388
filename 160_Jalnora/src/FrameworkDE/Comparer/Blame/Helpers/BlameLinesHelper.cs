/*
 * Declares an empty internal class whose constructor does nothing.
 */
using System.Collections.Generic;

namespace Jalnora.FrameworkDE.Comparer.Blame.Helpers
{
    class BlameLinesHelper
    {

        public BlameLinesHelper()
        {
        }
    }
}
