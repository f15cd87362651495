/*
 * Walks parts of an XML document with XPath navigators: each routine reads named attributes of its
 * context node or of selected child elements and passes each attribute, wrapped in a node
 * sequence, to b or c, or passes whole child elements on to fj. Names are never given as strings
 * but looked up by integer index through XmlQueryRuntime.GetAtomizedName, so every number here is
 * an index into the runtime's name table. AttributeSequence is the shared step; callers own the
 * sequence and navigator it fills, and by resetting or keeping them they decide whether a fresh
 * sequence is built.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// Name-table index used as the namespace for every attribute lookup in AttributeSequence.
    /// </summary>
    private const int EmptyNamespace = 1;

    // Fills the sequence with the named attribute of the source node, if present.
    private static XmlQueryNodeSequence AttributeSequence(XmlQueryRuntime runtime, ref XmlQueryNodeSequence sequence, ref XPathNavigator navigator, XPathNavigator source, int attributeName) {
        // CreateOrReuse builds a new sequence when the reference is null and otherwise hands back
        // the same object emptied, so a caller that keeps one slot gets that object refilled each
        // time.
        sequence = XmlQueryNodeSequence.CreateOrReuse(sequence);
        navigator = SyncToNavigator(navigator, source);
        // When the attribute is absent, MoveToAttribute returns false and the sequence comes back
        // empty rather than null, so b or c still runs once for it.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(EmptyNamespace)))
            sequence.AddClone(navigator);
        return sequence;
    }

    private static void fd(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 571));

        // Resetting both to null makes CreateOrReuse build a new sequence instead of clearing and
        // refilling the one just passed to the previous call.
        sequence = null;
        navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 572));

        sequence = null;
        navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 573));

        sequence = null;
        navigator = null;
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 574));

        sequence = null;
        navigator = null;
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 575));

        ElementContentIterator children = default(ElementContentIterator);
        // Visits child elements of context that match both the local-name index and the namespace
        // index, in document order; when none match, the loop body never runs.
        children.Create(context, runtime.GetAtomizedName(458), runtime.GetAtomizedName(361));
        // One sequence and navigator slot per attribute read in the loop; each slot is reused from
        // one child to the next, so the sequence passed for one child is the same object refilled
        // on the following iteration.
        var sequences = new XmlQueryNodeSequence[3];
        var navigators = new XPathNavigator[3];
        while (children.MoveNext()) {
            b(runtime, AttributeSequence(runtime, ref sequences[0], ref navigators[0], children.Current, 576));
            b(runtime, AttributeSequence(runtime, ref sequences[1], ref navigators[1], children.Current, 459));
            c(runtime, AttributeSequence(runtime, ref sequences[2], ref navigators[2], children.Current, 577));
        }
    }

    /// <summary>
    /// Four separate passes, so every child with the first name reaches fj before any child with
    /// the second; if a document lists a second-name child before a first-name one, the first-name
    /// child is still handled first.
    /// </summary>
    private static void fe(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator first = default(ElementContentIterator);
        first.Create(context, runtime.GetAtomizedName(578), runtime.GetAtomizedName(361));
        while (first.MoveNext()) {
            fj(runtime, first.Current);
        }

        ElementContentIterator second = default(ElementContentIterator);
        second.Create(context, runtime.GetAtomizedName(579), runtime.GetAtomizedName(361));
        while (second.MoveNext()) {
            fj(runtime, second.Current);
        }

        ElementContentIterator third = default(ElementContentIterator);
        third.Create(context, runtime.GetAtomizedName(580), runtime.GetAtomizedName(361));
        while (third.MoveNext()) {
            fj(runtime, third.Current);
        }

        ElementContentIterator fourth = default(ElementContentIterator);
        fourth.Create(context, runtime.GetAtomizedName(581), runtime.GetAtomizedName(361));
        while (fourth.MoveNext()) {
            fj(runtime, fourth.Current);
        }
    }

    private static void ff(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(context, runtime.GetAtomizedName(246), runtime.GetAtomizedName(361));
        // Ten slots, one per attribute index below; a child lacking any of these attributes gets
        // an empty sequence for that call, and the remaining calls still run.
        var sequences = new XmlQueryNodeSequence[10];
        var navigators = new XPathNavigator[10];
        while (children.MoveNext()) {
            c(runtime, AttributeSequence(runtime, ref sequences[0], ref navigators[0], children.Current, 149));
            c(runtime, AttributeSequence(runtime, ref sequences[1], ref navigators[1], children.Current, 250));
            c(runtime, AttributeSequence(runtime, ref sequences[2], ref navigators[2], children.Current, 251));
            c(runtime, AttributeSequence(runtime, ref sequences[3], ref navigators[3], children.Current, 152));
            c(runtime, AttributeSequence(runtime, ref sequences[4], ref navigators[4], children.Current, 153));
            c(runtime, AttributeSequence(runtime, ref sequences[5], ref navigators[5], children.Current, 154));
            c(runtime, AttributeSequence(runtime, ref sequences[6], ref navigators[6], children.Current, 155));
            b(runtime, AttributeSequence(runtime, ref sequences[7], ref navigators[7], children.Current, 156));
            b(runtime, AttributeSequence(runtime, ref sequences[8], ref navigators[8], children.Current, 157));
            b(runtime, AttributeSequence(runtime, ref sequences[9], ref navigators[9], children.Current, 158));
        }
    }

    private static void fg(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = default(ElementContentIterator);
        // Uses namespace index 243 rather than the 361 used by fd, fe and ff, so children that
        // match only the local name under another namespace are skipped.
        children.Create(context, runtime.GetAtomizedName(362), runtime.GetAtomizedName(243));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }

    private static void fh(XmlQueryRuntime runtime, XPathNavigator context) {
        // Two attributes of context itself are handled before any matching child reaches fj; the
        // reset between them keeps them in separate sequences.
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 582));

        sequence = null;
        navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, context, 583));

        ElementContentIterator children = default(ElementContentIterator);
        children.Create(context, runtime.GetAtomizedName(584), runtime.GetAtomizedName(44));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }

    private static void fi(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = default(ElementContentIterator);
        // Same child walk as in fh, sharing namespace index 44, but with no attribute step before
        // it.
        children.Create(context, runtime.GetAtomizedName(585), runtime.GetAtomizedName(44));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }
}
