/*
 * Lets .NET code apply the JMSConnectionFactory annotation as an attribute on types, methods,
 * fields and parameters. Its single value element is stored by name in the AnnotationAttributeBase
 * store.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSConnectionFactory", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSConnectionFactory"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
    public sealed class JMSConnectionFactoryAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSConnectionFactory
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSConnectionFactoryAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
        
        // This constructor is private, so code can build the attribute only through the array or
        // string constructor, and both run this base setup first.
        private JMSConnectionFactoryAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSConnectionFactory>.Value)
        {
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public JMSConnectionFactoryAttribute(string arg0)
            : this()
        {
            // Stores the argument under the element name value, which is the same key the
            // interface method reads.
            setValue("value", arg0);
        }

        string global::javax.jms.JMSConnectionFactory.value()
        {
            // Reads the key that the string constructor or setDefinition filled and casts it to
            // string.
            return (string)getValue("value");
        }
    }
}
