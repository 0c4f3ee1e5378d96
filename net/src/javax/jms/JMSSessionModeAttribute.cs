/*
 * Exposes the JMSSessionMode annotation as a .NET attribute on types, methods, fields and
 * parameters, with one int element named value.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSSessionMode", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSSessionMode"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
    public sealed class JMSSessionModeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSSessionMode
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSSessionModeAttribute(object[] a)
            : this()
        {
            // Loads element values from the array, and whether value is filled depends on that
            // array.
            setDefinition(a);
        }
        
        // This constructor is public, so the attribute can be applied with no arguments, and this
        // class then leaves value unset.
        public JMSSessionModeAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSSessionMode>.Value)
        {
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public JMSSessionModeAttribute(int arg0)
            : this()
        {
            // Boxes the int under the key value, which getIntValue reads back for the interface
            // method.
            setValue("value", arg0);
        }

        int global::javax.jms.JMSSessionMode.value()
        {
            // getIntValue already returns an int, so the cast changes nothing.
            return (int)getIntValue("value");
        }
    }
}
