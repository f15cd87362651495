/*
 * Holds three values of independent types immutably and gives them value semantics, so two
 * instances with equal components compare equal and hash alike. The debugger attributes hide the
 * fields from variable views and step over the constructor and overrides.
 */
using System.Diagnostics;

namespace QuasaRo {
        internal sealed class Triple<T0, T1, T2> {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly T0 first;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly T1 second;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly T2 third;
                [DebuggerHidden] public Triple(T0 k, T1 l, T2 m) { first = k; second = l; third = m; }
                public T0 GetFirst() { return first; }
                public T1 GetSecond() { return second; }
                public T2 GetThird() { return third; }
                /// <summary>
                /// Components are compared with each type's default equality comparer, so null
                /// matches null. A non-Triple, or a different type-argument instantiation, gives
                /// false.
                /// </summary>
                [DebuggerHidden] public override bool Equals(object n) { var t = n as Triple<T0, T1, T2>; return ReferenceEquals(this, t) || t != null && System.Collections.Generic.EqualityComparer<T0>.Default.Equals(first, t.first) && System.Collections.Generic.EqualityComparer<T1>.Default.Equals(second, t.second) && System.Collections.Generic.EqualityComparer<T2>.Default.Equals(third, t.third); }
                /// <summary>
                /// The three component hashes are mixed by multiply-and-add in sequence, so
                /// component order affects the result, and equal triples get equal hashes.
                /// </summary>
                [DebuggerHidden] public override int GetHashCode() { return (((-1694064543 + System.Collections.Generic.EqualityComparer<T0>.Default.GetHashCode(first)) * -1521134295 + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(second)) * -1521134295 + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(third)); }
                /// <summary>
                /// Null components are passed in as null, which string.Format renders as empty
                /// text.
                /// </summary>
                [DebuggerHidden] public override string ToString() { return string.Format(null, fm.arn(927057929), (first != null) ? first.ToString() : null, (second != null) ? second.ToString() : null, (third != null) ? third.ToString() : null); }
        }
}
