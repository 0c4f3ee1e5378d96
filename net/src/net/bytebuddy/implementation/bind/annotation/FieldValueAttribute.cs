/*
 * Defines a parameter attribute that stands for the FieldValue annotation. It keeps a string under
 * "value" and a type under "declaringType", written by a constructor and a setter and read back
 * through explicit interface methods.
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.implementation.bind.annotation
{
    
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class FieldValueAttribute : global::ikvm.@internal.AnnotationAttributeBase, FieldValue
    {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public FieldValueAttribute(object[] a)
            : this() {
            setDefinition(a);
        }
        
        public FieldValueAttribute()
            : base(ikvm.@internal.ClassLiteral<FieldValue>.Value)
        {}
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public FieldValueAttribute(string value)
            : this() {
            // Writes the key that value() reads and casts to string.
            setValue("value", value);
        }
        
        string FieldValue.value() {
            return (string)getValue("value");
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public System.Type declaringType {
            [global::IKVM.Attributes.HideFromJavaAttribute]
            set {
                // The setter accepts a System.Type, while the accessor below casts the entry under
                // the same key to java.lang.Class.
                setValue("declaringType", value);
            }
        }
        
        global::java.lang.Class FieldValue.declaringType() {
            return (global::java.lang.Class)getValue("declaringType");
        }
    }
    
}
