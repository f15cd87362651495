    /*
     * Walks the element handed to each method and passes selected attributes and child elements,
     * in a fixed order, to the helpers b, c, gv and go; the only text these methods write
     * themselves is fw's literal separators. Each attribute step builds a node sequence holding a
     * clone of one named attribute, or nothing when it is absent, and passes that sequence on
     * either way. Child elements are picked by local name and namespace atom through
     * ElementContentIterator and handed to gv, or in fs run through a nested attribute walk. Every
     * name comes from runtime.GetAtomizedName by index, so each index must match the runtime's
     * name table.
     */
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;
    using System.Xml;
    using System.Xml.Schema;
    using System.IO;
    using System.Xml.Xsl;

    public static partial class cadenaoriginal_3_3
    {
        /// <summary>
        /// Handles one context element by visiting twelve of its attributes in a fixed order. Four
        /// of them (atoms 453, 454, 477, 480) go to b and the other eight go to c. The order of the
        /// blocks, not the atom numbers, decides the order of the calls: atom 476 is visited before
        /// 455 and 456. Reordering blocks or swapping a b for a c changes what b and c receive and
        /// in what order.
        /// </summary>
        private static void fp(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            XmlQueryRuntime runtime1 = runtime;
            XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
            // With a null argument CreateOrReuse returns a new empty sequence, so each block here
            // starts from an empty list.
            sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
            XmlQueryNodeSequence tail1 = sequence1;
            XPathNavigator attribute1 = default(XPathNavigator);
            // MoveToAttribute is applied to the navigator returned by SyncToNavigator, not to the
            // caller's navigator directly.
            attribute1 = SyncToNavigator(attribute1, navigator);
            // The attribute is matched by local name atom 453 and namespace atom 1. Every
            // attribute lookup in these methods uses the same namespace atom 1, so only attributes
            // in that one namespace are ever found.
            if (attribute1.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1)))
            {
                // AddClone stores a copy of the navigator's position, so later moves of attribute1
                // do not change the node held in the sequence.
                tail1.AddClone(attribute1);
                tail1 = sequence1;
            }

            // b runs whether or not the attribute was found. For an element without atom 453,
            // sequence1 is still empty at this point and b receives an empty sequence, so absence
            // is handled inside b rather than here.
            b(runtime1, sequence1);
            XmlQueryRuntime runtime2 = runtime;
            XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
            sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
            XmlQueryNodeSequence tail2 = sequence2;
            XPathNavigator attribute2 = default(XPathNavigator);
            attribute2 = SyncToNavigator(attribute2, navigator);
            // Same pattern as the first block, for atom 454; a fresh sequence and navigator per
            // block keep the results of one attribute from leaking into the next.
            if (attribute2.MoveToAttribute(runtime.GetAtomizedName(454), runtime.GetAtomizedName(1)))
            {
                tail2.AddClone(attribute2);
                tail2 = sequence2;
            }

            b(runtime2, sequence2);
            XmlQueryRuntime runtime3 = runtime;
            XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
            sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
            XmlQueryNodeSequence tail3 = sequence3;
            XPathNavigator attribute3 = default(XPathNavigator);
            attribute3 = SyncToNavigator(attribute3, navigator);
            // Atom 476 is looked up before 455 and 456, so its c call happens first even though
            // its index is higher.
            if (attribute3.MoveToAttribute(runtime.GetAtomizedName(476), runtime.GetAtomizedName(1)))
            {
                tail3.AddClone(attribute3);
                tail3 = sequence3;
            }

            // The first c call in this method; c receives a sequence of zero or one attribute
            // node, just as b does.
            c(runtime3, sequence3);
            XmlQueryRuntime runtime4 = runtime;
            XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
            sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
            XmlQueryNodeSequence tail4 = sequence4;
            XPathNavigator attribute4 = default(XPathNavigator);
            attribute4 = SyncToNavigator(attribute4, navigator);
            if (attribute4.MoveToAttribute(runtime.GetAtomizedName(455), runtime.GetAtomizedName(1)))
            {
                tail4.AddClone(attribute4);
                tail4 = sequence4;
            }

            c(runtime4, sequence4);
            XmlQueryRuntime runtime5 = runtime;
            XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
            sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
            XmlQueryNodeSequence tail5 = sequence5;
            XPathNavigator attribute5 = default(XPathNavigator);
            attribute5 = SyncToNavigator(attribute5, navigator);
            if (attribute5.MoveToAttribute(runtime.GetAtomizedName(456), runtime.GetAtomizedName(1)))
            {
                tail5.AddClone(attribute5);
                tail5 = sequence5;
            }

            c(runtime5, sequence5);
            XmlQueryRuntime runtime6 = runtime;
            XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
            sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
            XmlQueryNodeSequence tail6 = sequence6;
            XPathNavigator attribute6 = default(XPathNavigator);
            attribute6 = SyncToNavigator(attribute6, navigator);
            // Atom 477 is handled by b, between c calls for 456 and 478, so b and c calls
            // interleave rather than being grouped.
            if (attribute6.MoveToAttribute(runtime.GetAtomizedName(477), runtime.GetAtomizedName(1)))
            {
                tail6.AddClone(attribute6);
                tail6 = sequence6;
            }

            b(runtime6, sequence6);
            XmlQueryRuntime runtime7 = runtime;
            XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
            sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
            XmlQueryNodeSequence tail7 = sequence7;
            XPathNavigator attribute7 = default(XPathNavigator);
            attribute7 = SyncToNavigator(attribute7, navigator);
            if (attribute7.MoveToAttribute(runtime.GetAtomizedName(478), runtime.GetAtomizedName(1)))
            {
                tail7.AddClone(attribute7);
                tail7 = sequence7;
            }

            c(runtime7, sequence7);
            XmlQueryRuntime runtime8 = runtime;
            XmlQueryNodeSequence sequence8 = default(XmlQueryNodeSequence);
            sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
            XmlQueryNodeSequence tail8 = sequence8;
            XPathNavigator attribute8 = default(XPathNavigator);
            attribute8 = SyncToNavigator(attribute8, navigator);
            // Atom 480 goes to b; index 479 is not looked up here, and the next block jumps to
            // 484.
            if (attribute8.MoveToAttribute(runtime.GetAtomizedName(480), runtime.GetAtomizedName(1)))
            {
                tail8.AddClone(attribute8);
                tail8 = sequence8;
            }

            b(runtime8, sequence8);
            XmlQueryRuntime runtime9 = runtime;
            XmlQueryNodeSequence sequence9 = default(XmlQueryNodeSequence);
            sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
            XmlQueryNodeSequence tail9 = sequence9;
            XPathNavigator attribute9 = default(XPathNavigator);
            attribute9 = SyncToNavigator(attribute9, navigator);
            if (attribute9.MoveToAttribute(runtime.GetAtomizedName(484), runtime.GetAtomizedName(1)))
            {
                tail9.AddClone(attribute9);
                tail9 = sequence9;
            }

            c(runtime9, sequence9);
            XmlQueryRuntime runtime10 = runtime;
            XmlQueryNodeSequence sequence10 = default(XmlQueryNodeSequence);
            sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
            XmlQueryNodeSequence tail10 = sequence10;
            XPathNavigator attribute10 = default(XPathNavigator);
            attribute10 = SyncToNavigator(attribute10, navigator);
            if (attribute10.MoveToAttribute(runtime.GetAtomizedName(485), runtime.GetAtomizedName(1)))
            {
                tail10.AddClone(attribute10);
                tail10 = sequence10;
            }

            c(runtime10, sequence10);
            XmlQueryRuntime runtime11 = runtime;
            XmlQueryNodeSequence sequence11 = default(XmlQueryNodeSequence);
            sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
            XmlQueryNodeSequence tail11 = sequence11;
            XPathNavigator attribute11 = default(XPathNavigator);
            attribute11 = SyncToNavigator(attribute11, navigator);
            if (attribute11.MoveToAttribute(runtime.GetAtomizedName(486), runtime.GetAtomizedName(1)))
            {
                tail11.AddClone(attribute11);
                tail11 = sequence11;
            }

            c(runtime11, sequence11);
            XmlQueryRuntime runtime12 = runtime;
            XmlQueryNodeSequence sequence12 = default(XmlQueryNodeSequence);
            sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
            XmlQueryNodeSequence tail12 = sequence12;
            XPathNavigator attribute12 = default(XPathNavigator);
            attribute12 = SyncToNavigator(attribute12, navigator);
            if (attribute12.MoveToAttribute(runtime.GetAtomizedName(487), runtime.GetAtomizedName(1)))
            {
                tail12.AddClone(attribute12);
                tail12 = sequence12;
            }

            // The last of the eight c calls; nothing follows, so fp visits no child elements of
            // the context node.
            c(runtime12, sequence12);
        }

        /// <summary>
        /// Visits four attributes (atoms 488 and 545 to b, 455 and 456 to c) and then two groups of
        /// child elements. Atoms 455 and 456 are also used by fp and reach c there as well.
        /// </summary>
        private static void fq(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            XmlQueryRuntime runtime1 = runtime;
            XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
            sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
            XmlQueryNodeSequence tail1 = sequence1;
            XPathNavigator attribute1 = default(XPathNavigator);
            attribute1 = SyncToNavigator(attribute1, navigator);
            if (attribute1.MoveToAttribute(runtime.GetAtomizedName(488), runtime.GetAtomizedName(1)))
            {
                tail1.AddClone(attribute1);
                tail1 = sequence1;
            }

            b(runtime1, sequence1);
            XmlQueryRuntime runtime2 = runtime;
            XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
            sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
            XmlQueryNodeSequence tail2 = sequence2;
            XPathNavigator attribute2 = default(XPathNavigator);
            attribute2 = SyncToNavigator(attribute2, navigator);
            if (attribute2.MoveToAttribute(runtime.GetAtomizedName(545), runtime.GetAtomizedName(1)))
            {
                tail2.AddClone(attribute2);
                tail2 = sequence2;
            }

            b(runtime2, sequence2);
            XmlQueryRuntime runtime3 = runtime;
            XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
            sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
            XmlQueryNodeSequence tail3 = sequence3;
            XPathNavigator attribute3 = default(XPathNavigator);
            attribute3 = SyncToNavigator(attribute3, navigator);
            if (attribute3.MoveToAttribute(runtime.GetAtomizedName(455), runtime.GetAtomizedName(1)))
            {
                tail3.AddClone(attribute3);
                tail3 = sequence3;
            }

            c(runtime3, sequence3);
            XmlQueryRuntime runtime4 = runtime;
            XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
            sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
            XmlQueryNodeSequence tail4 = sequence4;
            XPathNavigator attribute4 = default(XPathNavigator);
            attribute4 = SyncToNavigator(attribute4, navigator);
            if (attribute4.MoveToAttribute(runtime.GetAtomizedName(456), runtime.GetAtomizedName(1)))
            {
                tail4.AddClone(attribute4);
                tail4 = sequence4;
            }

            c(runtime4, sequence4);
            ElementContentIterator children1 = default(ElementContentIterator);
            // Selects child elements of the context node whose local name is atom 490 and
            // namespace is atom 525; every match is passed to gv in document order.
            children1.Create(navigator, runtime.GetAtomizedName(490), runtime.GetAtomizedName(525));
            while (children1.MoveNext())
            {
                gv(runtime, children1.Current);
            }

            ElementContentIterator children2 = default(ElementContentIterator);
            // A second, separate pass over the children for atom 491. All 490 children are
            // processed before any 491 child, even when the two kinds are interleaved in the
            // document; with two 490 children and one 491 child between them, gv sees 490, 490,
            // 491.
            children2.Create(navigator, runtime.GetAtomizedName(491), runtime.GetAtomizedName(525));
            while (children2.MoveNext())
            {
                gv(runtime, children2.Current);
            }
        }

        /// <summary>
        /// Visits two attributes of the context element, atoms 492 and 493, and passes each
        /// resulting sequence, empty or holding one node, to b in that order.
        /// </summary>
        private static void fr(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            XmlQueryRuntime runtime1 = runtime;
            XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
            sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
            XmlQueryNodeSequence tail1 = sequence1;
            XPathNavigator attribute1 = default(XPathNavigator);
            attribute1 = SyncToNavigator(attribute1, navigator);
            if (attribute1.MoveToAttribute(runtime.GetAtomizedName(492), runtime.GetAtomizedName(1)))
            {
                tail1.AddClone(attribute1);
                tail1 = sequence1;
            }

            b(runtime1, sequence1);
            XmlQueryRuntime runtime2 = runtime;
            XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
            sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
            XmlQueryNodeSequence tail2 = sequence2;
            XPathNavigator attribute2 = default(XPathNavigator);
            attribute2 = SyncToNavigator(attribute2, navigator);
            if (attribute2.MoveToAttribute(runtime.GetAtomizedName(493), runtime.GetAtomizedName(1)))
            {
                tail2.AddClone(attribute2);
                tail2 = sequence2;
            }

            b(runtime2, sequence2);
        }

        /// <summary>
        /// Visits four attributes of the context element (atoms 494 to 497), each sent to b, then
        /// walks every child element named by atom 498 and sends three of its attributes to b. With
        /// two such children, b is called 4 + 2 × 3 = 10 times in all.
        /// </summary>
        private static void fs(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            XmlQueryRuntime runtime1 = runtime;
            XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
            sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
            XmlQueryNodeSequence tail1 = sequence1;
            XPathNavigator attribute1 = default(XPathNavigator);
            attribute1 = SyncToNavigator(attribute1, navigator);
            if (attribute1.MoveToAttribute(runtime.GetAtomizedName(494), runtime.GetAtomizedName(1)))
            {
                tail1.AddClone(attribute1);
                tail1 = sequence1;
            }

            b(runtime1, sequence1);
            XmlQueryRuntime runtime2 = runtime;
            XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
            sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
            XmlQueryNodeSequence tail2 = sequence2;
            XPathNavigator attribute2 = default(XPathNavigator);
            attribute2 = SyncToNavigator(attribute2, navigator);
            if (attribute2.MoveToAttribute(runtime.GetAtomizedName(495), runtime.GetAtomizedName(1)))
            {
                tail2.AddClone(attribute2);
                tail2 = sequence2;
            }

            b(runtime2, sequence2);
            XmlQueryRuntime runtime3 = runtime;
            XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
            sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
            XmlQueryNodeSequence tail3 = sequence3;
            XPathNavigator attribute3 = default(XPathNavigator);
            attribute3 = SyncToNavigator(attribute3, navigator);
            if (attribute3.MoveToAttribute(runtime.GetAtomizedName(496), runtime.GetAtomizedName(1)))
            {
                tail3.AddClone(attribute3);
                tail3 = sequence3;
            }

            b(runtime3, sequence3);
            XmlQueryRuntime runtime4 = runtime;
            XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
            sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
            XmlQueryNodeSequence tail4 = sequence4;
            XPathNavigator attribute4 = default(XPathNavigator);
            attribute4 = SyncToNavigator(attribute4, navigator);
            if (attribute4.MoveToAttribute(runtime.GetAtomizedName(497), runtime.GetAtomizedName(1)))
            {
                tail4.AddClone(attribute4);
                tail4 = sequence4;
            }

            b(runtime4, sequence4);
            ElementContentIterator children = default(ElementContentIterator);
            // Children are matched on local name atom 498 and namespace atom 525, the same
            // namespace atom used for child elements in every method here.
            children.Create(navigator, runtime.GetAtomizedName(498), runtime.GetAtomizedName(525));
            // These sequences and navigators are declared outside the loop so that each iteration
            // can hand them back to CreateOrReuse and SyncToNavigator instead of starting from
            // null every time.
            XmlQueryNodeSequence childSequence1 = default(XmlQueryNodeSequence);
            XPathNavigator childAttribute1 = default(XPathNavigator);
            XmlQueryNodeSequence childSequence2 = default(XmlQueryNodeSequence);
            XPathNavigator childAttribute2 = default(XPathNavigator);
            XmlQueryNodeSequence childSequence3 = default(XmlQueryNodeSequence);
            XPathNavigator childAttribute3 = default(XPathNavigator);
            // For each matching child the three attributes are visited in the order 499, 500, 501,
            // and all three b calls for one child finish before the next child is read.
            while (children.MoveNext())
            {
                XmlQueryRuntime childRuntime1 = runtime;
                // From the second iteration on, CreateOrReuse receives the sequence from the
                // previous child and clears it, so a node found on an earlier child is not passed
                // to b again.
                childSequence1 = XmlQueryNodeSequence.CreateOrReuse(childSequence1);
                XmlQueryNodeSequence childTail1 = childSequence1;
                // Synced to children.Current, so the attribute lookup runs on the current child
                // element, not on the element passed to fs.
                childAttribute1 = SyncToNavigator(childAttribute1, children.Current);
                if (childAttribute1.MoveToAttribute(runtime.GetAtomizedName(499), runtime.GetAtomizedName(1)))
                {
                    childTail1.AddClone(childAttribute1);
                    childTail1 = childSequence1;
                }

                // As with the top-level attributes, b is called even when the child lacks the
                // attribute, with an empty sequence.
                b(childRuntime1, childSequence1);
                XmlQueryRuntime childRuntime2 = runtime;
                childSequence2 = XmlQueryNodeSequence.CreateOrReuse(childSequence2);
                XmlQueryNodeSequence childTail2 = childSequence2;
                childAttribute2 = SyncToNavigator(childAttribute2, children.Current);
                if (childAttribute2.MoveToAttribute(runtime.GetAtomizedName(500), runtime.GetAtomizedName(1)))
                {
                    childTail2.AddClone(childAttribute2);
                    childTail2 = childSequence2;
                }

                b(childRuntime2, childSequence2);
                XmlQueryRuntime childRuntime3 = runtime;
                childSequence3 = XmlQueryNodeSequence.CreateOrReuse(childSequence3);
                XmlQueryNodeSequence childTail3 = childSequence3;
                childAttribute3 = SyncToNavigator(childAttribute3, children.Current);
                if (childAttribute3.MoveToAttribute(runtime.GetAtomizedName(501), runtime.GetAtomizedName(1)))
                {
                    childTail3.AddClone(childAttribute3);
                    childTail3 = childSequence3;
                }

                b(childRuntime3, childSequence3);
            }
        }

        /// <summary>
        /// Passes every child element of the context node named by atom 546 in namespace atom 525
        /// to gv, in document order. No attributes are visited; a context element with no such
        /// children produces no calls.
        /// </summary>
        private static void ft(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(navigator, runtime.GetAtomizedName(546), runtime.GetAtomizedName(525));
            while (children.MoveNext())
            {
                gv(runtime, children.Current);
            }
        }

        /// <summary>
        /// Visits six attributes of the context element (atom 547 to b, then 548, 508, 549, 550 and
        /// 551 to c), then the children named by atom 552, and finally calls go on the same context
        /// node.
        /// </summary>
        private static void fu(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            XmlQueryRuntime runtime1 = runtime;
            XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
            sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
            XmlQueryNodeSequence tail1 = sequence1;
            XPathNavigator attribute1 = default(XPathNavigator);
            attribute1 = SyncToNavigator(attribute1, navigator);
            if (attribute1.MoveToAttribute(runtime.GetAtomizedName(547), runtime.GetAtomizedName(1)))
            {
                tail1.AddClone(attribute1);
                tail1 = sequence1;
            }

            b(runtime1, sequence1);
            XmlQueryRuntime runtime2 = runtime;
            XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
            sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
            XmlQueryNodeSequence tail2 = sequence2;
            XPathNavigator attribute2 = default(XPathNavigator);
            attribute2 = SyncToNavigator(attribute2, navigator);
            if (attribute2.MoveToAttribute(runtime.GetAtomizedName(548), runtime.GetAtomizedName(1)))
            {
                tail2.AddClone(attribute2);
                tail2 = sequence2;
            }

            // From here on every attribute goes to c; only the first one in this method goes to b.
            c(runtime2, sequence2);
            XmlQueryRuntime runtime3 = runtime;
            XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
            sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
            XmlQueryNodeSequence tail3 = sequence3;
            XPathNavigator attribute3 = default(XPathNavigator);
            attribute3 = SyncToNavigator(attribute3, navigator);
            // Atom 508 is looked up between 548 and 549, so its call order follows block order
            // rather than index order.
            if (attribute3.MoveToAttribute(runtime.GetAtomizedName(508), runtime.GetAtomizedName(1)))
            {
                tail3.AddClone(attribute3);
                tail3 = sequence3;
            }

            c(runtime3, sequence3);
            XmlQueryRuntime runtime4 = runtime;
            XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
            sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
            XmlQueryNodeSequence tail4 = sequence4;
            XPathNavigator attribute4 = default(XPathNavigator);
            attribute4 = SyncToNavigator(attribute4, navigator);
            if (attribute4.MoveToAttribute(runtime.GetAtomizedName(549), runtime.GetAtomizedName(1)))
            {
                tail4.AddClone(attribute4);
                tail4 = sequence4;
            }

            c(runtime4, sequence4);
            XmlQueryRuntime runtime5 = runtime;
            XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
            sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
            XmlQueryNodeSequence tail5 = sequence5;
            XPathNavigator attribute5 = default(XPathNavigator);
            attribute5 = SyncToNavigator(attribute5, navigator);
            if (attribute5.MoveToAttribute(runtime.GetAtomizedName(550), runtime.GetAtomizedName(1)))
            {
                tail5.AddClone(attribute5);
                tail5 = sequence5;
            }

            c(runtime5, sequence5);
            XmlQueryRuntime runtime6 = runtime;
            XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
            sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
            XmlQueryNodeSequence tail6 = sequence6;
            XPathNavigator attribute6 = default(XPathNavigator);
            attribute6 = SyncToNavigator(attribute6, navigator);
            if (attribute6.MoveToAttribute(runtime.GetAtomizedName(551), runtime.GetAtomizedName(1)))
            {
                tail6.AddClone(attribute6);
                tail6 = sequence6;
            }

            c(runtime6, sequence6);
            ElementContentIterator children = default(ElementContentIterator);
            // Each child element named by atom 552 in namespace atom 525 is passed to gv, in
            // document order.
            children.Create(navigator, runtime.GetAtomizedName(552), runtime.GetAtomizedName(525));
            while (children.MoveNext())
            {
                gv(runtime, children.Current);
            }

            // go runs only after all attribute calls and all gv calls for the children have
            // returned, and it receives the original navigator, not a child.
            go(runtime, navigator);
        }

        /// <summary>
        /// Visits a single attribute, atom 553, of the context element and passes the resulting
        /// sequence, empty or holding that attribute, to b.
        /// </summary>
        private static void fv(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            XmlQueryRuntime runtime1 = runtime;
            XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
            sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
            XmlQueryNodeSequence tail1 = sequence1;
            XPathNavigator attribute1 = default(XPathNavigator);
            attribute1 = SyncToNavigator(attribute1, navigator);
            if (attribute1.MoveToAttribute(runtime.GetAtomizedName(553), runtime.GetAtomizedName(1)))
            {
                tail1.AddClone(attribute1);
                tail1 = sequence1;
            }

            b(runtime1, sequence1);
        }

        /// <summary>
        /// Writes a leading "|", then passes to gv each child of the document root named by atom
        /// 554 in namespace atom 555, and closes with "||". The context node only serves to reach
        /// its document; the walk always starts from the root.
        /// </summary>
        private static void fw(XmlQueryRuntime runtime, XPathNavigator navigator)
        {
            XmlQueryOutput output = runtime.Output;
            // Written before any node is visited, so the output starts with "|" even when no
            // matching element exists.
            output.WriteString("|");
            ElementContentIterator children = default(ElementContentIterator);
            XPathNavigator root = default(XPathNavigator);
            // The navigator from SyncToNavigator is the one moved to the root below, leaving
            // navigator itself as the argument it was.
            root = SyncToNavigator(root, navigator);
            root.MoveToRoot();
            // Only direct children of the root are matched, so a matching element nested deeper in
            // the document is not reached by this iterator.
            children.Create(root, runtime.GetAtomizedName(554), runtime.GetAtomizedName(555));
            while (children.MoveNext())
            {
                // Each matching top-level element is handed to gv, which does the rest of the
                // processing for that element.
                gv(runtime, children.Current);
            }

            // Written after all gv calls return; with no matching element under the root, the
            // whole result of fw is "|||".
            output.WriteString("||");
        }
    }
