/*
 * Wraps several JMSConnectionFactoryDefinition values in one type-level attribute. Its element,
 * value, is an array filled through the definition-array constructor.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    /// <summary>
    /// Limited to types, like the singular definition attribute.
    /// </summary>
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSConnectionFactoryDefinitions", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSConnectionFactoryDefinitions"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class JMSConnectionFactoryDefinitionsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSConnectionFactoryDefinitions
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSConnectionFactoryDefinitionsAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
        
        // This constructor is private, so the array constructor is the only public way to build
        // the attribute and the only path that fills value.
        private JMSConnectionFactoryDefinitionsAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSConnectionFactoryDefinitions>.Value)
        {
        }

        global::javax.jms.JMSConnectionFactoryDefinition[] global::javax.jms.JMSConnectionFactoryDefinitions.value()
        {
            // Casts the stored value to an array of definitions, and each entry is read through
            // its own interface methods.
            return (global::javax.jms.JMSConnectionFactoryDefinition[])getValue("value");
        }
    }
}
