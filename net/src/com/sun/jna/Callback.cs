/*
 * Holds the callback method name and a collection of forbidden names, and __Fields repeats both as
 * members of a plain static class.
 */
using System.Runtime.CompilerServices;

namespace com.sun.jna
{
    public interface Callback
    {
        const string METHOD_NAME = @"callback";
        
        static readonly global::java.util.Collection FORBIDDEN_NAMES;

        [IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            public const string METHOD_NAME = @"callback";

            public static readonly global::java.util.Collection FORBIDDEN_NAMES;

            static __Fields()
            {
                // Copied once, when __Fields is first initialized.
                FORBIDDEN_NAMES = global::com.sun.jna.Callback.FORBIDDEN_NAMES;
            }
        }
    }
}
