/*
 * Provides two wrappers: a native array of export filters exposed as a managed list, and a
 * registry that holds filters. The array works like PropertySetDefinitionArray. getitem returns
 * non-owning element wrappers, Add and setitem pass element handles to the native side, and the
 * enumerator stops once the native size differs from the count taken at its creation. The
 * registry's filters() returns a non-owning array wrapper. addFilter and deleteFilter pass a
 * filter's handle to the native registry and rethrow any native error.
 */
namespace EvreRo {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PropertyExportFilterArray : IEnumerable<PropertyExportFilter> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native array; it is false for the wrapper returned by
  /// PropertyExportFilterRegistry.filters().
  /// </summary>
  protected bool swigCMemOwn;

  internal PropertyExportFilterArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyExportFilterArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyExportFilterArray() {
    Dispose(false);
  }

  /// <summary>
  /// The class does not list IDisposable, so a using block will not call this; callers invoke it
  /// directly or rely on the finalizer.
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
          evreroPINVOKE.delete_PropertyExportFilterArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds an empty, owned native array first and then appends each filter in order; a null
  /// sequence throws after that empty array has been created.
  /// </summary>
  public PropertyExportFilterArray(IEnumerable<PropertyExportFilter> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PropertyExportFilter element in c) {
      this.Add(element);
    }
  }

  public PropertyExportFilterArray(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // The foreach casts every untyped element to PropertyExportFilter, so an element of another
    // type throws InvalidCastException, leaving earlier ones added.
    foreach (PropertyExportFilter element in c) {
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

  public PropertyExportFilter this[int index]  {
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
      // The comparison widens int and uint to long, so negative values always throw. With 4
      // filters, 2 throws and 10 reserves room for 10.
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

  IEnumerator<PropertyExportFilter> IEnumerable<PropertyExportFilter>.GetEnumerator() {
    return new PropertyExportFilterArrayEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PropertyExportFilterArrayEnumerator(this);
  }

  public PropertyExportFilterArrayEnumerator GetEnumerator() {
    return new PropertyExportFilterArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class PropertyExportFilterArrayEnumerator : IEnumerator, IEnumerator<PropertyExportFilter>, IDisposable {
    private PropertyExportFilterArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at creation; a later mismatch with the live count makes MoveNext return false and
    /// makes Reset throw.
    /// </summary>
    private int currentSize;

    public PropertyExportFilterArrayEnumerator(PropertyExportFilterArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public PropertyExportFilter Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (PropertyExportFilter)currentObject;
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
      // With 2 filters and currentIndex 1, the check 2 < 2 fails and the loop ends. After a Clear,
      // the size becomes 0, which also ends the loop because 0 != 2.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetches a fresh non-owning wrapper through getitem; Current keeps returning it until the
        // next move.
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
      // The index and the cached element are reset before this check, so a throwing Reset still
      // leaves the enumerator rewound.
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
    evreroPINVOKE.PropertyExportFilterArray_Clear(swigCPtr);
  }

  public void Add(PropertyExportFilter x) {
    evreroPINVOKE.PropertyExportFilterArray_Add(swigCPtr, PropertyExportFilter.getCPtr(x));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = evreroPINVOKE.PropertyExportFilterArray_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = evreroPINVOKE.PropertyExportFilterArray_capacity(swigCPtr);
    return ret;
  }

  public void reserve(uint newCapacity) {
    evreroPINVOKE.PropertyExportFilterArray_reserve(swigCPtr, newCapacity);
  }

  public PropertyExportFilterArray() : this(evreroPINVOKE.new_PropertyExportFilterArray__SWIG_0(), true) {
  }

  public PropertyExportFilterArray(PropertyExportFilterArray other) : this(evreroPINVOKE.new_PropertyExportFilterArray__SWIG_1(PropertyExportFilterArray.getCPtr(other)), true) {
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyExportFilter getitem(int index) {
    // Passing false means disposing this wrapper never deletes the filter stored in the array.
    PropertyExportFilter ret = new PropertyExportFilter(evreroPINVOKE.PropertyExportFilterArray_getitem(swigCPtr, index), false);
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, PropertyExportFilter val) {
    evreroPINVOKE.PropertyExportFilterArray_setitem(swigCPtr, index, PropertyExportFilter.getCPtr(val));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class PropertyExportFilterRegistry : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native registry; with no public constructor, instances are created
  /// only through the internal constructor.
  /// </summary>
  protected bool swigCMemOwn;

  internal PropertyExportFilterRegistry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyExportFilterRegistry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyExportFilterRegistry() {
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
          evreroPINVOKE.delete_PropertyExportFilterRegistry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PropertyExportFilterArray filters() {
    // Passing false means disposing the returned array leaves the registry's native filters in
    // place; each call creates a new wrapper.
    PropertyExportFilterArray ret = new PropertyExportFilterArray(evreroPINVOKE.PropertyExportFilterRegistry_filters(swigCPtr), false);
    return ret;
  }

  public void addFilter(PropertyExportFilter filter) {
    // Only the filter's handle is passed, and the wrapper's ownership flag is not changed, so
    // disposing the filter afterwards still deletes any native filter it owns.
    evreroPINVOKE.PropertyExportFilterRegistry_addFilter(swigCPtr, PropertyExportFilter.getCPtr(filter));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deleteFilter(PropertyExportFilter filter) {
    // A null filter becomes a zero handle through getCPtr; native failures are rethrown by the
    // check below.
    evreroPINVOKE.PropertyExportFilterRegistry_deleteFilter(swigCPtr, PropertyExportFilter.getCPtr(filter));
    if (evreroPINVOKE.SWIGPendingException.Pending) throw evreroPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
