/*
 * Defines a .NET attribute that stands for the UnknownNull annotation and can be placed on
 * methods, fields and parameters. The base class is given the annotation type it represents.
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.agent.utility.nullability
{
    
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class UnknownNullAttribute : global::ikvm.@internal.AnnotationAttributeBase, UnknownNull
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public UnknownNullAttribute(object[] a)
            : this() {
            // Chains through the parameterless constructor so the annotation type is bound before
            // setDefinition loads the member values from the array.
            setDefinition(a);
        }
        
        public UnknownNullAttribute()
            : base(ikvm.@internal.ClassLiteral<UnknownNull>.Value)
        {}
    }
    
}
