/*
 * Declares an interface that combines Library, StdCall and AltCallingConvention, and exposes a
 * calling-convention constant of 1 and a static function mapper. A nested __Fields class repeats
 * both members.
 */
namespace com.sun.jna.win32
{
    public interface StdCallLibrary : Library, StdCall, AltCallingConvention
    {
        public const int STDCALL_CONVENTION = 1;
        
        public static readonly FunctionMapper FUNCTION_MAPPER;
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            public const int STDCALL_CONVENTION = 1;
            
            public static readonly FunctionMapper FUNCTION_MAPPER;
            
            static __Fields()
            {
                // Copies the interface's field when __Fields is first initialized, so both names
                // give the same mapper object.
                FUNCTION_MAPPER = StdCallLibrary.FUNCTION_MAPPER;
            }
        }
    }
}
