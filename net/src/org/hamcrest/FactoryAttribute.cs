using System.Runtime.CompilerServices;

namespace org.hamcrest
{
    /// <summary>
    /// Attribute form of the Factory annotation, limited to methods. It carries no elements, so
    /// only the annotation type is recorded.
    /// </summary>
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("org.hamcrest.$ProxyFactory", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "org.hamcrest.Factory"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class FactoryAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.hamcrest.Factory
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public FactoryAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
        
        // Both constructors pass through here, so every instance reports Factory as its annotation
        // type.
        public FactoryAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::org.hamcrest.Factory>.Value)
        {
        }
    }
}
