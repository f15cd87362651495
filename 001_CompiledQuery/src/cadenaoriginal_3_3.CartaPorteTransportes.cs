/*
 * Reads named attributes and selected child elements of one XML element within an XSLT query run
 * built on System.Xml.Xsl.Runtime. It hands each attribute, wrapped in a node sequence, to the
 * helper b or c. Each of the five methods receives the query runtime and a navigator on the
 * current element. For each attribute name looked up through runtime.GetAtomizedName, a method
 * builds a sequence that holds that attribute or nothing, then calls b or c with it in a fixed
 * order. er also hands each matching child element to gv, and et applies the same attribute step
 * to each matching child. ep ends by calling gp on the original context.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class cadenaoriginal_3_3 {
    
    /// <summary>
    /// Visits sixteen attributes of the context element in a fixed order and passes each one to c
    /// or b as a one-item or empty sequence. It then calls gp with the same context. Nine names go
    /// to c and seven go to b. The helper is fixed per block, so reordering blocks or swapping a
    /// helper changes which attributes b and c see and in what order.
    /// </summary>
    private static void ep(XmlQueryRuntime runtime, XPathNavigator context) {
        // The copy is the same runtime reference; each block pairs it with its own fresh sequence
        // for the helper call.
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        // CreateOrReuse receives null here, so it returns a new empty sequence, and nothing
        // collected in one block leaks into the next.
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator navigator1 = default(XPathNavigator);
        // A separate navigator is synced to context for the lookup. Later blocks sync to context
        // again and expect it to still sit on the element, so moving context itself onto an
        // attribute would break every later lookup.
        navigator1 = SyncToNavigator(navigator1, context);
        // The attribute is looked up by name entry 453 and namespace entry 1 from the runtime's
        // name table. If the element lacks it, MoveToAttribute returns false, nothing is added,
        // and the sequence stays empty.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator, so the stored attribute node stays put even
            // if navigator1 is moved later.
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        // c is called whether or not the attribute was found. A missing attribute reaches c as an
        // empty sequence, so the empty case is handled there, not in this method.
        c(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator navigator2 = default(XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, context);
        // This block repeats the steps above for name 454. Blocks are independent, so a missing
        // earlier attribute does not stop this one from being found.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(454), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator navigator3 = default(XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, context);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(455), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator navigator4 = default(XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, context);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(456), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        c(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence target5 = sequence5;
        XPathNavigator navigator5 = default(XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, context);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(464), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        // The helper changes here: names 464, 465 and 466 go to b, and then 467 and 468 go back to
        // c. The choice is made block by block, not once per method.
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence target6 = sequence6;
        XPathNavigator navigator6 = default(XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, context);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(465), runtime.GetAtomizedName(1))) {
            target6.AddClone(navigator6);
            target6 = sequence6;
        }
        b(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence target7 = sequence7;
        XPathNavigator navigator7 = default(XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, context);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(466), runtime.GetAtomizedName(1))) {
            target7.AddClone(navigator7);
            target7 = sequence7;
        }
        b(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = default(XmlQueryNodeSequence);
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence target8 = sequence8;
        XPathNavigator navigator8 = default(XPathNavigator);
        navigator8 = SyncToNavigator(navigator8, context);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(467), runtime.GetAtomizedName(1))) {
            target8.AddClone(navigator8);
            target8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = default(XmlQueryNodeSequence);
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence target9 = sequence9;
        XPathNavigator navigator9 = default(XPathNavigator);
        navigator9 = SyncToNavigator(navigator9, context);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(468), runtime.GetAtomizedName(1))) {
            target9.AddClone(navigator9);
            target9 = sequence9;
        }
        c(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = default(XmlQueryNodeSequence);
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence target10 = sequence10;
        XPathNavigator navigator10 = default(XPathNavigator);
        navigator10 = SyncToNavigator(navigator10, context);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(469), runtime.GetAtomizedName(1))) {
            target10.AddClone(navigator10);
            target10 = sequence10;
        }
        b(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = default(XmlQueryNodeSequence);
        sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
        XmlQueryNodeSequence target11 = sequence11;
        XPathNavigator navigator11 = default(XPathNavigator);
        navigator11 = SyncToNavigator(navigator11, context);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(470), runtime.GetAtomizedName(1))) {
            target11.AddClone(navigator11);
            target11 = sequence11;
        }
        b(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = default(XmlQueryNodeSequence);
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence target12 = sequence12;
        XPathNavigator navigator12 = default(XPathNavigator);
        navigator12 = SyncToNavigator(navigator12, context);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(471), runtime.GetAtomizedName(1))) {
            target12.AddClone(navigator12);
            target12 = sequence12;
        }
        b(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = default(XmlQueryNodeSequence);
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence target13 = sequence13;
        XPathNavigator navigator13 = default(XPathNavigator);
        navigator13 = SyncToNavigator(navigator13, context);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(472), runtime.GetAtomizedName(1))) {
            target13.AddClone(navigator13);
            target13 = sequence13;
        }
        b(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = default(XmlQueryNodeSequence);
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence target14 = sequence14;
        XPathNavigator navigator14 = default(XPathNavigator);
        navigator14 = SyncToNavigator(navigator14, context);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(473), runtime.GetAtomizedName(1))) {
            target14.AddClone(navigator14);
            target14 = sequence14;
        }
        // Names 473 through 475 close the list and all go to c. No block is skipped for a missing
        // attribute, so on an element with none of these names c still runs three more times, each
        // time with an empty sequence.
        c(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = default(XmlQueryNodeSequence);
        sequence15 = XmlQueryNodeSequence.CreateOrReuse(sequence15);
        XmlQueryNodeSequence target15 = sequence15;
        XPathNavigator navigator15 = default(XPathNavigator);
        navigator15 = SyncToNavigator(navigator15, context);
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(474), runtime.GetAtomizedName(1))) {
            target15.AddClone(navigator15);
            target15 = sequence15;
        }
        c(runtime15, sequence15);
        XmlQueryRuntime runtime16 = runtime;
        XmlQueryNodeSequence sequence16 = default(XmlQueryNodeSequence);
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence target16 = sequence16;
        XPathNavigator navigator16 = default(XPathNavigator);
        navigator16 = SyncToNavigator(navigator16, context);
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(475), runtime.GetAtomizedName(1))) {
            target16.AddClone(navigator16);
            target16 = sequence16;
        }
        c(runtime16, sequence16);
        // gp runs only after all sixteen helper calls have returned. It gets the original context,
        // which is still on the element because every lookup used its own navigator.
        gp(runtime, context);
    }
    
    /// <summary>
    /// Follows the same scheme as ep over sixteen names, with its own mapping: five go to b and
    /// eleven go to c. Names 453 and 454, which ep routes to c, go to b here. Name 476 sits between
    /// 454 and 455, so the attribute order also differs from ep. Unlike ep, nothing runs after the
    /// last attribute.
    /// </summary>
    private static void eq(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator navigator1 = default(XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, context);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        // Name 453 goes to b here but to c in ep, so both helpers receive sequences holding this
        // same attribute name, depending on which method runs.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator navigator2 = default(XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, context);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(454), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator navigator3 = default(XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, context);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(476), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator navigator4 = default(XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, context);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(455), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        // Names 455 and 456 go to c, as in ep. From here on most names go to c; only 477 and 480
        // break that run by going to b.
        c(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence target5 = sequence5;
        XPathNavigator navigator5 = default(XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, context);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(456), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        c(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence target6 = sequence6;
        XPathNavigator navigator6 = default(XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, context);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(477), runtime.GetAtomizedName(1))) {
            target6.AddClone(navigator6);
            target6 = sequence6;
        }
        b(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence target7 = sequence7;
        XPathNavigator navigator7 = default(XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, context);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(478), runtime.GetAtomizedName(1))) {
            target7.AddClone(navigator7);
            target7 = sequence7;
        }
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = default(XmlQueryNodeSequence);
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence target8 = sequence8;
        XPathNavigator navigator8 = default(XPathNavigator);
        navigator8 = SyncToNavigator(navigator8, context);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(479), runtime.GetAtomizedName(1))) {
            target8.AddClone(navigator8);
            target8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = default(XmlQueryNodeSequence);
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence target9 = sequence9;
        XPathNavigator navigator9 = default(XPathNavigator);
        navigator9 = SyncToNavigator(navigator9, context);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(480), runtime.GetAtomizedName(1))) {
            target9.AddClone(navigator9);
            target9 = sequence9;
        }
        b(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = default(XmlQueryNodeSequence);
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence target10 = sequence10;
        XPathNavigator navigator10 = default(XPathNavigator);
        navigator10 = SyncToNavigator(navigator10, context);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(481), runtime.GetAtomizedName(1))) {
            target10.AddClone(navigator10);
            target10 = sequence10;
        }
        c(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = default(XmlQueryNodeSequence);
        sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
        XmlQueryNodeSequence target11 = sequence11;
        XPathNavigator navigator11 = default(XPathNavigator);
        navigator11 = SyncToNavigator(navigator11, context);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(482), runtime.GetAtomizedName(1))) {
            target11.AddClone(navigator11);
            target11 = sequence11;
        }
        c(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = default(XmlQueryNodeSequence);
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence target12 = sequence12;
        XPathNavigator navigator12 = default(XPathNavigator);
        navigator12 = SyncToNavigator(navigator12, context);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(483), runtime.GetAtomizedName(1))) {
            target12.AddClone(navigator12);
            target12 = sequence12;
        }
        c(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = default(XmlQueryNodeSequence);
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence target13 = sequence13;
        XPathNavigator navigator13 = default(XPathNavigator);
        navigator13 = SyncToNavigator(navigator13, context);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(484), runtime.GetAtomizedName(1))) {
            target13.AddClone(navigator13);
            target13 = sequence13;
        }
        c(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = default(XmlQueryNodeSequence);
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence target14 = sequence14;
        XPathNavigator navigator14 = default(XPathNavigator);
        navigator14 = SyncToNavigator(navigator14, context);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(485), runtime.GetAtomizedName(1))) {
            target14.AddClone(navigator14);
            target14 = sequence14;
        }
        c(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = default(XmlQueryNodeSequence);
        sequence15 = XmlQueryNodeSequence.CreateOrReuse(sequence15);
        XmlQueryNodeSequence target15 = sequence15;
        XPathNavigator navigator15 = default(XPathNavigator);
        navigator15 = SyncToNavigator(navigator15, context);
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(486), runtime.GetAtomizedName(1))) {
            target15.AddClone(navigator15);
            target15 = sequence15;
        }
        c(runtime15, sequence15);
        XmlQueryRuntime runtime16 = runtime;
        XmlQueryNodeSequence sequence16 = default(XmlQueryNodeSequence);
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence target16 = sequence16;
        XPathNavigator navigator16 = default(XPathNavigator);
        navigator16 = SyncToNavigator(navigator16, context);
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(487), runtime.GetAtomizedName(1))) {
            target16.AddClone(navigator16);
            target16 = sequence16;
        }
        c(runtime16, sequence16);
    }
    
    /// <summary>
    /// Handles four attributes, one sent to b and three to c, and then the element's children of
    /// two names in namespace entry 407, passing each child to gv. Children are not wrapped in a
    /// sequence; gv receives the child navigator directly.
    /// </summary>
    private static void er(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator navigator1 = default(XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, context);
        // Name 488 goes to b, while 455 and 456 below go to c, the same routing those two names
        // get in ep.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(488), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator navigator2 = default(XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, context);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(455), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator navigator3 = default(XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, context);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(456), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator navigator4 = default(XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, context);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(489), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        c(runtime4, sequence4);
        // ElementContentIterator is a struct; the default instance becomes usable only after
        // Create binds it to context and a name.
        ElementContentIterator firstChildren = default(ElementContentIterator);
        // Matches child elements of context whose local name is entry 490 and whose namespace is
        // entry 407, which is a different namespace entry from the one used for attributes. Other
        // children, text and attributes are passed over.
        firstChildren.Create(context, runtime.GetAtomizedName(490), runtime.GetAtomizedName(407));
        // Each matching child goes to gv in document order. With no matching child the loop body
        // never runs and gv is not called.
        while (firstChildren.MoveNext()) {
            gv(runtime, firstChildren.Current);
        }
        // This is a second, separate pass: every child named 491 is handled only after all
        // children named 490, even where the two kinds alternate in the document. Merging the two
        // loops would change that order.
        ElementContentIterator secondChildren = default(ElementContentIterator);
        secondChildren.Create(context, runtime.GetAtomizedName(491), runtime.GetAtomizedName(407));
        while (secondChildren.MoveNext()) {
            gv(runtime, secondChildren.Current);
        }
    }
        
    /// <summary>
    /// Passes two attributes, 492 and then 493, each to b as a one-item or empty sequence. No child
    /// elements are visited.
    /// </summary>
    private static void es(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator navigator1 = default(XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, context);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(492), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator navigator2 = default(XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, context);
        // A missing 492 does not affect this lookup; b is still called for 493 even when both
        // attributes are absent.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(493), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
    }
    
    /// <summary>
    /// Passes four attributes of the context element to b, then visits each child named 498 and
    /// passes three attributes of that child to b as well. Every helper call in this method goes to
    /// b; none goes to c.
    /// </summary>
    private static void et(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator navigator1 = default(XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, context);
        // All four parent-level attributes are handled before any child is visited, so b sees them
        // ahead of every child attribute.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(494), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator navigator2 = default(XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, context);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(495), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator navigator3 = default(XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, context);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(496), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator navigator4 = default(XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, context);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(497), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        b(runtime4, sequence4);
        // Only children named 498 in namespace entry 407 directly under context are visited, not
        // deeper descendants.
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(context, runtime.GetAtomizedName(498), runtime.GetAtomizedName(407));
        // These sequences and navigators are declared outside the loop so that each iteration
        // passes them back in. On the first child, CreateOrReuse and SyncToNavigator receive null.
        // On later children they receive the objects left by the previous pass.
        XmlQueryNodeSequence childSequence1 = default(XmlQueryNodeSequence);
        XPathNavigator childNavigator1 = default(XPathNavigator);
        XmlQueryNodeSequence childSequence2 = default(XmlQueryNodeSequence);
        XPathNavigator childNavigator2 = default(XPathNavigator);
        XmlQueryNodeSequence childSequence3 = default(XmlQueryNodeSequence);
        XPathNavigator childNavigator3 = default(XPathNavigator);
        while (children.MoveNext()) {
            XmlQueryRuntime childRuntime1 = runtime;
            // CreateOrReuse clears the previous child's sequence before the lookup, so a child
            // lacking attribute 499 yields an empty sequence rather than the previous child's
            // attribute. A sequence that b still held after returning would be emptied and
            // refilled on the next child.
            childSequence1 = XmlQueryNodeSequence.CreateOrReuse(childSequence1);
            XmlQueryNodeSequence childTarget1 = childSequence1;
            // The navigator is synced to the current child, not to context, so the lookups below
            // read the child's attributes. children.Current stays on the child because only this
            // navigator moves.
            childNavigator1 = SyncToNavigator(childNavigator1, children.Current);
            if (childNavigator1.MoveToAttribute(runtime.GetAtomizedName(499), runtime.GetAtomizedName(1))) {
                childTarget1.AddClone(childNavigator1);
                childTarget1 = childSequence1;
            }
            // Each child produces exactly three calls to b, one for each name 499, 500 and 501,
            // whether or not the attributes exist. For example, two children yield six calls after
            // the four parent-level calls, ten in total.
            b(childRuntime1, childSequence1);
            XmlQueryRuntime childRuntime2 = runtime;
            childSequence2 = XmlQueryNodeSequence.CreateOrReuse(childSequence2);
            XmlQueryNodeSequence childTarget2 = childSequence2;
            childNavigator2 = SyncToNavigator(childNavigator2, children.Current);
            if (childNavigator2.MoveToAttribute(runtime.GetAtomizedName(500), runtime.GetAtomizedName(1))) {
                childTarget2.AddClone(childNavigator2);
                childTarget2 = childSequence2;
            }
            b(childRuntime2, childSequence2);
            XmlQueryRuntime childRuntime3 = runtime;
            childSequence3 = XmlQueryNodeSequence.CreateOrReuse(childSequence3);
            XmlQueryNodeSequence childTarget3 = childSequence3;
            childNavigator3 = SyncToNavigator(childNavigator3, children.Current);
            if (childNavigator3.MoveToAttribute(runtime.GetAtomizedName(501), runtime.GetAtomizedName(1))) {
                childTarget3.AddClone(childNavigator3);
                childTarget3 = childSequence3;
            }
            // This handles the child's third attribute. When b returns, MoveNext moves to the next
            // child named 498, and the loop ends when no more remain.
            b(childRuntime3, childSequence3);
        }
    }
}
