/*
 * Defines a method attribute that stands for the BindingPriority annotation and holds one integer
 * under the key "value".
 */
using System;
using System.ComponentModel;

namespace net.bytebuddy.implementation.bind.annotation
{
    
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class BindingPriorityAttribute : global::ikvm.@internal.AnnotationAttributeBase, BindingPriority
    {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        public BindingPriorityAttribute(object[] a)
            : this() {
            setDefinition(a);
        }
        
        /// <summary>
        /// Private, so C# code must give a priority through the int constructor or build the
        /// attribute from a definition array.
        /// </summary>
        private BindingPriorityAttribute()
            : base(ikvm.@internal.ClassLiteral<BindingPriority>.Value)
        {}
        
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public BindingPriorityAttribute(int value)
            : this() {
            // Stores the priority under the key that value() reads as an int.
            setValue("value", value);
        }
        
        int BindingPriority.value() {
            return getIntValue("value");
        }
    }
    
}
