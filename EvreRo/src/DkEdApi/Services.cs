/*
 * Exposes a native Services object to C# and lets C# subclasses override its four dialog methods
 * so that native callers reach those overrides. Each public method passes the held pointer and the
 * unwrapped argument pointers to dkedapiPINVOKE, then rethrows any exception the native side left
 * pending. The public constructor creates an owned native object and then connects callbacks. Only
 * methods a derived class actually overrides get a delegate, and native code calls back through
 * the private SwigDirectorMethod wrappers, which rewrap the raw pointers and dispatch to the
 * override. instance() and setInstance read and replace a shared native instance.
 */
using System;
using System.Runtime.InteropServices;

namespace DkEdApi {

public class Services : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before deletion so a
  /// later Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates are kept in fields so they stay reachable for as long as this wrapper does; an entry
  /// stays null when the derived class does not override that method.
  /// </summary>
  private SwigDelegateServices_0 swigDelegate0;
  private SwigDelegateServices_1 swigDelegate1;
  private SwigDelegateServices_2 swigDelegate2;
  private SwigDelegateServices_3 swigDelegate3;

  internal Services(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Services obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   /// <summary>
   /// Runs only when Dispose was never called, because Dispose suppresses finalization.
   /// </summary>
   ~Services() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check-and-clear atomic across threads; once the handle is zeroed, any
    // later call does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only for owned objects, so disposing a wrapper from instance()
          // (created with cMemoryOwn false) just zeroes the handle.
          dkedapiPINVOKE.delete_Services(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool showExportFilterDialog(EvreRo.PropertyExportFilterRegistry exportFilterRegistery, EvreRo.UserPropertyRegistry userPropertyRegistry) {
    bool ret = dkedapiPINVOKE.Services_showExportFilterDialog(swigCPtr, EvreRo.PropertyExportFilterRegistry.getCPtr(exportFilterRegistery), EvreRo.UserPropertyRegistry.getCPtr(userPropertyRegistry));
    // A native failure is recorded as pending rather than thrown across the boundary, so it must
    // be retrieved and thrown here before the result is used.
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool showPropertiesPropertySetDefinitionDialog(string name, EvreRo.UserPropertyRegistry registry, EvreRo.PropertySetDefinition propertySet) {
    bool ret = dkedapiPINVOKE.Services_showPropertiesPropertySetDefinitionDialog(swigCPtr, name, EvreRo.UserPropertyRegistry.getCPtr(registry), EvreRo.PropertySetDefinition.getCPtr(propertySet));
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool showPropertySetDefinitionDialog(EvreRo.PropertySetId id, string displayName, EvreRo.UserPropertyRegistry registry) {
    bool ret = dkedapiPINVOKE.Services_showPropertySetDefinitionDialog(swigCPtr, EvreRo.PropertySetId.getCPtr(id), displayName, EvreRo.UserPropertyRegistry.getCPtr(registry));
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool showUserPropertyDefinitionsDialog(string displayName, EvreRo.UserPropertyRegistry registry) {
    bool ret = dkedapiPINVOKE.Services_showUserPropertyDefinitionsDialog(swigCPtr, displayName, EvreRo.UserPropertyRegistry.getCPtr(registry));
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Services instance() {
    IntPtr cPtr = dkedapiPINVOKE.Services_instance();
    // A zero pointer gives null; otherwise the wrapper does not own the instance, so the native
    // object outlives it.
    return (cPtr == IntPtr.Zero) ? null : new Services(cPtr, false);
  }

  public static void setInstance(Services instance) {
    // Passing null sends a zero handle to native code.
    dkedapiPINVOKE.Services_setInstance(Services.getCPtr(instance));
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which the connection step needs in order to
  /// register callbacks on the new native object.
  /// </summary>
  public Services() : this(dkedapiPINVOKE.new_Services(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("showExportFilterDialog", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateServices_0(SwigDirectorMethodshowExportFilterDialog);
    if (SwigDerivedClassHasMethod("showPropertiesPropertySetDefinitionDialog", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateServices_1(SwigDirectorMethodshowPropertiesPropertySetDefinitionDialog);
    if (SwigDerivedClassHasMethod("showPropertySetDefinitionDialog", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateServices_2(SwigDirectorMethodshowPropertySetDefinitionDialog);
    if (SwigDerivedClassHasMethod("showUserPropertyDefinitionsDialog", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateServices_3(SwigDirectorMethodshowUserPropertyDefinitionsDialog);
    dkedapiPINVOKE.Services_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Looks up the method by exact parameter types among public and non-public instance members and
  /// reports whether it is declared below Services. Example: a subclass overriding only
  /// showExportFilterDialog gives true for index 0 and false for the other three, so only
  /// swigDelegate0 is set.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Services));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code; the argument wrappers are created with false so they never delete
  /// objects that native code still owns, and the virtual call reaches the override.
  /// </summary>
  private bool SwigDirectorMethodshowExportFilterDialog(IntPtr exportFilterRegistery, IntPtr userPropertyRegistry) {
    return showExportFilterDialog(new EvreRo.PropertyExportFilterRegistry(exportFilterRegistery, false), new EvreRo.UserPropertyRegistry(userPropertyRegistry, false));
  }

  private bool SwigDirectorMethodshowPropertiesPropertySetDefinitionDialog(string name, IntPtr registry, IntPtr propertySet) {
    return showPropertiesPropertySetDefinitionDialog(name, new EvreRo.UserPropertyRegistry(registry, false), new EvreRo.PropertySetDefinition(propertySet, false));
  }

  private bool SwigDirectorMethodshowPropertySetDefinitionDialog(IntPtr id, string displayName, IntPtr registry) {
    return showPropertySetDefinitionDialog(new EvreRo.PropertySetId(id, false), displayName, new EvreRo.UserPropertyRegistry(registry, false));
  }

  private bool SwigDirectorMethodshowUserPropertyDefinitionsDialog(string displayName, IntPtr registry) {
    return showUserPropertyDefinitionsDialog(displayName, new EvreRo.UserPropertyRegistry(registry, false));
  }

  /// <summary>
  /// Parameter type lists used by the lookups, in the same order as the public method signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(EvreRo.PropertyExportFilterRegistry), typeof(EvreRo.UserPropertyRegistry) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(EvreRo.UserPropertyRegistry), typeof(EvreRo.PropertySetDefinition) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(EvreRo.PropertySetId), typeof(string), typeof(EvreRo.UserPropertyRegistry) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(EvreRo.UserPropertyRegistry) };
  /// <summary>
  /// Native-facing callback signatures, where object arguments arrive as raw pointers.
  /// </summary>
  public delegate bool SwigDelegateServices_0(IntPtr exportFilterRegistery, IntPtr userPropertyRegistry);
  public delegate bool SwigDelegateServices_1(string name, IntPtr registry, IntPtr propertySet);
  public delegate bool SwigDelegateServices_2(IntPtr id, string displayName, IntPtr registry);
  public delegate bool SwigDelegateServices_3(string displayName, IntPtr registry);
}

}
