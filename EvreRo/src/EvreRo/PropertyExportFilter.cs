/*
 * Wraps a native property export filter so managed code can build and query it. The public
 * constructor creates a native filter from a name and owns it. Every method forwards the wrapped
 * handle, plus the handles of any id arguments, to a native entry point in evreroPINVOKE. Calls
 * that can fail natively are followed by a pending-exception check, which rethrows the native
 * error as a managed exception. Disposing, directly or through the finalizer, deletes the native
 * filter only when this wrapper owns it.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class PropertyExportFilter : IDisposable {
  /// <summary>
  /// Native object pointer; holding it in a HandleRef keeps this wrapper reachable until each
  /// native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; wrappers handed out by
  /// PropertyExportFilterArray.getitem are created with false, so disposing them deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal PropertyExportFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyExportFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyExportFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is zeroed on the first call, so a second Dispose or a later finalizer run does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_PropertyExportFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PropertyExportFilter(string name) : this(evreroPINVOKE.new_PropertyExportFilter(name), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the export-name getter and setter below skip the pending-exception check that the
  /// include and exclude calls perform.
  /// </summary>
  public string name() {
    string ret = evreroPINVOKE.PropertyExportFilter_name(swigCPtr);
    return ret;
  }

  public PropertySetIdArray excludedPropertySets() {
    PropertySetIdArray ret = new PropertySetIdArray(evreroPINVOKE.PropertyExportFilter_excludedPropertySets(swigCPtr), true);
    return ret;
  }

  public void excludePropertySet(PropertySetId setId) {
    evreroPINVOKE.PropertyExportFilter_excludePropertySet(swigCPtr, PropertySetId.getCPtr(setId));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public void excludeProperty(PropertySetId setId, UserPropertyId propId) {
    evreroPINVOKE.PropertyExportFilter_excludeProperty(swigCPtr, PropertySetId.getCPtr(setId), UserPropertyId.getCPtr(propId));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public void includePropertySet(PropertySetId setId) {
    evreroPINVOKE.PropertyExportFilter_includePropertySet(swigCPtr, PropertySetId.getCPtr(setId));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public void includeProperty(PropertySetId setId, UserPropertyId propId) {
    evreroPINVOKE.PropertyExportFilter_includeProperty(swigCPtr, PropertySetId.getCPtr(setId), UserPropertyId.getCPtr(propId));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserPropertyIdArray includedProperties(PropertySetId setId) {
    UserPropertyIdArray ret = new UserPropertyIdArray(evreroPINVOKE.PropertyExportFilter_includedProperties(swigCPtr, PropertySetId.getCPtr(setId)), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseSetDescriptionsAsExportNames(bool useDescriptions) {
    evreroPINVOKE.PropertyExportFilter_setUseSetDescriptionsAsExportNames(swigCPtr, useDescriptions);
  }

  public bool useSetDescriptionsAsExportNames() {
    bool ret = evreroPINVOKE.PropertyExportFilter_useSetDescriptionsAsExportNames(swigCPtr);
    return ret;
  }

}

}
