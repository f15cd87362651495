#pragma warning disable 1591

using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;


public static partial class cadenaoriginal_4_0 {
    
    /// <summary>
    /// Handles an element in eight steps, always in this order. First one attribute, then
    /// grandchildren reached through named children (names 276, 280, 282, 284 and 286), each step
    /// going to b or c. Whatever b and c receive therefore follows this order of steps, not the
    /// order of the elements in the document.
    /// </summary>
    private static void ch(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1650 = s;
        // A new empty sequence gets at most one attribute node, so b gets either zero or one node.
        XmlQueryNodeSequence u65 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v26 = u65;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        // Attribute local name 275 with namespace index 1, which every attribute lookup in this
        // file uses. If the attribute is missing, nothing is added, and b still runs below with an
        // empty sequence.
        if (x253.MoveToAttribute(s.GetAtomizedName(275), s.GetAtomizedName(1))) {
            v26.AddClone(x253);
            v26 = u65;
        }
        // This call is unconditional, so b must accept an empty sequence.
        b(t1650, u65);
        // This uses the per-node style: u66 starts null and gets a call only for each matching
        // grandchild. With no matches, b is never called for this step.
        XmlQueryNodeSequence u66 = null;
        ElementContentIterator w811 = default(ElementContentIterator);
        // Walks the children of n named 276 in namespace index 277. Every child and grandchild
        // step in ch uses that same namespace index.
        w811.Create(n, s.GetAtomizedName(276), s.GetAtomizedName(277));
        while (w811.MoveNext()) {
            ElementContentIterator v271 = default(ElementContentIterator);
            v271.Create(w811.Current, s.GetAtomizedName(278), s.GetAtomizedName(277));
            while (v271.MoveNext()) {
                XmlQueryRuntime t1651 = s;
                // CreateOrReuse keeps reusing the one sequence object and reloads it with just the
                // current node. For example, two 276 children with three 278 grandchildren each
                // lead to six calls to b, each with one node.
                u66 = XmlQueryNodeSequence.CreateOrReuse(u66, v271.Current);
                b(t1651, u66);
            }
        }
        XmlQueryRuntime t1652 = s;
        // This uses the collecting style: all 279 grandchildren under every 276 child go into u67,
        // and c runs once after the loops. For example, children holding one and two such
        // grandchildren give a single call with three nodes in document order.
        XmlQueryNodeSequence u67 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v27 = u67;
        ElementContentIterator w812 = default(ElementContentIterator);
        // The 276 children are walked a second time, so every 278 grandchild has been handled
        // before any 279 grandchild is collected.
        w812.Create(n, s.GetAtomizedName(276), s.GetAtomizedName(277));
        while (w812.MoveNext()) {
            ElementContentIterator v272 = default(ElementContentIterator);
            v272.Create(w812.Current, s.GetAtomizedName(279), s.GetAtomizedName(277));
            while (v272.MoveNext()) {
                v27.AddClone(v272.Current);
                v27 = u67;
            }
        }
        // This runs even when no grandchild matched, in which case c gets an empty sequence.
        c(t1652, u67);
        XmlQueryRuntime t1653 = s;
        XmlQueryNodeSequence u68 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v28 = u68;
        ElementContentIterator w813 = default(ElementContentIterator);
        // Collects 281 grandchildren under 280 children only; the 281 grandchildren under 282 are
        // collected separately on the next step.
        w813.Create(n, s.GetAtomizedName(280), s.GetAtomizedName(277));
        while (w813.MoveNext()) {
            ElementContentIterator v273 = default(ElementContentIterator);
            v273.Create(w813.Current, s.GetAtomizedName(281), s.GetAtomizedName(277));
            while (v273.MoveNext()) {
                v28.AddClone(v273.Current);
                v28 = u68;
            }
        }
        b(t1653, u68);
        XmlQueryRuntime t1654 = s;
        XmlQueryNodeSequence u69 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v29 = u69;
        ElementContentIterator w814 = default(ElementContentIterator);
        // The 282 children are walked twice, first for 281 grandchildren and then for 283
        // grandchildren, and each kind goes to b in its own call.
        w814.Create(n, s.GetAtomizedName(282), s.GetAtomizedName(277));
        while (w814.MoveNext()) {
            ElementContentIterator v274 = default(ElementContentIterator);
            v274.Create(w814.Current, s.GetAtomizedName(281), s.GetAtomizedName(277));
            while (v274.MoveNext()) {
                v29.AddClone(v274.Current);
                v29 = u69;
            }
        }
        b(t1654, u69);
        XmlQueryRuntime t1655 = s;
        XmlQueryNodeSequence u70 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v30 = u70;
        ElementContentIterator w815 = default(ElementContentIterator);
        w815.Create(n, s.GetAtomizedName(282), s.GetAtomizedName(277));
        while (w815.MoveNext()) {
            ElementContentIterator v275 = default(ElementContentIterator);
            v275.Create(w815.Current, s.GetAtomizedName(283), s.GetAtomizedName(277));
            while (v275.MoveNext()) {
                v30.AddClone(v275.Current);
                v30 = u70;
            }
        }
        b(t1655, u70);
        XmlQueryRuntime t1656 = s;
        XmlQueryNodeSequence u71 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v31 = u71;
        ElementContentIterator w816 = default(ElementContentIterator);
        // Collects the 285 grandchildren found under 284 children. The 285 grandchildren under 286
        // are treated differently, below.
        w816.Create(n, s.GetAtomizedName(284), s.GetAtomizedName(277));
        while (w816.MoveNext()) {
            ElementContentIterator v276 = default(ElementContentIterator);
            v276.Create(w816.Current, s.GetAtomizedName(285), s.GetAtomizedName(277));
            while (v276.MoveNext()) {
                v31.AddClone(v276.Current);
                v31 = u71;
            }
        }
        b(t1656, u71);
        // Uses the per-node style again, this time with c: each 287 grandchild under a 286 child
        // leads to its own call, and none means no call.
        XmlQueryNodeSequence u72 = null;
        ElementContentIterator w817 = default(ElementContentIterator);
        w817.Create(n, s.GetAtomizedName(286), s.GetAtomizedName(277));
        while (w817.MoveNext()) {
            ElementContentIterator v277 = default(ElementContentIterator);
            v277.Create(w817.Current, s.GetAtomizedName(287), s.GetAtomizedName(277));
            while (v277.MoveNext()) {
                XmlQueryRuntime t1657 = s;
                u72 = XmlQueryNodeSequence.CreateOrReuse(u72, v277.Current);
                c(t1657, u72);
            }
        }
        // 285 grandchildren under 286 children go to c one node at a time. By contrast, 285
        // grandchildren under 284 children went to b in one collected call.
        XmlQueryNodeSequence u73 = null;
        ElementContentIterator w818 = default(ElementContentIterator);
        w818.Create(n, s.GetAtomizedName(286), s.GetAtomizedName(277));
        while (w818.MoveNext()) {
            ElementContentIterator v278 = default(ElementContentIterator);
            v278.Create(w818.Current, s.GetAtomizedName(285), s.GetAtomizedName(277));
            while (v278.MoveNext()) {
                XmlQueryRuntime t1658 = s;
                u73 = XmlQueryNodeSequence.CreateOrReuse(u73, v278.Current);
                c(t1658, u73);
            }
        }
    }
    
