/*
 * Wraps a native property set definition and exposes its display name, its id and its ordered
 * property ids. The public constructor copies another definition into a new native object that
 * this wrapper owns. id() hands back a PropertySetId that does not own its native object.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class PropertySetDefinition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PropertySetDefinition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertySetDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySetDefinition() {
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
          evreroPINVOKE.delete_PropertySetDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PropertySetDefinition(PropertySetDefinition arg0) : this(evreroPINVOKE.new_PropertySetDefinition(PropertySetDefinition.getCPtr(arg0)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public string displayName() {
    string ret = evreroPINVOKE.PropertySetDefinition_displayName(swigCPtr);
    return ret;
  }

  public PropertySetId id() {
    // Passing false means the returned id does not own its native object, so disposing it deletes
    // nothing.
    PropertySetId ret = new PropertySetId(evreroPINVOKE.PropertySetDefinition_id(swigCPtr), false);
    return ret;
  }

  public UserPropertyDefinitionArray propertyDefinitions(UserPropertyRegistry registry) {
    // The registry handle is passed alongside the definition; the returned array is a new wrapper
    // that owns its native memory and frees it on dispose.
    UserPropertyDefinitionArray ret = new UserPropertyDefinitionArray(evreroPINVOKE.PropertySetDefinition_propertyDefinitions(swigCPtr, UserPropertyRegistry.getCPtr(registry)), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UserPropertyIdArray propertyIds() {
    UserPropertyIdArray ret = new UserPropertyIdArray(evreroPINVOKE.PropertySetDefinition_propertyIds(swigCPtr), true);
    return ret;
  }

  public void movePropertyIds(SizeTArray indices, int steps) {
    // The index list goes across as a native SizeTArray handle together with the step count;
    // native failures surface through the pending-exception check that follows.
    evreroPINVOKE.PropertySetDefinition_movePropertyIds(swigCPtr, SizeTArray.getCPtr(indices), steps);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
