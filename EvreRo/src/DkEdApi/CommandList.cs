/*
 * Wraps a list of Command values held behind a pointer that every dkedapiPINVOKE call receives,
 * and presents it with LinkedList-style node operations and enumeration. Each CommandListNode
 * pairs an opaque iterator pointer with its owning list. Navigation, reads and writes on a node go
 * back through private list methods, which pass that iterator along with the list pointer. A node
 * built from a value alone stays detached until an Add overload inserts its value and stores the
 * returned iterator. Dispose, and the finalizer through the same path, frees the list only when
 * this wrapper owns it.
 */
namespace DkEdApi {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class CommandList : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<Command>
 {
  /// <summary>
  /// Handle to the underlying list, reset to zero once disposed so later Dispose calls do nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so the list is deleted at most once even if Dispose runs
  /// again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CommandList(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CommandList obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to the interop
    // layer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CommandList() {
    Dispose(false);
  }



  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The check, delete and reset happen under one lock, so an explicit Dispose and the finalizer
    // cannot both delete the same list.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dkedapiPINVOKE.delete_CommandList(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained this() first allocates a new owned list, and then each element is appended in
  /// order. The foreach casts every item to Command, so an element of another type throws
  /// InvalidCastException partway through the copy.
  /// </summary>
  public CommandList(System.Collections.IEnumerable c) : this() {
    if (c == null)
       throw new ArgumentNullException("c");
    foreach (Command i in c)
       AddLast(i);
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public CommandListNode First {
    get {
      if (Count == 0)
        return null;
      // Each access builds a fresh node object, so compare nodes with == (iterator equality)
      // rather than by reference.
      return new CommandListNode(getFirstIter(), this);
    }
  }

  public CommandListNode Last {
    get {
      if (Count == 0)
        return null;
      return new CommandListNode(getLastIter(), this);
    }
  }

  public CommandListNode AddFirst(Command value) {
    push_front(value);
    // Right after push_front, the first iterator refers to the element just added.
    return new CommandListNode(getFirstIter(), this);
  }

  public void AddFirst(CommandListNode newNode) {
    ValidateNewNode(newNode);
    // A node that is already attached is rejected, including one returned by another Add call.
    if (!newNode.inlist) {
      push_front(newNode.csharpvalue);
      newNode.iter = getFirstIter();
      newNode.inlist = true;
    } else
      throw new System.InvalidOperationException("The " + newNode.GetType().Name +
        " node already belongs to a " + GetType().Name);
  }

  public CommandListNode AddLast(Command value) {
    push_back(value);
    return new CommandListNode(getLastIter(), this);
  }

  public void AddLast(CommandListNode newNode) {
    ValidateNewNode(newNode);
    if (!newNode.inlist) {
      push_back(newNode.csharpvalue);
      newNode.iter = getLastIter();
      newNode.inlist = true;
    } else
      throw new System.InvalidOperationException("The " + newNode.GetType().Name +
        " node already belongs to a " + GetType().Name);
  }

  public CommandListNode AddBefore(CommandListNode node, Command value) {
    // insertNode places the value before node's element and returns the new element's iterator.
    return new CommandListNode(insertNode(node.iter, value), this);
  }

  public void AddBefore(CommandListNode node, CommandListNode newNode) {
    ValidateNode(node);
    ValidateNewNode(newNode);
    if (!newNode.inlist) {
      newNode.iter = insertNode(node.iter, newNode.csharpvalue);
      newNode.inlist = true;
    } else
      throw new System.InvalidOperationException("The " + newNode.GetType().Name +
        " node already belongs to a " + GetType().Name);
  }

  public CommandListNode AddAfter(CommandListNode node, Command value) {
    // insertNode can only insert before a position, so after the last element this falls back to
    // AddLast. Otherwise it inserts before the following node: for A,B, AddAfter(A, X) inserts
    // before B and yields A,X,B.
    if (node == Last)
      return AddLast(value);
    node = node.Next;
    return new CommandListNode(insertNode(node.iter, value), this);
  }

  public void AddAfter(CommandListNode node, CommandListNode newNode) {
    ValidateNode(node);
    ValidateNewNode(newNode);
    if (!newNode.inlist) {
      if (node == Last) {
        // AddLast sets iter and inlist on newNode itself.
        AddLast(newNode);
      } else {
        node = node.Next;
        newNode.iter = insertNode(node.iter, newNode.csharpvalue);
        newNode.inlist = true;
      }
    } else
      throw new System.InvalidOperationException("The " + newNode.GetType().Name +
        " node already belongs to a " + GetType().Name);
  }

  public void Add(Command value) {
    AddLast(value);
  }

  public void Remove(CommandListNode node)  {
    ValidateNode(node);
    eraseIter(node.iter);
  }

  public void CopyTo(Command[] array, int index) {
    if (array == null)
      throw new System.ArgumentNullException("array");
    // An index equal to array.Length passes this check, so any element that remains to be copied
    // then hits the array's own bounds check.
    if (index < 0 || index > array.Length)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    CommandListNode node = First;
    if (node != null) {
      do {
        array[index++] = node.Value;
        node = node.Next;
      } while (node != null);
    }
  }

  internal void ValidateNode(CommandListNode node) {
    if (node == null)
      throw new ArgumentNullException("node");
    // Membership is tested by reference against this list object, not by content.
    if (!node.inlist || (object)node.list != this)
      throw new System.InvalidOperationException("node");
  }

  internal void ValidateNewNode(CommandListNode node) {
    if (node == null)
      throw new ArgumentNullException("node");
  }

#region IEnumerable<Command> Members

  global::System.Collections.Generic.IEnumerator<Command> global::System.Collections.Generic.IEnumerable<Command>.GetEnumerator() {
    return new CommandListEnumerator(this);
  }
#endregion

#region IEnumerable Members

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new CommandListEnumerator(this);
  }

