/*
 * Presents a native array of UserPropertyId objects as a growable .NET list. Reads, writes, size
 * and capacity all go through evreroPINVOKE on the pointer in swigCPtr, and operations that can
 * fail rethrow any pending native exception. The array is deleted on Dispose or finalization only
 * when this wrapper owns it. The nested enumerator indexes into the live array and ends as soon as
 * Count no longer matches its starting snapshot.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

public class UserPropertyIdArray : IEnumerable, IEnumerable<UserPropertyId> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array; arrays from the public constructors own
  /// theirs, and arrays made through the internal constructor take the caller's flag.
  /// </summary>
  protected bool swigCMemOwn;

  internal UserPropertyIdArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null array to native code never throws at this point.
  /// </summary>
  internal static HandleRef getCPtr(UserPropertyIdArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserPropertyIdArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, ownership is dropped before the delete call and the handle is zeroed after it; a
  /// later Dispose or the finalizer then sees IntPtr.Zero and skips everything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_UserPropertyIdArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from a fresh empty owned array through this() and appends each element in order; the
  /// first failing Add throws out of the constructor.
  /// </summary>
  public UserPropertyIdArray(System.Collections.Generic.IEnumerable<UserPropertyId> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UserPropertyId element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The foreach cast turns any element that is not a UserPropertyId into an InvalidCastException.
  /// </summary>
  public UserPropertyIdArray(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UserPropertyId element in c) {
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

  public UserPropertyId this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting a capacity smaller than size() throws; because int and uint are compared as long, a
  /// negative value is rejected before the cast to uint.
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

  System.Collections.Generic.IEnumerator<UserPropertyId> System.Collections.Generic.IEnumerable<UserPropertyId>.GetEnumerator() {
    return new UserPropertyIdArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UserPropertyIdArrayEnumerator(this);
  }

  public UserPropertyIdArrayEnumerator GetEnumerator() {
    return new UserPropertyIdArrayEnumerator(this);
  }

  public void Clear() {
    evreroPINVOKE.UserPropertyIdArray_Clear(swigCPtr);
  }

  public void Add(UserPropertyId x) {
    // A null id becomes a zero pointer; the native side's error, if any, is rethrown right after.
    evreroPINVOKE.UserPropertyIdArray_Add(swigCPtr, UserPropertyId.getCPtr(x));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    return evreroPINVOKE.UserPropertyIdArray_size(swigCPtr);
  }

  public uint capacity() {
    return evreroPINVOKE.UserPropertyIdArray_capacity(swigCPtr);
  }

  public void reserve(uint newCapacity) {
    evreroPINVOKE.UserPropertyIdArray_reserve(swigCPtr, newCapacity);
  }

  public UserPropertyIdArray() : this(evreroPINVOKE.new_UserPropertyIdArray__SWIG_0(), true) {
  }

  public UserPropertyIdArray(UserPropertyIdArray other) : this(evreroPINVOKE.new_UserPropertyIdArray__SWIG_1(UserPropertyIdArray.getCPtr(other)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserPropertyId getitem(int index) {
    // No managed bounds check; a bad index is reported only through the pending exception. The
    // returned id does not own its native object, so disposing it never deletes it.
    UserPropertyId ret = new UserPropertyId(evreroPINVOKE.UserPropertyIdArray_getitem(swigCPtr, index), false);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, UserPropertyId val) {
    evreroPINVOKE.UserPropertyIdArray_setitem(swigCPtr, index, UserPropertyId.getCPtr(val));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Holds a reference to the live array rather than a copy, and records Count once at creation to
  /// detect later changes.
  /// </summary>
  public sealed class UserPropertyIdArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<UserPropertyId>, IDisposable {
    private UserPropertyIdArray collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public UserPropertyIdArrayEnumerator(UserPropertyIdArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public UserPropertyId Current {
      // After MoveNext has returned false, currentObject is null, so this getter throws
      // "Collection modified." even when the walk ended normally.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (UserPropertyId)currentObject;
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
      // For a two-element array the calls return true, true, false. If Count changes mid-walk, the
      // next call returns false at once.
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
    /// Index and current object are reset first, so the enumerator is rewound even when the size
    /// check throws.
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
