/*
 * Wraps a native quantity expression built from a formula and a unit name. The constructor creates
 * the native object from both strings and owns it. correctCapitalization passes a property
 * registry to the native expression. checkSyntax returns a new, owned SyntaxErrorPair.
 * isValidUnitName is static, so a unit name can be tested before any expression is constructed.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class QuantityExpression : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QuantityExpression(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QuantityExpression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~QuantityExpression() {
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
          evreroPINVOKE.delete_QuantityExpression(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string formula() {
    string ret = evreroPINVOKE.QuantityExpression_formula(swigCPtr);
    return ret;
  }

  public void correctCapitalization(UserPropertyRegistry registry) {
    evreroPINVOKE.QuantityExpression_correctCapitalization(swigCPtr, UserPropertyRegistry.getCPtr(registry));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public QuantityExpression(string formula, string unitName) : this(evreroPINVOKE.new_QuantityExpression(formula, unitName), true) {
    // Any error the native constructor records is rethrown here, after the wrapper already holds
    // the returned pointer.
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public string unitName() {
    string ret = evreroPINVOKE.QuantityExpression_unitName(swigCPtr);
    return ret;
  }

  public SyntaxErrorPair checkSyntax() {
    // The pair wrapper owns its native memory, so each call returns a separate object for the
    // caller to dispose; no pending-exception check follows.
    SyntaxErrorPair ret = new SyntaxErrorPair(evreroPINVOKE.QuantityExpression_checkSyntax(swigCPtr), true);
    return ret;
  }

  public static bool isValidUnitName(string unitName) {
    bool ret = evreroPINVOKE.QuantityExpression_isValidUnitName(unitName);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
