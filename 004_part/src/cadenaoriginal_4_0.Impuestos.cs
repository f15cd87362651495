/*
 * Walks chosen parts of an XML tree with System.Xml.Xsl.Runtime iterators and hands each selected
 * attribute or element to Any, AnyUnicode or Node. All six methods take the query runtime s and a
 * context navigator a, and they look up element and attribute names by index through
 * s.GetAtomizedName. Nested ElementContentIterator loops reach child elements by local name and
 * namespace, and each named attribute is read into its own sequence of zero or one node before it
 * is passed on. ex, ey, fa and fc pass such attribute sequences, while ez, fb and the second half
 * of ey pass whole elements to Node. Inside each method the calls run in a fixed statement order,
 * so reordering statements changes the order in which the callees receive values.
 */
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {
    
    /// <summary>
    /// Reads attributes along two nested child paths of a and two attributes of a itself, in this
    /// order: each 558 child of each 557 child (attributes 304 and 12, both to Any), then attribute
    /// 101 of a (AnyUnicode), then each 293 child of each 303 child (549, 304 and 550 to Any, 305
    /// and 12 to AnyUnicode), and last attribute 559 of a (AnyUnicode). The numbers are
    /// GetAtomizedName indexes used as labels.
    /// </summary>
    private static void ex(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        // Iterators and sequence/navigator pairs are declared once at the top so that every loop
        // pass reuses them, and each attribute lookup has a pair of its own.
        System.Xml.Xsl.Runtime.ElementContentIterator aS = default;
        System.Xml.Xsl.Runtime.ElementContentIterator ce = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cf = default;
        System.Xml.XPath.XPathNavigator cg = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ch = default;
        System.Xml.XPath.XPathNavigator ci = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cj = default;
        System.Xml.XPath.XPathNavigator ck = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dh = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dM = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dN = default;
        System.Xml.XPath.XPathNavigator dO = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dP = default;
        System.Xml.XPath.XPathNavigator dQ = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dR = default;
        System.Xml.XPath.XPathNavigator dS = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dT = default;
        System.Xml.XPath.XPathNavigator dU = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dV = default;
        System.Xml.XPath.XPathNavigator dW = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dX = default;
        System.Xml.XPath.XPathNavigator dY = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        // aS walks a's child elements whose local name and namespace match name-table entries 557
        // and 526, and each match becomes the context for ce, so a 558 element is reached only
        // when it sits directly under such a 557 child.
        aS.Create(a, s.GetAtomizedName(557), s.GetAtomizedName(526));
        while (aS.MoveNext()) {
            ce.Create(aS.Current, s.GetAtomizedName(558), s.GetAtomizedName(526));
            while (ce.MoveNext()) {
                System.Xml.Xsl.Runtime.XmlQueryRuntime ef = s;
                // CreateOrReuse returns an empty sequence and reuses cf after the first pass, so a
                // value read from the previous 558 element is not carried into this one.
                cf = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cf);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence eg = cf;
                cg = SyncToNavigator(cg, ce.Current);
                // When the attribute is absent, MoveToAttribute returns false and cf stays empty,
                // but Any is still called with it. For two 558 elements where only the first has
                // attribute 304, Any gets a one-node sequence and then an empty one.
                if (cg.MoveToAttribute(s.GetAtomizedName(304), s.GetAtomizedName(1))) {
                    // AddClone stores a copy of the navigator, so the node kept in cf stays on the
                    // attribute even after cg is synced to another element on the next pass.
                    eg.AddClone(cg);
                    eg = cf;
                }
                Any(ef, cf);
                // Attribute 12 uses a different sequence and navigator (ch, ci) from attribute
                // 304, so the navigator moved by the previous lookup is not reused here.
                System.Xml.Xsl.Runtime.XmlQueryRuntime eh = s;
                ch = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ch);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence ei = ch;
                ci = SyncToNavigator(ci, ce.Current);
                if (ci.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
                    ei.AddClone(ci);
                    ei = ch;
                }
                Any(eh, ch);
            }
        }
        System.Xml.Xsl.Runtime.XmlQueryRuntime ej = s;
        cj = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cj);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ek = cj;
        // Attribute 101 is read from a itself only after every 557/558 pair above has been
        // handled, so its AnyUnicode call comes after all of their Any calls.
        ck = SyncToNavigator(ck, a);
        if (ck.MoveToAttribute(s.GetAtomizedName(101), s.GetAtomizedName(1))) {
            ek.AddClone(ck);
            ek = cj;
        }
        AnyUnicode(ej, cj);
        // The second nested path reaches 293 elements under 303 children of a, both in namespace
        // 526. Each matching 293 element produces five calls in the fixed order 549, 304, 550,
        // 305, 12.
        dh.Create(a, s.GetAtomizedName(303), s.GetAtomizedName(526));
        while (dh.MoveNext()) {
            dM.Create(dh.Current, s.GetAtomizedName(293), s.GetAtomizedName(526));
            while (dM.MoveNext()) {
                System.Xml.Xsl.Runtime.XmlQueryRuntime el = s;
                dN = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dN);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence em = dN;
                dO = SyncToNavigator(dO, dM.Current);
                if (dO.MoveToAttribute(s.GetAtomizedName(549), s.GetAtomizedName(1))) {
                    em.AddClone(dO);
                    em = dN;
                }
                Any(el, dN);
                System.Xml.Xsl.Runtime.XmlQueryRuntime en = s;
                dP = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dP);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence eo = dP;
                dQ = SyncToNavigator(dQ, dM.Current);
                // Attribute 304 is read here as in the first loop, but from a 293 element rather
                // than a 558 one, and it has its own sequence (dP instead of cf).
                if (dQ.MoveToAttribute(s.GetAtomizedName(304), s.GetAtomizedName(1))) {
                    eo.AddClone(dQ);
                    eo = dP;
                }
                Any(en, dP);
                System.Xml.Xsl.Runtime.XmlQueryRuntime ep = s;
                dR = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dR);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence eq = dR;
                dS = SyncToNavigator(dS, dM.Current);
                if (dS.MoveToAttribute(s.GetAtomizedName(550), s.GetAtomizedName(1))) {
                    eq.AddClone(dS);
                    eq = dR;
                }
                Any(ep, dR);
                System.Xml.Xsl.Runtime.XmlQueryRuntime er = s;
                dT = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dT);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence es = dT;
                dU = SyncToNavigator(dU, dM.Current);
                // From this attribute on, the inner loop uses AnyUnicode instead of Any. Attribute
                // 12 goes to AnyUnicode here but to Any in the first loop, so the same attribute
                // name is handled differently depending on the path above it.
                if (dU.MoveToAttribute(s.GetAtomizedName(305), s.GetAtomizedName(1))) {
                    es.AddClone(dU);
                    es = dT;
                }
                AnyUnicode(er, dT);
                System.Xml.Xsl.Runtime.XmlQueryRuntime et = s;
                dV = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dV);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence eu = dV;
                dW = SyncToNavigator(dW, dM.Current);
                if (dW.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
                    eu.AddClone(dW);
                    eu = dV;
                }
                AnyUnicode(et, dV);
            }
        }
        System.Xml.Xsl.Runtime.XmlQueryRuntime ev = s;
        dX = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dX);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ew = dX;
        dY = SyncToNavigator(dY, a);
        // Attribute 559 of a is read last, after both loops. If it is absent, AnyUnicode is still
        // called once with an empty sequence.
        if (dY.MoveToAttribute(s.GetAtomizedName(559), s.GetAtomizedName(1))) {
            ew.AddClone(dY);
            ew = dX;
        }
        AnyUnicode(ev, dX);
    }
    
    /// <summary>
    /// Goes three levels down (548, then 557, then 558 children) and for each 558 element passes
    /// attributes 549, 304, 550, 305 and 12, all to Any. It then hands elements to Node: all 560
    /// children of a, all 192 children, all 561 children, all 562 children, and finally every
    /// descendant of a that passes name filter 2.
    /// </summary>
    private static void ey(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.ElementContentIterator aS = default;
        System.Xml.Xsl.Runtime.ElementContentIterator ce = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dh = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dk = default;
        System.Xml.XPath.XPathNavigator dl = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dm = default;
        System.Xml.XPath.XPathNavigator dn = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence do0 = default;
        System.Xml.XPath.XPathNavigator dp = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dq = default;
        System.Xml.XPath.XPathNavigator dr = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ds = default;
        System.Xml.XPath.XPathNavigator dt = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dw = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dx = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dy = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dz = default;
        System.Xml.Xsl.Runtime.ElementContentIterator ea = default;
        System.Xml.Xsl.Runtime.ElementContentIterator eb = default;
        System.Xml.Xsl.Runtime.DescendantIterator ec = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        // Unlike ex, this path starts at 548 children of a, so a 558 element is reached only
        // through a 548/557/558 chain. For one 548 element with two 557 children that each hold
        // one 558, the innermost body runs twice and Any is called ten times.
        aS.Create(a, s.GetAtomizedName(548), s.GetAtomizedName(526));
        while (aS.MoveNext()) {
            ce.Create(aS.Current, s.GetAtomizedName(557), s.GetAtomizedName(526));
            while (ce.MoveNext()) {
                dh.Create(ce.Current, s.GetAtomizedName(558), s.GetAtomizedName(526));
                while (dh.MoveNext()) {
                    System.Xml.Xsl.Runtime.XmlQueryRuntime ed = s;
                    dk = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dk);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence ee = dk;
                    dl = SyncToNavigator(dl, dh.Current);
                    if (dl.MoveToAttribute(s.GetAtomizedName(549), s.GetAtomizedName(1))) {
                        ee.AddClone(dl);
                        ee = dk;
                    }
                    Any(ed, dk);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime ef = s;
                    dm = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dm);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence eg = dm;
                    dn = SyncToNavigator(dn, dh.Current);
                    if (dn.MoveToAttribute(s.GetAtomizedName(304), s.GetAtomizedName(1))) {
                        eg.AddClone(dn);
                        eg = dm;
                    }
                    Any(ef, dm);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime eh = s;
                    do0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(do0);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence ei = do0;
                    dp = SyncToNavigator(dp, dh.Current);
                    if (dp.MoveToAttribute(s.GetAtomizedName(550), s.GetAtomizedName(1))) {
                        ei.AddClone(dp);
                        ei = do0;
                    }
                    Any(eh, do0);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime ej = s;
                    dq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence ek = dq;
                    dr = SyncToNavigator(dr, dh.Current);
                    // Attribute 305 goes to Any here, whereas ex sends the same attribute on a 293
                    // element to AnyUnicode.
                    if (dr.MoveToAttribute(s.GetAtomizedName(305), s.GetAtomizedName(1))) {
                        ek.AddClone(dr);
                        ek = dq;
                    }
                    Any(ej, dq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime el = s;
                    ds = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ds);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence em = ds;
                    dt = SyncToNavigator(dt, dh.Current);
                    if (dt.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
                        em.AddClone(dt);
                        em = ds;
                    }
                    Any(el, ds);
                }
            }
        }
        // Each of these loops finishes before the next one starts, so every 560 child reaches Node
        // before any 192 child, whatever their order in the document.
        dw.Create(a, s.GetAtomizedName(560), s.GetAtomizedName(526));
        while (dw.MoveNext()) {
            Node(s, dw.Current);
        }
        dx.Create(a, s.GetAtomizedName(192), s.GetAtomizedName(526));
        while (dx.MoveNext()) {
            Node(s, dx.Current);
        }
        // dy only checks whether a has at least one 561 child. That check already used up the
        // first match, so a fresh iterator dz is created to visit all of them from the start. With
        // no 561 child, Node is not called for this name.
        dy.Create(a, s.GetAtomizedName(561), s.GetAtomizedName(526));
        if (dy.MoveNext()) {
            dz.Create(a, s.GetAtomizedName(561), s.GetAtomizedName(526));
            while (dz.MoveNext()) {
                Node(s, dz.Current);
            }
        }
        // Uses the same check-then-restart pattern as for 561, applied to 562 children.
        ea.Create(a, s.GetAtomizedName(562), s.GetAtomizedName(526));
        if (ea.MoveNext()) {
            eb.Create(a, s.GetAtomizedName(562), s.GetAtomizedName(526));
            while (eb.MoveNext()) {
                Node(s, eb.Current);
            }
        }
        // DescendantIterator with orSelf set to false visits the descendants of a at any depth,
        // not a itself and not only its children. It keeps those that pass the runtime's name
        // filter 2 and passes each of them to Node in turn.
        ec.Create(a, s.GetNameFilter(2), false);
        while (ec.MoveNext()) {
            Node(s, ec.Current);
        }
    }
    
    /// <summary>
    /// Reads attribute 564 of a into AnyUnicode, then passes a's children to Node one name at a
    /// time in the order 565, 566, 43, 45, 132, 548, 567, all in namespace 526.
    /// </summary>
    private static void ez(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        XmlQueryRuntime dn = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence @do = default;
        @do = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(@do);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dp = @do;
        System.Xml.XPath.XPathNavigator dk = default;
        dk = SyncToNavigator(dk, a);
        // The attribute lookup comes before any child loop, so its AnyUnicode call precedes every
        // Node call here. An absent attribute still produces one call with an empty sequence.
        if (dk.MoveToAttribute(s.GetAtomizedName(564), s.GetAtomizedName(1))) {
            dp.AddClone(dk);
            dp = @do;
        }
        AnyUnicode(dn, @do);
        System.Xml.Xsl.Runtime.ElementContentIterator dl = default;
        // Children are grouped by name, not by document order: a document with a 566 child before
        // a 565 child still has its 565 child passed to Node first.
        dl.Create(a, s.GetAtomizedName(565), s.GetAtomizedName(526));
        while (dl.MoveNext()) {
            Node(s, dl.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator dm = default;
        dm.Create(a, s.GetAtomizedName(566), s.GetAtomizedName(526));
        while (dm.MoveNext()) {
            Node(s, dm.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator dn0 = default;
        dn0.Create(a, s.GetAtomizedName(43), s.GetAtomizedName(526));
        while (dn0.MoveNext()) {
            Node(s, dn0.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator dp0 = default;
        dp0.Create(a, s.GetAtomizedName(45), s.GetAtomizedName(526));
        while (dp0.MoveNext()) {
            Node(s, dp0.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator dq = default;
        dq.Create(a, s.GetAtomizedName(132), s.GetAtomizedName(526));
        while (dq.MoveNext()) {
            Node(s, dq.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator dr = default;
        // The 548 children go to Node sixth, after the 132 group and before the 567 group.
        dr.Create(a, s.GetAtomizedName(548), s.GetAtomizedName(526));
        while (dr.MoveNext()) {
            Node(s, dr.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator ds = default;
        ds.Create(a, s.GetAtomizedName(567), s.GetAtomizedName(526));
        while (ds.MoveNext()) {
            Node(s, ds.Current);
        }
    }
    
    /// <summary>
    /// Uses the same three-level walk as the first part of ey, but in namespace 472. For each 569
    /// element under a 568 element under a 508 child of a, attributes 511, 512 and 513 go to Any
    /// and 514 and 515 go to AnyUnicode.
    /// </summary>
    private static void fa(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.ElementContentIterator aS = default;
        System.Xml.Xsl.Runtime.ElementContentIterator ce = default;
        System.Xml.Xsl.Runtime.ElementContentIterator dh = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dk = default;
        System.Xml.XPath.XPathNavigator dl = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dm = default;
        System.Xml.XPath.XPathNavigator dn = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence do0 = default;
        System.Xml.XPath.XPathNavigator dp = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dq = default;
        System.Xml.XPath.XPathNavigator dr = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ds = default;
        System.Xml.XPath.XPathNavigator dt = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        // All three levels match namespace index 472, so elements with the same local names in
        // namespace 526 are not visited.
        aS.Create(a, s.GetAtomizedName(508), s.GetAtomizedName(472));
        while (aS.MoveNext()) {
            ce.Create(aS.Current, s.GetAtomizedName(568), s.GetAtomizedName(472));
            while (ce.MoveNext()) {
                dh.Create(ce.Current, s.GetAtomizedName(569), s.GetAtomizedName(472));
                while (dh.MoveNext()) {
                    System.Xml.Xsl.Runtime.XmlQueryRuntime dw = s;
                    dk = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dk);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence dx = dk;
                    // The five lookups run for every 569 element whether or not the attribute
                    // exists. For an element that carries only 511 and 515, the five calls receive
                    // sequences with 1, 0, 0, 0 and 1 nodes.
                    dl = SyncToNavigator(dl, dh.Current);
                    if (dl.MoveToAttribute(s.GetAtomizedName(511), s.GetAtomizedName(1))) {
                        dx.AddClone(dl);
                        dx = dk;
                    }
                    Any(dw, dk);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime dy = s;
                    dm = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dm);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence dz = dm;
                    dn = SyncToNavigator(dn, dh.Current);
                    if (dn.MoveToAttribute(s.GetAtomizedName(512), s.GetAtomizedName(1))) {
                        dz.AddClone(dn);
                        dz = dm;
                    }
                    Any(dy, dm);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime ea = s;
                    do0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(do0);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence eb = do0;
                    dp = SyncToNavigator(dp, dh.Current);
                    if (dp.MoveToAttribute(s.GetAtomizedName(513), s.GetAtomizedName(1))) {
                        eb.AddClone(dp);
                        eb = do0;
                    }
                    Any(ea, do0);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime ec = s;
                    dq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence ed = dq;
                    dr = SyncToNavigator(dr, dh.Current);
                    // The last two attributes switch to AnyUnicode, so moving either of them into
                    // the Any group changes which callee receives its value.
                    if (dr.MoveToAttribute(s.GetAtomizedName(514), s.GetAtomizedName(1))) {
                        ed.AddClone(dr);
                        ed = dq;
                    }
                    AnyUnicode(ec, dq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime ee = s;
                    ds = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ds);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence ef = ds;
                    dt = SyncToNavigator(dt, dh.Current);
                    if (dt.MoveToAttribute(s.GetAtomizedName(515), s.GetAtomizedName(1))) {
                        ef.AddClone(dt);
                        ef = ds;
                    }
                    AnyUnicode(ee, ds);
                }
            }
        }
    }
    
    /// <summary>
    /// Passes each 570 child of a in namespace 472 to Node, one per loop pass in child order, and
    /// does nothing else.
    /// </summary>
    private static void fb(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator aS = default;
        aS.Create(a, s.GetAtomizedName(570), s.GetAtomizedName(472));
        while (aS.MoveNext()) {
            Node(s, aS.Current);
        }
    }
    
    /// <summary>
    /// For each 246 child of a in namespace 361, reads ten attributes in the fixed order 149, 250,
    /// 251, 152, 153, 154, 155, 156, 157, 158. The first seven go to AnyUnicode and the last three
    /// to Any.
    /// </summary>
    private static void fc(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator aS = default;
        // aS is created before the sequences are declared but is first advanced by the loop below,
        // and nothing in between uses it.
        aS.Create(a, s.GetAtomizedName(246), s.GetAtomizedName(361));
        // There is one sequence/navigator pair per attribute, ten pairs in all, and CreateOrReuse
        // reuses each of them across successive 246 elements.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ce = default;
        System.Xml.XPath.XPathNavigator cf = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cg = default;
        System.Xml.XPath.XPathNavigator ch = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ci = default;
        System.Xml.XPath.XPathNavigator cj = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ck = default;
        System.Xml.XPath.XPathNavigator dh = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dk = default;
        System.Xml.XPath.XPathNavigator dl = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dm = default;
        System.Xml.XPath.XPathNavigator dn = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence do0 = default;
        System.Xml.XPath.XPathNavigator dp = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence dq = default;
        System.Xml.XPath.XPathNavigator dr = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence em = default;
        System.Xml.XPath.XPathNavigator en = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence eo = default;
        System.Xml.XPath.XPathNavigator ep = default;
        // With no 246 child the body never runs and neither Any nor AnyUnicode is called. With two
        // such children, twenty calls are made, ten per element, even for attributes that are
        // missing.
        while (aS.MoveNext()) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime ds = s;
            ce = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ce);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence dt = ce;
            cf = SyncToNavigator(cf, aS.Current);
            if (cf.MoveToAttribute(s.GetAtomizedName(149), s.GetAtomizedName(1))) {
                dt.AddClone(cf);
                dt = ce;
            }
            AnyUnicode(ds, ce);
            System.Xml.Xsl.Runtime.XmlQueryRuntime du = s;
            cg = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cg);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence dv = cg;
            ch = SyncToNavigator(ch, aS.Current);
            if (ch.MoveToAttribute(s.GetAtomizedName(250), s.GetAtomizedName(1))) {
                dv.AddClone(ch);
                dv = cg;
            }
            AnyUnicode(du, cg);
            System.Xml.Xsl.Runtime.XmlQueryRuntime dw = s;
            ci = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ci);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence dx = ci;
            cj = SyncToNavigator(cj, aS.Current);
            if (cj.MoveToAttribute(s.GetAtomizedName(251), s.GetAtomizedName(1))) {
                dx.AddClone(cj);
                dx = ci;
            }
            AnyUnicode(dw, ci);
            System.Xml.Xsl.Runtime.XmlQueryRuntime dy = s;
            ck = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ck);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence dz = ck;
            dh = SyncToNavigator(dh, aS.Current);
            if (dh.MoveToAttribute(s.GetAtomizedName(152), s.GetAtomizedName(1))) {
                dz.AddClone(dh);
                dz = ck;
            }
            AnyUnicode(dy, ck);
            System.Xml.Xsl.Runtime.XmlQueryRuntime ea = s;
            dk = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dk);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence eb = dk;
            dl = SyncToNavigator(dl, aS.Current);
            if (dl.MoveToAttribute(s.GetAtomizedName(153), s.GetAtomizedName(1))) {
                eb.AddClone(dl);
                eb = dk;
            }
            AnyUnicode(ea, dk);
            System.Xml.Xsl.Runtime.XmlQueryRuntime ec = s;
            dm = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dm);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence ed = dm;
            dn = SyncToNavigator(dn, aS.Current);
            if (dn.MoveToAttribute(s.GetAtomizedName(154), s.GetAtomizedName(1))) {
                ed.AddClone(dn);
                ed = dm;
            }
            AnyUnicode(ec, dm);
            System.Xml.Xsl.Runtime.XmlQueryRuntime ee = s;
            do0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(do0);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence ef = do0;
            dp = SyncToNavigator(dp, aS.Current);
            if (dp.MoveToAttribute(s.GetAtomizedName(155), s.GetAtomizedName(1))) {
                ef.AddClone(dp);
                ef = do0;
            }
            AnyUnicode(ee, do0);
            System.Xml.Xsl.Runtime.XmlQueryRuntime eg = s;
            dq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(dq);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence eh = dq;
            dr = SyncToNavigator(dr, aS.Current);
            // From attribute 156 on, the values go to Any, so the split between the two callees
            // falls between 155 and 156.
            if (dr.MoveToAttribute(s.GetAtomizedName(156), s.GetAtomizedName(1))) {
                eh.AddClone(dr);
                eh = dq;
            }
            Any(eg, dq);
            System.Xml.Xsl.Runtime.XmlQueryRuntime ei = s;
            em = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(em);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence ej = em;
            en = SyncToNavigator(en, aS.Current);
            if (en.MoveToAttribute(s.GetAtomizedName(157), s.GetAtomizedName(1))) {
                ej.AddClone(en);
                ej = em;
            }
            Any(ei, em);
            System.Xml.Xsl.Runtime.XmlQueryRuntime ek = s;
            eo = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(eo);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence el = eo;
            ep = SyncToNavigator(ep, aS.Current);
            // This is the last attribute read for each element; the next 246 sibling starts again
            // at 149.
            if (ep.MoveToAttribute(s.GetAtomizedName(158), s.GetAtomizedName(1))) {
                el.AddClone(ep);
                el = eo;
            }
            Any(ek, eo);
        }
    }
}
