/*
 * Reads fixed sets of attributes and child elements from a context node and hands each, in a fixed
 * order, to the helpers b, c and gv, sharing only the XmlQueryRuntime passed in. For an attribute,
 * a fresh XmlQueryNodeSequence gets a clone of the attribute node when MoveToAttribute finds it,
 * or stays empty when it does not, and the sequence goes to b or c either way. For child elements,
 * an ElementContentIterator walks the children that match one local name and namespace and calls
 * gv on each in turn. One method also loops over matching children and reads ten attributes from
 * each, reusing its sequences and navigators from one child to the next. Names are looked up by
 * index in the runtime's atomized name table, so the indices fix what is read and the call order
 * fixes the order of effects.
 */
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class cadenaoriginal_3_3
{
    // Methods
    private static void ProcessRootAttributesAndItems(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        // Reads the attributes at name indices 0, 366, 400 and 209 of navigator0, passing each to
        // b, then calls gv on every child element whose local name is index 372 in namespace index
        // 401. Each attribute step repeats one pattern: a new sequence, a navigator synced to
        // navigator0, the attribute move, a clone on success, then the b call.
        XmlQueryOutput output = runtime.Output;
        // Every runtimeN alias in this file refers to the same runtime object, so b, c and gv all
        // work against one shared runtime and whatever state it holds.
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        // Passing null makes CreateOrReuse build a new empty sequence, so this attribute's
        // sequence starts with no nodes and shares nothing with the sequences built for the other
        // attributes.
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        // SyncToNavigator receives navigator0 for every lookup in this method, so each attribute
        // is sought from the same context node and not from an attribute reached by an earlier
        // lookup.
        navigator = SyncToNavigator(navigator, navigator0);
        // MoveToAttribute matches both the local name (index 0) and the namespace (index 1),
        // returning false and staying in place when no such attribute exists. The same namespace
        // index 1 is used for every attribute lookup in this file.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)))
        {
            // AddClone stores a copy of the navigator's current position, so the sequence holds
            // this attribute node as its only node.
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        // b runs whether or not the attribute was found: with one node when it exists and with an
        // empty sequence when it does not, so an absent attribute still produces a call in the
        // same place in the order.
        b(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        // Same pattern for name index 366; it runs only after b has finished with the first
        // attribute, so b sees the four attributes in the order 0, 366, 400, 209, whatever their
        // order in the document.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(366), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(400), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        b(runtime3, sequence4);
        XmlQueryRuntime runtime4 = runtime; // runtime
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence sequence7 = sequence6; // sequence
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, navigator0);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)))
        {
            sequence7.AddClone(navigator6);
            sequence7 = sequence6;
        }
        b(runtime4, sequence6);
        // ElementContentIterator enumerates only the element children of navigator0 whose local
        // name and namespace both match; text, comments and elements with other names are skipped.
        ElementContentIterator iterator = new ElementContentIterator();
        iterator.Create(navigator0, runtime.GetAtomizedName(372), runtime.GetAtomizedName(401));
        // MoveNext returns false at once when no child matches, so gv is not called at all in that
        // case; with three matching children it is called three times, in document order.
        while (iterator.MoveNext())
        {
            // By the time gv first runs, b has already been called for all four attributes, so the
            // child elements are always handled after the attribute steps.
            gv(runtime, iterator.Current);
        }
    }

    /// <summary>
    /// Reads the attributes at name indices 376, 387 and 388 of navigator0, in that order, passing
    /// each to b as a one-node or empty sequence; unlike most methods here it neither calls c nor
    /// visits any child elements.
    /// </summary>
    private static void ProcessThreeRequiredAttributes(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, navigator0);
        // If the element lacks this attribute, the sequence stays empty and b is still called with
        // it.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(376), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        b(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        // Each lookup uses its own sequence and navigator variables, so a failed lookup here
        // cannot leave the node from the 376 step in the sequence passed to b.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(387), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(388), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        // Last step: the method ends once b returns, with nothing returned to the caller.
        b(runtime3, sequence4);
    }

    /// <summary>
    /// Reads five attributes of navigator0, sending indices 0 and 402 to b and 403, 404 and 405 to
    /// c, then runs gv over three groups of child elements named by indices 406, 408 and 409, all
    /// in namespace index 407.
    /// </summary>
    private static void ProcessVersionedAttributesAndGroups(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, navigator0);
        // Same name indices 0 and 1 as the first lookup in ProcessRootAttributesAndItems, so both
        // methods read the same attribute of their context node and pass it to b.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        b(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(402), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(403), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        // From here on the attribute sequences go to c instead of b; moving a lookup across this
        // boundary changes which helper receives it.
        c(runtime3, sequence4);
        XmlQueryRuntime runtime4 = runtime; // runtime
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence sequence7 = sequence6; // sequence
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, navigator0);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(404), runtime.GetAtomizedName(1)))
        {
            sequence7.AddClone(navigator6);
            sequence7 = sequence6;
        }
        c(runtime4, sequence6);
        XmlQueryRuntime runtime5 = runtime; // runtime
        XmlQueryNodeSequence sequence8 = null;
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence sequence9 = sequence8; // sequence
        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, navigator0);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(405), runtime.GetAtomizedName(1)))
        {
            sequence9.AddClone(navigator8);
            sequence9 = sequence8;
        }
        c(runtime5, sequence8);
        ElementContentIterator iterator = new ElementContentIterator();
        // Each iterator is created from navigator0 rather than from an earlier iterator's
        // position, so all three groups are searched among the same children.
        iterator.Create(navigator0, runtime.GetAtomizedName(406), runtime.GetAtomizedName(407));
        while (iterator.MoveNext())
        {
            gv(runtime, iterator.Current);
        }
        ElementContentIterator iterator2 = new ElementContentIterator();
        // All children named by index 406 are handled before any named by index 408: for children
        // in the document order 408, 406, 408, gv sees the 406 child first and then both 408
        // children.
        iterator2.Create(navigator0, runtime.GetAtomizedName(408), runtime.GetAtomizedName(407));
        while (iterator2.MoveNext())
        {
            gv(runtime, iterator2.Current);
        }
        ElementContentIterator iterator3 = new ElementContentIterator();
        // The third group, index 409, is processed only after the 408 group is exhausted; a child
        // matching none of the three names is never passed to gv.
        iterator3.Create(navigator0, runtime.GetAtomizedName(409), runtime.GetAtomizedName(407));
        while (iterator3.MoveNext())
        {
            gv(runtime, iterator3.Current);
        }
    }

    /// <summary>
    /// Calls gv on each child of navigator0 named by index 410 in namespace index 407, in document
    /// order; when there is no such child the method does nothing.
    /// </summary>
    private static void ProcessItemList(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        ElementContentIterator iterator = new ElementContentIterator();
        iterator.Create(navigator0, runtime.GetAtomizedName(410), runtime.GetAtomizedName(407));
        while (iterator.MoveNext())
        {
            gv(runtime, iterator.Current);
        }
    }

    /// <summary>
    /// Sends attributes 411 and 412 of navigator0 to c, calls gv on children named 413 and then
    /// 414, and finally visits each child named 277, reading ten attributes directly from that
    /// child instead of passing the child to gv. Every element name here uses namespace index 407.
    /// </summary>
    private static void ProcessOptionalAttributesAndEntries(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(411), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator2);
            sequence1 = sequence0;
        }
        // c gets the 411 sequence, empty or not, before the 412 lookup starts.
        c(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(412), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator4);
            sequence3 = sequence2;
        }
        c(runtime2, sequence2);
        ElementContentIterator iterator = new ElementContentIterator();
        iterator.Create(navigator0, runtime.GetAtomizedName(413), runtime.GetAtomizedName(407));
        while (iterator.MoveNext())
        {
            gv(runtime, iterator.Current);
        }
        ElementContentIterator iterator2 = new ElementContentIterator();
        iterator2.Create(navigator0, runtime.GetAtomizedName(414), runtime.GetAtomizedName(407));
        while (iterator2.MoveNext())
        {
            gv(runtime, iterator2.Current);
        }
        ElementContentIterator iterator3 = new ElementContentIterator();
        // Third iterator: its children are not handed to gv; the loop below reads their attributes
        // itself.
        iterator3.Create(navigator0, runtime.GetAtomizedName(277), runtime.GetAtomizedName(407));
        // These sequences and navigators are declared outside the loop so the same objects serve
        // every matching child; only the per-step aliases such as sequence5 are declared again
        // inside it.
        XmlQueryNodeSequence sequence4 = null;
        XPathNavigator navigator6 = null;
        XmlQueryNodeSequence sequence6 = null;
        XPathNavigator navigator8 = null;
        XmlQueryNodeSequence sequence8 = null;
        XPathNavigator navigator10 = null;
        XmlQueryNodeSequence sequence10 = null;
        XPathNavigator navigator12 = null;
        XmlQueryNodeSequence sequence12 = null;
        XPathNavigator navigator14 = null;
        XmlQueryNodeSequence sequence14 = null;
        XPathNavigator navigator16 = null;
        XmlQueryNodeSequence sequence16 = null;
        XPathNavigator navigator18 = null;
        XmlQueryNodeSequence sequence18 = null;
        XPathNavigator navigator20 = null;
        XmlQueryNodeSequence sequence20 = null;
        XPathNavigator navigator22 = null;
        XmlQueryNodeSequence sequence22 = null;
        XPathNavigator navigator24 = null;
        // For each child named 277 the ten attribute steps run in a fixed order: 182 to b, then
        // 281, 282, 185, 186, 187 and 188 to c, then 189, 190 and 191 to b. A child with none of
        // these attributes still causes ten calls, each with an empty sequence.
        while (iterator3.MoveNext())
        {
            XmlQueryRuntime runtime3 = runtime; // runtime
            // On the first pass sequence4 is null and a new sequence is made; on later passes
            // CreateOrReuse clears and returns the same object. Example: if the first child has
            // attribute 182 and the second lacks it, the second b call gets an empty sequence, not
            // the first child's node.
            sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
            XmlQueryNodeSequence sequence5 = sequence4; // sequence
            // The context here is iterator3.Current, the child being visited, not navigator0, and
            // the navigator from the previous pass is handed back to SyncToNavigator instead of
            // starting from null.
            navigator6 = SyncToNavigator(navigator6, iterator3.Current);
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(182), runtime.GetAtomizedName(1)))
            {
                sequence5.AddClone(navigator6);
                sequence5 = sequence4;
            }
            b(runtime3, sequence4);
            XmlQueryRuntime runtime4 = runtime; // runtime
            sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
            XmlQueryNodeSequence sequence7 = sequence6; // sequence
            navigator8 = SyncToNavigator(navigator8, iterator3.Current);
            // Index 281 here, like the other names in this loop, is matched only against the
            // current child's attributes; attributes of navigator0 itself are not consulted inside
            // the loop.
            if (navigator8.MoveToAttribute(runtime.GetAtomizedName(281), runtime.GetAtomizedName(1)))
            {
                sequence7.AddClone(navigator8);
                sequence7 = sequence6;
            }
            c(runtime4, sequence6);
            XmlQueryRuntime runtime5 = runtime; // runtime
            sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
            XmlQueryNodeSequence sequence9 = sequence8; // sequence
            navigator10 = SyncToNavigator(navigator10, iterator3.Current);
            if (navigator10.MoveToAttribute(runtime.GetAtomizedName(282), runtime.GetAtomizedName(1)))
            {
                sequence9.AddClone(navigator10);
                sequence9 = sequence8;
            }
            c(runtime5, sequence8);
            XmlQueryRuntime runtime6 = runtime; // runtime
            sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
            XmlQueryNodeSequence sequence11 = sequence10; // sequence
            navigator12 = SyncToNavigator(navigator12, iterator3.Current);
            if (navigator12.MoveToAttribute(runtime.GetAtomizedName(185), runtime.GetAtomizedName(1)))
            {
                sequence11.AddClone(navigator12);
                sequence11 = sequence10;
            }
            c(runtime6, sequence10);
            XmlQueryRuntime runtime7 = runtime; // runtime
            sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
            XmlQueryNodeSequence sequence13 = sequence12; // sequence
            navigator14 = SyncToNavigator(navigator14, iterator3.Current);
            if (navigator14.MoveToAttribute(runtime.GetAtomizedName(186), runtime.GetAtomizedName(1)))
            {
                sequence13.AddClone(navigator14);
                sequence13 = sequence12;
            }
            c(runtime7, sequence12);
            XmlQueryRuntime runtime8 = runtime; // runtime
            sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
            XmlQueryNodeSequence sequence15 = sequence14; // sequence
            navigator16 = SyncToNavigator(navigator16, iterator3.Current);
            if (navigator16.MoveToAttribute(runtime.GetAtomizedName(187), runtime.GetAtomizedName(1)))
            {
                sequence15.AddClone(navigator16);
                sequence15 = sequence14;
            }
            c(runtime8, sequence14);
            XmlQueryRuntime runtime9 = runtime; // runtime
            sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
            XmlQueryNodeSequence sequence17 = sequence16; // sequence
            navigator18 = SyncToNavigator(navigator18, iterator3.Current);
            if (navigator18.MoveToAttribute(runtime.GetAtomizedName(188), runtime.GetAtomizedName(1)))
            {
                sequence17.AddClone(navigator18);
                sequence17 = sequence16;
            }
            c(runtime9, sequence16);
            XmlQueryRuntime runtime10 = runtime; // runtime
            sequence18 = XmlQueryNodeSequence.CreateOrReuse(sequence18);
            XmlQueryNodeSequence sequence19 = sequence18; // sequence
            navigator20 = SyncToNavigator(navigator20, iterator3.Current);
            if (navigator20.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1)))
            {
                sequence19.AddClone(navigator20);
                sequence19 = sequence18;
            }
            // The last three steps switch back to b; the b and c split matters because each helper
            // gets only the sequences routed to it.
            b(runtime10, sequence18);
            XmlQueryRuntime runtime11 = runtime; // runtime
            sequence20 = XmlQueryNodeSequence.CreateOrReuse(sequence20);
            XmlQueryNodeSequence sequence21 = sequence20; // sequence
            navigator22 = SyncToNavigator(navigator22, iterator3.Current);
            if (navigator22.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1)))
            {
                sequence21.AddClone(navigator22);
                sequence21 = sequence20;
            }
            b(runtime11, sequence20);
            XmlQueryRuntime runtime12 = runtime; // runtime
            sequence22 = XmlQueryNodeSequence.CreateOrReuse(sequence22);
            XmlQueryNodeSequence sequence23 = sequence22; // sequence
            navigator24 = SyncToNavigator(navigator24, iterator3.Current);
            if (navigator24.MoveToAttribute(runtime.GetAtomizedName(191), runtime.GetAtomizedName(1)))
            {
                sequence23.AddClone(navigator24);
                sequence23 = sequence22;
            }
            b(runtime12, sequence22);
        }
    }

    /// <summary>
    /// Reads nine attributes of navigator0: indices 415, 416, 417, 278, 279, 418, 419 and 420 go to
    /// c one by one, and the last, index 421, goes to b. No child elements are visited.
    /// </summary>
    private static void ProcessFirstAttributeBlock(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, navigator0);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(415), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        // Called even when attribute 415 is absent, with an empty sequence, so c runs exactly
        // eight times for each call of this method.
        c(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(416), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(417), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        c(runtime3, sequence4);
        XmlQueryRuntime runtime4 = runtime; // runtime
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence sequence7 = sequence6; // sequence
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, navigator0);
        // Index 278 starts a run of five names, 278, 279, 418, 419 and 420, that
        // ProcessSecondAttributeBlock also reads in the same order and also sends to c.
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(278), runtime.GetAtomizedName(1)))
        {
            sequence7.AddClone(navigator6);
            sequence7 = sequence6;
        }
        c(runtime4, sequence6);
        XmlQueryRuntime runtime5 = runtime; // runtime
        XmlQueryNodeSequence sequence8 = null;
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence sequence9 = sequence8; // sequence
        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, navigator0);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(279), runtime.GetAtomizedName(1)))
        {
            sequence9.AddClone(navigator8);
            sequence9 = sequence8;
        }
        c(runtime5, sequence8);
        XmlQueryRuntime runtime6 = runtime; // runtime
        XmlQueryNodeSequence sequence10 = null;
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence sequence11 = sequence10; // sequence
        XPathNavigator navigator10 = null;
        navigator10 = SyncToNavigator(navigator10, navigator0);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(418), runtime.GetAtomizedName(1)))
        {
            sequence11.AddClone(navigator10);
            sequence11 = sequence10;
        }
        c(runtime6, sequence10);
        XmlQueryRuntime runtime7 = runtime; // runtime
        XmlQueryNodeSequence sequence12 = null;
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence sequence13 = sequence12; // sequence
        XPathNavigator navigator12 = null;
        navigator12 = SyncToNavigator(navigator12, navigator0);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(419), runtime.GetAtomizedName(1)))
        {
            sequence13.AddClone(navigator12);
            sequence13 = sequence12;
        }
        c(runtime7, sequence12);
        XmlQueryRuntime runtime8 = runtime; // runtime
        XmlQueryNodeSequence sequence14 = null;
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence sequence15 = sequence14; // sequence
        XPathNavigator navigator14 = null;
        navigator14 = SyncToNavigator(navigator14, navigator0);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(420), runtime.GetAtomizedName(1)))
        {
            sequence15.AddClone(navigator14);
            sequence15 = sequence14;
        }
        c(runtime8, sequence14);
        XmlQueryRuntime runtime9 = runtime; // runtime
        XmlQueryNodeSequence sequence16 = null;
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence sequence17 = sequence16; // sequence
        XPathNavigator navigator16 = null;
        navigator16 = SyncToNavigator(navigator16, navigator0);
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(421), runtime.GetAtomizedName(1)))
        {
            sequence17.AddClone(navigator16);
            sequence17 = sequence16;
        }
        // Only this final attribute, index 421, goes to b rather than c.
        b(runtime9, sequence16);
    }

    /// <summary>
    /// Reads nine attributes of navigator0: 422, 423 and 424 to c, then the same five indices as
    /// ProcessFirstAttributeBlock, 278, 279, 418, 419 and 420, also to c, and finally 425 to b. No
    /// child elements are visited.
    /// </summary>
    private static void ProcessSecondAttributeBlock(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, navigator0);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(422), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        // Each attribute gets its own new sequence and navigator, so the nine steps are
        // independent: an absent attribute affects only its own call to c or b.
        c(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(423), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(424), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        c(runtime3, sequence4);
        XmlQueryRuntime runtime4 = runtime; // runtime
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence sequence7 = sequence6; // sequence
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, navigator0);
        // From this step through index 420 the names and routing match ProcessFirstAttributeBlock;
        // each method holds its own copy of these steps, so a change made in one is not reflected
        // in the other.
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(278), runtime.GetAtomizedName(1)))
        {
            sequence7.AddClone(navigator6);
            sequence7 = sequence6;
        }
        c(runtime4, sequence6);
        XmlQueryRuntime runtime5 = runtime; // runtime
        XmlQueryNodeSequence sequence8 = null;
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence sequence9 = sequence8; // sequence
        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, navigator0);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(279), runtime.GetAtomizedName(1)))
        {
            sequence9.AddClone(navigator8);
            sequence9 = sequence8;
        }
        c(runtime5, sequence8);
        XmlQueryRuntime runtime6 = runtime; // runtime
        XmlQueryNodeSequence sequence10 = null;
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence sequence11 = sequence10; // sequence
        XPathNavigator navigator10 = null;
        navigator10 = SyncToNavigator(navigator10, navigator0);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(418), runtime.GetAtomizedName(1)))
        {
            sequence11.AddClone(navigator10);
            sequence11 = sequence10;
        }
        c(runtime6, sequence10);
        XmlQueryRuntime runtime7 = runtime; // runtime
        XmlQueryNodeSequence sequence12 = null;
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence sequence13 = sequence12; // sequence
        XPathNavigator navigator12 = null;
        navigator12 = SyncToNavigator(navigator12, navigator0);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(419), runtime.GetAtomizedName(1)))
        {
            sequence13.AddClone(navigator12);
            sequence13 = sequence12;
        }
        c(runtime7, sequence12);
        XmlQueryRuntime runtime8 = runtime; // runtime
        XmlQueryNodeSequence sequence14 = null;
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence sequence15 = sequence14; // sequence
        XPathNavigator navigator14 = null;
        navigator14 = SyncToNavigator(navigator14, navigator0);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(420), runtime.GetAtomizedName(1)))
        {
            sequence15.AddClone(navigator14);
            sequence15 = sequence14;
        }
        c(runtime8, sequence14);
        XmlQueryRuntime runtime9 = runtime; // runtime
        XmlQueryNodeSequence sequence16 = null;
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence sequence17 = sequence16; // sequence
        XPathNavigator navigator16 = null;
        navigator16 = SyncToNavigator(navigator16, navigator0);
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(425), runtime.GetAtomizedName(1)))
        {
            sequence17.AddClone(navigator16);
            sequence17 = sequence16;
        }
        // The final attribute differs from the first block's: index 425 here against 421 there,
        // both sent to b.
        b(runtime9, sequence16);
    }
}
