/*
 * Holds an opaque native pointer in a HandleRef so it can be passed back to native calls; it never
 * frees that pointer, and a null wrapper yields a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DkEdApi {

public class SWIGTYPE_p_DkEd__Command {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_DkEd__Command(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DkEd__Command() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_DkEd__Command obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
