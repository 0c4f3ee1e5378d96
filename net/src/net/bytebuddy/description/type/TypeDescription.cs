/*
 * Describes types and lists of record components. Latent is a type description that answers
 * getModifiers from a stored field and reaches getDeclaringType through a forwarding method. Its
 * seven other shown queries throw IllegalStateException: annotations, type variables, nest host,
 * nest members, record components, the record flag and permitted subtypes. __Fields republishes
 * seven TypeDescription interface constants as static readonly fields. RecordComponentList, with
 * AbstractBase and Empty, is a filterable list of record component descriptions that can convert
 * its elements into token lists, type lists or defined-shape lists, keeping element order, and
 * exposes the Java collection members to C#.
 */
namespace net.bytebuddy.description.type {
    public partial interface TypeDescription : TypeDefinition, NamedElement, ModifierReviewable.ForTypeDefinition, ModifierReviewable.OfAbstraction, ModifierReviewable.OfByteCodeElement, ModifierReviewable, ModifierReviewable.OfEnumeration, java.lang.Iterable, ByteCodeElement, NamedElement.WithRuntimeName, NamedElement.WithDescriptor, DeclaredByType, net.bytebuddy.description.annotation.AnnotationSource, TypeVariableSource {
        public partial class Latent : TypeDescription.AbstractBase.OfSimpleType {

