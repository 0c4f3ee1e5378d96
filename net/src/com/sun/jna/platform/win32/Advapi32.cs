/*
 * Declares JNA bindings to Windows advapi32 calls for account and SID lookup, logon, token
 * handling, impersonation and the registry, together with a static INSTANCE of the interface type.
 * Most bool methods report success, while the registry methods return a Win32 status that is zero
 * on success. Results come back through the ByReference holders and the arrays the caller
 * supplies. The nested lazy class looks up W32APIOptions.UNICODE_OPTIONS once, caches the handle
 * in JMH0 and tags the lookup with a CallerID kept in callerId.
 */
using System.Runtime.CompilerServices;

namespace com.sun.jna.platform.win32
{
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "com.sun.jna.win32.StdCallLibrary"})]
    public interface Advapi32 : global::com.sun.jna.win32.StdCallLibrary, Library, global::com.sun.jna.win32.StdCall, AltCallingConvention
    {
        static readonly global::com.sun.jna.platform.win32.Advapi32 INSTANCE;

        // On input, arg1 carries the buffer length in characters; on output, it holds the length
        // written, including the terminating null. If the buffer is too small, the call fails and
        // arg1 holds the size needed.
        bool GetUserNameW(char[] arg0, global::com.sun.jna.ptr.IntByReference arg1);

        // If the buffers are too small, the call fails but still writes the needed SID size to
        // arg3 and the needed domain length to arg5, so a second call can allocate exactly.
        bool LookupAccountName(string arg0, string arg1, global::com.sun.jna.platform.win32.WinNT.PSID arg2, global::com.sun.jna.ptr.IntByReference arg3, char[] arg4, global::com.sun.jna.ptr.IntByReference arg5, global::com.sun.jna.ptr.PointerByReference arg6);

        bool LookupAccountSid(string arg0, global::com.sun.jna.platform.win32.WinNT.PSID arg1, char[] arg2, global::com.sun.jna.ptr.IntByReference arg3, char[] arg4, global::com.sun.jna.ptr.IntByReference arg5, global::com.sun.jna.ptr.PointerByReference arg6);

        // The system allocates the string that arg1 receives, and it must be released with
        // LocalFree.
        bool ConvertSidToStringSid(global::com.sun.jna.platform.win32.WinNT.PSID arg0, global::com.sun.jna.ptr.PointerByReference arg1);

        bool ConvertStringSidToSid(string arg0, global::com.sun.jna.platform.win32.WinNT.PSIDByReference arg1);

        int GetLengthSid(global::com.sun.jna.platform.win32.WinNT.PSID arg0);

        bool IsValidSid(global::com.sun.jna.platform.win32.WinNT.PSID arg0);

        bool IsWellKnownSid(global::com.sun.jna.platform.win32.WinNT.PSID arg0, int arg1);

        bool CreateWellKnownSid(int arg0, global::com.sun.jna.platform.win32.WinNT.PSID arg1, global::com.sun.jna.platform.win32.WinNT.PSID arg2, global::com.sun.jna.ptr.IntByReference arg3);

        // On success, arg5 holds a new token handle that the caller owns and must close.
        bool LogonUser(string arg0, string arg1, string arg2, int arg3, int arg4, global::com.sun.jna.platform.win32.WinNT.HANDLEByReference arg5);

        bool OpenThreadToken(global::com.sun.jna.platform.win32.WinNT.HANDLE arg0, int arg1, bool arg2, global::com.sun.jna.platform.win32.WinNT.HANDLEByReference arg3);

        bool OpenProcessToken(global::com.sun.jna.platform.win32.WinNT.HANDLE arg0, int arg1, global::com.sun.jna.platform.win32.WinNT.HANDLEByReference arg2);

        bool DuplicateToken(global::com.sun.jna.platform.win32.WinNT.HANDLE arg0, int arg1, global::com.sun.jna.platform.win32.WinNT.HANDLEByReference arg2);

        // arg3 is the byte size of arg2, and arg4 returns the bytes needed, so a call that fails
        // on a small structure still reports how much to allocate.
        bool GetTokenInformation(global::com.sun.jna.platform.win32.WinNT.HANDLE arg0, int arg1, global::com.sun.jna.Structure arg2, int arg3, global::com.sun.jna.ptr.IntByReference arg4);

        // The thread runs as the token's user until RevertToSelf is called; without that call it
        // keeps impersonating.
        bool ImpersonateLoggedOnUser(global::com.sun.jna.platform.win32.WinNT.HANDLE arg0);

        bool RevertToSelf();

        // On zero status, arg4 holds an open key that must be released with RegCloseKey.
        int RegOpenKeyEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, int arg3, global::com.sun.jna.platform.win32.WinReg.HKEYByReference arg4);

        // These three overloads reach the same function and differ only in the data buffer: a char
        // array, a byte array or an int holder. arg5 is a size in bytes, not elements. For
        // example, a 10-element char array is 20 bytes, because JNA maps char to a 2-byte wide
        // character on Windows.
        int RegQueryValueEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, global::com.sun.jna.ptr.IntByReference arg3, char[] arg4, global::com.sun.jna.ptr.IntByReference arg5);

        int RegQueryValueEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, global::com.sun.jna.ptr.IntByReference arg3, byte[] arg4, global::com.sun.jna.ptr.IntByReference arg5);

        int RegQueryValueEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, global::com.sun.jna.ptr.IntByReference arg3, global::com.sun.jna.ptr.IntByReference arg4, global::com.sun.jna.ptr.IntByReference arg5);

        int RegCloseKey(global::com.sun.jna.platform.win32.WinReg.HKEY arg0);

        int RegDeleteValue(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1);

        int RegSetValueEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, int arg3, char[] arg4, int arg5);

        int RegSetValueEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, int arg3, byte[] arg4, int arg5);

        int RegCreateKeyEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1, int arg2, string arg3, int arg4, int arg5, global::com.sun.jna.platform.win32.WinNT.SECURITY_ATTRIBUTES arg6, global::com.sun.jna.platform.win32.WinReg.HKEYByReference arg7, global::com.sun.jna.ptr.IntByReference arg8);

        int RegDeleteKey(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, string arg1);

        // Enumeration steps arg1 from 0 until the status is ERROR_NO_MORE_ITEMS. On input, arg3 is
        // the size of the name array in characters; on output, it is the name length.
        int RegEnumKeyEx(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, int arg1, char[] arg2, global::com.sun.jna.ptr.IntByReference arg3, global::com.sun.jna.ptr.IntByReference arg4, char[] arg5, global::com.sun.jna.ptr.IntByReference arg6, global::com.sun.jna.platform.win32.WinBase.FILETIME arg7);

        int RegEnumValue(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, int arg1, char[] arg2, global::com.sun.jna.ptr.IntByReference arg3, global::com.sun.jna.ptr.IntByReference arg4, global::com.sun.jna.ptr.IntByReference arg5, byte[] arg6, global::com.sun.jna.ptr.IntByReference arg7);

        int RegQueryInfoKey(global::com.sun.jna.platform.win32.WinReg.HKEY arg0, char[] arg1, global::com.sun.jna.ptr.IntByReference arg2, global::com.sun.jna.ptr.IntByReference arg3, global::com.sun.jna.ptr.IntByReference arg4, global::com.sun.jna.ptr.IntByReference arg5, global::com.sun.jna.ptr.IntByReference arg6, global::com.sun.jna.ptr.IntByReference arg7, global::com.sun.jna.ptr.IntByReference arg8, global::com.sun.jna.ptr.IntByReference arg9, global::com.sun.jna.ptr.IntByReference arg10, global::com.sun.jna.platform.win32.WinBase.FILETIME arg11);

        private static class lazy
        {
            internal static global::java.util.Map UNICODE_OPTIONS_Getter()
            {
                // JMH0 is null until the first call, and later calls skip the lookup and reuse the
                // cached handle.
                if ((object)global::com.sun.jna.platform.win32.Advapi32.JMH0 == null)
                {
                    global::System.Threading.Volatile.Write(ref global::com.sun.jna.platform.win32.Advapi32.JMH0, global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<global::java.util.Map>>(2, @"com.sun.jna.win32.W32APIOptions", @"UNICODE_OPTIONS", @"Ljava.util.Map;", lazyCALLER_ID()));
                }
                return global::com.sun.jna.platform.win32.Advapi32.JMH0.Invoke();
            }

            internal static global::ikvm.@internal.CallerID lazyCALLER_ID()
            {
                // Created on the first request and reused for later lookups.
                if ((object)global::com.sun.jna.platform.win32.Advapi32.callerId == null)
                {
                    global::com.sun.jna.platform.win32.Advapi32.callerId = new CallerIdImpl();
                }
                return global::com.sun.jna.platform.win32.Advapi32.callerId;
            }
        }
        
        private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }

        // The handle for UNICODE_OPTIONS, set by UNICODE_OPTIONS_Getter.
        internal static global::IKVM.Runtime.MH<global::java.util.Map> JMH0;

        [SpecialNameAttribute]
        private static global::ikvm.@internal.CallerID callerId;

        [IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            public static readonly global::com.sun.jna.platform.win32.Advapi32 INSTANCE;

            static __Fields()
            {
                INSTANCE = global::com.sun.jna.platform.win32.Advapi32.INSTANCE;
            }
        }
    }
}
