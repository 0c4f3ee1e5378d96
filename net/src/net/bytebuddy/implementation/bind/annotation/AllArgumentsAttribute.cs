/*
 * Defines a parameter attribute that stands for the AllArguments annotation, with three members
 * kept by name in the base class: value, includeSelf and nullIfEmpty. Constructors and write-only
 * properties store entries with setValue. The explicit interface methods read those same keys
 * back. Each key string must match exactly on both sides, or a read will not find what was
 * written.
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.implementation.bind.annotation
{
    
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AllArgumentsAttribute : global::ikvm.@internal.AnnotationAttributeBase, AllArguments
    {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public AllArgumentsAttribute(object[] a)
            : this() {
            setDefinition(a);
        }
        
        public AllArgumentsAttribute()
            : base(ikvm.@internal.ClassLiteral<AllArguments>.Value)
        {}
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public AllArgumentsAttribute(global::net.bytebuddy.implementation.bind.annotation.AllArguments.Assignment.__Enum value)
            : this() {
            // Stores the enum passed from C# under the key that value() reads and casts to
            // Assignment.
            setValue("value", value);
        }
        
        global::net.bytebuddy.implementation.bind.annotation.AllArguments.Assignment AllArguments.value() {
            // The cast assumes the entry under "value" can be treated as an Assignment.
            return (global::net.bytebuddy.implementation.bind.annotation.AllArguments.Assignment)getValue("value");
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public bool includeSelf {
            [global::IKVM.Attributes.HideFromJavaAttribute]
            set {
                // The property has only a setter, so C# code can set the flag in attribute syntax
                // but reads it through the interface method.
                setValue("includeSelf", value);
            }
        }
        
        bool AllArguments.includeSelf() {
            // Reads the same key the property setter writes.
            return getBooleanValue("includeSelf");
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public bool nullIfEmpty {
            [global::IKVM.Attributes.HideFromJavaAttribute]
            set {
                // Write-only, like includeSelf; the interface method below is the way to read it.
                setValue("nullIfEmpty", value);
            }
        }
        
        bool AllArguments.nullIfEmpty() {
            return getBooleanValue("nullIfEmpty");
        }
    }
    
}
