/*
 * Exposes the JMSDestinationDefinition annotation as a type-level .NET attribute. The two-string
 * constructor fixes name and interfaceName, which have no properties. description, className,
 * resourceAdapter, destinationName and properties each have a setter. Each property and its
 * explicit interface method use one key in the AnnotationAttributeBase store, so they agree.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSDestinationDefinition", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSDestinationDefinition"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class JMSDestinationDefinitionAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSDestinationDefinition
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSDestinationDefinitionAttribute(object[] a)
            : this()
        {
            // Loads element values from the array, and which keys it fills depends on that array.
            setDefinition(a);
        }
        
        // Passes the annotation interface's class to the base, and both public constructors start
        // here.
        private JMSDestinationDefinitionAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSDestinationDefinition>.Value)
        {
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public JMSDestinationDefinitionAttribute(string arg0, string arg1)
            : this()
        {
            // Argument order matters: the first argument becomes name and the second becomes
            // interfaceName, so swapping the arguments swaps the stored elements. For example,
            // ("q1", "javax.jms.Queue") stores the name q1.
            setValue("name", arg0);
            setValue("interfaceName", arg1);
        }

        string global::javax.jms.JMSDestinationDefinition.description()
        {
            return (string)getValue("description");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string description
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("description");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                // Writes the key that the interface description method also reads.
                setValue("description", value);
            }
        }

        string global::javax.jms.JMSDestinationDefinition.name()
        {
            // Only the constructor or setDefinition can fill this key, because it has no setter.
            return (string)getValue("name");
        }

        string global::javax.jms.JMSDestinationDefinition.interfaceName()
        {
            // Likewise fixed after construction; this reads the key filled by the constructor's
            // second argument.
            return (string)getValue("interfaceName");
        }

        string global::javax.jms.JMSDestinationDefinition.className()
        {
            return (string)getValue("className");
        }

        // className is stored as given, and nothing here resolves it.
        [IKVM.Attributes.HideFromJavaAttribute]
        public string className
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("className");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("className", value);
            }
        }

        string global::javax.jms.JMSDestinationDefinition.resourceAdapter()
        {
            return (string)getValue("resourceAdapter");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string resourceAdapter
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("resourceAdapter");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("resourceAdapter", value);
            }
        }

        // destinationName is a separate key from name, so setting one leaves the other unchanged.
        string global::javax.jms.JMSDestinationDefinition.destinationName()
        {
            return (string)getValue("destinationName");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string destinationName
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("destinationName");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("destinationName", value);
            }
        }

        string[] global::javax.jms.JMSDestinationDefinition.properties()
        {
            // Returns the array stored under properties, as set by the property or by
            // setDefinition.
            return (string[])getValue("properties");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string[] properties
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string[])getValue("properties");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                // Replaces the whole array under the key rather than merging it with an earlier
                // array.
                setValue("properties", value);
            }
        }
    }
}
