/*
 * Reads attributes and child elements of the element under current and passes them on to other
 * routines in a fixed sequence, with one method per element layout. Each of m, n, o, p, q and r
 * takes the shared XmlQueryRuntime and a navigator on the element, then looks up a list of
 * attributes by atomized local name and namespace. Each lookup result is wrapped in its own node
 * sequence holding one attribute or none, and that sequence goes to either b or c, chosen per
 * attribute. Some methods then walk child elements of given names, all in the namespace at index
 * 44, and pass each child to fj. m and p finish by passing the element itself to fi and fh
 * respectively. The runtime, its name table and its output are shared by every call, so the order
 * of the statements is the order in which the callees run.
 */
#pragma warning disable 1591

using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class cadenaoriginal_4_0 {
    
    /// <summary>
    /// Handles nine attributes, then five kinds of child element, then the element itself.
    /// Attributes at name indexes 34 to 39 go to b and those at 40 to 42 go to c. Children named by
    /// indexes 43 and 45 to 48 go to fj in that order, and fi receives current last.
    /// </summary>
    private static void m(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        // CreateOrReuse with null yields a new sequence, so each attribute gets its own list. An
        // absent attribute therefore leaves the list empty rather than carrying over a node from
        // an earlier lookup.
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        // Syncing from current before every lookup makes each attribute search start at the
        // element itself, not at an attribute an earlier block moved to.
        navigator1 = SyncToNavigator(navigator1, current);
        // The attribute is matched by local name and namespace URI, both atomized strings from the
        // runtime's name table, and index 1 supplies the namespace for every attribute in this
        // file. When the attribute is absent, MoveToAttribute returns false and leaves the
        // navigator where it was, so the sequence stays empty.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position, so the sequence keeps the
            // attribute regardless of what happens to the navigator afterward.
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        // b is called whether or not the attribute was found. An element lacking the attribute at
        // index 34 still produces this call, with a sequence of zero nodes.
        b(runtime1, sequence1);
        // runtime1, runtime2 and the rest all hold the same runtime reference, so every callee
        // shares one output and one name table.
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target3 = sequence3;

        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target4 = sequence4;

        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target5 = sequence5;

        XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target6 = sequence6;

        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
            target6.AddClone(navigator6);
            target6 = sequence6;
        }
        b(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target7 = sequence7;

        XPathNavigator navigator7 = null;
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
            target7.AddClone(navigator7);
            target7 = sequence7;
        }
        // From here the attribute sequences go to c instead of b. The choice between the two
        // callees is fixed per attribute in the code, not decided at run time.
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target8 = sequence8;

        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, current);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
            target8.AddClone(navigator8);
            target8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target9 = sequence9;

        XPathNavigator navigator9 = null;
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
            target9.AddClone(navigator9);
            target9 = sequence9;
        }
        c(runtime9, sequence9);
        // ElementContentIterator is a struct, so default gives a value that Create then binds to
        // current and a child element name. It then visits the matching children of current in
        // document order.
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(44));
        // MoveNext returns false once no matching child remains. Zero matching children means fj
        // is never called for this name, and three matching children mean three calls in document
        // order.
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        // Each child name gets its own pass over current's children. All children named by index
        // 43 are therefore handled before any named by index 45, whatever their order in the
        // document.
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(44));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(44));
        while (children3.MoveNext()) {
            fj(runtime, children3.Current);
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(current, runtime.GetAtomizedName(47), runtime.GetAtomizedName(44));
        while (children4.MoveNext()) {
            fj(runtime, children4.Current);
        }
        ElementContentIterator children5 = default(ElementContentIterator);
        children5.Create(current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(44));
        while (children5.MoveNext()) {
            fj(runtime, children5.Current);
        }
        // fi runs after every attribute and child has been passed on, and it receives current
        // itself rather than one of its attributes or children.
        fi(runtime, current);
    }
    
    /// <summary>
    /// Passes three attributes, at name indexes 49 to 51, to c, then every child element named by
    /// index 52 to fj. Unlike m, it calls nothing on the element itself afterward.
    /// </summary>
    private static void n(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        // Index 49 is also the first attribute read by p, where its sequence goes to b instead of
        // c. The same attribute name can thus take a different route depending on which of these
        // methods handles the element.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        // c receives one sequence per attribute, and n makes exactly three such calls before its
        // single child pass.
        c(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(50), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target3 = sequence3;

        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        ElementContentIterator children1 = default(ElementContentIterator);
        // Children are looked up in the namespace at index 44, the same one used for every child
        // element in this file, while attributes use index 1.
        children1.Create(current, runtime.GetAtomizedName(52), runtime.GetAtomizedName(44));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
    }
    
    /// <summary>
    /// Handles just two attributes: the one at index 53 goes to b and the one at index 54 goes to
    /// c. No child elements are visited.
    /// </summary>
    private static void o(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        // Each call gets its own sequence, so nothing found for index 53 can leak into the value
        // passed here.
        c(runtime2, sequence2);
    }
    
    /// <summary>
    /// Reads sixteen attributes, at name indexes 49 and 55 to 69, routing each to b or c, and ends
    /// by passing the element to fh. No child elements are visited.
    /// </summary>
    private static void p(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        // The attribute is routed to b here, while n sends the attribute at this same index to c.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target3 = sequence3;

        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target4 = sequence4;

        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        c(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target5 = sequence5;

        XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        // Attributes at indexes 49, 58, 61, 62 and 66 go to b, and the other eleven go to c.
        // Moving a block changes the order in which the callees run, so the blocks keep their
        // sequence.
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target6 = sequence6;

        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
            target6.AddClone(navigator6);
            target6 = sequence6;
        }
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target7 = sequence7;

        XPathNavigator navigator7 = null;
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
            target7.AddClone(navigator7);
            target7 = sequence7;
        }
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target8 = sequence8;

        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, current);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
            target8.AddClone(navigator8);
            target8 = sequence8;
        }
        b(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target9 = sequence9;

        XPathNavigator navigator9 = null;
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1))) {
            target9.AddClone(navigator9);
            target9 = sequence9;
        }
        b(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target10 = sequence10;

        XPathNavigator navigator10 = null;
        navigator10 = SyncToNavigator(navigator10, current);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
            target10.AddClone(navigator10);
            target10 = sequence10;
        }
        c(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target11 = sequence11;

        XPathNavigator navigator11 = null;
        navigator11 = SyncToNavigator(navigator11, current);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))) {
            target11.AddClone(navigator11);
            target11 = sequence11;
        }
        c(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target12 = sequence12;

        XPathNavigator navigator12 = null;
        navigator12 = SyncToNavigator(navigator12, current);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1))) {
            target12.AddClone(navigator12);
            target12 = sequence12;
        }
        c(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target13 = sequence13;

        XPathNavigator navigator13 = null;
        navigator13 = SyncToNavigator(navigator13, current);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1))) {
            target13.AddClone(navigator13);
            target13 = sequence13;
        }
        b(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target14 = sequence14;

        XPathNavigator navigator14 = null;
        navigator14 = SyncToNavigator(navigator14, current);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1))) {
            target14.AddClone(navigator14);
            target14 = sequence14;
        }
        c(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target15 = sequence15;

        XPathNavigator navigator15 = null;
        navigator15 = SyncToNavigator(navigator15, current);
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(68), runtime.GetAtomizedName(1))) {
            target15.AddClone(navigator15);
            target15 = sequence15;
        }
        c(runtime15, sequence15);
        XmlQueryRuntime runtime16 = runtime;
        XmlQueryNodeSequence sequence16 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target16 = sequence16;

        XPathNavigator navigator16 = null;
        navigator16 = SyncToNavigator(navigator16, current);
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(69), runtime.GetAtomizedName(1))) {
            target16.AddClone(navigator16);
            target16 = sequence16;
        }
        c(runtime16, sequence16);
        // fh, not fi as in m, receives the element once all sixteen attributes have been passed
        // on.
        fh(runtime, current);
    }
    
    /// <summary>
    /// Passes two attributes, at name indexes 70 and 71, to b in that order and touches no child
    /// elements.
    /// </summary>
    private static void q(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(70), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        // An absent attribute at index 70 still yields a call to b, with an empty sequence, before
        // index 71 is looked up.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(71), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
    }
    
    /// <summary>
    /// Sends attributes at indexes 72 to 74 to c and those at 75 and 76 to b, then passes children
    /// named by indexes 77, 78 and 79 to fj. No callee receives the element itself at the end.
    /// </summary>
    private static void r(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        // Each lookup here follows the same pattern as in m: a fresh sequence, a sync to current,
        // a match on local name and the namespace at index 1, and at most one node added.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(72), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        c(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target3 = sequence3;

        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(74), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target4 = sequence4;

        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        // The switch from c to b here changes only which callee gets the sequence; the lookup
        // itself is identical.
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target5 = sequence5;

        XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(76), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        b(runtime5, sequence5);
        ElementContentIterator children1 = default(ElementContentIterator);
        // Children are matched in the namespace at index 44, with local names from indexes 77 to
        // 79, and each name gets its own pass. All children of the first name therefore reach fj
        // before any of the second.
        children1.Create(current, runtime.GetAtomizedName(77), runtime.GetAtomizedName(44));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(78), runtime.GetAtomizedName(44));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
        // This last pass ends the method. If no child matches any of the three names, r makes only
        // its five attribute calls.
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(79), runtime.GetAtomizedName(44));
        while (children3.MoveNext()) {
            fj(runtime, children3.Current);
        }
    }
}

#pragma warning restore 1591
