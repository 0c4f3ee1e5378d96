/*
 * Declares FieldList, a filterable list of field descriptions, with an abstract base and an empty
 * variant. AbstractBase walks its own elements in iterator order and collects one converted value
 * per field into a presized ArrayList: a FieldDescription.Token through asToken for asTokenList,
 * or a defined shape through asDefined. It then wraps that ArrayList as a TokenList or a
 * FieldList.Explicit. The wrap hook turns any java.util.List handed back by the filtering base
 * into a FieldList.Explicit, so filtered views keep the field list type. Empty answers both
 * conversions without iterating: it returns a fresh empty TokenList, and itself as the defined
 * view. In both classes the explicit java.util.List, Collection, Iterable and
 * System.Collections.IEnumerable members only forward to the instance's own methods, so callers
 * using any of these interfaces reach the same behaviour.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using net.bytebuddy.description.type;
using net.bytebuddy.matcher;
using net.bytebuddy.utility;
using System;
using System.Runtime.CompilerServices;

namespace net.bytebuddy.description.field
{
    /// <summary>
    /// A list of field descriptions for filtering purposes.
    /// </summary>
    /// <typeparam name="T">The type of the described element.</typeparam>
    [Implements(new string[] {"net.bytebuddy.matcher.FilterableList"})]
    [Signature("<T::Lnet/bytebuddy/description/field/FieldDescription;>Ljava/lang/Object;Lnet/bytebuddy/matcher/FilterableList<TT;Lnet/bytebuddy/description/field/FieldList<TT;>;>;")]
    public interface FieldList : global::net.bytebuddy.matcher.FilterableList, global::java.util.List, global::java.util.Collection, global::java.lang.Iterable
    {
        /// <summary>
        /// Transforms all field shapes into <see cref="net.bytebuddy.description.field.FieldDescription.InDefinedShape"/>s.
        /// </summary>
        /// <returns>A defined shape variant of this list.</returns>
        [Signature("()Lnet/bytebuddy/description/field/FieldList<Lnet/bytebuddy/description/field/FieldDescription$InDefinedShape;>;")]
        global::net.bytebuddy.description.field.FieldList asDefined();
        
        /// <summary>
        /// An abstract base implementation of a list of field descriptions.
        /// </summary>
        /// <typeparam name="S">The type of the field description contained within this list.</typeparam>
        [Implements(new string[] {"net.bytebuddy.description.field.FieldList"})]
        [Signature("<S::Lnet/bytebuddy/description/field/FieldDescription;>Lnet/bytebuddy/matcher/FilterableList$AbstractBase<TS;Lnet/bytebuddy/description/field/FieldList<TS;>;>;Lnet/bytebuddy/description/field/FieldList<TS;>;")]
        public abstract class AbstractBase : global::net.bytebuddy.matcher.FilterableList.AbstractBase, global::net.bytebuddy.description.field.FieldList
        {
            /// <summary>
            /// <inheritdoc />
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/List<TS;>;)Lnet/bytebuddy/description/field/FieldList<TS;>;")]
            [LineNumberTable(82)]
            protected internal virtual FieldList wrap(java.util.List values)
            {
                // Any java.util.List given here comes back as a FieldList.Explicit, so a result
                // built by the filtering base keeps the FieldList type. No element checks or
                // conversion happen at this point; the list object is passed to the Explicit
                // constructor as it is.
                return (FieldList) new FieldList.Explicit(values);
            }

            /// <summary>
            /// Creates a new abstract base implementation of a list of field descriptions.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(56)]
            public AbstractBase()
                : base()
            {
            }

            /// <summary>
            /// <inheritdoc />
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;)Lnet/bytebuddy/description/ByteCodeElement$Token$TokenList<Lnet/bytebuddy/description/field/FieldDescription$Token;>;")]
            [LineNumberTable(new byte[] { 12, 113, 123, 110, 98 })]
            public virtual global::net.bytebuddy.description.ByteCodeElement.Token.TokenList asTokenList(net.bytebuddy.matcher.ElementMatcher matcher)
            {
                // Sizing the ArrayList with size() up front lets it hold every token without
                // growing. The result has exactly one entry per field, in the same order. For
                // example, a list of three fields yields a TokenList of three tokens.
                ArrayList arrayList = new ArrayList(size());
                // The walk uses this list's own iterator, so the token order follows whatever
                // order iterator() defines for the concrete subclass.
                global::java.util.Iterator iterator = this.iterator();
                while (iterator.hasNext())
                {
                    // Every element is cast to FieldDescription before asToken is called, so the
                    // cast fails for any element that is not one. The same matcher is passed
                    // unchanged to each field's asToken call.
                    FieldDescription fieldDescription = (FieldDescription) iterator.next();
                    ((java.util.List)arrayList).add(fieldDescription.asToken(matcher));
                }
                // The collected tokens are wrapped in a ByteCodeElement.Token.TokenList. An empty
                // field list yields an empty TokenList, because the loop adds nothing.
                return new ByteCodeElement.Token.TokenList((java.util.List) arrayList);
            }

            /// <summary>
            /// <inheritdoc />
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Lnet/bytebuddy/description/field/FieldList<Lnet/bytebuddy/description/field/FieldDescription$InDefinedShape;>;")]
            [LineNumberTable(new byte[] { 23, 113, 123, 109, 98 })]
            public virtual FieldList asDefined()
            {
                // This builds a new list on every call, even when the elements are already in
                // defined shape. The ArrayList is presized to size(), so a list of two fields
                // yields a two-element defined list in the same order.
                ArrayList arrayList = new ArrayList(size());
                global::java.util.Iterator iterator = this.iterator();
                while (iterator.hasNext())
                {
                    // Each element is cast to FieldDescription and converted through its own
                    // asDefined. A non-FieldDescription element makes the cast fail before
                    // anything is returned.
                    FieldDescription fieldDescription = (FieldDescription)iterator.next();
                    ((java.util.List)arrayList).add(fieldDescription.asDefined());
                }
                // The defined shapes are wrapped as a FieldList.Explicit, the same wrapper type
                // that wrap produces, so callers get a FieldList whichever path created it.
                return (FieldList) new FieldList.Explicit((java.util.List)arrayList);
            }

            /// <summary>
            /// <inheritdoc />
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [LineNumberTable(56)]
            protected internal virtual global::net.bytebuddy.matcher.FilterableList __nfb07dd2125db8ec65f95b343(global::java.util.List l)
            {
                // This member only delegates to wrap, so a subclass that overrides wrap also
                // changes what this member returns to the FilterableList machinery.
                return this.wrap(l);
            }

            // A C# foreach over this list goes through an ikvm.lang.IterableEnumerator built on
            // this Iterable. It therefore visits elements in the same order as iterator().
            [global::System.Runtime.CompilerServices.SpecialName]
            [HideFromJava]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return (global::System.Collections.IEnumerator) new global::ikvm.lang.IterableEnumerator((global::java.lang.Iterable) this);
            }

            // Each explicit java.util.List member from here to the end of the class calls the
            // method of the same name on this instance. Code holding the object as java.util.List
            // therefore gets exactly the same results as direct calls.
            bool global::java.util.List.equals(object a)
            {
                return equals(a);
            }

            int global::java.util.List.hashCode()
            {
                return hashCode();
            }

            global::java.util.Iterator global::java.util.List.iterator()
            {
                return iterator();
            }

            int global::java.util.List.size()
            {
                return size();
            }

            object global::java.util.List.get(int a)
            {
                return get(a);
            }

            bool global::java.util.List.isEmpty()
            {
                return isEmpty();
            }

            bool global::java.util.List.add(object a)
            {
                return add(a);
            }

            object[] global::java.util.List.toArray(object[] a)
            {
                return toArray(a);
            }

            bool global::java.util.List.addAll(global::java.util.Collection a)
            {
                return addAll(a);
            }

            void global::java.util.List.add(int a, object b)
            {
                add(a, b);
            }

            bool global::java.util.List.contains(object a)
            {
                return contains(a);
            }

            object[] global::java.util.List.toArray()
            {
                return toArray();
            }

            void global::java.util.List.clear()
            {
                clear();
            }

            // The index overload remove(int) returns the removed element, while remove(object)
            // returns a bool. Both forward by overload resolution on the argument type, so the int
            // and object forms must stay distinct.
            object global::java.util.List.remove(int a)
            {
                return remove(a);
            }

            object global::java.util.List.set(int a, object b)
            {
                return set(a, b);
            }

            int global::java.util.List.indexOf(object a)
            {
                return indexOf(a);
            }

            bool global::java.util.List.remove(object a)
            {
                return remove(a);
            }

            global::java.util.ListIterator global::java.util.List.listIterator()
            {
                return listIterator();
            }

            bool global::java.util.List.containsAll(global::java.util.Collection a)
            {
                return containsAll(a);
            }

            bool global::java.util.List.addAll(int a, global::java.util.Collection b)
            {
                return addAll(a, b);
            }

            bool global::java.util.List.removeAll(global::java.util.Collection a)
            {
                return removeAll(a);
            }

            bool global::java.util.List.retainAll(global::java.util.Collection a)
            {
                return retainAll(a);
            }

            void global::java.util.List.replaceAll(global::java.util.function.UnaryOperator a)
            {
                replaceAll(a);
            }

            void global::java.util.List.sort(global::java.util.Comparator a)
            {
                sort(a);
            }

            int global::java.util.List.lastIndexOf(object a)
            {
                return lastIndexOf(a);
            }

            global::java.util.ListIterator global::java.util.List.listIterator(int a)
            {
                return listIterator(a);
            }

            // subList forwards to __n0ba73720365d77184f7a0a4a and casts the result back to
            // java.util.List. The returned view therefore comes from that member, not from a
            // direct subList call.
            global::java.util.List global::java.util.List.subList(int a, int b)
            {
                return (global::java.util.List) this.__n0ba73720365d77184f7a0a4a(a, b);
            }

            global::java.util.Spliterator global::java.util.List.spliterator()
            {
                return spliterator();
            }

            // The java.util.Collection members forward in the same way as the List members above,
            // so both interface views share one implementation per operation.
            global::java.util.Iterator global::java.util.Collection.iterator()
            {
                return iterator();
            }

            int global::java.util.Collection.size()
            {
                return size();
            }

            object[] global::java.util.Collection.toArray(object[] a)
            {
                return toArray(a);
            }

            global::java.util.Spliterator global::java.util.Collection.spliterator()
            {
                return spliterator();
            }

            bool global::java.util.Collection.isEmpty()
            {
                return isEmpty();
            }

            bool global::java.util.Collection.contains(object a)
            {
                return contains(a);
            }

            object[] global::java.util.Collection.toArray()
            {
                return toArray();
            }

            bool global::java.util.Collection.add(object a)
            {
                return add(a);
            }

            bool global::java.util.Collection.remove(object a)
            {
                return remove(a);
            }

            bool global::java.util.Collection.containsAll(global::java.util.Collection a)
            {
                return containsAll(a);
            }

            bool global::java.util.Collection.addAll(global::java.util.Collection a)
            {
                return addAll(a);
            }

            bool global::java.util.Collection.removeAll(global::java.util.Collection a)
            {
                return removeAll(a);
            }

            // removeIf has no java.util.List counterpart in this class. Collection is the only
            // explicit route to it here, and it also forwards to this instance.
            bool global::java.util.Collection.removeIf(global::java.util.function.Predicate a)
            {
                return removeIf(a);
            }

            bool global::java.util.Collection.retainAll(global::java.util.Collection a)
            {
                return retainAll(a);
            }

            void global::java.util.Collection.clear()
            {
                clear();
            }

            bool global::java.util.Collection.equals(object a)
            {
                return equals(a);
            }

            int global::java.util.Collection.hashCode()
            {
                return hashCode();
            }

            // stream and parallelStream forward to the instance's own methods, so streams see the
            // same elements as iterator().
            global::java.util.stream.Stream global::java.util.Collection.stream()
            {
                return stream();
            }

            global::java.util.stream.Stream global::java.util.Collection.parallelStream()
            {
                return parallelStream();
            }

            // The java.lang.Iterable members close the chain. iterator, forEach and spliterator
            // reach this instance's methods, matching the List and Collection forwards above.
            global::java.util.Iterator global::java.lang.Iterable.iterator()
            {
                return iterator();
            }

            void global::java.lang.Iterable.forEach(global::java.util.function.Consumer a)
            {
                forEach(a);
            }

            global::java.util.Spliterator global::java.lang.Iterable.spliterator()
            {
                return spliterator();
            }
        }
        
        /// <summary>
        /// A non-operational list of fields.
        /// </summary>
        /// <typeparam name="S">The type of the field description contained within this list.</typeparam>
        [Implements(new string[] {"net.bytebuddy.description.field.FieldList"})]
        [Signature("<S::Lnet/bytebuddy/description/field/FieldDescription;>Lnet/bytebuddy/matcher/FilterableList$Empty<TS;Lnet/bytebuddy/description/field/FieldList<TS;>;>;Lnet/bytebuddy/description/field/FieldList<TS;>;")]
        public class Empty : global::net.bytebuddy.matcher.FilterableList.Empty, global::net.bytebuddy.description.field.FieldList
        {
            /// <summary>
            /// Creates a new empty field list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(281)]
            public Empty()
            {
            }

            /// <summary>
            /// <inheritdoc />
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;)Lnet/bytebuddy/description/ByteCodeElement$Token$TokenList<Lnet/bytebuddy/description/field/FieldDescription$Token;>;")]
            [LineNumberTable(287)]
            public virtual global::net.bytebuddy.description.ByteCodeElement.Token.TokenList asTokenList(net.bytebuddy.matcher.ElementMatcher matcher)
            {
                // The matcher is ignored because there are no fields to tokenize. Each call
                // returns a new TokenList backed by a zero-length FieldDescription.Token array, so
                // the result is always empty.
                return new ByteCodeElement.Token.TokenList(new FieldDescription.Token[0]);
            }

            /// <summary>
            /// <inheritdoc />
            /// </summary>
            [Signature("()Lnet/bytebuddy/description/field/FieldList<Lnet/bytebuddy/description/field/FieldDescription$InDefinedShape;>;")]
            public virtual FieldList asDefined()
            {
                // An empty list has nothing to convert, so the same instance serves as its own
                // defined-shape list. No new object is created, unlike the AbstractBase path,
                // which always builds a FieldList.Explicit.
                return this;
            }

            // Enumeration from C# goes through an IterableEnumerator over this Iterable. It
            // follows iterator() and so yields whatever elements that method produces.
            [global::System.Runtime.CompilerServices.SpecialName]
            [HideFromJava]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return (global::System.Collections.IEnumerator) new global::ikvm.lang.IterableEnumerator((global::java.lang.Iterable) this);
            }

            // The explicit java.util.List members of Empty, like those of AbstractBase, each call
            // the method of the same name on this instance. The interface view thus behaves like
            // direct calls on the empty list.
            bool global::java.util.List.equals(object a)
            {
                return equals(a);
            }

            int global::java.util.List.hashCode()
            {
                return hashCode();
            }

            global::java.util.Iterator global::java.util.List.iterator()
            {
                return iterator();
            }

            bool global::java.util.List.isEmpty()
            {
                return isEmpty();
            }

            bool global::java.util.List.add(object a)
            {
                return add(a);
            }

            object[] global::java.util.List.toArray(object[] a)
            {
                return toArray(a);
            }

            bool global::java.util.List.addAll(global::java.util.Collection a)
            {
                return addAll(a);
            }

            void global::java.util.List.add(int a, object b)
            {
                add(a, b);
            }

            bool global::java.util.List.contains(object a)
            {
                return contains(a);
            }

            object[] global::java.util.List.toArray()
            {
                return toArray();
            }

            void global::java.util.List.clear()
            {
                clear();
            }

            // remove(int) and remove(object) are kept as separate overloads here as well. Each
            // forwards with its own argument type, so the index and element forms resolve to
            // different methods.
            object global::java.util.List.remove(int a)
            {
                return remove(a);
            }

            object global::java.util.List.set(int a, object b)
            {
                return set(a, b);
            }

            int global::java.util.List.indexOf(object a)
            {
                return indexOf(a);
            }

            bool global::java.util.List.remove(object a)
            {
                return remove(a);
            }

            global::java.util.ListIterator global::java.util.List.listIterator()
            {
                return listIterator();
            }

            bool global::java.util.List.containsAll(global::java.util.Collection a)
            {
                return containsAll(a);
            }

            bool global::java.util.List.addAll(int a, global::java.util.Collection b)
            {
                return addAll(a, b);
            }

            bool global::java.util.List.removeAll(global::java.util.Collection a)
            {
                return removeAll(a);
            }

            bool global::java.util.List.retainAll(global::java.util.Collection a)
            {
                return retainAll(a);
            }

            void global::java.util.List.replaceAll(global::java.util.function.UnaryOperator a)
            {
                replaceAll(a);
            }

            void global::java.util.List.sort(global::java.util.Comparator a)
            {
                sort(a);
            }

            int global::java.util.List.lastIndexOf(object a)
            {
                return lastIndexOf(a);
            }

            global::java.util.ListIterator global::java.util.List.listIterator(int a)
            {
                return listIterator(a);
            }

            // As in AbstractBase, subList forwards to __n0ba73720365d77184f7a0a4a and casts its
            // result back to java.util.List.
            global::java.util.List global::java.util.List.subList(int a, int b)
            {
                return (global::java.util.List) this.__n0ba73720365d77184f7a0a4a(a, b);
            }

            global::java.util.Spliterator global::java.util.List.spliterator()
            {
                return spliterator();
            }

            // The java.util.Collection members of Empty forward to the same instance methods as
            // the List members, so both interfaces report identical results for this list.
            global::java.util.Iterator global::java.util.Collection.iterator()
            {
                return iterator();
            }

            object[] global::java.util.Collection.toArray(object[] a)
            {
                return toArray(a);
            }

            global::java.util.Spliterator global::java.util.Collection.spliterator()
            {
                return spliterator();
            }

            bool global::java.util.Collection.isEmpty()
            {
                return isEmpty();
            }

            bool global::java.util.Collection.contains(object a)
            {
                return contains(a);
            }

            object[] global::java.util.Collection.toArray()
            {
                return toArray();
            }

            bool global::java.util.Collection.add(object a)
            {
                return add(a);
            }

            bool global::java.util.Collection.remove(object a)
            {
                return remove(a);
            }

            bool global::java.util.Collection.containsAll(global::java.util.Collection a)
            {
                return containsAll(a);
            }

            bool global::java.util.Collection.addAll(global::java.util.Collection a)
            {
                return addAll(a);
            }

            bool global::java.util.Collection.removeAll(global::java.util.Collection a)
            {
                return removeAll(a);
            }

            // removeIf is reachable only through the Collection interface in this class, and it
            // forwards to the instance's own removeIf.
            bool global::java.util.Collection.removeIf(global::java.util.function.Predicate a)
            {
                return removeIf(a);
            }

            bool global::java.util.Collection.retainAll(global::java.util.Collection a)
            {
                return retainAll(a);
            }

            void global::java.util.Collection.clear()
            {
                clear();
            }

            bool global::java.util.Collection.equals(object a)
            {
                return equals(a);
            }

            int global::java.util.Collection.hashCode()
            {
                return hashCode();
            }

            // stream and parallelStream forward to this instance, so any stream built here draws
            // on the same elements as iterator().
            global::java.util.stream.Stream global::java.util.Collection.stream()
            {
                return stream();
            }

            global::java.util.stream.Stream global::java.util.Collection.parallelStream()
            {
                return parallelStream();
            }

            // The java.lang.Iterable members forward iterator, forEach and spliterator to this
            // instance, matching the List and Collection members above.
            global::java.util.Iterator global::java.lang.Iterable.iterator()
            {
                return iterator();
            }

            void global::java.lang.Iterable.forEach(global::java.util.function.Consumer a)
            {
                forEach(a);
            }

            global::java.util.Spliterator global::java.lang.Iterable.spliterator()
            {
                return spliterator();
            }
        }
    }
}
