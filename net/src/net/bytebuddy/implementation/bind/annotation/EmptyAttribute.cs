/*
 * Defines a parameter attribute that stands for the Empty annotation. It has no members, only the
 * two constructors that bind the annotation type.
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.implementation.bind.annotation
{
    
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class EmptyAttribute : global::ikvm.@internal.AnnotationAttributeBase, Empty
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public EmptyAttribute(object[] a)
            : this() {
            // Runs the parameterless constructor first so the type is bound before the array is
            // applied.
            setDefinition(a);
        }
        
        public EmptyAttribute()
            : base(ikvm.@internal.ClassLiteral<Empty>.Value)
        {}
    }
    
}
