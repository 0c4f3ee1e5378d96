/*
 * Wraps a native string expression built from a single formula, following the same pattern as
 * QuantityExpression but without a unit. The wrapper owns the native object it creates and passes
 * a property registry to it in correctCapitalization. checkSyntax reports the result through a
 * newly owned SyntaxErrorPair.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class StringExpression : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringExpression(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringExpression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringExpression() {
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
          evreroPINVOKE.delete_StringExpression(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string formula() {
    string ret = evreroPINVOKE.StringExpression_formula(swigCPtr);
    return ret;
  }

  public void correctCapitalization(UserPropertyRegistry registry) {
    evreroPINVOKE.StringExpression_correctCapitalization(swigCPtr, UserPropertyRegistry.getCPtr(registry));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any error the native constructor records is rethrown immediately after the returned pointer
  /// has been wrapped.
  /// </summary>
  public StringExpression(string formula) : this(evreroPINVOKE.new_StringExpression(formula), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public SyntaxErrorPair checkSyntax() {
    // The returned pair owns its native memory; unlike the constructor and correctCapitalization,
    // this call does not check for a pending native exception.
    SyntaxErrorPair ret = new SyntaxErrorPair(evreroPINVOKE.StringExpression_checkSyntax(swigCPtr), true);
    return ret;
  }

}

}
