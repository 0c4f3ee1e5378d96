/*
 * Defines a .NET attribute that stands for the MaybeNull annotation and can be placed on methods,
 * fields and parameters. The base class is given the annotation type it represents.
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.agent.utility.nullability
{
    
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class MaybeNullAttribute : global::ikvm.@internal.AnnotationAttributeBase, MaybeNull
    {
       
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public MaybeNullAttribute(object[] a)
            : this() {
            // Chains through the parameterless constructor so the annotation type is bound before
            // setDefinition loads the member values from the array.
            setDefinition(a);
        }
        
        public MaybeNullAttribute()
            : base(ikvm.@internal.ClassLiteral<MaybeNull>.Value)
        {}
    }
    
}