  public CommandListEnumerator GetEnumerator() {
    return new CommandListEnumerator(this);
  }

  /// <summary>
  /// Snapshots the list size at construction. Reset compares the current count against that
  /// snapshot to detect changes.
  /// </summary>
  public sealed class CommandListEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<Command>
  {
    CommandList collectionRef;
    CommandListNode currentNode;
    int currentIndex;
    object currentObject;
    int currentSize;

    public CommandListEnumerator(CommandList collection) {
      collectionRef = collection;
      currentNode = collection.First;
      currentIndex = 0;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Command Current {
      get {
        // Only Reset or Dispose set the index to -1. A fresh enumerator starts at 0 with no
        // current object, so reading Current before MoveNext reaches the "Collection modified"
        // branch.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // After MoveNext returns false the index is Count+1. With two items the index goes 1, 2,
        // then 3, which exceeds a snapshot of 2.
        if (currentIndex > currentSize)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Command)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      if (currentNode == null) {
        currentIndex = collectionRef.Count + 1;
        return false;
      }
      ++currentIndex;
      // The value is read eagerly here, so Current returns the element as it was at MoveNext time.
      currentObject = currentNode.Value;
      currentNode = currentNode.Next;
      return true;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// A node is either attached (list and iter set, inlist true) or detached, holding only
  /// csharpvalue until an Add overload inserts it.
  /// </summary>
  public sealed class CommandListNode {
    internal CommandList list;
    internal System.IntPtr iter;
    internal Command csharpvalue;
    internal bool inlist;

    public CommandListNode(Command value) {
      csharpvalue = value;
      inlist = false;
    }

    internal CommandListNode(System.IntPtr iter, CommandList list) {
      this.list = list;
      this.iter = iter;
      inlist = true;
    }

    public CommandList List {
      get { return list; }
    }

    public CommandListNode Next {
      // A zero iterator from getNextIter marks the end of the list, which becomes null here.
      get { return (list.getNextIter(iter) == System.IntPtr.Zero) ? null :
        new CommandListNode(list.getNextIter(iter), list); }
    }

    public CommandListNode Previous {
      get { return (list.getPrevIter(iter) == System.IntPtr.Zero) ? null :
        new CommandListNode(list.getPrevIter(iter), list); }
    }

    public Command Value {
      // Every get fetches a new wrapper from the list, and writes go straight into the list
      // element.
      get { return list.getItem(iter); }
      set { list.setItem(iter, value); }
    }

    public static bool operator==(CommandListNode node1, CommandListNode node2) {
      // ReferenceEquals is used so these null checks do not call back into this operator.
      if (object.ReferenceEquals(node1, null) && object.ReferenceEquals(node2, null))
        return true;
      if (object.ReferenceEquals(node1, null) || object.ReferenceEquals(node2, null))
        return false;
      return node1.Equals(node2);
    }

    public static bool operator!=(CommandListNode node1, CommandListNode node2) {
      // Here == resolves to the operator above, which tests null by reference, so this cannot
      // recurse.
      if (node1 == null && node2 == null)
        return false;
      if (node1 == null || node2 == null)
        return true;
      return !node1.Equals(node2);
    }

    public bool Equals(CommandListNode node) {
      if (object.ReferenceEquals(node, null))
        return false;
      // Detached nodes have no iterator and so compare by reference. Attached nodes compare their
      // iterators through the list.
      if (!node.inlist || !inlist)
        return object.ReferenceEquals(this, node);
      return list.equals(iter, node.iter);
    }

    public override bool Equals(object node) {
      // A non-node argument throws InvalidCastException, while null casts to null and returns
      // false.
      return this.Equals((CommandListNode)node);
    }

    public override int GetHashCode() {
      // Attached nodes mix in the list, the value and both neighbour iterators. Detached nodes use
      // only the held value.
      int h = 13;
      if (inlist) {
        h = h*7 + list.GetHashCode();
        h = h*7 + Value.GetHashCode();
        h = h*7 + list.getNextIter(iter).GetHashCode();
        h = h*7 + list.getPrevIter(iter).GetHashCode();
      } else {
        h = h*7 + csharpvalue.GetHashCode();
      }
      return h;
    }

    public void Dispose() {
      // Releases the node's iterator through the list. The iter field keeps its old value
      // afterwards.
      list.deleteIter(iter);
    }
  }
#endregion

  private void push_front(Command x) {
    dkedapiPINVOKE.CommandList_push_front(swigCPtr, Command.getCPtr(x));
    // An error raised during the call is recorded as pending and rethrown here as a managed
    // exception.
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
  }

  private void push_back(Command x) {
    dkedapiPINVOKE.CommandList_push_back(swigCPtr, Command.getCPtr(x));
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    dkedapiPINVOKE.CommandList_RemoveFirst(swigCPtr);
  }

  public void RemoveLast() {
    dkedapiPINVOKE.CommandList_RemoveLast(swigCPtr);
  }

  private uint size() {
    return dkedapiPINVOKE.CommandList_size(swigCPtr);
  }

  public void Clear() {
    dkedapiPINVOKE.CommandList_Clear(swigCPtr);
  }

  private Command getItem(System.IntPtr iter) {
    IntPtr cPtr = dkedapiPINVOKE.CommandList_getItem(swigCPtr, iter);
    // The wrapper is created with ownership true, so a zero pointer yields null and any other
    // pointer gives a Command that owns what it points to.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Command(cPtr, true);
  }

  private void setItem(System.IntPtr iter, Command val) {
    dkedapiPINVOKE.CommandList_setItem(swigCPtr, iter, Command.getCPtr(val));
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
  }

  private System.IntPtr getFirstIter() {
    System.IntPtr ret = dkedapiPINVOKE.CommandList_getFirstIter(swigCPtr);
    return ret;
  }

  private System.IntPtr getLastIter() {
    System.IntPtr ret = dkedapiPINVOKE.CommandList_getLastIter(swigCPtr);
    return ret;
  }

  private System.IntPtr getNextIter(System.IntPtr iter) {
    System.IntPtr ret = dkedapiPINVOKE.CommandList_getNextIter(swigCPtr, iter);
    return ret;
  }

  private System.IntPtr getPrevIter(System.IntPtr iter) {
    System.IntPtr ret = dkedapiPINVOKE.CommandList_getPrevIter(swigCPtr, iter);
    return ret;
  }

  public System.IntPtr insertNode(System.IntPtr iter, Command value) {
    // Returns the iterator of the element inserted before iter. Both AddBefore and AddAfter depend
    // on this.
    System.IntPtr ret = dkedapiPINVOKE.CommandList_insertNode(swigCPtr, iter, Command.getCPtr(value));
    if (dkedapiPINVOKE.SWIGPendingException.Pending) throw dkedapiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void eraseIter(System.IntPtr iter) {
    dkedapiPINVOKE.CommandList_eraseIter(swigCPtr, iter);
  }

  private void deleteIter(System.IntPtr iter) {
    dkedapiPINVOKE.CommandList_deleteIter(swigCPtr, iter);
  }

  public bool equals(System.IntPtr iter1, System.IntPtr iter2) {
    bool ret = dkedapiPINVOKE.CommandList_equals(swigCPtr, iter1, iter2);
    return ret;
  }

  /// <summary>
  /// Allocates a new list that this wrapper owns and therefore deletes on Dispose.
  /// </summary>
  public CommandList() : this(dkedapiPINVOKE.new_CommandList(), true) {
  }

}

}