            /// <summary>
            /// Throws instead of returning an empty AnnotationList, so a caller never sees "no
            /// annotations" for a type whose annotations are simply not known.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)9514)] public override net.bytebuddy.description.annotation.AnnotationList getDeclaredAnnotations() {
                // The message ends with this description's toString. That toString must not call
                // any of the throwing members in this class, or building the message would throw a
                // different exception first.
                string a = new java.lang.StringBuilder().append("Cannot resolve declared annotations of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }


            /// <summary>
            /// The only structural query here that succeeds. It returns the stored modifiers field
            /// with no masking or check, so any modifier tests the base types make read these bits
            /// unchanged.
            /// </summary>
            public override int getModifiers() {
                return modifiers;
            }

            /// <summary>
            /// IllegalStateException is unchecked, so code that walks generic signatures over a mix
            /// of resolved and latent descriptions meets this failure only at run time.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)9542)] public override TypeList.Generic getTypeVariables() {
                string a = new java.lang.StringBuilder().append("Cannot resolve type variables of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }

            /// <summary>
            /// Throws instead of answering with any type, so no nest-based access decision can be
            /// drawn from a latent type.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)9549)] public override TypeDescription getNestHost() {
                string a = new java.lang.StringBuilder().append("Cannot resolve nest host of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }

            /// <summary>
            /// The message speaks of "nest mates" while the method returns nest members. A search
            /// for the text must use the wording in the message.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)9556)] public override TypeList getNestMembers() {
                string a = new java.lang.StringBuilder().append("Cannot resolve nest mates of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }

            /// <summary>
            /// Declared to return the RecordComponentList type defined further down, but no list is
            /// ever returned, not even an Empty one.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.SignatureAttribute("()Lnet/bytebuddy/description/type/RecordComponentList<Lnet/bytebuddy/description/type/RecordComponentDescription$InDefinedShape;>;"), IKVM.Attributes.LineNumberTableAttribute((ushort)9563)] public override RecordComponentList getRecordComponents() {
                string a = new java.lang.StringBuilder().append("Cannot resolve record components of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }

            /// <summary>
            /// Even this boolean query throws instead of answering false. Any record check on a
            /// Latent therefore fails, and record-ness can only be tested on resolved descriptions.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)9570)] public override bool isRecord() {
                string a = new java.lang.StringBuilder().append("Cannot resolve record attribute of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }

            /// <summary>
            /// The message calls these "permitted subclasses" although the method is
            /// getPermittedSubtypes.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)9577)] public override TypeList getPermittedSubtypes() {
                string a = new java.lang.StringBuilder().append("Cannot resolve permitted subclasses of a latent type description: ").append((object) this).toString();
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.IllegalStateException(a);
            }

            /// <summary>
            /// Returns exactly what getDeclaringType returns, typed as TypeDefinition. A change to
            /// getDeclaringType's result shows up here too. The EditorBrowsable(Never) attribute
            /// keeps it out of IDE member lists.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), IKVM.Attributes.LineNumberTableAttribute((ushort)9384)] public virtual TypeDefinition __n34c36797bd36c239c44f83ba() {
                return getDeclaringType();
            }

            /// <summary>
            /// Calls OfSimpleType.hun() once, before the first use of Latent.
            /// </summary>
            [IKVM.Attributes.HideFromJavaAttribute] static Latent() {
                net.bytebuddy.description.type.TypeDescription.AbstractBase.OfSimpleType.hun();
            }
        }


        /// <summary>
        /// Static holder for the interface's constants. It is marked HideFromJava, and reading any
        /// field first runs the static constructor below.
        /// </summary>
        [IKVM.Attributes.HideFromJavaAttribute] new public static class __Fields {
            /// <summary>
            /// Like the six fields after it, OBJECT is assigned once in the static constructor and
            /// cannot be reassigned after that, because it is readonly.
            /// </summary>
            public static readonly net.bytebuddy.description.type.TypeDescription OBJECT;

            public static readonly net.bytebuddy.description.type.TypeDescription STRING;


            public static readonly net.bytebuddy.description.type.TypeDescription CLASS;

            public static readonly net.bytebuddy.description.type.TypeDescription THROWABLE;

            public static readonly net.bytebuddy.description.type.TypeDescription VOID;

            /// <summary>
            /// Unlike the other six fields, this one holds a TypeList.Generic, not a single
            /// TypeDescription.
            /// </summary>
            public static readonly net.bytebuddy.description.type.TypeList.Generic ARRAY_INTERFACES;

            public static readonly net.bytebuddy.description.type.TypeDescription UNDEFINED;

            /// <summary>
            /// Each field is set from the TypeDescription constant of the same name, so both names
            /// refer to the same object and reference comparisons give the same answer through
            /// either. The interface constants are read at this point, so they must already be
            /// initialized when __Fields is first touched.
            /// </summary>
            static __Fields() {
                {
                    OBJECT = net.bytebuddy.description.type.TypeDescription.OBJECT;
                    STRING = net.bytebuddy.description.type.TypeDescription.STRING;
                    CLASS = net.bytebuddy.description.type.TypeDescription.CLASS;
                    THROWABLE = net.bytebuddy.description.type.TypeDescription.THROWABLE;
                    VOID = net.bytebuddy.description.type.TypeDescription.VOID;
                    ARRAY_INTERFACES = net.bytebuddy.description.type.TypeDescription.ARRAY_INTERFACES;
                    UNDEFINED = net.bytebuddy.description.type.TypeDescription.UNDEFINED;
                }
            }
        }
    }

    /// <summary>
    /// The Signature attribute declares T bounded by RecordComponentDescription and extends
    /// FilterableList of T and RecordComponentList of T. Filtering therefore yields another
    /// RecordComponentList, not a plain list.
    /// </summary>
    [IKVM.Attributes.SignatureAttribute("<T::Lnet/bytebuddy/description/type/RecordComponentDescription;>Ljava/lang/Object;Lnet/bytebuddy/matcher/FilterableList<TT;Lnet/bytebuddy/description/type/RecordComponentList<TT;>;>;"), IKVM.Attributes.ImplementsAttribute(new string[] { "net.bytebuddy.matcher.FilterableList" })]
    public interface RecordComponentList : net.bytebuddy.matcher.FilterableList, java.util.List, java.util.Collection, java.lang.Iterable {
        // Yields one type per component, in list order.
        net.bytebuddy.description.type.TypeList.Generic asTypeList();

        // The result is typed, per its Signature, as a list of
        // RecordComponentDescription.InDefinedShape.
        [IKVM.Attributes.SignatureAttribute("()Lnet/bytebuddy/description/type/RecordComponentList<Lnet/bytebuddy/description/type/RecordComponentDescription$InDefinedShape;>;")] net.bytebuddy.description.type.RecordComponentList asDefined();

        // Base implementation of the three conversions. Each one walks the list through
        // this.iterator(), so element order in the result matches iteration order, and an empty
        // list gives an empty result.
        [IKVM.Attributes.SignatureAttribute("<S::Lnet/bytebuddy/description/type/RecordComponentDescription;>Lnet/bytebuddy/matcher/FilterableList$AbstractBase<TS;Lnet/bytebuddy/description/type/RecordComponentList<TS;>;>;Lnet/bytebuddy/description/type/RecordComponentList<TS;>;"), IKVM.Attributes.ImplementsAttribute(new string[] { "net.bytebuddy.description.type.RecordComponentList" })]
        public abstract class AbstractBase : net.bytebuddy.matcher.FilterableList.AbstractBase, net.bytebuddy.description.type.RecordComponentList, net.bytebuddy.matcher.FilterableList, java.util.List, java.util.Collection, java.lang.Iterable, System.Collections.IEnumerable {
            // Any list passed here comes back as a RecordComponentList.Explicit over that list.
            // Override it to change which list type wraps derived lists.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.SignatureAttribute("(Ljava/util/List<TS;>;)Lnet/bytebuddy/description/type/RecordComponentList<TS;>;"), IKVM.Attributes.LineNumberTableAttribute((ushort)99)] protected internal virtual net.bytebuddy.description.type.RecordComponentList wrap(java.util.List values) {
                return new net.bytebuddy.description.type.RecordComponentList.Explicit(values);
            }

            // Performs no work beyond the base constructor.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)62)] public AbstractBase() {
            }

            // Converts each component with asToken(matcher) into a TokenList. For example, three
            // components give an ArrayList of capacity 3 and a TokenList of three tokens in the
            // same order.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.SignatureAttribute("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;)Lnet/bytebuddy/description/ByteCodeElement$Token$TokenList<Lnet/bytebuddy/description/type/RecordComponentDescription$Token;>;"), IKVM.Attributes.LineNumberTableAttribute(new byte[] { 18, 113, 123, 110, 98 })] public virtual net.bytebuddy.description.ByteCodeElement.Token.TokenList asTokenList(net.bytebuddy.matcher.ElementMatcher matcher) {
                java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
                // Presizing to size() avoids regrowth. The loop still relies on the iterator, not
                // on size, for the elements it actually adds.
                java.util.ArrayList list = new java.util.ArrayList(this.size());
                java.util.Iterator iterator = this.iterator();
                while (iterator.hasNext()) {
                    // The cast fails with ClassCastException if an element is not a
                    // RecordComponentDescription. The list's type parameter is the only thing that
                    // guarantees it is.
                    net.bytebuddy.description.type.RecordComponentDescription recordComponentDescription = (net.bytebuddy.description.type.RecordComponentDescription) iterator.next();
                    // The same matcher goes unchanged to every component. Per the Signature it
                    // matches TypeDescription, and each component's asToken decides how it is
                    // applied.
                    list.add((object) recordComponentDescription.asToken(matcher));
                }

                // The wrapped list is the local ArrayList, so later changes to this list do not
                // reach the returned TokenList.
                return new net.bytebuddy.description.ByteCodeElement.Token.TokenList(list);
            }

            // Collects getType() of each component. For example, components declared as (int x,
            // String name) give a TypeList.Generic.Explicit holding int's type and then String's
            // type.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute(new byte[] { 29, 113, 123, 109, 98 })] public virtual net.bytebuddy.description.type.TypeList.Generic asTypeList() {
                java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
                java.util.ArrayList list = new java.util.ArrayList(this.size());
                java.util.Iterator iterator = this.iterator();
                while (iterator.hasNext()) {
                    net.bytebuddy.description.type.RecordComponentDescription recordComponentDescription = (net.bytebuddy.description.type.RecordComponentDescription) iterator.next();
                    // getType is called once per element, and whatever it returns is added as is,
                    // one entry per component.
                    list.add((object) recordComponentDescription.getType());
                }

                return new net.bytebuddy.description.type.TypeList.Generic.Explicit(list);
            }

