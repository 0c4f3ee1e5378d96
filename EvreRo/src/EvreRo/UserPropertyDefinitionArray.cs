/*
 * Wraps a native array of UserPropertyDefinition objects as a .NET enumerable list. Each member
 * forwards to evreroPINVOKE with the pointer held in swigCPtr. Calls that can fail check
 * SWIGPendingException afterwards and rethrow the recorded error in managed code. The native array
 * is released on Dispose or finalization only if this wrapper owns it. Elements read through the
 * indexer come back as new non-owning wrappers. The nested enumerator walks the array by index and
 * stops early if Count differs from the snapshot it took when it was created.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

public class UserPropertyDefinitionArray : IEnumerable, IEnumerable<UserPropertyDefinition> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives the
  /// pointer; after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; the public constructors always pass true,
  /// while the internal constructor takes the flag from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal UserPropertyDefinitionArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null array yields a zero handle, so it reaches native code as a zero pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(UserPropertyDefinitionArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserPropertyDefinitionArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs the same steps from Dispose and from the finalizer: under a lock on this object it clears
  /// the ownership flag before the delete call and zeroes the handle afterwards, so a second
  /// Dispose or a later finalizer finds IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_UserPropertyDefinitionArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to create an empty owned native array first, then
  /// appends elements one at a time in enumeration order; an exception from Add propagates out of
  /// the constructor.
  /// </summary>
  public UserPropertyDefinitionArray(System.Collections.Generic.IEnumerable<UserPropertyDefinition> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UserPropertyDefinition element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Works like the generic constructor, but foreach casts each element to UserPropertyDefinition,
  /// so an element of any other type throws InvalidCastException.
  /// </summary>
  public UserPropertyDefinitionArray(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UserPropertyDefinition element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public UserPropertyDefinition this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter rejects values below the current size. The int-to-uint comparison is done as long,
  /// so for example -1 against a size of 0 is rejected rather than becoming a huge reserve request.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  System.Collections.Generic.IEnumerator<UserPropertyDefinition> System.Collections.Generic.IEnumerable<UserPropertyDefinition>.GetEnumerator() {
    return new UserPropertyDefinitionArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UserPropertyDefinitionArrayEnumerator(this);
  }

  public UserPropertyDefinitionArrayEnumerator GetEnumerator() {
    return new UserPropertyDefinitionArrayEnumerator(this);
  }

  public void Clear() {
    evreroPINVOKE.UserPropertyDefinitionArray_Clear(swigCPtr);
  }

  public void Add(UserPropertyDefinition x) {
    // A null element is passed as a zero pointer; any error the native side records is rethrown on
    // the next line.
    evreroPINVOKE.UserPropertyDefinitionArray_Add(swigCPtr, UserPropertyDefinition.getCPtr(x));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    return evreroPINVOKE.UserPropertyDefinitionArray_size(swigCPtr);
  }

  public uint capacity() {
    return evreroPINVOKE.UserPropertyDefinitionArray_capacity(swigCPtr);
  }

  public void reserve(uint newCapacity) {
    evreroPINVOKE.UserPropertyDefinitionArray_reserve(swigCPtr, newCapacity);
  }

  public UserPropertyDefinitionArray() : this(evreroPINVOKE.new_UserPropertyDefinitionArray__SWIG_0(), true) {
  }

  public UserPropertyDefinitionArray(UserPropertyDefinitionArray other) : this(evreroPINVOKE.new_UserPropertyDefinitionArray__SWIG_1(UserPropertyDefinitionArray.getCPtr(other)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserPropertyDefinition getitem(int index) {
    // The index goes to the native call unchecked, and any error it records is rethrown. The
    // wrapper is built with ownership false, so disposing it never deletes the element.
    UserPropertyDefinition ret = new UserPropertyDefinition(evreroPINVOKE.UserPropertyDefinitionArray_getitem(swigCPtr, index), false);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, UserPropertyDefinition val) {
    evreroPINVOKE.UserPropertyDefinitionArray_setitem(swigCPtr, index, UserPropertyDefinition.getCPtr(val));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Walks the array by index without copying it; currentSize is the Count at creation, and any
  /// later change in Count ends the walk.
  /// </summary>
  public sealed class UserPropertyDefinitionArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<UserPropertyDefinition>, IDisposable {
    private UserPropertyDefinitionArray collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public UserPropertyDefinitionArrayEnumerator(UserPropertyDefinitionArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public UserPropertyDefinition Current {
      // Trace for three elements: MoveNext moves currentIndex through 0, 1 and 2. The fourth call
      // returns false and nulls currentObject while the index stays at 2, so reading Current then
      // throws with the "Collection modified." message.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (UserPropertyDefinition)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving on needs both another element and an unchanged Count; if elements were added or
      // removed since creation, the call returns false instead of reading a shifted index.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Rewinds before the size check, so the enumerator is back at the start even when the check
    /// throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
