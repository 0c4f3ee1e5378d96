/*
 * Wraps a native registry of user property definitions and the property sets that group them. List
 * methods return owned array wrappers that the caller disposes. Lookups return null for a zero
 * pointer and otherwise a non-owning PropertySetDefinition. Each mutating method returns an owned
 * UpdateResult whose code and message describe the outcome. Errors recorded by the native side
 * during a call are rethrown as the pending exception.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class UserPropertyRegistry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserPropertyRegistry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserPropertyRegistry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserPropertyRegistry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native registry only when owned, clearing the flag first and zeroing the handle
  /// after, all under a lock so a repeat call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_UserPropertyRegistry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UserPropertyRegistry() : this(evreroPINVOKE.new_UserPropertyRegistry__SWIG_0(), true) {
  }

  /// <summary>
  /// A null argument is passed to the native copy as a zero pointer, and any error it records is
  /// rethrown.
  /// </summary>
  public UserPropertyRegistry(UserPropertyRegistry arg0) : this(evreroPINVOKE.new_UserPropertyRegistry__SWIG_1(UserPropertyRegistry.getCPtr(arg0)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is built with ownership true, so the caller owns it and should dispose it apart
  /// from the registry.
  /// </summary>
  public PropertySetDefinitionArray propertySetDefinitions() {
    return new PropertySetDefinitionArray(evreroPINVOKE.UserPropertyRegistry_propertySetDefinitions(swigCPtr), true);
  }

  /// <summary>
  /// Returns an owned result; inspect its code to see whether the update took effect.
  /// </summary>
  public UpdateResult updatePropertyDefinition(UserPropertyDefinition arg0) {
    UpdateResult ret = new UpdateResult(evreroPINVOKE.UserPropertyRegistry_updatePropertyDefinition(swigCPtr, UserPropertyDefinition.getCPtr(arg0)), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UserPropertyDefinitionArray propertyDefinitions() {
    return new UserPropertyDefinitionArray(evreroPINVOKE.UserPropertyRegistry_propertyDefinitions(swigCPtr), true);
  }

  /// <summary>
  /// The id is passed by pointer, and the matching definitions come back in a new owned array.
  /// </summary>
  public UserPropertyDefinitionArray findPropertyDefinitionsBySetId(PropertySetId arg0) {
    UserPropertyDefinitionArray ret = new UserPropertyDefinitionArray(evreroPINVOKE.UserPropertyRegistry_findPropertyDefinitionsBySetId(swigCPtr, PropertySetId.getCPtr(arg0)), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native lookup becomes null; a found definition is wrapped without
  /// ownership, so disposing it never deletes it. The comparison option is passed as its int value.
  /// </summary>
  public PropertySetDefinition findPropertySetDefinition(PropertySetId arg0, CompareCaseInsensitive arg1) {
    IntPtr cPtr = evreroPINVOKE.UserPropertyRegistry_findPropertySetDefinition(swigCPtr, PropertySetId.getCPtr(arg0), (int)arg1);
    PropertySetDefinition ret = (cPtr == IntPtr.Zero) ? null : new PropertySetDefinition(cPtr, false);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also takes a part type id from DkGeoApi; the null and ownership rules are the same as in
  /// findPropertySetDefinition.
  /// </summary>
  public PropertySetDefinition findPropertySetDefinitionByPropertyId(UserPropertyId arg0, DkGeoApi.PartTypeId arg1, CompareCaseInsensitive arg2) {
    IntPtr cPtr = evreroPINVOKE.UserPropertyRegistry_findPropertySetDefinitionByPropertyId(swigCPtr, UserPropertyId.getCPtr(arg0), DkGeoApi.PartTypeId.getCPtr(arg1), (int)arg2);
    PropertySetDefinition ret = (cPtr == IntPtr.Zero) ? null : new PropertySetDefinition(cPtr, false);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UpdateResult removePropertyDefinition(UserPropertyId arg0) {
    UpdateResult ret = new UpdateResult(evreroPINVOKE.UserPropertyRegistry_removePropertyDefinition(swigCPtr, UserPropertyId.getCPtr(arg0)), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The old and new ids travel as separate pointers, and the outcome is reported in the returned
  /// result's code and message.
  /// </summary>
  public UpdateResult updatePropertyId(UserPropertyId oldPropertyId, UserPropertyId newPropertyId) {
    UpdateResult ret = new UpdateResult(evreroPINVOKE.UserPropertyRegistry_updatePropertyId(swigCPtr, UserPropertyId.getCPtr(oldPropertyId), UserPropertyId.getCPtr(newPropertyId)), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The set id, the property id and the comparison option's int value go to the native call
  /// together; the result is owned by the caller.
  /// </summary>
  public UpdateResult addPropertyIdToSet(PropertySetId arg0, UserPropertyId arg1, CompareCaseInsensitive arg2) {
    UpdateResult ret = new UpdateResult(evreroPINVOKE.UserPropertyRegistry_addPropertyIdToSet(swigCPtr, PropertySetId.getCPtr(arg0), UserPropertyId.getCPtr(arg1), (int)arg2), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UpdateResult removePropertyIdFromSet(PropertySetId arg0, UserPropertyId arg1, CompareCaseInsensitive arg2) {
    UpdateResult ret = new UpdateResult(evreroPINVOKE.UserPropertyRegistry_removePropertyIdFromSet(swigCPtr, PropertySetId.getCPtr(arg0), UserPropertyId.getCPtr(arg1), (int)arg2), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a definition under the given comparison option; the returned owned result's code tells
  /// success from conflicts.
  /// </summary>
  public UpdateResult addPropertyDefinition(UserPropertyDefinition arg0, CompareCaseInsensitive arg1) {
    UpdateResult ret = new UpdateResult(evreroPINVOKE.UserPropertyRegistry_addPropertyDefinition(swigCPtr, UserPropertyDefinition.getCPtr(arg0), (int)arg1), true);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result record whose code and message live in the native object; both are read and written
  /// through native accessors, not managed fields.
  /// </summary>
  public class UpdateResult : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal UpdateResult(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(UpdateResult obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~UpdateResult() {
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
            evreroPINVOKE.delete_UserPropertyRegistry_UpdateResult(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The code crosses as an int and is cast back; an int without a named member still casts,
    /// giving an unnamed UpdateResultCode value.
    /// </summary>
    public UpdateResultCode code {
      set {
        evreroPINVOKE.UserPropertyRegistry_UpdateResult_code_set(swigCPtr, (int)value);
      } 
      get {
        return (UpdateResultCode)evreroPINVOKE.UserPropertyRegistry_UpdateResult_code_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Both directions rethrow any pending native exception; a null value is passed through to the
    /// native setter.
    /// </summary>
    public string message {
      set {
        evreroPINVOKE.UserPropertyRegistry_UpdateResult_message_set(swigCPtr, value);
        if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = evreroPINVOKE.UserPropertyRegistry_UpdateResult_message_get(swigCPtr);
        if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A default-constructed result owns a fresh native object.
    /// </summary>
    public UpdateResult() : this(evreroPINVOKE.new_UserPropertyRegistry_UpdateResult(), true) {
    }

  }

  /// <summary>
  /// SUCCESS is 0 and the other members take 1 through 4 in declaration order; the code property
  /// casts between these numbers and the native int.
  /// </summary>
  public enum UpdateResultCode {
    SUCCESS = 0,
    PROPERTY_ID_CONFLICT,
    PROPERTY_SET_ID_CONFLICT,
    PROPERTY_DEFINITION_NOT_FOUND,
    PROPERTY_SET_DEFINITION_NOT_FOUND
  }

}

}
