/*
 * Exposes the NeverNull marker annotation as a .NET attribute for methods, fields and parameters.
 * It has no elements, so an instance only records that the marker is present.
 */
using System.Runtime.CompilerServices;

namespace net.bytebuddy.agent.utility.nullability
{
    /// <summary>
    /// AttributeUsage excludes types, so placing this attribute on a class fails to compile.
    /// </summary>
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.InnerClassAttribute("net.bytebuddy.agent.utility.nullability.$ProxyNeverNull", IKVM.Attributes.Modifiers.Final)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
        "net.bytebuddy.agent.utility.nullability.NeverNull"})]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
    public sealed class NeverNullAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::net.bytebuddy.agent.utility.nullability.NeverNull
    {
        // This constructor is for internal use only, it is used to wire up
        // annotation declarations that are loaded from class files.
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public NeverNullAttribute(object[] a)
            : this()
        {
            // This class reads no element back, so nothing from the array is exposed here.
            setDefinition(a);
        }
        
        // Public with no arguments, matching a marker that has nothing to set.
        public NeverNullAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::net.bytebuddy.agent.utility.nullability.NeverNull>.Value)
        {
        }
    }
}
