/*
 * Base class owning a Geaendert event, with helpers to test whether a handler is subscribed, move
 * one subscriber's handler to the end of the invocation order, clear all handlers and raise the
 * event from derived classes.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace TA2_Calculation.abstracts;

public abstract class ProjektDelegate
{
    [Category("Events")]
    [Description("Das Ereignis wenn sich das Element geändert hat")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public event EventHandler Geaendert;

    public bool IstEventHandlerAnGemeldet(Delegate probeDel)
    {
        if (Geaendert == null)
            return false;
        foreach (var d in Geaendert.GetInvocationList())
        {
            // Delegate equality here means the same method on the same target.
            if (d == probeDel)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Moves the first handler whose Target is sender to the end so it runs last, e.g. handlers A,
    /// B, C with B on sender become A, C, B; a handler that is already last is left alone.
    /// </summary>
    public void ReorderGeaendertTarget(object sender)
    {
        if (Geaendert == null)
            return;
        
        var targets = Geaendert.GetInvocationList().Select(i => i.Target).ToList();

        if (!targets.Contains(sender))
            return;
        

        int pos = targets.IndexOf(sender);

        var delegates = Geaendert.GetInvocationList().ToList();


        if (pos == delegates.Count-1)
            return;
        

        var target = delegates[pos];
        Geaendert = (EventHandler)Delegate.Remove(Geaendert, target);
        Geaendert = (EventHandler)Delegate.Combine(Geaendert, target);
    }

    public virtual void SetzeEreignisseZurueck()
    {
        Geaendert = null;
    }

    protected void InvokeGeaendert(object sender, EventArgs args)
    {
        Geaendert?.Invoke(sender, args);
    }
}
