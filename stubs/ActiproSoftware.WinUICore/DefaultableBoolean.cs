// Stand-in for ActiproSoftware.ComponentModel.DefaultableBoolean (Actipro shared library): a boolean that may be left to its default.
namespace ActiproSoftware.ComponentModel
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}
