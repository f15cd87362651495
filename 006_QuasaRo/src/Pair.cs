using System.Collections.Generic;
using System.Diagnostics;

/// <remarks>A generic container for two values.</remarks>
/// <typeparam name="TFirst">The <c>Type</c> of the first value.</typeparam>
/// <typeparam name="TSecond">The <c>Type</c> of the second value.</typeparam>
internal sealed class Pair<TFirst, TSecond>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly TFirst first;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly TSecond second;

    /// <summary>Constructor for the <c>Pair</c>.</summary>
    /// <param name="first">The first value.</param>
    /// <param name="second">The second value.</param>
    [DebuggerHidden]
    public Pair(
        TFirst first,
        TSecond second)
    {
        this.first = first;
        this.second = second;
    }

    public TFirst GetFirst()
    {
        return first;
    }

    public TSecond GetSecond()
    {
        return second;
    }

    /// <summary>Implementation of <c>object.Equals</c>.</summary>
    /// <param name="obj">The object to be compared with the current object</param>
    /// <returns>True if the two objects are equal, false otherwise</returns>
    [DebuggerHidden]
    public override bool Equals(
        object obj)
    {
        // "as" yields null for any other type, including pairs with other type arguments, so those
        // compare unequal.
        Pair<TFirst, TSecond> other = obj as Pair<TFirst, TSecond>;

        // The same reference is equal at once; fields use the default comparers, so two null
        // fields match.
        return (object)this == (object)other
            || other != null
            && EqualityComparer<TFirst>.Default.Equals(this.first, other.first)
            && EqualityComparer<TSecond>.Default.Equals(this.second, other.second);
    }

    /// <summary>Implementation of <c>object.GetHashCode</c>.</summary>
    /// <returns>A hash code for the current <c>Pair</c>.</returns>
    [DebuggerHidden]
    public override int GetHashCode()
    {
        // The default comparer hashes null as 0, so pairs holding null still hash; equal pairs
        // give equal hashes, as Equals requires.
        return (1756014130 + EqualityComparer<TFirst>.Default.GetHashCode(this.first)) * -1521134295 +
            EqualityComparer<TSecond>.Default.GetHashCode(this.second);
    }

    /// <summary>Creates a readable representation of this instance.</summary>
    /// <remarks>Primarily intended for the debugger to call.</remarks>
    /// <returns>Returns both values in a string format.</returns>
    [DebuggerHidden]
    public override string ToString()
    {
        // Null values are passed as null, which string.Format writes as empty text.
        return string.Format(
            null,
            fm.arn(927058092),
            (this.first == null) ? null : this.first.ToString(),
            (this.second == null) ? null : this.second.ToString());
    }
}
