/*
 * Presents a native array of property set definitions as a managed list with an indexer, Count,
 * Capacity, Add and Clear, each of which forwards to evreroPINVOKE. Elements read back through
 * getitem are fresh non-owning wrappers over the array's slots. Add and setitem pass an element's
 * handle to the native side. The nested enumerator snapshots the count at creation and stops once
 * the native size differs, so adding or clearing during a foreach ends the loop. Native errors
 * from Add, indexing and copying are rethrown as managed exceptions.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PropertySetDefinitionArray : IEnumerable<PropertySetDefinition> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native array; the public constructors set it to true.
  /// </summary>
  protected bool swigCMemOwn;

  internal PropertySetDefinitionArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertySetDefinitionArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySetDefinitionArray() {
    Dispose(false);
  }

  /// <summary>
  /// Because the class does not list IDisposable, a using block will not call this; callers invoke
  /// it directly or leave it to the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evreroPINVOKE.delete_PropertySetDefinitionArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty, owned native array and appends the elements in order; a null sequence
  /// throws, although the empty native array already exists by then.
  /// </summary>
  public PropertySetDefinitionArray(IEnumerable<PropertySetDefinition> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PropertySetDefinition element in c) {
      this.Add(element);
    }
  }

  public PropertySetDefinitionArray(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // The foreach casts each untyped element to PropertySetDefinition, so any other type throws
    // InvalidCastException partway through, with earlier elements already added.
    foreach (PropertySetDefinition element in c) {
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

  public PropertySetDefinition this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // size() is unsigned, so both sides widen to long: any negative value throws. With 5
      // elements, 3 throws while 8 reserves room for 8.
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

  IEnumerator<PropertySetDefinition> IEnumerable<PropertySetDefinition>.GetEnumerator() {
    return new PropertySetDefinitionArrayEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PropertySetDefinitionArrayEnumerator(this);
  }

  public PropertySetDefinitionArrayEnumerator GetEnumerator() {
    return new PropertySetDefinitionArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class PropertySetDefinitionArrayEnumerator : IEnumerator, IEnumerator<PropertySetDefinition>, IDisposable {
    private PropertySetDefinitionArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Element count captured at creation; MoveNext and Reset compare the live count with it.
    /// </summary>
    private int currentSize;

    public PropertySetDefinitionArrayEnumerator(PropertySetDefinitionArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public PropertySetDefinition Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (PropertySetDefinition)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 3 elements and currentIndex 2, the check 3 < 3 fails and enumeration ends. If an Add
      // has raised the count to 4 since creation, 4 != 3 also fails, at any position.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetches a new non-owning wrapper through getitem; Current returns this same wrapper
        // until the next move.
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the size check, so even when Reset throws, the enumerator
      // is back at its start.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    evreroPINVOKE.PropertySetDefinitionArray_Clear(swigCPtr);
  }

  public void Add(PropertySetDefinition x) {
    evreroPINVOKE.PropertySetDefinitionArray_Add(swigCPtr, PropertySetDefinition.getCPtr(x));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = evreroPINVOKE.PropertySetDefinitionArray_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = evreroPINVOKE.PropertySetDefinitionArray_capacity(swigCPtr);
    return ret;
  }

  public void reserve(uint newCapacity) {
    evreroPINVOKE.PropertySetDefinitionArray_reserve(swigCPtr, newCapacity);
  }

  public PropertySetDefinitionArray() : this(evreroPINVOKE.new_PropertySetDefinitionArray__SWIG_0(), true) {
  }

  public PropertySetDefinitionArray(PropertySetDefinitionArray other) : this(evreroPINVOKE.new_PropertySetDefinitionArray__SWIG_1(PropertySetDefinitionArray.getCPtr(other)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertySetDefinition getitem(int index) {
    // Passing false means disposing the returned wrapper leaves the array slot's native object
    // untouched.
    PropertySetDefinition ret = new PropertySetDefinition(evreroPINVOKE.PropertySetDefinitionArray_getitem(swigCPtr, index), false);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, PropertySetDefinition val) {
    evreroPINVOKE.PropertySetDefinitionArray_setitem(swigCPtr, index, PropertySetDefinition.getCPtr(val));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
