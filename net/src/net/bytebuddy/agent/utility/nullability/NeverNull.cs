/*
 * Declares NeverNull as a partial interface extending java.lang.annotation.Annotation. It nests
 * ByDefaultAttribute, an attribute allowed only on interfaces, which stands for the nested
 * ByDefault annotation.
 */
using System;

namespace net.bytebuddy.agent.utility.nullability
{
    
    public partial interface NeverNull : java.lang.annotation.Annotation
    {
        
        [global::System.AttributeUsage(global::System.AttributeTargets.Interface)]
        public sealed class ByDefaultAttribute : global::ikvm.@internal.AnnotationAttributeBase, ByDefault
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        
        public ByDefaultAttribute(object[] a)
            : this() {
            // Chains through the parameterless constructor so the ByDefault type is bound before
            // the definition array is applied.
            setDefinition(a);
        }
        
        public ByDefaultAttribute()
            : base(ikvm.@internal.ClassLiteral<ByDefault>.Value)
            {}
        }
    }
}
