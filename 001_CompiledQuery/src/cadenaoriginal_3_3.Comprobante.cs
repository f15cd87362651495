public static partial class cadenaoriginal_3_3 {
    /// <summary>
    /// Reads sixteen attributes of the context element `a` in a fixed order. Each one is wrapped in
    /// its own node sequence and passed to either `b` or `c`, eight calls to each. After that, `gk`
    /// is called on the same element. The order of the blocks fixes the order in which `b` and `c`
    /// see the values, so moving, adding or removing a block changes that order for everything
    /// handled afterwards, including `gk`.
    /// </summary>
    private static void fx(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o = s;
        // The variable starts as null, so `CreateOrReuse` hands back a new, empty sequence. If the
        // attribute below is missing, this empty sequence is what `b` receives.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = item;
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        // Navigation happens on `a_A_1`, never on `a`. This leaves `a` on the element, so each
        // later block can start again from the same element.
        a_A_1 = SyncToNavigator(a_A_1, a);
        // The first argument of `MoveToAttribute` is the local name and the second is the
        // namespace URI. Both come from the runtime's atomized-name table by index. Index 1 is the
        // namespace for every attribute lookup here, while the local name changes per block. If
        // the attribute is absent, the navigator does not move and nothing is added.
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
            // `AddClone` stores a copy of the navigator's position. The sequence therefore keeps
            // the attribute even though `a_A_1` is used again later.
            item_A_1.AddClone(a_A_1);
            item_A_1 = item;
        }
        // `b` is called whether or not the attribute was found, so it must cope with an empty
        // sequence.
        b(o, item);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_1 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2_A_1 = item_A_2;
        System.Xml.XPath.XPathNavigator a_A_2 = default(System.Xml.XPath.XPathNavigator);
        a_A_2 = SyncToNavigator(a_A_2, a);
        // Same steps as the block before, with local-name index 253, but the result goes to `c`
        // instead of `b`. Each block picks `b` or `c` by itself, so keep the pairing when copying
        // a block.
        if (a_A_2.MoveToAttribute(s.GetAtomizedName(253), s.GetAtomizedName(1))) {
            item_A_2_A_1.AddClone(a_A_2);
            item_A_2_A_1 = item_A_2;
        }
        // `c` is always called here, even when the attribute at index 253 was missing.
        c(o_A_1, item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_2 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3_A_1 = item_A_3;
        System.Xml.XPath.XPathNavigator a_A_3 = default(System.Xml.XPath.XPathNavigator);
        a_A_3 = SyncToNavigator(a_A_3, a);
        if (a_A_3.MoveToAttribute(s.GetAtomizedName(138), s.GetAtomizedName(1))) {
            item_A_3_A_1.AddClone(a_A_3);
            item_A_3_A_1 = item_A_3;
        }
        // This is the second `c` call in a row (indexes 253 and 138). The calls do not simply
        // alternate between `b` and `c`.
        c(o_A_2, item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_3 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_4_A_1 = item_A_4;
        System.Xml.XPath.XPathNavigator a_A_4 = default(System.Xml.XPath.XPathNavigator);
        a_A_4 = SyncToNavigator(a_A_4, a);
        // Index 11 is a small table index next to the 5xx indexes nearby. The indexes refer to
        // table slots and are not in ascending order, so reading them as a sequence tells nothing
        // about document order.
        if (a_A_4.MoveToAttribute(s.GetAtomizedName(11), s.GetAtomizedName(1))) {
            item_A_4_A_1.AddClone(a_A_4);
            item_A_4_A_1 = item_A_4;
        }
        b(o_A_3, item_A_4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_4 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_5_A_1 = item_A_5;
        System.Xml.XPath.XPathNavigator a_A_5 = default(System.Xml.XPath.XPathNavigator);
        a_A_5 = SyncToNavigator(a_A_5, a);
        if (a_A_5.MoveToAttribute(s.GetAtomizedName(556), s.GetAtomizedName(1))) {
            item_A_5_A_1.AddClone(a_A_5);
            item_A_5_A_1 = item_A_5;
        }
        c(o_A_4, item_A_5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_5 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_6_A_1 = item_A_6;
        System.Xml.XPath.XPathNavigator a_A_6 = default(System.Xml.XPath.XPathNavigator);
        a_A_6 = SyncToNavigator(a_A_6, a);
        if (a_A_6.MoveToAttribute(s.GetAtomizedName(557), s.GetAtomizedName(1))) {
            item_A_6_A_1.AddClone(a_A_6);
            item_A_6_A_1 = item_A_6;
        }
        b(o_A_5, item_A_6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_6 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_7_A_1 = item_A_7;
        System.Xml.XPath.XPathNavigator a_A_7 = default(System.Xml.XPath.XPathNavigator);
        a_A_7 = SyncToNavigator(a_A_7, a);
        if (a_A_7.MoveToAttribute(s.GetAtomizedName(558), s.GetAtomizedName(1))) {
            item_A_7_A_1.AddClone(a_A_7);
            item_A_7_A_1 = item_A_7;
        }
        c(o_A_6, item_A_7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_7 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_8_A_1 = item_A_8;
        System.Xml.XPath.XPathNavigator a_A_8 = default(System.Xml.XPath.XPathNavigator);
        a_A_8 = SyncToNavigator(a_A_8, a);
        // Local-name index 4 goes to `b`. Each block gets a new sequence and navigator variable
        // (the `_A_n` suffix), so nothing carries over from the block before.
        if (a_A_8.MoveToAttribute(s.GetAtomizedName(4), s.GetAtomizedName(1))) {
            item_A_8_A_1.AddClone(a_A_8);
            item_A_8_A_1 = item_A_8;
        }
        b(o_A_7, item_A_8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_8 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_9_A_1 = item_A_9;
        System.Xml.XPath.XPathNavigator a_A_9 = default(System.Xml.XPath.XPathNavigator);
        a_A_9 = SyncToNavigator(a_A_9, a);
        // Index 559 is looked up here and also in `gc`, both times with the result passed to `c`.
        // Changing how one is handled may need the same change in the other.
        if (a_A_9.MoveToAttribute(s.GetAtomizedName(559), s.GetAtomizedName(1))) {
            item_A_9_A_1.AddClone(a_A_9);
            item_A_9_A_1 = item_A_9;
        }
        c(o_A_8, item_A_9);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_9 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_10);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_10_A_1 = item_A_10;
        System.Xml.XPath.XPathNavigator a_A_10 = default(System.Xml.XPath.XPathNavigator);
        a_A_10 = SyncToNavigator(a_A_10, a);
        if (a_A_10.MoveToAttribute(s.GetAtomizedName(446), s.GetAtomizedName(1))) {
            item_A_10_A_1.AddClone(a_A_10);
            item_A_10_A_1 = item_A_10;
        }
        b(o_A_9, item_A_10);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_10 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_11);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_11_A_1 = item_A_11;
        System.Xml.XPath.XPathNavigator a_A_11 = default(System.Xml.XPath.XPathNavigator);
        a_A_11 = SyncToNavigator(a_A_11, a);
        if (a_A_11.MoveToAttribute(s.GetAtomizedName(560), s.GetAtomizedName(1))) {
            item_A_11_A_1.AddClone(a_A_11);
            item_A_11_A_1 = item_A_11;
        }
        c(o_A_10, item_A_11);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_11 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_12 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_12 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_12);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_12_A_1 = item_A_12;
        System.Xml.XPath.XPathNavigator a_A_12 = default(System.Xml.XPath.XPathNavigator);
        a_A_12 = SyncToNavigator(a_A_12, a);
        if (a_A_12.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1))) {
            item_A_12_A_1.AddClone(a_A_12);
            item_A_12_A_1 = item_A_12;
        }
        b(o_A_11, item_A_12);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_12 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_13 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_13);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_13_A_1 = item_A_13;
        System.Xml.XPath.XPathNavigator a_A_13 = default(System.Xml.XPath.XPathNavigator);
        a_A_13 = SyncToNavigator(a_A_13, a);
        if (a_A_13.MoveToAttribute(s.GetAtomizedName(561), s.GetAtomizedName(1))) {
            item_A_13_A_1.AddClone(a_A_13);
            item_A_13_A_1 = item_A_13;
        }
        // Here `b` is called twice in a row (indexes 5 and 561), the only repeat of `b` in this
        // method. The count stays at eight for `b` and eight for `c`.
        b(o_A_12, item_A_13);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_13 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_14 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_14 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_14);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_14_A_1 = item_A_14;
        System.Xml.XPath.XPathNavigator a_A_14 = default(System.Xml.XPath.XPathNavigator);
        a_A_14 = SyncToNavigator(a_A_14, a);
        if (a_A_14.MoveToAttribute(s.GetAtomizedName(562), s.GetAtomizedName(1))) {
            item_A_14_A_1.AddClone(a_A_14);
            item_A_14_A_1 = item_A_14;
        }
        c(o_A_13, item_A_14);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_14 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_15 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_15 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_15);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_15_A_1 = item_A_15;
        System.Xml.XPath.XPathNavigator a_A_15 = default(System.Xml.XPath.XPathNavigator);
        a_A_15 = SyncToNavigator(a_A_15, a);
        if (a_A_15.MoveToAttribute(s.GetAtomizedName(563), s.GetAtomizedName(1))) {
            item_A_15_A_1.AddClone(a_A_15);
            item_A_15_A_1 = item_A_15;
        }
        b(o_A_14, item_A_15);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_15 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_16 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_16 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_16);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_16_A_1 = item_A_16;
        System.Xml.XPath.XPathNavigator a_A_16 = default(System.Xml.XPath.XPathNavigator);
        a_A_16 = SyncToNavigator(a_A_16, a);
        // Last of the sixteen attribute lookups, with local-name index 564, passed to `c`.
        if (a_A_16.MoveToAttribute(s.GetAtomizedName(564), s.GetAtomizedName(1))) {
            item_A_16_A_1.AddClone(a_A_16);
            item_A_16_A_1 = item_A_16;
        }
        c(o_A_15, item_A_16);
        // `gk` runs only after all sixteen attribute sequences have been passed on. It receives
        // the original, unmoved `a`.
        gk(s, a);
    }

    /// <summary>
    /// Passes one attribute of `a` (index 565) to `b`. Then, for each child element of `a` with
    /// local-name index 566 in namespace index 555, it passes that child's attribute 567 to `b`.
    /// Element lookups use namespace index 555 while attribute lookups use index 1. With no
    /// matching children the loop does not run and only the first `b` call happens.
    /// </summary>
    private static void fy(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = item;
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        a_A_1 = SyncToNavigator(a_A_1, a);
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(565), s.GetAtomizedName(1))) {
            item_A_1.AddClone(a_A_1);
            item_A_1 = item;
        }
        // Called before the loop, so the parent's attribute always reaches `b` ahead of any
        // child's attribute.
        b(o, item);
        System.Xml.Xsl.Runtime.ElementContentIterator item_A_2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // `ElementContentIterator` is a struct and is initialised by `Create` on the default
        // value. It walks only the direct children of `a` whose name matches index 566 in
        // namespace 555.
        item_A_2.Create(a, s.GetAtomizedName(566), s.GetAtomizedName(555));
        // This sequence variable is declared outside the loop. On the first pass `CreateOrReuse`
        // gets null and creates a sequence; on later passes it gets the previous sequence and
        // clears it for reuse.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2_text = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_2 = default(System.Xml.XPath.XPathNavigator);
        while (item_A_2.MoveNext()) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_0 = s;
            // Because the sequence is cleared and refilled each pass, `b` must finish with it
            // before the next iteration. Keeping a reference to it across calls would see later
            // children's values.
            item_A_2_text = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_2_text);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2_text_A_1 = item_A_2_text;
            // `a_A_2` also lives outside the loop, so the previous iteration's navigator is passed
            // back in as the first argument. It is positioned from `item_A_2.Current`, not from
            // `a`.
            a_A_2 = SyncToNavigator(a_A_2, item_A_2.Current);
            // A child without attribute 567 still produces a `b` call, with an empty sequence. For
            // example, three matching children of which one lacks the attribute give three `b`
            // calls inside the loop, one of them empty.
            if (a_A_2.MoveToAttribute(s.GetAtomizedName(567), s.GetAtomizedName(1))) {
                item_A_2_text_A_1.AddClone(a_A_2);
                item_A_2_text_A_1 = item_A_2_text;
            }
            b(o_A_0, item_A_2_text);
        }
    }

    /// <summary>
    /// Reads three attributes of `a`, with local-name indexes 12, 204 and 568, and passes them to
    /// `b`, `c` and `b` in that order. Every lookup uses namespace index 1. A missing attribute
    /// still produces its call, with an empty sequence.
    /// </summary>
    private static void fz(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = item;
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        a_A_1 = SyncToNavigator(a_A_1, a);
        // Indexes 12 and 204 also open `ga`, with the same `b`/`c` pairing. The two methods differ
        // only in what follows.
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
            item_A_1.AddClone(a_A_1);
            item_A_1 = item;
        }
        b(o, item);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_1 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2_A_1 = item_A_2;
        System.Xml.XPath.XPathNavigator a_A_2 = default(System.Xml.XPath.XPathNavigator);
        a_A_2 = SyncToNavigator(a_A_2, a);
        if (a_A_2.MoveToAttribute(s.GetAtomizedName(204), s.GetAtomizedName(1))) {
            item_A_2_A_1.AddClone(a_A_2);
            item_A_2_A_1 = item_A_2;
        }
        // The attribute at index 204 goes to `c` here and in `ga` alike.
        c(o_A_1, item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_2 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3_A_1 = item_A_3;
        System.Xml.XPath.XPathNavigator a_A_3 = default(System.Xml.XPath.XPathNavigator);
        a_A_3 = SyncToNavigator(a_A_3, a);
        if (a_A_3.MoveToAttribute(s.GetAtomizedName(568), s.GetAtomizedName(1))) {
            item_A_3_A_1.AddClone(a_A_3);
            item_A_3_A_1 = item_A_3;
        }
        // Last step. No further method is called on `a` after this attribute.
        b(o_A_2, item_A_3);
    }

    /// <summary>
    /// Reads five attributes of `a` in order: 12 to `b`, 204 to `c`, 279 to `c`, 278 to `c`, and
    /// 569 to `b`. The order is exactly the order of the blocks. As elsewhere, an absent attribute
    /// gives an empty sequence rather than skipping the call.
    /// </summary>
    private static void ga(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = item;
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        a_A_1 = SyncToNavigator(a_A_1, a);
        // Same first lookup as `fz`, with local-name index 12 and namespace index 1.
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
            item_A_1.AddClone(a_A_1);
            item_A_1 = item;
        }
        b(o, item);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_1 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2_A_1 = item_A_2;
        System.Xml.XPath.XPathNavigator a_A_2 = default(System.Xml.XPath.XPathNavigator);
        a_A_2 = SyncToNavigator(a_A_2, a);
        if (a_A_2.MoveToAttribute(s.GetAtomizedName(204), s.GetAtomizedName(1))) {
            item_A_2_A_1.AddClone(a_A_2);
            item_A_2_A_1 = item_A_2;
        }
        c(o_A_1, item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_2 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3_A_1 = item_A_3;
        System.Xml.XPath.XPathNavigator a_A_3 = default(System.Xml.XPath.XPathNavigator);
        a_A_3 = SyncToNavigator(a_A_3, a);
        // Index 279 is read before 278. The calls follow block order, not index order, so swapping
        // these blocks would swap the order in which `c` sees the two values.
        if (a_A_3.MoveToAttribute(s.GetAtomizedName(279), s.GetAtomizedName(1))) {
            item_A_3_A_1.AddClone(a_A_3);
            item_A_3_A_1 = item_A_3;
        }
        c(o_A_2, item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_3 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_4_A_1 = item_A_4;
        System.Xml.XPath.XPathNavigator a_A_4 = default(System.Xml.XPath.XPathNavigator);
        a_A_4 = SyncToNavigator(a_A_4, a);
        if (a_A_4.MoveToAttribute(s.GetAtomizedName(278), s.GetAtomizedName(1))) {
            item_A_4_A_1.AddClone(a_A_4);
            item_A_4_A_1 = item_A_4;
        }
        c(o_A_3, item_A_4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_4 = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item_A_5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_5_A_1 = item_A_5;
        System.Xml.XPath.XPathNavigator a_A_5 = default(System.Xml.XPath.XPathNavigator);
        a_A_5 = SyncToNavigator(a_A_5, a);
        // Final attribute, index 569, passed to `b`. Nothing runs after it in this method.
        if (a_A_5.MoveToAttribute(s.GetAtomizedName(569), s.GetAtomizedName(1))) {
            item_A_5_A_1.AddClone(a_A_5);
            item_A_5_A_1 = item_A_5;
        }
        b(o_A_4, item_A_5);
    }

    /// <summary>
    /// For each direct child of `a` with local-name index 104 in namespace index 555, calls `gv`
    /// with that child. It does so in document order. Children with other names are skipped, and if
    /// there is no match `gv` is never called.
    /// </summary>
    private static void gb(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator item = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The iterator is a struct set up by `Create`. `item.Current` is read only after
        // `MoveNext` returns true.
        item.Create(a, s.GetAtomizedName(104), s.GetAtomizedName(555));
        while (item.MoveNext()) {
            gv(s, item.Current);
        }
    }

    /// <summary>
    /// Reads nine attributes of `a`, then walks three levels of child elements (names 571, then 22,
    /// then 9, all in namespace index 555). For every innermost element it reads five attributes.
    /// Finally it calls `gj` on `a`. All sequence, navigator and iterator variables are declared at
    /// the top, so inside the loops each `CreateOrReuse` call clears and reuses the sequence from
    /// the previous innermost element.
    /// </summary>
    private static void gc(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_2 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_3 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_4 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_5 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_6 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_7 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_8 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_9 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator item = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator item_A_0 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator item_A_0_A_0 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_10 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_11 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_12 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_12 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_13 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_13 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_14 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator a_A_14 = default(System.Xml.XPath.XPathNavigator);
        // From here on, the attribute blocks match those in `fx`, except that the variables were
        // declared above rather than per block.
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_1 = s;
        item_A_1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1_A_1 = item_A_1;
        a_A_1 = SyncToNavigator(a_A_1, a);
        // First attribute of `a`, index 570, passed to `b`. Each of the nine top-level lookups
        // uses namespace index 1 and still makes its call when the attribute is missing.
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(570), s.GetAtomizedName(1))) {
            item_A_1_A_1.AddClone(a_A_1);
            item_A_1_A_1 = item_A_1;
        }
        b(o_A_1, item_A_1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_2 = s;
        item_A_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_2_A_1 = item_A_2;
        a_A_2 = SyncToNavigator(a_A_2, a);
        if (a_A_2.MoveToAttribute(s.GetAtomizedName(16), s.GetAtomizedName(1))) {
            item_A_2_A_1.AddClone(a_A_2);
            item_A_2_A_1 = item_A_2;
        }
        // The nine top-level calls go `b`, `c`, `b`, `b`, `c`, `b`, `b`, `b`, `c` for indexes 570,
        // 16, 15, 438, 17, 437, 20, 21 and 559.
        c(o_A_2, item_A_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_3 = s;
        item_A_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_3_A_1 = item_A_3;
        a_A_3 = SyncToNavigator(a_A_3, a);
        if (a_A_3.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1))) {
            item_A_3_A_1.AddClone(a_A_3);
            item_A_3_A_1 = item_A_3;
        }
        b(o_A_3, item_A_3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_4 = s;
        item_A_4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_4_A_1 = item_A_4;
        a_A_4 = SyncToNavigator(a_A_4, a);
        if (a_A_4.MoveToAttribute(s.GetAtomizedName(438), s.GetAtomizedName(1))) {
            item_A_4_A_1.AddClone(a_A_4);
            item_A_4_A_1 = item_A_4;
        }
        b(o_A_4, item_A_4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_5 = s;
        item_A_5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_5_A_1 = item_A_5;
        a_A_5 = SyncToNavigator(a_A_5, a);
        if (a_A_5.MoveToAttribute(s.GetAtomizedName(17), s.GetAtomizedName(1))) {
            item_A_5_A_1.AddClone(a_A_5);
            item_A_5_A_1 = item_A_5;
        }
        c(o_A_5, item_A_5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_6 = s;
        item_A_6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_6_A_1 = item_A_6;
        a_A_6 = SyncToNavigator(a_A_6, a);
        if (a_A_6.MoveToAttribute(s.GetAtomizedName(437), s.GetAtomizedName(1))) {
            item_A_6_A_1.AddClone(a_A_6);
            item_A_6_A_1 = item_A_6;
        }
        b(o_A_6, item_A_6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_7 = s;
        item_A_7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_7_A_1 = item_A_7;
        a_A_7 = SyncToNavigator(a_A_7, a);
        if (a_A_7.MoveToAttribute(s.GetAtomizedName(20), s.GetAtomizedName(1))) {
            item_A_7_A_1.AddClone(a_A_7);
            item_A_7_A_1 = item_A_7;
        }
        b(o_A_7, item_A_7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_8 = s;
        item_A_8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_8_A_1 = item_A_8;
        a_A_8 = SyncToNavigator(a_A_8, a);
        // Attribute index 21 is read here from `a` and passed to `b`. It is read again from each
        // innermost element below and passed to `c` there.
        if (a_A_8.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1))) {
            item_A_8_A_1.AddClone(a_A_8);
            item_A_8_A_1 = item_A_8;
        }
        b(o_A_8, item_A_8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_9 = s;
        item_A_9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_9_A_1 = item_A_9;
        a_A_9 = SyncToNavigator(a_A_9, a);
        // Index 559 is also read in `fx` with the same `c` pairing.
        if (a_A_9.MoveToAttribute(s.GetAtomizedName(559), s.GetAtomizedName(1))) {
            item_A_9_A_1.AddClone(a_A_9);
            item_A_9_A_1 = item_A_9;
        }
        c(o_A_9, item_A_9);
        // Outer level: the direct children of `a` with local-name index 571. The nested loops
        // below handle grandchildren named 22 and great-grandchildren named 9. Only elements
        // reached along exactly that path are processed.
        item.Create(a, s.GetAtomizedName(571), s.GetAtomizedName(555));
        while (item.MoveNext()) {
            // `item_A_0` is re-created for each outer child. Calling `Create` resets the struct to
            // walk the new parent's children, so the middle loop starts afresh for every element
            // named 571.
            item_A_0.Create(item.Current, s.GetAtomizedName(22), s.GetAtomizedName(555));
            while (item_A_0.MoveNext()) {
                // Same reset for the innermost iterator, once per element named 22. For example,
                // two elements named 571, each with one child 22 holding three children 9, give
                // six passes through the body below.
                item_A_0_A_0.Create(item_A_0.Current, s.GetAtomizedName(9), s.GetAtomizedName(555));
                while (item_A_0_A_0.MoveNext()) {
                    System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_10 = s;
                    // `item_A_10` was declared outside all loops. The first innermost element
                    // creates the sequence, and every later one gets it back cleared. `b`
                    // therefore must not keep it past the call.
                    item_A_10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_10);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_10_A_1 = item_A_10;
                    // Every innermost lookup starts from `item_A_0_A_0.Current`, the element named
                    // 9, not from `a`. Attribute values here belong to that element.
                    a_A_10 = SyncToNavigator(a_A_10, item_A_0_A_0.Current);
                    if (a_A_10.MoveToAttribute(s.GetAtomizedName(572), s.GetAtomizedName(1))) {
                        item_A_10_A_1.AddClone(a_A_10);
                        item_A_10_A_1 = item_A_10;
                    }
                    // Per innermost element, the five calls go `b`, `b`, `b`, `c`, `c` for
                    // attribute indexes 572, 23, 346, 347 and 21, in that order. All of them run
                    // even if some attributes are missing.
                    b(o_A_10, item_A_10);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_11 = s;
                    item_A_11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_11);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_11_A_1 = item_A_11;
                    a_A_11 = SyncToNavigator(a_A_11, item_A_0_A_0.Current);
                    if (a_A_11.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1))) {
                        item_A_11_A_1.AddClone(a_A_11);
                        item_A_11_A_1 = item_A_11;
                    }
                    b(o_A_11, item_A_11);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_12 = s;
                    item_A_12 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_12);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_12_A_1 = item_A_12;
                    a_A_12 = SyncToNavigator(a_A_12, item_A_0_A_0.Current);
                    if (a_A_12.MoveToAttribute(s.GetAtomizedName(346), s.GetAtomizedName(1))) {
                        item_A_12_A_1.AddClone(a_A_12);
                        item_A_12_A_1 = item_A_12;
                    }
                    b(o_A_12, item_A_12);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_13 = s;
                    item_A_13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_13);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_13_A_1 = item_A_13;
                    a_A_13 = SyncToNavigator(a_A_13, item_A_0_A_0.Current);
                    if (a_A_13.MoveToAttribute(s.GetAtomizedName(347), s.GetAtomizedName(1))) {
                        item_A_13_A_1.AddClone(a_A_13);
                        item_A_13_A_1 = item_A_13;
                    }
                    c(o_A_13, item_A_13);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime o_A_14 = s;
                    item_A_14 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item_A_14);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_14_A_1 = item_A_14;
                    a_A_14 = SyncToNavigator(a_A_14, item_A_0_A_0.Current);
                    // Index 21 again, now read from the innermost element and passed to `c`,
                    // unlike the `b` call made with the same index on `a` above.
                    if (a_A_14.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1))) {
                        item_A_14_A_1.AddClone(a_A_14);
                        item_A_14_A_1 = item_A_14;
                    }
                    c(o_A_14, item_A_14);
                }
            }
        }
        // `gj` runs once, after all nested elements are done. It receives the original `a`, which
        // the loops never moved.
        gj(s, a);
    }

    /// <summary>
    /// Passes the attribute with local-name index 573 (namespace index 1) on `a` to `b`, as a
    /// one-item sequence if present or an empty one if not.
    /// </summary>
    private static void gd(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = item;
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        a_A_1 = SyncToNavigator(a_A_1, a);
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(573), s.GetAtomizedName(1))) {
            item_A_1.AddClone(a_A_1);
            item_A_1 = item;
        }
        // The only call in this method. `b` gets a sequence even when `a` lacks the attribute.
        b(o, item);
    }

    /// <summary>
    /// Same shape as `gd`, but reads local-name index 574 and passes the result to `b`, including
    /// the empty case.
    /// </summary>
    private static void ge(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime o = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        item = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(item);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence item_A_1 = item;
        System.Xml.XPath.XPathNavigator a_A_1 = default(System.Xml.XPath.XPathNavigator);
        a_A_1 = SyncToNavigator(a_A_1, a);
        if (a_A_1.MoveToAttribute(s.GetAtomizedName(574), s.GetAtomizedName(1))) {
            item_A_1.AddClone(a_A_1);
            item_A_1 = item;
        }
        b(o, item);
    }

    /// <summary>
    /// Calls `gv` for each direct child of `a` that is an element, in document order, whatever its
    /// name or namespace. Text, comments and other non-element children are skipped, and an element
    /// with no child elements leads to no `gv` call. Unlike `gb`, no name filter is applied.
    /// </summary>
    private static void gf(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput seq = s.Output;
        System.Xml.Xsl.Runtime.NodeKindContentIterator item = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        // `NodeKindContentIterator` selects by node kind only. Passing `XPathNodeType.Element` is
        // what limits it to element children.
        item.Create(a, System.Xml.XPath.XPathNodeType.Element);
        while (item.MoveNext()) {
            gv(s, item.Current);
        }
    }
}
