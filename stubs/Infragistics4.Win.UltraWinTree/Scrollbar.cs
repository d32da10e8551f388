// Stand-in for Infragistics.Win.UltraWinTree.Scrollbar (Infragistics4.Win.UltraWinTree.dll): when a tree shows its scroll bars.
namespace Infragistics.Win.UltraWinTree
{
    public enum Scrollbar { Default, ShowIfNeeded, Show, Hide }
}
