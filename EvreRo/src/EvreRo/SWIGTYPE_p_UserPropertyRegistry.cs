/*
 * Holds an opaque native registry pointer in a HandleRef for passing back to native calls; nothing
 * frees it, and a null wrapper gives a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace EvreRo {

public class SWIGTYPE_p_UserPropertyRegistry {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_UserPropertyRegistry(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_UserPropertyRegistry() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_UserPropertyRegistry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
