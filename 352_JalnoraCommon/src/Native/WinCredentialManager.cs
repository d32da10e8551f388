/*
 * Wraps the Windows credential store functions in advapi32 to write, read and delete stored
 * credentials. Write copies a managed Credential into a native-layout record and puts its blob in
 * unmanaged memory that lasts only for the CredWrite call. Read lets the custom marshaler build a
 * managed Credential from the record the system returns, and then free that record with CredFree.
 * Each wrapper returns the native call's success flag instead of throwing, and SetLastError lets
 * callers fetch the failure code with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalnora.Common.Native
{
    public class WinCredentialManager
    {
        /// <summary>
        /// Field order and types follow the native credential record one for one, because
        /// sequential layout marshals them in declaration order. It is declared as a class so
        /// CredWrite receives a pointer to it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NATIVECREDENTIAL
        {
            public uint Flags;
            public CRED_TYPE Type;
            public string TargetName;
            public string Comment;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
            public uint CredentialBlobSize;
            public IntPtr CredentialBlob;
            public CRED_PERSIST Persist;
            public uint AttributeCount;
            public IntPtr Attributes;
            public string TargetAlias;
            public string UserName;
        }


        /// <summary>
        /// The flags argument is always passed as 0 by Write.
        /// </summary>
        [DllImport("advapi32", SetLastError = true, CharSet = CharSet.Unicode)]
        private extern static bool CredWrite([In] NATIVECREDENTIAL userCredential, [In] UInt32 flags);


        /// <summary>
        /// The out credential goes through CredentialInMarshaler, which is looked up by the string
        /// in MarshalType, where '+' is reflection syntax for a nested type. Renaming or moving
        /// that class breaks the lookup when CredRead is called.
        /// </summary>
        [DllImport("advapi32", SetLastError = true, CharSet = CharSet.Unicode)]
        private extern static bool CredRead(String target, CRED_TYPE type, int reservedFlag,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Jalnora.Common.Native.WinCredentialManager+CredentialInMarshaler")]
            out Credential credential);


        [DllImport("advapi32", SetLastError = true, CharSet = CharSet.Unicode)]
        private extern static bool CredDelete(String target, CRED_TYPE type, int reservedFlag);


        /// <summary>
        /// Releases buffers allocated by the credential functions; only the marshaler's native
        /// cleanup calls it.
        /// </summary>
        [DllImport("advapi32")]
        private extern static void CredFree(IntPtr buffer);


        /// <summary>
        /// Managed counterpart of the native record: the blob and attributes are arrays whose
        /// lengths replace the native size and count fields.
        /// </summary>
        [CLSCompliant(false)]
        public class Credential
        {
            public UInt32 Flags;
            public CRED_TYPE Type;
            public String TargetName;
            public String Comment;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
            public byte[] CredentialBlob;
            public CRED_PERSIST Persist;
            public CREDENTIAL_ATTRIBUTE[] Attributes;
            public String TargetAlias;
            public String UserName;
        }


        /// <summary>
        /// Nothing in this class fills these private fields; the read path only allocates default
        /// entries of this type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct CREDENTIAL_ATTRIBUTE
        {
            private string Keyword;
            private uint Flags;
            private uint ValueSize;
            private System.IntPtr Value;
        }



        [System.Flags]
        [CLSCompliant(false)]
        public enum CRED_FLAGS : uint
        {
            None = 0,
            Prompt_Now = 0X2,
            UserName_Target = 0x4
        }


        [System.CLSCompliant(false)]
        public enum CRED_TYPE : uint
        {
            GENERIC = 0x1,
            DOMAIN_PASSWORD = 0x2,
            DOMAIN_CERTIFICATE = 0x3,
            DOMAIN_VISIBLE_PASSWORD = 0x4,
            GENERIC_CERTIFICATE = 0x5,
            DOMAIN_EXTENDED = 0x6,
            MAXIMUM = 0x7,
            /// <summary>
            /// MAXIMUM_EX works out to 7 + 1000 = 1007.
            /// </summary>
            MAXIMUM_EX = MAXIMUM + 1000
        }


        [CLSCompliant(false)]
        public enum CRED_PERSIST : uint
        {
            SESSION = 1,
            LOCAL_MACHINE = 2,
            ENTERPRISE = 3
        }


        [CLSCompliant(false)]
        public static bool Write(Credential userCredential)
        {
            bool written = false;

            // Fields are copied one by one because the native record carries the blob as a pointer
            // plus a size, not as a byte array.
            NATIVECREDENTIAL cred = new NATIVECREDENTIAL();
            cred.UserName = userCredential.UserName;
            cred.TargetName = userCredential.TargetName;
            cred.TargetAlias = userCredential.TargetAlias;
            cred.Persist = userCredential.Persist;
            cred.Comment = userCredential.Comment;
            cred.Flags = userCredential.Flags;
            cred.LastWritten = userCredential.LastWritten;
            cred.Type = userCredential.Type;

            IntPtr userCredentialBlob = IntPtr.Zero;
            IntPtr credAttrPtr = IntPtr.Zero;
            try
            {
                // The blob is copied into unmanaged memory because the record holds a pointer. For
                // example, a 12-byte array allocates 12 bytes and sets CredentialBlobSize to 12. A
                // null blob sends a zero pointer and a zero size.
                if (userCredential.CredentialBlob != null)
                {
                    var blobLen = userCredential.CredentialBlob.Length;
                    userCredentialBlob = Marshal.AllocHGlobal(blobLen);
                    Marshal.Copy(userCredential.CredentialBlob, 0, userCredentialBlob, blobLen);
                    cred.CredentialBlob = userCredentialBlob;
                    cred.CredentialBlobSize = (uint)blobLen;
                }
                else
                {
                    cred.CredentialBlob = IntPtr.Zero;
                    cred.CredentialBlobSize = 0;
                }
                // No attributes are ever written, whatever the Credential's Attributes array
                // holds.
                cred.AttributeCount = 0;
                cred.Attributes = IntPtr.Zero;

                written = CredWrite(cred, 0);
            }
            finally
            {
                // The blob copy is freed once CredWrite returns, and also if an earlier step
                // threw.
                if (userCredentialBlob != IntPtr.Zero)
                    Marshal.FreeHGlobal(userCredentialBlob);
                if (credAttrPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(credAttrPtr);
            }
            return written;
        }


        /// <summary>
        /// A null native result becomes a null credential through the marshaler; false means the
        /// read failed, and the error code is then available via Marshal.GetLastWin32Error.
        /// </summary>
        [CLSCompliant(false)]
        public static bool Read(string target, CRED_TYPE type, out Credential userCredential)
        {
            return CredRead(target, type, 0, out userCredential);
        }


        /// <summary>
        /// Removes the stored credential that matches both target and type.
        /// </summary>
        [CLSCompliant(false)]
        public static bool Delete(String target, CRED_TYPE type)
        {
            return CredDelete(target, type, 0);
        }

        /// <summary>
        /// Supports only the native-to-managed direction. The runtime obtains it through
        /// GetInstance, which ignores the cookie and returns a new instance each time.
        /// </summary>
        public class CredentialInMarshaler : ICustomMarshaler
        {
            public void CleanUpManagedData(object ManagedObj) { }

            /// <summary>
            /// Runs after MarshalNativeToManaged, so the blob must already be copied out before the
            /// system buffer is freed here. Zero pointers are skipped.
            /// </summary>
            public void CleanUpNativeData(IntPtr pNativeData)
            {
                if (pNativeData == IntPtr.Zero)
                    return;
                CredFree(pNativeData);
            }

            public int GetNativeDataSize()
            {
                throw new NotSupportedException();
            }

            public IntPtr MarshalManagedToNative(object obj)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Reads the record at the pointer, copies its strings and scalars, and sizes the blob
            /// array from CredentialBlobSize; for example, a size of 8 gives an 8-byte array filled
            /// from CredentialBlob.
            /// </summary>
            public object MarshalNativeToManaged(IntPtr pNativeData)
            {
                if (pNativeData == IntPtr.Zero)
                    return null;

                var tmp = (NATIVECREDENTIAL)Marshal.PtrToStructure(
                   pNativeData, typeof(NATIVECREDENTIAL));

                var managedCred = new Credential();
                managedCred.UserName = tmp.UserName;
                managedCred.TargetName = tmp.TargetName;
                managedCred.TargetAlias = tmp.TargetAlias;
                managedCred.Persist = tmp.Persist;
                managedCred.Comment = tmp.Comment;
                managedCred.Flags = tmp.Flags;
                managedCred.LastWritten = tmp.LastWritten;
                managedCred.Type = tmp.Type;
                managedCred.CredentialBlob = new byte[tmp.CredentialBlobSize];
                // Attributes become AttributeCount default entries; their native contents are not
                // read.
                managedCred.Attributes = new CREDENTIAL_ATTRIBUTE[tmp.AttributeCount];

                // Checking both size and pointer leaves a zero-length array when the record has no
                // blob.
                if (tmp.CredentialBlobSize > 0 && tmp.CredentialBlob != IntPtr.Zero)
                    Marshal.Copy(tmp.CredentialBlob, managedCred.CredentialBlob, 0,
                       (int)tmp.CredentialBlobSize);

                return managedCred;
            }

            public static ICustomMarshaler GetInstance(String cookie)
            {
                return new CredentialInMarshaler();
            }
        }

    }
}
