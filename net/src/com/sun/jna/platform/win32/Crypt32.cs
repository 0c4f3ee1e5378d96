/*
 * Declares JNA bindings to the Windows data-protection pair in crypt32, CryptProtectData and
 * CryptUnprotectData, with a static INSTANCE of the interface type. The nested lazy class works
 * like the one in Advapi32: it looks up W32APIOptions.UNICODE_OPTIONS on first use, caches the
 * handle in JMH0 and reuses one CallerID from callerId.
 */
using System.Runtime.CompilerServices;

namespace com.sun.jna.platform.win32
{
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "com.sun.jna.win32.StdCallLibrary"})]
    public interface Crypt32 : global::com.sun.jna.win32.StdCallLibrary, Library, global::com.sun.jna.win32.StdCall, AltCallingConvention
    {
        static readonly global::com.sun.jna.platform.win32.Crypt32 INSTANCE;

        // arg0 is the plaintext blob, arg1 a description, arg2 optional extra entropy and arg5 the
        // flags. On success, arg6 holds the encrypted blob, whose buffer the system allocates and
        // LocalFree releases.
        bool CryptProtectData(global::com.sun.jna.platform.win32.WinCrypt.DATA_BLOB arg0, string arg1, global::com.sun.jna.platform.win32.WinCrypt.DATA_BLOB arg2, global::com.sun.jna.Pointer arg3, global::com.sun.jna.platform.win32.WinCrypt.CRYPTPROTECT_PROMPTSTRUCT arg4, int arg5, global::com.sun.jna.platform.win32.WinCrypt.DATA_BLOB arg6);

        // Decryption succeeds only with the same entropy blob that was given at protection. arg1
        // receives the stored description and arg6 the plaintext, and the system allocates both.
        bool CryptUnprotectData(global::com.sun.jna.platform.win32.WinCrypt.DATA_BLOB arg0, global::com.sun.jna.ptr.PointerByReference arg1, global::com.sun.jna.platform.win32.WinCrypt.DATA_BLOB arg2, global::com.sun.jna.Pointer arg3, global::com.sun.jna.platform.win32.WinCrypt.CRYPTPROTECT_PROMPTSTRUCT arg4, int arg5, global::com.sun.jna.platform.win32.WinCrypt.DATA_BLOB arg6);

        private static class lazy
        {
            internal static global::java.util.Map UNICODE_OPTIONS_Getter()
            {
                // This branch is skipped once JMH0 holds a handle.
                if ((object)global::com.sun.jna.platform.win32.Crypt32.JMH0 == null)
                {
                    global::System.Threading.Volatile.Write(ref global::com.sun.jna.platform.win32.Crypt32.JMH0, global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<global::java.util.Map>>(2, @"com.sun.jna.win32.W32APIOptions", @"UNICODE_OPTIONS", @"Ljava.util.Map;", lazyCALLER_ID()));
                }
                return global::com.sun.jna.platform.win32.Crypt32.JMH0.Invoke();
            }

            internal static global::ikvm.@internal.CallerID lazyCALLER_ID()
            {
                // Created once and then reused.
                if ((object)global::com.sun.jna.platform.win32.Crypt32.callerId == null)
                {
                    global::com.sun.jna.platform.win32.Crypt32.callerId = new CallerIdImpl();
                }
                return global::com.sun.jna.platform.win32.Crypt32.callerId;
            }
        }
        
        private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }

        internal static global::IKVM.Runtime.MH<global::java.util.Map> JMH0;

        [SpecialNameAttribute]
        private static global::ikvm.@internal.CallerID callerId;

        [IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            public static readonly global::com.sun.jna.platform.win32.Crypt32 INSTANCE;

            static __Fields()
            {
                // Copied once, when __Fields is first initialized.
                INSTANCE = global::com.sun.jna.platform.win32.Crypt32.INSTANCE;
            }
        }
    }
}
