/*
 * Reads a fixed list of attributes from the current node, one at a time and in a set order, and
 * passes each to a helper as a node sequence. Each block gets an atomized local name from the
 * runtime by index and pairs it with the namespace at index 1, as every attribute lookup here
 * does. It tries to move a navigator onto that attribute and clones it into a fresh sequence only
 * when the attribute exists, so the sequence holds zero or one node. That sequence then goes to b
 * or c, and which helper a given block calls is fixed. The four methods share only the runtime and
 * its name table, and bn also walks child elements and passes each one to fj.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {
    
    /// <summary>
    /// Processes fifteen attributes of current in a fixed order. The first five (name indices 206,
    /// 207, 208, 209, 110) go to b. After that, 210, 190 and 211 go to c, 212 to b, 213 to c, 214
    /// to b, 215, 216 and 217 to c, and 218 to b. So b runs eight times and c seven times per call,
    /// whichever attributes exist, and moving a block changes the order in which the helpers see
    /// the attributes.
    /// </summary>
    private static void bk(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = null;
        // A null argument gives CreateOrReuse nothing to reuse, so each block works on its own
        // new, empty sequence, held in its own local, and no sequence is carried from one block to
        // the next.
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence builder1 = sequence1;
        XPathNavigator navigator1 = null;
        // Each block starts again from current through SyncToNavigator, using a navigator variable
        // of its own rather than the previous block's.
        navigator1 = SyncToNavigator(navigator1, current);
        // MoveToAttribute matches on both local name and namespace and returns false without
        // moving when no such attribute exists, so an attribute with the same local name in a
        // different namespace is not picked up.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(206), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position, so the node kept in the sequence
            // stays on the attribute. When the attribute is missing this step is skipped and the
            // sequence stays empty.
            builder1.AddClone(navigator1);
            builder1 = sequence1;
        }
        // b is called whether or not the attribute was found. Example: if current has the
        // attribute with name index 206 but not the one with 207, this call gets a one-node
        // sequence and the next call gets an empty one.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence builder2 = sequence2;
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        // Apart from the name index and the helper called, every block has the same shape, so
        // adding an attribute means copying a whole block with fresh variables, placed where its
        // turn in the order should fall.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(207), runtime.GetAtomizedName(1))) {
            builder2.AddClone(navigator2);
            builder2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = null;
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence builder3 = sequence3;
        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1))) {
            builder3.AddClone(navigator3);
            builder3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence builder4 = sequence4;
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1))) {
            builder4.AddClone(navigator4);
            builder4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = null;
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence builder5 = sequence5;
        XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, current);
        // Name index 110 is also read by bl and bm, and in all three methods it is handed to b.
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1))) {
            builder5.AddClone(navigator5);
            builder5 = sequence5;
        }
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence builder6 = sequence6;
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1))) {
            builder6.AddClone(navigator6);
            builder6 = sequence6;
        }
        // This is the first block in bk that passes its sequence to c instead of b. The lookup
        // itself is the same as in the blocks above.
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = null;
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence builder7 = sequence7;
        XPathNavigator navigator7 = null;
        navigator7 = SyncToNavigator(navigator7, current);
        // Apart from 110, index 190 is the only name in bk outside the run 206 to 218. It goes to
        // c here and also in bm.
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
            builder7.AddClone(navigator7);
            builder7 = sequence7;
        }
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = null;
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence builder8 = sequence8;
        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, current);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
            builder8.AddClone(navigator8);
            builder8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = null;
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence builder9 = sequence9;
        XPathNavigator navigator9 = null;
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1))) {
            builder9.AddClone(navigator9);
            builder9 = sequence9;
        }
        b(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = null;
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence builder10 = sequence10;
        XPathNavigator navigator10 = null;
        navigator10 = SyncToNavigator(navigator10, current);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1))) {
            builder10.AddClone(navigator10);
            builder10 = sequence10;
        }
        c(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = null;
        sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
        XmlQueryNodeSequence builder11 = sequence11;
        XPathNavigator navigator11 = null;
        navigator11 = SyncToNavigator(navigator11, current);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1))) {
            builder11.AddClone(navigator11);
            builder11 = sequence11;
        }
        b(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = null;
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence builder12 = sequence12;
        XPathNavigator navigator12 = null;
        navigator12 = SyncToNavigator(navigator12, current);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1))) {
            builder12.AddClone(navigator12);
            builder12 = sequence12;
        }
        // From 215 through 217, bk calls c, while bm passes the same three names to b. A change to
        // one method is not mirrored in the other.
        c(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = null;
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence builder13 = sequence13;
        XPathNavigator navigator13 = null;
        navigator13 = SyncToNavigator(navigator13, current);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1))) {
            builder13.AddClone(navigator13);
            builder13 = sequence13;
        }
        c(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = null;
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence builder14 = sequence14;
        XPathNavigator navigator14 = null;
        navigator14 = SyncToNavigator(navigator14, current);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1))) {
            builder14.AddClone(navigator14);
            builder14 = sequence14;
        }
        c(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = null;
        sequence15 = XmlQueryNodeSequence.CreateOrReuse(sequence15);
        XmlQueryNodeSequence builder15 = sequence15;
        XPathNavigator navigator15 = null;
        navigator15 = SyncToNavigator(navigator15, current);
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(218), runtime.GetAtomizedName(1))) {
            builder15.AddClone(navigator15);
            builder15 = sequence15;
        }
        // Index 218 is the last attribute in both bk and bm, and both pass it to b.
        b(runtime15, sequence15);
    }
    
    /// <summary>
    /// Reads four attributes with name indices 110, 210, 212 and 174, calling b, c, b, c in turn.
    /// The first three use the same helper as in bk and bm, and among these four methods 174 is
    /// read only here.
    /// </summary>
    private static void bl(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = null;
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence builder1 = sequence1;
        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1))) {
            builder1.AddClone(navigator1);
            builder1 = sequence1;
        }
        // As in bk, this call happens even when the attribute is absent. In that case b receives
        // an empty sequence.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence builder2 = sequence2;
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1))) {
            builder2.AddClone(navigator2);
            builder2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = null;
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence builder3 = sequence3;
        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1))) {
            builder3.AddClone(navigator3);
            builder3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence builder4 = sequence4;
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(174), runtime.GetAtomizedName(1))) {
            builder4.AddClone(navigator4);
            builder4 = sequence4;
        }
        // bl ends after this call. Unlike bn, it visits no child elements.
        c(runtime4, sequence4);
    }
    
    /// <summary>
    /// Follows bk for its first eleven lookups, with the same name and the same helper in each (206
    /// through 214). It then inserts 219 after 214, and every lookup from 219 to the end goes to b.
    /// In total b runs twelve times and c four times per call.
    /// </summary>
    private static void bm(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = null;
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence builder1 = sequence1;
        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(206), runtime.GetAtomizedName(1))) {
            builder1.AddClone(navigator1);
            builder1 = sequence1;
        }
        // Every block runs its helper call, so the number of helper calls depends only on this
        // method's layout and not on which attributes current has.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence builder2 = sequence2;
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(207), runtime.GetAtomizedName(1))) {
            builder2.AddClone(navigator2);
            builder2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = null;
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence builder3 = sequence3;
        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1))) {
            builder3.AddClone(navigator3);
            builder3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence builder4 = sequence4;
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1))) {
            builder4.AddClone(navigator4);
            builder4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = null;
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence builder5 = sequence5;
        XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1))) {
            builder5.AddClone(navigator5);
            builder5 = sequence5;
        }
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence builder6 = sequence6;
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1))) {
            builder6.AddClone(navigator6);
            builder6 = sequence6;
        }
        // The four blocks in bm that call c read the same names that reach c among bk's first ten
        // blocks: 210, 190, 211 and 213.
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = null;
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence builder7 = sequence7;
        XPathNavigator navigator7 = null;
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
            builder7.AddClone(navigator7);
            builder7 = sequence7;
        }
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = null;
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence builder8 = sequence8;
        XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, current);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
            builder8.AddClone(navigator8);
            builder8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = null;
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence builder9 = sequence9;
        XPathNavigator navigator9 = null;
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1))) {
            builder9.AddClone(navigator9);
            builder9 = sequence9;
        }
        b(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = null;
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence builder10 = sequence10;
        XPathNavigator navigator10 = null;
        navigator10 = SyncToNavigator(navigator10, current);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1))) {
            builder10.AddClone(navigator10);
            builder10 = sequence10;
        }
        c(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = null;
        sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
        XmlQueryNodeSequence builder11 = sequence11;
        XPathNavigator navigator11 = null;
        navigator11 = SyncToNavigator(navigator11, current);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1))) {
            builder11.AddClone(navigator11);
            builder11 = sequence11;
        }
        b(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = null;
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence builder12 = sequence12;
        XPathNavigator navigator12 = null;
        navigator12 = SyncToNavigator(navigator12, current);
        // Index 219 is read only by bm. It sits between 214 and 215, so it is processed before the
        // run from 215 to 218.
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(219), runtime.GetAtomizedName(1))) {
            builder12.AddClone(navigator12);
            builder12 = sequence12;
        }
        b(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = null;
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence builder13 = sequence13;
        XPathNavigator navigator13 = null;
        navigator13 = SyncToNavigator(navigator13, current);
        // This name reaches b here, whereas bk sends it to c. The blocks for 216 and 217 below
        // differ from bk in the same way.
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1))) {
            builder13.AddClone(navigator13);
            builder13 = sequence13;
        }
        b(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = null;
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence builder14 = sequence14;
        XPathNavigator navigator14 = null;
        navigator14 = SyncToNavigator(navigator14, current);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1))) {
            builder14.AddClone(navigator14);
            builder14 = sequence14;
        }
        b(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = null;
        sequence15 = XmlQueryNodeSequence.CreateOrReuse(sequence15);
        XmlQueryNodeSequence builder15 = sequence15;
        XPathNavigator navigator15 = null;
        navigator15 = SyncToNavigator(navigator15, current);
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1))) {
            builder15.AddClone(navigator15);
            builder15 = sequence15;
        }
        b(runtime15, sequence15);
        XmlQueryRuntime runtime16 = runtime;
        XmlQueryNodeSequence sequence16 = null;
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence builder16 = sequence16;
        XPathNavigator navigator16 = null;
        navigator16 = SyncToNavigator(navigator16, current);
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(218), runtime.GetAtomizedName(1))) {
            builder16.AddClone(navigator16);
            builder16 = sequence16;
        }
        // This is the final helper call of bm. Control returns to the caller right after it.
        b(runtime16, sequence16);
    }
    
    /// <summary>
    /// Reads three attributes with name indices 34, 220 and 221, passing each to b. It then visits
    /// child elements of current in two passes and hands each match to fj. Both passes use
    /// namespace index 223 instead of the index 1 used for the attribute lookups.
    /// </summary>
    private static void bn(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = null;
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence builder1 = sequence1;
        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        // This uses the same zero-or-one-node pattern as the other methods. Only the names differ.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            builder1.AddClone(navigator1);
            builder1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence builder2 = sequence2;
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(220), runtime.GetAtomizedName(1))) {
            builder2.AddClone(navigator2);
            builder2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = null;
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence builder3 = sequence3;
        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(221), runtime.GetAtomizedName(1))) {
            builder3.AddClone(navigator3);
            builder3 = sequence3;
        }
        b(runtime3, sequence3);
        // ElementContentIterator is a struct, so it starts from its default value and is set up by
        // Create before MoveNext is called.
        ElementContentIterator firstElements = default(ElementContentIterator);
        // Create limits the iteration to child elements of current whose local name and namespace
        // match the two atomized names. Other children, text and attributes are not returned.
        firstElements.Create(current, runtime.GetAtomizedName(222), runtime.GetAtomizedName(223));
        // MoveNext returns false once no further matching child exists. A node without such
        // children makes this loop run zero times, and fj is not called.
        while (firstElements.MoveNext()) {
            // fj receives the iterator's current navigator once for each matching child, in
            // document order within this pass.
            fj(runtime, firstElements.Current);
        }
        // A second, separate pass for name index 192 starts only after the first finishes.
        // Example: children named by 192, 222, 192 in that order lead to fj on the 222 child first
        // and then on both 192 children. The call order follows the passes, not the document.
        ElementContentIterator secondElements = default(ElementContentIterator);
        secondElements.Create(current, runtime.GetAtomizedName(192), runtime.GetAtomizedName(223));
        // Children whose name matches neither 222 nor 192 in namespace 223 never reach fj.
        while (secondElements.MoveNext()) {
            fj(runtime, secondElements.Current);
        }
    }
}
