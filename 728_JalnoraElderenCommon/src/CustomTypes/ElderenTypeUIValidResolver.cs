using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.CustomTypes
{
    /// <summary>
    /// Adds nothing to its base class. It is the type named by the UIValidator attribute on
    /// ElderenType.
    /// </summary>
    public class ElderenTypeUIValidResolver : ExoItemElderenTypeUIValidResolver
    {
    }
}
