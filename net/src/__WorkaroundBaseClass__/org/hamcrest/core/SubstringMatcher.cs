/*
 * An abstract TypeSafeMatcher base whose matchesSafely only throws, so a subclass must override it
 * before it can match anything.
 */
using System.Runtime.CompilerServices;

namespace __WorkaroundBaseClass__.org.hamcrest.core
{
    [IKVM.Attributes.HideFromJavaAttribute]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class SubstringMatcher : global::org.hamcrest.TypeSafeMatcher
    {
        [IKVM.Attributes.HideFromJavaAttribute]
        internal SubstringMatcher()
        {
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected internal override bool matchesSafely(object arg0)
        {
            // This runs only when a subclass does not override matchesSafely, and the error
            // appears on the first match attempt.
            throw new global::java.lang.AbstractMethodError();
        }
    }
}
