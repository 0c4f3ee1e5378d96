/*
 * Wraps a native expression object, built from a formula and a unit name, behind a managed handle
 * that each query passes to evreroPINVOKE. The public constructor marks the object as owned, so
 * Dispose or the finalizer deletes it once and then zeroes the handle. Errors raised natively are
 * rethrown as managed exceptions right after the calls that check for them.
 */
namespace EvreRo {
  using System;
  using System.Runtime.InteropServices;

  public class Expression : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the native object; it is cleared before deleting so a
    /// repeat Dispose cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;

    internal Expression(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native calls get a null pointer instead of failing
    /// here.
    /// </summary>
    internal static HandleRef getCPtr(Expression obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Expression() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock stops two concurrent Dispose calls from both deleting the native object.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            evreroPINVOKE.delete_Expression(swigCPtr);
          }
          // The handle is zeroed even when not owned, making any later Dispose do nothing.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string formula() {
      string ret = evreroPINVOKE.Expression_formula(swigCPtr);
      return ret;
    }

    public void correctCapitalization(UserPropertyRegistry registry) {
      evreroPINVOKE.Expression_correctCapitalization(swigCPtr, UserPropertyRegistry.getCPtr(registry));
      // Native errors are held as pending and surface here as a managed exception.
      if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    }

    public Expression(string formula, string unitName) : this(evreroPINVOKE.new_Expression(formula, unitName), true) {
      if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    }

    public string unitName() {
      string ret = evreroPINVOKE.Expression_unitName(swigCPtr);
      return ret;
    }

    public SyntaxErrorPair checkSyntax() {
      // Passing true hands ownership of the native result to the pair, so disposing the pair frees
      // it.
      SyntaxErrorPair ret = new SyntaxErrorPair(evreroPINVOKE.Expression_checkSyntax(swigCPtr), true);
      return ret;
    }

    public static bool isValidUnitName(string unitName) {
      bool ret = evreroPINVOKE.Expression_isValidUnitName(unitName);
      if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
