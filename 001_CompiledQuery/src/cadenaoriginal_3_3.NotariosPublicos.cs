/*
 * Writes selected attributes and child elements of an XML element to an XmlQueryRuntime, with one
 * method per kind of element and all names looked up by index through GetAtomizedName. For each
 * attribute it reads, a method builds a new node sequence that holds the attribute when the
 * element has it and is empty when it does not. That sequence goes to b or c either way, so the
 * callee runs once per listed attribute whether or not the attribute exists. After the attributes,
 * some methods walk child elements with given names and pass each one to gv. The order of the
 * calls sets the output order, not the order of the attributes or children in the source document.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3 {

    /// <summary>
    /// Reads nine attributes in a fixed index order (155, 156, 157, 165 to 169, then 161) and
    /// passes each to b, then passes every child element named by index 170 in namespace index 163
    /// to gv.
    /// </summary>
    private static void aw(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        // Passing null to CreateOrReuse yields a new sequence, so no attribute from an earlier
        // step carries over into this one.
        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        // MoveToAttribute looks up a local name and a namespace URI and returns false when no such
        // attribute exists. The sequence then stays empty, and b below still gets called with zero
        // nodes.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position, so the sequence keeps pointing
            // at the attribute even though the navigator is replaced in the next step.
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(165), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(166), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(167), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(168), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(169), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        // Index 161 is read last here, after 165 to 169, and ay reads it last as well. Changing
        // its place changes where it appears in the output.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        // Children are handled only after all nine attributes. They are matched in namespace index
        // 163, while the attributes use index 1.
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(170), runtime.GetAtomizedName(163));
        // MoveNext returns false at once when there is no matching child, so an element without
        // such children adds nothing here.
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// Has no attribute steps: it only passes each child named by index 171 in namespace index 163
    /// to gv, in document order.
    /// </summary>
    private static void ax(XmlQueryRuntime runtime, XPathNavigator node) {
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(171), runtime.GetAtomizedName(163));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// Passes three attributes to b, in the order 172, 173, 161. A missing attribute still gives b
    /// an empty sequence, so b runs three times for every node.
    /// </summary>
    private static void ay(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(172), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(173), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);
    }

    /// <summary>
    /// Reads the attribute at index 0 and then five groups of children in namespace index 175,
    /// passing each child to gv.
    /// </summary>
    private static void az(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        // The one iterator is re-created for each name, so children are emitted grouped by name,
        // with every 174 child before any 176 child. For source children 176, 174, 176, gv sees
        // the 174 child first and then the two 176 children.
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(174), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
        // Calling Create again restarts the iterator on the same node with the new name, which is
        // why one variable can serve all five groups.
        children.Create(node, runtime.GetAtomizedName(176), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
        children.Create(node, runtime.GetAtomizedName(177), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
        children.Create(node, runtime.GetAtomizedName(178), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
        children.Create(node, runtime.GetAtomizedName(179), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// Only passes the children named by index 180 in namespace index 175 to gv. It reads no
    /// attributes.
    /// </summary>
    private static void ba(XmlQueryRuntime runtime, XPathNavigator node) {
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(180), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// Reads nine attributes, indices 181 to 191 in ascending order. Which callee each one reaches
    /// depends on its position: 181 and 182 go to b, 183 to 187 go to c, and 188 to 191 go to b
    /// again.
    /// </summary>
    private static void bb(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(182), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(183), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        // From here to 187 the sequence goes to c instead of b. Moving an attribute between these
        // groups changes which method handles it, not just where it appears.
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(184), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(185), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(186), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(187), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        // From here on the calls return to b, for 188 through 191.
        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(188), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(191), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);
    }

    /// <summary>
    /// Passes five attributes, indices 192 to 196, to b in ascending order. Each gets its own new
    /// sequence, so an absent attribute affects only its own call.
    /// </summary>
    private static void bc(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(192), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(193), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(194), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(195), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(196), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);
    }

    /// <summary>
    /// Passes attributes 197, 198 and 199 to b and then 200 to c. Index 197 is also read by bf, but
    /// there it comes last.
    /// </summary>
    private static void bd(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(197), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(198), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(199), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(200), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        // Only this last attribute, index 200, goes to c.
        c(runtime, sequence);
    }

    /// <summary>
    /// Reads attribute 201, then passes children named by index 202 and then those named by index
    /// 203 to gv, each group only when at least one such child exists.
    /// </summary>
    private static void be(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(201), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        // The probe iterator only tests whether there is at least one child named by index 202.
        // The walk below starts over with a second iterator, so the first child is not skipped.
        ElementContentIterator probe = default(ElementContentIterator);
        probe.Create(node, runtime.GetAtomizedName(202), runtime.GetAtomizedName(175));
        if (probe.MoveNext()) {
            ElementContentIterator children = default(ElementContentIterator);
            // This iterator is a new one on the same node and name, so it starts at the first
            // matching child, not at the one the probe already reached.
            children.Create(node, runtime.GetAtomizedName(202), runtime.GetAtomizedName(175));
            while (children.MoveNext()) {
                gv(runtime, children.Current);
            }
        }

        // Same test-then-walk pattern for the index 203 children. All 202 children are emitted
        // before any 203 child, whatever their order in the document.
        ElementContentIterator nextProbe = default(ElementContentIterator);
        nextProbe.Create(node, runtime.GetAtomizedName(203), runtime.GetAtomizedName(175));
        if (nextProbe.MoveNext()) {
            ElementContentIterator nextChildren = default(ElementContentIterator);
            nextChildren.Create(node, runtime.GetAtomizedName(203), runtime.GetAtomizedName(175));
            while (nextChildren.MoveNext()) {
                gv(runtime, nextChildren.Current);
            }
        }
    }

    /// <summary>
    /// Passes five attributes in the order 204, 205, 206, 207, 197. Only 206 goes to c and the rest
    /// go to b.
    /// </summary>
    private static void bf(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(204), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(205), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(206), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(207), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        // Index 197 is also the first attribute bd reads. Here it comes after 207, so the two
        // methods emit it at different places relative to their other attributes.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(197), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);
    }

    /// <summary>
    /// Reads no attributes and only passes each child named by index 208 in namespace index 175 to
    /// gv. When there are no such children, nothing is emitted.
    /// </summary>
    private static void bg(XmlQueryRuntime runtime, XPathNavigator node) {
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(208), runtime.GetAtomizedName(175));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
    }
}
