/*
 * Exposes the JMSConnectionFactoryDefinition annotation as a .NET attribute. Each element lives
 * under its own key in the AnnotationAttributeBase store. The string constructor sets name, the
 * public properties set the optional elements, and each explicit interface method reads the same
 * key as its property, so a value set through a property is what the interface method returns.
 * name has no property, so only the string constructor or the definition array can set it.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    /// <summary>
    /// AttributeUsage limits this attribute to types and leaves AllowMultiple at its default of
    /// false, so a type carries at most one; JMSConnectionFactoryDefinitionsAttribute holds an
    /// array of these definitions.
    /// </summary>
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSConnectionFactoryDefinition", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSConnectionFactoryDefinition"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class JMSConnectionFactoryDefinitionAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSConnectionFactoryDefinition
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSConnectionFactoryDefinitionAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
        
        // Passes the annotation interface's class to the base, and both public constructors run
        // this first.
        private JMSConnectionFactoryDefinitionAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSConnectionFactoryDefinition>.Value)
        {
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public JMSConnectionFactoryDefinitionAttribute(string arg0)
            : this()
        {
            // name is the one element set by position here, and it has no property or other
            // setter.
            setValue("name", arg0);
        }

        string global::javax.jms.JMSConnectionFactoryDefinition.description()
        {
            return (string)getValue("description");
        }

        // HideFromJava keeps these properties out of the Java view, so Java code reads the
        // elements through the interface methods.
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
                // Writes the key that both this getter and the interface description method read,
                // so the two agree.
                setValue("description", value);
            }
        }

        // Reads the key set by the string constructor, or by setDefinition when the array
        // constructor is used.
        string global::javax.jms.JMSConnectionFactoryDefinition.name()
        {
            return (string)getValue("name");
        }

        string global::javax.jms.JMSConnectionFactoryDefinition.interfaceName()
        {
            return (string)getValue("interfaceName");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string interfaceName
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("interfaceName");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("interfaceName", value);
            }
        }

        string global::javax.jms.JMSConnectionFactoryDefinition.className()
        {
            return (string)getValue("className");
        }

        // className is stored as a plain string, and nothing here resolves or checks it.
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

        string global::javax.jms.JMSConnectionFactoryDefinition.resourceAdapter()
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

        // user and password are separate keys, so setting one leaves the other unchanged.
        string global::javax.jms.JMSConnectionFactoryDefinition.user()
        {
            return (string)getValue("user");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string user
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("user");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("user", value);
            }
        }

        string global::javax.jms.JMSConnectionFactoryDefinition.password()
        {
            return (string)getValue("password");
        }

        // The password is kept in the same value store as the other elements and returned by the
        // same lookup.
        [IKVM.Attributes.HideFromJavaAttribute]
        public string password
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("password");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("password", value);
            }
        }

        string global::javax.jms.JMSConnectionFactoryDefinition.clientId()
        {
            return (string)getValue("clientId");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public string clientId
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return (string)getValue("clientId");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("clientId", value);
            }
        }

        string[] global::javax.jms.JMSConnectionFactoryDefinition.properties()
        {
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
                // Replaces the whole array under the properties key rather than merging it with an
                // earlier array.
                setValue("properties", value);
            }
        }

        bool global::javax.jms.JMSConnectionFactoryDefinition.transactional()
        {
            // getBooleanValue already yields a bool, so the cast changes nothing, and the property
            // and interface method read the same key.
            return (bool)getBooleanValue("transactional");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public bool transactional
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return getBooleanValue("transactional");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("transactional", value);
            }
        }

        int global::javax.jms.JMSConnectionFactoryDefinition.maxPoolSize()
        {
            // maxPoolSize and minPoolSize are stored independently, so each setter accepts any int
            // regardless of the other.
            return (int)getIntValue("maxPoolSize");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public int maxPoolSize
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return getIntValue("maxPoolSize");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                // Boxes the int into the store, and getIntValue reads it back for both this
                // property and the interface method.
                setValue("maxPoolSize", value);
            }
        }

        int global::javax.jms.JMSConnectionFactoryDefinition.minPoolSize()
        {
            return (int)getIntValue("minPoolSize");
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public int minPoolSize
        {
            [IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return getIntValue("minPoolSize");
            }
            [IKVM.Attributes.HideFromJavaAttribute]
            set
            {
                setValue("minPoolSize", value);
            }
        }
    }
}
