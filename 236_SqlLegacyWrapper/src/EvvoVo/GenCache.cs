/*
 * Copies a managed string into unmanaged memory, as ANSI bytes in String2Char or as UTF-16 in
 * String2TChar. Each class hands out that buffer through implicit conversions to a raw pointer or
 * an IntPtr. The constructor allocates the buffer with Marshal.StringToHGlobalAnsi or
 * StringToHGlobalUni, and Dispose releases it with FreeHGlobal. A pointer taken from either object
 * is valid only until Dispose runs.
 */
using System;
using System.Runtime.InteropServices;
using msclr;

namespace EvvoVo
{
	/// <summary>
	/// converts a System.String to a char * value
	/// usage:
	///        using(String2Char cs = new String2Char(stringval))
	///        {
	///           SomeMethod(cd);
	///        }
	/// </summary>
	public unsafe class String2Char : IDisposable
    {
		byte* m_sptr = null;

		public String2Char(string s)
		{
			// Null is replaced with an empty string, so a buffer is always allocated and the
			// pointer is never null.
			if (s == null)
				s = "";

			IntPtr sptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(s);
			this.m_sptr = (byte*)sptr.ToPointer();
		}

		// auxiliar function just for de-allocating memory
		void FreeBuffer()
		{ 
			IntPtr sptr = new IntPtr(this.m_sptr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(sptr);
		}

		public static implicit operator byte* ( String2Char ts )
		{
			// Returns the object's own buffer, not a copy. It becomes invalid once the object is
			// disposed.
			return ts.m_sptr;
		}

        public static implicit operator IntPtr(String2Char ts)
        {
            return new IntPtr(ts.m_sptr);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Dispose(false) frees nothing; the buffer is released only through the public
            // Dispose.
            if (disposing)
            {
                IntPtr sptr = new IntPtr(this.m_sptr);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(sptr);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

	/// <summary>
	/// The UTF-16 counterpart of String2Char, with two bytes per character plus a terminating zero
	/// character.
	/// </summary>
	public unsafe class String2TChar : IDisposable
    {
		char* m_sptr = null;

		public String2TChar(string s)
		{
			if (s == null)
				s = "";

			IntPtr sptr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(s);
			this.m_sptr = (char*)sptr.ToPointer();
		}

		// auxiliar function just for de-allocating memory
		void FreeBuffer()
		{
			IntPtr sptr = new IntPtr(this.m_sptr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(sptr);
		}

		public static implicit operator char*(String2TChar ts)
		{
			return ts.m_sptr;
		}

        public static implicit operator IntPtr(String2TChar ts)
        {
            return new IntPtr(ts.m_sptr);
        }

        protected virtual void Dispose(bool disposing)
        {
            // As in String2Char, only a call with disposing true releases the buffer.
            if (disposing)
            {
                IntPtr sptr = new IntPtr(this.m_sptr);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(sptr);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
