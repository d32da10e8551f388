/*
 * Exposes static wrappers around native functions in ProtRun.dll that configure a license server
 * connection, open and close a protection session, read remaining copies, days and unassigned
 * users, and check, add or remove nominated users per product and version. Most wrappers pass
 * their arguments straight through, while user ids are trimmed first. Error details come from the
 * separate error-code and error-text calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agxpgetlicinfo
{
    public class agxpgetlicinfo
    {
     

      [DllImport("ProtRun.dll")]
      static extern void Config(int type,string serverName);

      /// <summary>
      /// EntryPoint binds the managed name StartProt to the native export StartProtBatch.
      /// </summary>
      [DllImport("ProtRun.dll", EntryPoint = "StartProtBatch")]
      static extern int StartProt(int intProd, int intVer);

      [DllImport("ProtRun.dll")]
      static extern int GetCurrentCopies();

      [DllImport("ProtRun.dll")]
      static extern int GetRemainDays();

      [DllImport("ProtRun.dll")]
      static extern int EndProt();

      [DllImport("ProtRun.dll")]
      static extern int GetLastErrorCode();

      /// <summary>
      /// Declared as IntPtr rather than string so the marshaller does not try to free the native
      /// text buffer after the call.
      /// </summary>
      [DllImport("ProtRun.dll")]
      static extern IntPtr GetLastErrorText();

      [DllImport("ProtRun.dll")]
      static extern int GetUnassignedUsers3(int intProd, int intVer);

      [DllImport("ProtRun.dll")]
      static extern int IsNominatedUser(int intProd, int intVer, string user);

      [DllImport("ProtRun.dll")]
      static extern int AddNominatedUser(int intProd, int intVer, string user);

      [DllImport("ProtRun.dll")]
      static extern int RemoveNominatedUser(int intProd, int intVer, string user);

      [DllImport("ProtRun.dll")]
      static extern void Disconnect();

       /// <summary>
       /// Used only by IsNominated, so no other wrapper is serialized.
       /// </summary>
       static Object s_Lock = new Object();

      public static void Configuration(int Type, string serverName)
      {
            Config(Type, serverName);
      }

      public static int StartProtection(int ProductId, int VersionId)
      {
            return StartProt(ProductId, VersionId);
      }

      public static int GetCopies()
      {
            return GetCurrentCopies();
      }

      public static int GetRemainingDays()
      {
            return GetRemainDays();
      }

      public static int CloseProtection()
      {
            return EndProt();
      }

      public static int GetErrorCode()
      {
            return GetLastErrorCode();
      }

      public static string GetErrorDescription()
      {
            // Reads the pointer as a null-terminated ANSI string; a zero pointer gives null.
            return Marshal.PtrToStringAnsi(GetLastErrorText());
      }

      public static int GetUnassignedCopies(int ProductId, int VersionId)
      {
            return GetUnassignedUsers3(ProductId, VersionId);
      }

      public static int IsNominated(int ProductId, int VersionId, string UserId)
      {
          // Holding the lock keeps each check and its Disconnect together when several threads
          // call this method.
          lock (s_Lock)
          {
              // A null UserId throws here before any native call is made.
              int ret = IsNominatedUser(ProductId, VersionId, UserId.Trim());
              Disconnect();
              return ret;
          }
      }

      public static int Nominate(int ProductId, int VersionId, string UserId)
      {
            // Trim strips surrounding whitespace, so " bob " and "bob" name the same user.
            return AddNominatedUser(ProductId, VersionId, UserId.Trim());
      }

      public static int UnNominate(int ProductId, int VersionId, string UserId)
      {
            return RemoveNominatedUser(ProductId, VersionId, UserId.Trim());
      }

        }
   }
