/*
 * Copies a managed string into a block of unmanaged memory as ANSI text and exposes that block as
 * a native char pointer until Dispose frees it.
 */
namespace Jalnora.Interop
{
    using System;
    using System.Runtime.InteropServices;

    public class String2Char : IDisposable
    {
        // Fields
        private IntPtr m_pstr;

        // Methods
        public String2Char(string str)
        {
            IntPtr ptr1 = Marshal.StringToHGlobalAnsi(str);
            this.m_pstr = ptr1;
        }

        /// <summary>
        /// Returns the raw unmanaged address. It is only valid until Dispose. A null input string
        /// gives a zero pointer.
        /// </summary>
        public unsafe sbyte* op_Implicit()
        {
            return (sbyte*) this.m_pstr.ToPointer();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Marshal.FreeHGlobal(this.m_pstr);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
