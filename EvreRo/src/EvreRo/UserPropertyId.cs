/*
 * Wraps a native property identifier built from a string or copied from another UserPropertyId,
 * whose text is read back with value(). The static isValid tests a candidate string on the native
 * side without creating an object. The native object is deleted on Dispose or finalization only
 * when swigCMemOwn is set, and the handle is zeroed so a repeat call does nothing.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class UserPropertyId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserPropertyId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserPropertyId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserPropertyId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_UserPropertyId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null argument reaches the native copy as a zero pointer; any error recorded during the copy
  /// is rethrown once construction finishes.
  /// </summary>
  public UserPropertyId(UserPropertyId arg0) : this(evreroPINVOKE.new_UserPropertyId__SWIG_0(UserPropertyId.getCPtr(arg0)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public string value() {
    return evreroPINVOKE.UserPropertyId_value(swigCPtr);
  }

  /// <summary>
  /// Errors recorded while the native side builds the id from the string surface here as the
  /// rethrown pending exception.
  /// </summary>
  public UserPropertyId(string value) : this(evreroPINVOKE.new_UserPropertyId__SWIG_1(value), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool isValid(string value) {
    bool ret = evreroPINVOKE.UserPropertyId_isValid(value);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
