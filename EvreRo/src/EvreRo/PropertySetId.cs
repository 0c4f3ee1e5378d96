/*
 * Wraps a native property set identifier. The copy constructor creates a new, owned native id from
 * another one, and value() reads the id's text from the native side.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class PropertySetId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PropertySetId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertySetId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySetId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ids obtained from PropertySetDefinition.id() arrive with this flag off, so the native
        // delete is skipped for them.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_PropertySetId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null argument reaches the native copy as a zero handle through getCPtr.
  /// </summary>
  public PropertySetId(PropertySetId arg0) : this(evreroPINVOKE.new_PropertySetId(PropertySetId.getCPtr(arg0)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public string value() {
    string ret = evreroPINVOKE.PropertySetId_value(swigCPtr);
    return ret;
  }

}

}