            // Converts each component through its own asDefined, so the result has the same size
            // and order as this list, with every element in defined shape.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.SignatureAttribute("()Lnet/bytebuddy/description/type/RecordComponentList<Lnet/bytebuddy/description/type/RecordComponentDescription$InDefinedShape;>;"), IKVM.Attributes.LineNumberTableAttribute(new byte[] { 40, 113, 123, 109, 98 })] public virtual net.bytebuddy.description.type.RecordComponentList asDefined() {
                java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
                java.util.ArrayList list = new java.util.ArrayList(this.size());
                java.util.Iterator iterator = this.iterator();
                while (iterator.hasNext()) {
                    net.bytebuddy.description.type.RecordComponentDescription recordComponentDescription = (net.bytebuddy.description.type.RecordComponentDescription) iterator.next();
                    list.add((object) recordComponentDescription.asDefined());
                }

                // Always an Explicit list, whatever the concrete type of this list.
                return new net.bytebuddy.description.type.RecordComponentList.Explicit(list);
            }

            // Forwards to wrap and exposes the result under the FilterableList return type.
            // Overriding wrap therefore changes what this returns as well.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), IKVM.Attributes.LineNumberTableAttribute((ushort)62)] protected internal virtual net.bytebuddy.matcher.FilterableList __nfb07dd2125db8ec65f95b343(java.util.List l) {
                return wrap(l);
            }

