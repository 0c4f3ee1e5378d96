/*
 * Wraps a native value that holds one of several kinds: bool, int, string, a quantity with a named
 * unit, a date, or a quantity or string expression. There is one constructor per kind, type()
 * reports the held kind as a UserPropertyType cast from the native int, and there is one to...
 * accessor per kind. Deletion on Dispose happens only when this wrapper owns the native object.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

public class UserPropertyValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserPropertyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserPropertyValue() {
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
          evreroPINVOKE.delete_UserPropertyValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The bool and int constructors make no pending-exception check; the constructors taking strings
  /// or wrapped objects do.
  /// </summary>
  public UserPropertyValue(bool value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_0(value), true) {
  }

  public UserPropertyValue(int value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_1(value), true) {
  }

  public UserPropertyValue(string value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_2(value), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument wrapper is passed by pointer, so a null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public UserPropertyValue(QuantityWithNamedUnit value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_3(QuantityWithNamedUnit.getCPtr(value)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserPropertyValue(DkCoreApi.Date value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_4(DkCoreApi.Date.getCPtr(value)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserPropertyValue(QuantityExpression value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_5(QuantityExpression.getCPtr(value)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserPropertyValue(StringExpression value) : this(evreroPINVOKE.new_UserPropertyValue__SWIG_6(StringExpression.getCPtr(value)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// None of the to... accessors checks for a pending exception, so calling type() first is the
  /// managed way to choose the matching accessor.
  /// </summary>
  public UserPropertyType type() {
    return (UserPropertyType)evreroPINVOKE.UserPropertyValue_type(swigCPtr);
  }

  public bool toBool() {
    bool ret = evreroPINVOKE.UserPropertyValue_toBool(swigCPtr);
    return ret;
  }

  public int toInt() {
    int ret = evreroPINVOKE.UserPropertyValue_toInt(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This lowercase toString is a separate method and does not override Object.ToString.
  /// </summary>
  public string toString() {
    string ret = evreroPINVOKE.UserPropertyValue_toString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrappers returned for quantities, dates and expressions are built with ownership false, so
  /// disposing them never deletes the native data they point to.
  /// </summary>
  public QuantityWithNamedUnit toQuantity() {
    QuantityWithNamedUnit ret = new QuantityWithNamedUnit(evreroPINVOKE.UserPropertyValue_toQuantity(swigCPtr), false);
    return ret;
  }

  public DkCoreApi.Date toDate() {
    DkCoreApi.Date ret = new DkCoreApi.Date(evreroPINVOKE.UserPropertyValue_toDate(swigCPtr), false);
    return ret;
  }

  public QuantityExpression toQuantityExpression() {
    QuantityExpression ret = new QuantityExpression(evreroPINVOKE.UserPropertyValue_toQuantityExpression(swigCPtr), false);
    return ret;
  }

  public StringExpression toStringExpression() {
    StringExpression ret = new StringExpression(evreroPINVOKE.UserPropertyValue_toStringExpression(swigCPtr), false);
    return ret;
  }

}

}
