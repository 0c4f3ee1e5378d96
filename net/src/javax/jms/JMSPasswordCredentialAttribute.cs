/*
 * Exposes the JMSPasswordCredential annotation as a .NET attribute on types, methods, fields and
 * parameters. Its two elements, userName and password, are set only through the constructors and
 * read back through the explicit interface methods. There are no properties to change them
 * afterwards.
 */
using System.Runtime.CompilerServices;

namespace javax.jms
{
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("javax.jms.$ProxyJMSPasswordCredential", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "javax.jms.JMSPasswordCredential"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
    public sealed class JMSPasswordCredentialAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.jms.JMSPasswordCredential
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JMSPasswordCredentialAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
        
        // This constructor is private, so every instance is built through the array constructor or
        // the two-string constructor.
        private JMSPasswordCredentialAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::javax.jms.JMSPasswordCredential>.Value)
        {
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        public JMSPasswordCredentialAttribute(string arg0, string arg1)
            : this()
        {
            // Argument order decides the keys: the first argument is stored as userName and the
            // second as password, so swapped arguments store swapped credentials.
            setValue("userName", arg0);
            setValue("password", arg1);
        }

        string global::javax.jms.JMSPasswordCredential.userName()
        {
            return (string)getValue("userName");
        }

        string global::javax.jms.JMSPasswordCredential.password()
        {
            // Returns the stored string as given, from the same value store that holds userName.
            return (string)getValue("password");
        }
    }
}