    /// <summary>
    /// Passes five attributes, one at a time and each to b, in the order 34, 233, 288, 289, 290. It
    /// then hands every child named 132 to fj.
    /// </summary>
    private static void ci(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1660 = s;
        XmlQueryNodeSequence u88 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v45 = u88;
        XPathNavigator x253 = null;
        // The attribute lookup uses the navigator that SyncToNavigator returns for n, not n
        // itself.
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(34), s.GetAtomizedName(1))) {
            v45.AddClone(x253);
            v45 = u88;
        }
        b(t1660, u88);
        XmlQueryRuntime t1661 = s;
        XmlQueryNodeSequence u89 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v46 = u89;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(233), s.GetAtomizedName(1))) {
            v46.AddClone(x254);
            v46 = u89;
        }
        b(t1661, u89);
        XmlQueryRuntime t1662 = s;
        XmlQueryNodeSequence u90 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v47 = u90;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(288), s.GetAtomizedName(1))) {
            v47.AddClone(x255);
            v47 = u90;
        }
        b(t1662, u90);
        XmlQueryRuntime t1663 = s;
        XmlQueryNodeSequence u91 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v48 = u91;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        if (x256.MoveToAttribute(s.GetAtomizedName(289), s.GetAtomizedName(1))) {
            v48.AddClone(x256);
            v48 = u91;
        }
        b(t1663, u91);
        XmlQueryRuntime t1664 = s;
        XmlQueryNodeSequence u92 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v49 = u92;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(290), s.GetAtomizedName(1))) {
            v49.AddClone(x257);
            v49 = u92;
        }
        b(t1664, u92);
        // Children named 132 in namespace index 291. Each matching child leads to its own fj call,
        // in document order, and with no such children fj is not called.
        ElementContentIterator w825 = default(ElementContentIterator);
        w825.Create(n, s.GetAtomizedName(132), s.GetAtomizedName(291));
        while (w825.MoveNext()) {
            fj(s, w825.Current);
        }
    }
    
    /// <summary>
    /// Hands each child of n named 292 in namespace index 291 to fj, one call per child in document
    /// order. It reads no attributes, and with no matches it does nothing.
    /// </summary>
    private static void cj(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w826 = default(ElementContentIterator);
        w826.Create(n, s.GetAtomizedName(292), s.GetAtomizedName(291));
        while (w826.MoveNext()) {
            fj(s, w826.Current);
        }
    }
    
    /// <summary>
    /// Works the same way as cj, but for children named 293. Each one goes to fj, and an element
    /// without them produces no calls.
    /// </summary>
    private static void ck(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w827 = default(ElementContentIterator);
        w827.Create(n, s.GetAtomizedName(293), s.GetAtomizedName(291));
        while (w827.MoveNext()) {
            fj(s, w827.Current);
        }
    }
    
    /// <summary>
    /// Passes eleven attributes in a fixed order. All of them go to b except 299, which goes to c.
    /// It then hands each child named 303 to fj.
    /// </summary>
    private static void cl(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1666 = s;
        XmlQueryNodeSequence u93 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v50 = u93;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        // Like every lookup in this method, this one looks for a single attribute name in
        // namespace index 1. When the attribute is absent, b still runs, with an empty sequence.
        if (x253.MoveToAttribute(s.GetAtomizedName(294), s.GetAtomizedName(1))) {
            v50.AddClone(x253);
            v50 = u93;
        }
        b(t1666, u93);
        XmlQueryRuntime t1667 = s;
        XmlQueryNodeSequence u94 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v51 = u94;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(225), s.GetAtomizedName(1))) {
            v51.AddClone(x254);
            v51 = u94;
        }
        b(t1667, u94);
        XmlQueryRuntime t1668 = s;
        XmlQueryNodeSequence u95 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v52 = u95;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(295), s.GetAtomizedName(1))) {
            v52.AddClone(x255);
            v52 = u95;
        }
        b(t1668, u95);
        XmlQueryRuntime t1669 = s;
        XmlQueryNodeSequence u96 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v53 = u96;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        if (x256.MoveToAttribute(s.GetAtomizedName(296), s.GetAtomizedName(1))) {
            v53.AddClone(x256);
            v53 = u96;
        }
        b(t1669, u96);
        XmlQueryRuntime t1670 = s;
        XmlQueryNodeSequence u97 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v54 = u97;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(297), s.GetAtomizedName(1))) {
            v54.AddClone(x257);
            v54 = u97;
        }
        b(t1670, u97);
        XmlQueryRuntime t1671 = s;
        XmlQueryNodeSequence u98 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v55 = u98;
        XPathNavigator x258 = null;
        x258 = SyncToNavigator(x258, n);
        if (x258.MoveToAttribute(s.GetAtomizedName(298), s.GetAtomizedName(1))) {
            v55.AddClone(x258);
            v55 = u98;
        }
        b(t1671, u98);
        XmlQueryRuntime t1672 = s;
        XmlQueryNodeSequence u99 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v56 = u99;
        XPathNavigator x259 = null;
        x259 = SyncToNavigator(x259, n);
        // This is the only attribute in cl that goes to c rather than b. Moving it to another
        // position would change where c's part falls in the sequence of calls.
        if (x259.MoveToAttribute(s.GetAtomizedName(299), s.GetAtomizedName(1))) {
            v56.AddClone(x259);
            v56 = u99;
        }
        c(t1672, u99);
        XmlQueryRuntime t1673 = s;
        XmlQueryNodeSequence u100 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v57 = u100;
        XPathNavigator x260 = null;
        x260 = SyncToNavigator(x260, n);
        if (x260.MoveToAttribute(s.GetAtomizedName(300), s.GetAtomizedName(1))) {
            v57.AddClone(x260);
            v57 = u100;
        }
        b(t1673, u100);
        XmlQueryRuntime t1674 = s;
        XmlQueryNodeSequence u101 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v58 = u101;
        XPathNavigator x261 = null;
        x261 = SyncToNavigator(x261, n);
        if (x261.MoveToAttribute(s.GetAtomizedName(301), s.GetAtomizedName(1))) {
            v58.AddClone(x261);
            v58 = u101;
        }
        b(t1674, u101);
        XmlQueryRuntime t1675 = s;
        XmlQueryNodeSequence u102 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v59 = u102;
        XPathNavigator x262 = null;
        x262 = SyncToNavigator(x262, n);
        if (x262.MoveToAttribute(s.GetAtomizedName(302), s.GetAtomizedName(1))) {
            v59.AddClone(x262);
            v59 = u102;
        }
        b(t1675, u102);
        XmlQueryRuntime t1676 = s;
        XmlQueryNodeSequence u103 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v60 = u103;
        XPathNavigator x263 = null;
        x263 = SyncToNavigator(x263, n);
        // Name 12 is also the last attribute cm looks up.
        if (x263.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
            v60.AddClone(x263);
            v60 = u103;
        }
        b(t1676, u103);
        // Children named 303 in namespace index 291 are handled last, one fj call each, after all
        // eleven attribute calls.
        ElementContentIterator w826 = default(ElementContentIterator);
        w826.Create(n, s.GetAtomizedName(303), s.GetAtomizedName(291));
        while (w826.MoveNext()) {
            fj(s, w826.Current);
        }
    }
    
    /// <summary>
    /// Passes attributes 304, 305 and 12 to b in that order, one call each. It does not look at
    /// child elements. A missing attribute still costs a call with an empty sequence.
    /// </summary>
    private static void cm(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1678 = s;
        XmlQueryNodeSequence u104 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v61 = u104;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(304), s.GetAtomizedName(1))) {
            v61.AddClone(x253);
            v61 = u104;
        }
        b(t1678, u104);
        XmlQueryRuntime t1679 = s;
        XmlQueryNodeSequence u105 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v62 = u105;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(305), s.GetAtomizedName(1))) {
            v62.AddClone(x254);
            v62 = u105;
        }
        b(t1679, u105);
        XmlQueryRuntime t1680 = s;
        XmlQueryNodeSequence u106 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v63 = u106;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
            v63.AddClone(x255);
            v63 = u106;
        }
        b(t1680, u106);
    }
    
    /// <summary>
    /// Passes five attributes: 0, 5 and 130 go to b, 306 goes to c, and 131 goes to b. It then
    /// hands each child named 132 to fj.
    /// </summary>
    private static void cn(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1682 = s;
        XmlQueryNodeSequence u107 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v64 = u107;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
            v64.AddClone(x253);
            v64 = u107;
        }
        b(t1682, u107);
        XmlQueryRuntime t1683 = s;
        XmlQueryNodeSequence u108 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v65 = u108;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1))) {
            v65.AddClone(x254);
            v65 = u108;
        }
        b(t1683, u108);
        XmlQueryRuntime t1684 = s;
        XmlQueryNodeSequence u109 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v66 = u109;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(130), s.GetAtomizedName(1))) {
            v66.AddClone(x255);
            v66 = u109;
        }
        b(t1684, u109);
        XmlQueryRuntime t1685 = s;
        XmlQueryNodeSequence u110 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v67 = u110;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        // This is the only attribute cn sends to c, placed between 130 and 131.
        if (x256.MoveToAttribute(s.GetAtomizedName(306), s.GetAtomizedName(1))) {
            v67.AddClone(x256);
            v67 = u110;
        }
        c(t1685, u110);
        XmlQueryRuntime t1686 = s;
        XmlQueryNodeSequence u111 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v68 = u111;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(131), s.GetAtomizedName(1))) {
            v68.AddClone(x257);
            v68 = u111;
        }
        b(t1686, u111);
        ElementContentIterator w827 = default(ElementContentIterator);
        // The local name 132 is the same one ci uses, but the namespace index is 307 instead of
        // ci's 291. Children are matched on both values.
        w827.Create(n, s.GetAtomizedName(132), s.GetAtomizedName(307));
        while (w827.MoveNext()) {
            fj(s, w827.Current);
        }
    }
    
    /// <summary>
    /// Hands each child named 308 in namespace index 307 to fj, one call each in document order.
    /// With no such child it does nothing.
    /// </summary>
    private static void co(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w828 = default(ElementContentIterator);
        w828.Create(n, s.GetAtomizedName(308), s.GetAtomizedName(307));
        while (w828.MoveNext()) {
            fj(s, w828.Current);
        }
    }
}
#pragma warning restore 1591
