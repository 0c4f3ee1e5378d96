/*
 * Defines a parameter attribute that stands for the This annotation, with one boolean member,
 * optional, stored by name in the base class.
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.implementation.bind.annotation
{
    
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class ThisAttribute : global::ikvm.@internal.AnnotationAttributeBase, This
    {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public ThisAttribute(object[] a)
            : this() {
            setDefinition(a);
        }
        
        public ThisAttribute()
            : base(ikvm.@internal.ClassLiteral<This>.Value)
        {}
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public bool optional {
            [global::IKVM.Attributes.HideFromJavaAttribute]
            set {
                // Write-only for C# attribute syntax; the flag is read back only through
                // This.optional().
                setValue("optional", value);
            }
        }
        
        bool This.optional() {
            // Reads the key the optional setter writes, as a boolean.
            return getBooleanValue("optional");
        }
    }
    
}
