/*
 * Groups several JMSDestinationDefinition values in one type-level attribute, exposed through a
 * single array element named value.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    /// <summary>
    /// Limited to types, like the singular destination attribute.
    /// </summary>
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSDestinationDefinitions", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSDestinationDefinitions"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class JMSDestinationDefinitionsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSDestinationDefinitions
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSDestinationDefinitionsAttribute(object[] a)
            : this()
        {
            // This is the only public constructor, so it is the only path that fills value.
            setDefinition(a);
        }
        
        // This constructor is private, so code outside the class cannot build an instance without
        // the definition array.
        private JMSDestinationDefinitionsAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSDestinationDefinitions>.Value)
        {
        }

        global::javax.jms.JMSDestinationDefinition[] global::javax.jms.JMSDestinationDefinitions.value()
        {
            // Casts the stored value to an array of definitions, and each entry exposes its own
            // name, interfaceName and optional elements.
            return (global::javax.jms.JMSDestinationDefinition[])getValue("value");
        }
    }
}