            // Lets C# foreach walk the list through the Java iterator. Each call builds a new
            // IterableEnumerator over this instance.
            [System.Runtime.CompilerServices.SpecialName, IKVM.Attributes.HideFromJavaAttribute] System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return new ikvm.lang.IterableEnumerator((java.lang.Iterable) this);
            }

            // This and the List members below are explicit interface implementations. Each
            // forwards to the same-named member on this instance, so java.util.List calls and
            // direct calls share a single implementation.
            bool java.util.List.equals(object a) {
                return equals(a);
            }

            int java.util.List.hashCode() {
                return hashCode();
            }

            java.util.Iterator java.util.List.iterator() {
                return iterator();
            }

            int java.util.List.size() {
                return size();
            }

            object java.util.List.get(int a) {
                return get(a);
            }

            bool java.util.List.isEmpty() {
                return isEmpty();
            }

            // Add, set, remove and clear forward like the reads. Whether they succeed depends on
            // the forwarded member, not on this wrapper.
            bool java.util.List.add(object a) {
                return add(a);
            }

            object[] java.util.List.toArray(object[] a) {
                return toArray(a);
            }

            bool java.util.List.addAll(java.util.Collection a) {
                return addAll(a);
            }

            void java.util.List.add(int a, object b) {
                add(a, b);
            }

            bool java.util.List.contains(object a) {
                return contains(a);
            }

            object[] java.util.List.toArray() {
                return toArray();
            }

            void java.util.List.clear() {
                clear();
            }

            object java.util.List.remove(int a) {
                return remove(a);
            }

            object java.util.List.set(int a, object b) {
                return set(a, b);
            }

            int java.util.List.indexOf(object a) {
                return indexOf(a);
            }

            bool java.util.List.remove(object a) {
                return remove(a);
            }

            java.util.ListIterator java.util.List.listIterator() {
                return listIterator();
            }

            bool java.util.List.containsAll(java.util.Collection a) {
                return containsAll(a);
            }

            bool java.util.List.addAll(int a, java.util.Collection b) {
                return addAll(a, b);
            }

            bool java.util.List.removeAll(java.util.Collection a) {
                return removeAll(a);
            }

            bool java.util.List.retainAll(java.util.Collection a) {
                return retainAll(a);
            }

            void java.util.List.replaceAll(java.util.function.UnaryOperator a) {
                replaceAll(a);
            }

            void java.util.List.sort(java.util.Comparator a) {
                sort(a);
            }

            int java.util.List.lastIndexOf(object a) {
                return lastIndexOf(a);
            }

            java.util.ListIterator java.util.List.listIterator(int a) {
                return listIterator(a);
            }

            // The this-qualified call reaches the instance's own subList, so its result is
            // returned as is.
            java.util.List java.util.List.subList(int a, int b) {
                return this.subList(a, b);
            }

            java.util.Spliterator java.util.List.spliterator() {
                return spliterator();
            }

            // The java.util.Collection members forward in the same way as the List ones. Both
            // interfaces therefore report the same size, contents and equality for one instance.
            java.util.Iterator java.util.Collection.iterator() {
                return iterator();
            }

            int java.util.Collection.size() {
                return size();
            }

            object[] java.util.Collection.toArray(object[] a) {
                return toArray(a);
            }

            java.util.Spliterator java.util.Collection.spliterator() {
                return spliterator();
            }

            bool java.util.Collection.isEmpty() {
                return isEmpty();
            }

            bool java.util.Collection.contains(object a) {
                return contains(a);
            }

            object[] java.util.Collection.toArray() {
                return toArray();
            }

            bool java.util.Collection.add(object a) {
                return add(a);
            }

            bool java.util.Collection.remove(object a) {
                return remove(a);
            }

            bool java.util.Collection.containsAll(java.util.Collection a) {
                return containsAll(a);
            }

            bool java.util.Collection.addAll(java.util.Collection a) {
                return addAll(a);
            }

            bool java.util.Collection.removeAll(java.util.Collection a) {
                return removeAll(a);
            }

            // removeIf forwards with the same predicate, which is evaluated by the forwarded
            // member.
            bool java.util.Collection.removeIf(java.util.function.Predicate a) {
                return removeIf(a);
            }

            bool java.util.Collection.retainAll(java.util.Collection a) {
                return retainAll(a);
            }

            void java.util.Collection.clear() {
                clear();
            }

            bool java.util.Collection.equals(object a) {
                return equals(a);
            }

            int java.util.Collection.hashCode() {
                return hashCode();
            }

            // Both stream and parallelStream forward to the instance's members of the same name.
            java.util.stream.Stream java.util.Collection.stream() {
                return stream();
            }

            java.util.stream.Stream java.util.Collection.parallelStream() {
                return parallelStream();
            }

            // The java.lang.Iterable members forward too, so forEach and spliterator see the same
            // elements in the same order as iterator.
            java.util.Iterator java.lang.Iterable.iterator() {
                return iterator();
            }

            void java.lang.Iterable.forEach(java.util.function.Consumer a) {
                forEach(a);
            }

            java.util.Spliterator java.lang.Iterable.spliterator() {
                return spliterator();
            }
        }

        // Empty list of record components. Each conversion returns an empty result of the matching
        // kind without iterating.
        [IKVM.Attributes.SignatureAttribute("<S::Lnet/bytebuddy/description/type/RecordComponentDescription;>Lnet/bytebuddy/matcher/FilterableList$Empty<TS;Lnet/bytebuddy/description/type/RecordComponentList<TS;>;>;Lnet/bytebuddy/description/type/RecordComponentList<TS;>;"), IKVM.Attributes.ImplementsAttribute(new string[] { "net.bytebuddy.description.type.RecordComponentList" })]
        public class Empty : net.bytebuddy.matcher.FilterableList.Empty, net.bytebuddy.description.type.RecordComponentList, net.bytebuddy.matcher.FilterableList, java.util.List, java.util.Collection, java.lang.Iterable, System.Collections.IEnumerable {
            // Performs no work beyond the base constructor.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)294)] public Empty() {
            }

            // Builds a new Empty on each call instead of returning this, so two results are never
            // the same object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.SignatureAttribute("()Lnet/bytebuddy/description/type/RecordComponentList<Lnet/bytebuddy/description/type/RecordComponentDescription$InDefinedShape;>;"), IKVM.Attributes.LineNumberTableAttribute((ushort)300)] public virtual net.bytebuddy.description.type.RecordComponentList asDefined() {
                return new net.bytebuddy.description.type.RecordComponentList.Empty();
            }

            // The matcher is never consulted, since there are no components to convert. The
            // TokenList is built over a zero-length Token array.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.SignatureAttribute("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;)Lnet/bytebuddy/description/ByteCodeElement$Token$TokenList<Lnet/bytebuddy/description/type/RecordComponentDescription$Token;>;"), IKVM.Attributes.LineNumberTableAttribute((ushort)307)] public virtual net.bytebuddy.description.ByteCodeElement.Token.TokenList asTokenList(net.bytebuddy.matcher.ElementMatcher matcher) {
                return new net.bytebuddy.description.ByteCodeElement.Token.TokenList(new net.bytebuddy.description.type.RecordComponentDescription.Token[0]);
            }

            // Returns an empty TypeList.Generic, matching what AbstractBase.asTypeList would
            // produce for a list with no elements.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTableAttribute((ushort)314)] public virtual net.bytebuddy.description.type.TypeList.Generic asTypeList() {
                return new net.bytebuddy.description.type.TypeList.Generic.Empty();
            }

            // Same enumerator bridge as in AbstractBase, so C# foreach over an Empty ends at once
            // through the Java iterator.
            [System.Runtime.CompilerServices.SpecialName, IKVM.Attributes.HideFromJavaAttribute] System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return new ikvm.lang.IterableEnumerator((java.lang.Iterable) this);
            }

            // As in AbstractBase, each explicit List member forwards to the same-named member on
            // this instance.
            bool java.util.List.equals(object a) {
                return equals(a);
            }

            int java.util.List.hashCode() {
                return hashCode();
            }

            java.util.Iterator java.util.List.iterator() {
                return iterator();
            }

            bool java.util.List.isEmpty() {
                return isEmpty();
            }

            bool java.util.List.add(object a) {
                return add(a);
            }

            object[] java.util.List.toArray(object[] a) {
                return toArray(a);
            }

            bool java.util.List.addAll(java.util.Collection a) {
                return addAll(a);
            }

            void java.util.List.add(int a, object b) {
                add(a, b);
            }

            bool java.util.List.contains(object a) {
                return contains(a);
            }

            object[] java.util.List.toArray() {
                return toArray();
            }

            void java.util.List.clear() {
                clear();
            }

            object java.util.List.remove(int a) {
                return remove(a);
            }

            object java.util.List.set(int a, object b) {
                return set(a, b);
            }

            int java.util.List.indexOf(object a) {
                return indexOf(a);
            }

            bool java.util.List.remove(object a) {
                return remove(a);
            }

            java.util.ListIterator java.util.List.listIterator() {
                return listIterator();
            }

            bool java.util.List.containsAll(java.util.Collection a) {
                return containsAll(a);
            }

            bool java.util.List.addAll(int a, java.util.Collection b) {
                return addAll(a, b);
            }

            bool java.util.List.removeAll(java.util.Collection a) {
                return removeAll(a);
            }

            bool java.util.List.retainAll(java.util.Collection a) {
                return retainAll(a);
            }

            void java.util.List.replaceAll(java.util.function.UnaryOperator a) {
                replaceAll(a);
            }

            void java.util.List.sort(java.util.Comparator a) {
                sort(a);
            }

            int java.util.List.lastIndexOf(object a) {
                return lastIndexOf(a);
            }

            java.util.ListIterator java.util.List.listIterator(int a) {
                return listIterator(a);
            }

            // Forwards the two bounds unchanged to the instance's own subList.
            java.util.List java.util.List.subList(int a, int b) {
                return this.subList(a, b);
            }

            java.util.Spliterator java.util.List.spliterator() {
                return spliterator();
            }

            // The Collection members forward just as the List ones do.
            java.util.Iterator java.util.Collection.iterator() {
                return iterator();
            }

            object[] java.util.Collection.toArray(object[] a) {
                return toArray(a);
            }

            java.util.Spliterator java.util.Collection.spliterator() {
                return spliterator();
            }

            bool java.util.Collection.isEmpty() {
                return isEmpty();
            }

            bool java.util.Collection.contains(object a) {
                return contains(a);
            }

            object[] java.util.Collection.toArray() {
                return toArray();
            }

            bool java.util.Collection.add(object a) {
                return add(a);
            }

            bool java.util.Collection.remove(object a) {
                return remove(a);
            }

            bool java.util.Collection.containsAll(java.util.Collection a) {
                return containsAll(a);
            }

            bool java.util.Collection.addAll(java.util.Collection a) {
                return addAll(a);
            }

            bool java.util.Collection.removeAll(java.util.Collection a) {
                return removeAll(a);
            }

            bool java.util.Collection.removeIf(java.util.function.Predicate a) {
                return removeIf(a);
            }

            bool java.util.Collection.retainAll(java.util.Collection a) {
                return retainAll(a);
            }

            void java.util.Collection.clear() {
                clear();
            }

            bool java.util.Collection.equals(object a) {
                return equals(a);
            }

            int java.util.Collection.hashCode() {
                return hashCode();
            }

            // Both stream members forward. Any stream they return comes from the forwarded member.
            java.util.stream.Stream java.util.Collection.stream() {
                return stream();
            }

            java.util.stream.Stream java.util.Collection.parallelStream() {
                return parallelStream();
            }

            // The Iterable members forward, so iterator, forEach and spliterator all act on the
            // same empty contents.
            java.util.Iterator java.lang.Iterable.iterator() {
                return iterator();
            }

            void java.lang.Iterable.forEach(java.util.function.Consumer a) {
                forEach(a);
            }

            // Last of the forwards. Returns the instance's own spliterator.
            java.util.Spliterator java.lang.Iterable.spliterator() {
                return spliterator();
            }
        }
    }
}
