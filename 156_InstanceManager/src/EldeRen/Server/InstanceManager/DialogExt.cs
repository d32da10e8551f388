using System.Threading.Tasks;
using System.Windows.Forms;

namespace EldeRen.Server.InstanceManager
{
    static class DialogExt
    {
        //Solves DiaglogResult.OK when form is disposed while ShowDialogAsync is promise the await.
        public static async Task<DialogResult> ShowDialogAsync(this Form @this, IWin32Window parent = null)
        {
            // Yielding lets the caller continue before the modal loop blocks, so callers can start
            // work and await the dialog later.
            await Task.Yield(); //We have to yield the execution, to avoid IsDisposed blocking indefinitely the continuation after ShowDialog finishs.
            if (@this.IsDisposed)
                return DialogResult.OK; //Called twice, when this task is complete/cancelled always can be awaited.
            return parent == null ? @this.ShowDialog() : @this.ShowDialog(parent);
        }
    }
}
