/*
 * Runs on the System.Xml.Xsl query runtime and handles one kind of context element per method,
 * reading a fixed list of that element's attributes and, in dm and dq, certain child elements.
 * Every method gets the runtime s and a navigator @as on the element. For each attribute it
 * handles, in code order, it looks the attribute up by an atomized local name and namespace, wraps
 * the result in a new node sequence holding zero or one node, and passes that sequence to b or c.
 * dm and dq also walk child elements of given names and hand each one to fj, and dh ends by
 * calling fe on its element. The methods share no state except the runtime and its name table, and
 * the order of calls inside each method is the order in which attributes and children are handled.
 */
#pragma warning disable 1591

using System.Xml.Xsl.Runtime;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;


public static partial class cadenaoriginal_4_0 {
    /// <summary>
    /// Handles sixteen attributes of the context element in a fixed order and then calls fe on the
    /// same element. Each block builds a fresh sequence, adds the attribute if the element has it,
    /// and passes the sequence to b or c. The choice of b or c is fixed for each attribute: for
    /// example, the first goes to b and the second to c. A missing attribute still leads to the
    /// call, with an empty sequence.
    /// </summary>
    private static void dh(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime gp = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        // CreateOrReuse with a null argument gives a new, empty sequence, so each block starts
        // with no nodes left over from an earlier one.
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence gq = @do;
        XPathNavigator fk = default(XPathNavigator);
        // The lookup moves fk, not @as. @as must stay on the element because every later block in
        // this method starts its own lookup from it.
        fk = SyncToNavigator(fk, @as);
        // Index 384 in the runtime's atomized-name table gives the local name and index 1 gives
        // the namespace; every attribute lookup in this document uses namespace index 1. If the
        // attribute is absent, MoveToAttribute returns false, the sequence stays empty, and b is
        // still called with it.
        if (fk.MoveToAttribute(s.GetAtomizedName(384), s.GetAtomizedName(1))) {
            // AddClone stores its own copy of the navigator, so the sequence keeps the attribute
            // node even though fk is not used again.
            gq.AddClone(fk);
            gq = @do;
        }
        // b receives only the runtime and the zero-or-one-node sequence, not the element navigator
        // @as.
        b(gp, @do);
        XmlQueryRuntime gr = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence gs = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(385), s.GetAtomizedName(1))) {
            gs.AddClone(fm);
            gs = fl;
        }
        // This block follows the same pattern with index 385, but the sequence goes to c. Since
        // the callee differs from block to block, a copied or moved block must keep the callee of
        // its own attribute.
        c(gr, fl);
        XmlQueryRuntime gt = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence gu = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(386), s.GetAtomizedName(1))) {
            gu.AddClone(fo);
            gu = fn;
        }
        b(gt, fn);
        XmlQueryRuntime gv = s;
        XmlQueryNodeSequence fp = default(XmlQueryNodeSequence);
        fp = XmlQueryNodeSequence.CreateOrReuse(fp);
        XmlQueryNodeSequence gw = fp;
        XPathNavigator fq = default(XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        // Index 297 is also looked up, and also passed to b, in dk, so the same attribute name is
        // handled in both methods.
        if (fq.MoveToAttribute(s.GetAtomizedName(297), s.GetAtomizedName(1))) {
            gw.AddClone(fq);
            gw = fp;
        }
        b(gv, fp);
        XmlQueryRuntime gx = s;
        XmlQueryNodeSequence fr = default(XmlQueryNodeSequence);
        fr = XmlQueryNodeSequence.CreateOrReuse(fr);
        XmlQueryNodeSequence gy = fr;
        XPathNavigator fs = default(XPathNavigator);
        fs = SyncToNavigator(fs, @as);
        if (fs.MoveToAttribute(s.GetAtomizedName(387), s.GetAtomizedName(1))) {
            gy.AddClone(fs);
            gy = fr;
        }
        b(gx, fr);
        XmlQueryRuntime gz = s;
        XmlQueryNodeSequence ft = default(XmlQueryNodeSequence);
        ft = XmlQueryNodeSequence.CreateOrReuse(ft);
        XmlQueryNodeSequence ha = ft;
        XPathNavigator fu = default(XPathNavigator);
        fu = SyncToNavigator(fu, @as);
        if (fu.MoveToAttribute(s.GetAtomizedName(299), s.GetAtomizedName(1))) {
            ha.AddClone(fu);
            ha = ft;
        }
        // From index 299 onward most blocks pass their sequence to c; among the later blocks, only
        // index 393 goes to b.
        c(gz, ft);
        XmlQueryRuntime hb = s;
        XmlQueryNodeSequence fv = default(XmlQueryNodeSequence);
        fv = XmlQueryNodeSequence.CreateOrReuse(fv);
        XmlQueryNodeSequence hc = fv;
        XPathNavigator fw = default(XPathNavigator);
        fw = SyncToNavigator(fw, @as);
        if (fw.MoveToAttribute(s.GetAtomizedName(388), s.GetAtomizedName(1))) {
            hc.AddClone(fw);
            hc = fv;
        }
        c(hb, fv);
        XmlQueryRuntime hd = s;
        XmlQueryNodeSequence fx = default(XmlQueryNodeSequence);
        fx = XmlQueryNodeSequence.CreateOrReuse(fx);
        XmlQueryNodeSequence he = fx;
        XPathNavigator fy = default(XPathNavigator);
        fy = SyncToNavigator(fy, @as);
        if (fy.MoveToAttribute(s.GetAtomizedName(389), s.GetAtomizedName(1))) {
            he.AddClone(fy);
            he = fx;
        }
        c(hd, fx);
        XmlQueryRuntime hf = s;
        XmlQueryNodeSequence fz = default(XmlQueryNodeSequence);
        fz = XmlQueryNodeSequence.CreateOrReuse(fz);
        XmlQueryNodeSequence hg = fz;
        XPathNavigator ga = default(XPathNavigator);
        ga = SyncToNavigator(ga, @as);
        if (ga.MoveToAttribute(s.GetAtomizedName(390), s.GetAtomizedName(1))) {
            hg.AddClone(ga);
            hg = fz;
        }
        c(hf, fz);
        XmlQueryRuntime hh = s;
        XmlQueryNodeSequence gb = default(XmlQueryNodeSequence);
        gb = XmlQueryNodeSequence.CreateOrReuse(gb);
        XmlQueryNodeSequence hi = gb;
        XPathNavigator gc = default(XPathNavigator);
        gc = SyncToNavigator(gc, @as);
        if (gc.MoveToAttribute(s.GetAtomizedName(391), s.GetAtomizedName(1))) {
            hi.AddClone(gc);
            hi = gb;
        }
        c(hh, gb);
        XmlQueryRuntime hj = s;
        XmlQueryNodeSequence gd = default(XmlQueryNodeSequence);
        gd = XmlQueryNodeSequence.CreateOrReuse(gd);
        XmlQueryNodeSequence hk = gd;
        XPathNavigator ge = default(XPathNavigator);
        ge = SyncToNavigator(ge, @as);
        if (ge.MoveToAttribute(s.GetAtomizedName(392), s.GetAtomizedName(1))) {
            hk.AddClone(ge);
            hk = gd;
        }
        c(hj, gd);
        XmlQueryRuntime hl = s;
        XmlQueryNodeSequence gf = default(XmlQueryNodeSequence);
        gf = XmlQueryNodeSequence.CreateOrReuse(gf);
        XmlQueryNodeSequence hm = gf;
        XPathNavigator gg = default(XPathNavigator);
        gg = SyncToNavigator(gg, @as);
        if (gg.MoveToAttribute(s.GetAtomizedName(393), s.GetAtomizedName(1))) {
            hm.AddClone(gg);
            hm = gf;
        }
        b(hl, gf);
        XmlQueryRuntime hn = s;
        XmlQueryNodeSequence gh = default(XmlQueryNodeSequence);
        gh = XmlQueryNodeSequence.CreateOrReuse(gh);
        XmlQueryNodeSequence ho = gh;
        XPathNavigator gi = default(XPathNavigator);
        gi = SyncToNavigator(gi, @as);
        if (gi.MoveToAttribute(s.GetAtomizedName(394), s.GetAtomizedName(1))) {
            ho.AddClone(gi);
            ho = gh;
        }
        c(hn, gh);
        XmlQueryRuntime hp = s;
        XmlQueryNodeSequence gj = default(XmlQueryNodeSequence);
        gj = XmlQueryNodeSequence.CreateOrReuse(gj);
        XmlQueryNodeSequence hq = gj;
        XPathNavigator gk = default(XPathNavigator);
        gk = SyncToNavigator(gk, @as);
        if (gk.MoveToAttribute(s.GetAtomizedName(395), s.GetAtomizedName(1))) {
            hq.AddClone(gk);
            hq = gj;
        }
        c(hp, gj);
        XmlQueryRuntime hr = s;
        XmlQueryNodeSequence gl = default(XmlQueryNodeSequence);
        gl = XmlQueryNodeSequence.CreateOrReuse(gl);
        XmlQueryNodeSequence hs = gl;
        XPathNavigator gm = default(XPathNavigator);
        gm = SyncToNavigator(gm, @as);
        if (gm.MoveToAttribute(s.GetAtomizedName(253), s.GetAtomizedName(1))) {
            hs.AddClone(gm);
            hs = gl;
        }
        c(hr, gl);
        XmlQueryRuntime ht = s;
        XmlQueryNodeSequence gn = default(XmlQueryNodeSequence);
        gn = XmlQueryNodeSequence.CreateOrReuse(gn);
        XmlQueryNodeSequence hu = gn;
        XPathNavigator go = default(XPathNavigator);
        go = SyncToNavigator(go, @as);
        if (go.MoveToAttribute(s.GetAtomizedName(396), s.GetAtomizedName(1))) {
            hu.AddClone(go);
            hu = gn;
        }
        c(ht, gn);
        // fe runs only after all sixteen attribute blocks are done, and it gets the same context
        // navigator @as that every block started from.
        fe(s, @as);
    }
    
    /// <summary>
    /// Handles a single attribute, index 397, by passing b a sequence that is empty when the
    /// element lacks it.
    /// </summary>
    private static void di(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fl = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fm = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        // Only one lookup is made here, so b is called exactly once for each call of di, whether
        // or not the attribute exists.
        if (fk.MoveToAttribute(s.GetAtomizedName(397), s.GetAtomizedName(1))) {
            fm.AddClone(fk);
            fm = @do;
        }
        b(fl, @do);
    }
    
    /// <summary>
    /// Handles three attributes, indexes 398, 399 and 400, in that order, each through b. Each
    /// block has its own sequence and navigator, so a missing attribute leaves only its own
    /// sequence empty and does not affect the other two calls.
    /// </summary>
    private static void dj(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fp = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fq = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(398), s.GetAtomizedName(1))) {
            fq.AddClone(fk);
            fq = @do;
        }
        b(fp, @do);
        XmlQueryRuntime fr = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence fs = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(399), s.GetAtomizedName(1))) {
            fs.AddClone(fm);
            fs = fl;
        }
        b(fr, fl);
        XmlQueryRuntime ft = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence fu = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(400), s.GetAtomizedName(1))) {
            fu.AddClone(fo);
            fu = fn;
        }
        b(ft, fn);
    }
    
    /// <summary>
    /// Handles four attributes in order: 297, 401 and 402 through b, then 403 through c. For an
    /// element that carries only 401 and 403, b is called three times (empty, one node, empty) and
    /// then c is called once with one node.
    /// </summary>
    private static void dk(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fr = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fs = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(297), s.GetAtomizedName(1))) {
            fs.AddClone(fk);
            fs = @do;
        }
        b(fr, @do);
        XmlQueryRuntime ft = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence fu = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(401), s.GetAtomizedName(1))) {
            fu.AddClone(fm);
            fu = fl;
        }
        b(ft, fl);
        XmlQueryRuntime fv = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence fw = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(402), s.GetAtomizedName(1))) {
            fw.AddClone(fo);
            fw = fn;
        }
        b(fv, fn);
        XmlQueryRuntime fx = s;
        XmlQueryNodeSequence fp = default(XmlQueryNodeSequence);
        fp = XmlQueryNodeSequence.CreateOrReuse(fp);
        XmlQueryNodeSequence fy = fp;
        XPathNavigator fq = default(XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        if (fq.MoveToAttribute(s.GetAtomizedName(403), s.GetAtomizedName(1))) {
            fy.AddClone(fq);
            fy = fp;
        }
        // c is called last and only once, after the three b calls, so anything c depends on from
        // those calls has already happened.
        c(fx, fp);
    }
    
    /// <summary>
    /// Handles five attributes: indexes 404 to 407 through b, then 408 through c. Each lookup is by
    /// name, so the calls follow the code order, not the order in which the attributes appear on
    /// the element.
    /// </summary>
    private static void dl(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime ft = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fu = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(404), s.GetAtomizedName(1))) {
            fu.AddClone(fk);
            fu = @do;
        }
        b(ft, @do);
        XmlQueryRuntime fv = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence fw = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(405), s.GetAtomizedName(1))) {
            fw.AddClone(fm);
            fw = fl;
        }
        b(fv, fl);
        XmlQueryRuntime fx = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence fy = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(406), s.GetAtomizedName(1))) {
            fy.AddClone(fo);
            fy = fn;
        }
        b(fx, fn);
        XmlQueryRuntime fz = s;
        XmlQueryNodeSequence fp = default(XmlQueryNodeSequence);
        fp = XmlQueryNodeSequence.CreateOrReuse(fp);
        XmlQueryNodeSequence ga = fp;
        XPathNavigator fq = default(XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        if (fq.MoveToAttribute(s.GetAtomizedName(407), s.GetAtomizedName(1))) {
            ga.AddClone(fq);
            ga = fp;
        }
        b(fz, fp);
        XmlQueryRuntime gb = s;
        XmlQueryNodeSequence fr = default(XmlQueryNodeSequence);
        fr = XmlQueryNodeSequence.CreateOrReuse(fr);
        XmlQueryNodeSequence gc = fr;
        XPathNavigator fs = default(XPathNavigator);
        fs = SyncToNavigator(fs, @as);
        if (fs.MoveToAttribute(s.GetAtomizedName(408), s.GetAtomizedName(1))) {
            gc.AddClone(fs);
            gc = fr;
        }
        // For an element whose attributes are written as 408 then 404, c for 408 still runs after
        // b for 404.
        c(gb, fr);
    }
    
    /// <summary>
    /// Handles two attributes, 409 and 410, through b, then visits child elements. It first handles
    /// all children named 411 in namespace 361, then all named 412, then all named 413, passing
    /// each one to fj.
    /// </summary>
    private static void dm(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fq = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fr = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(409), s.GetAtomizedName(1))) {
            fr.AddClone(fk);
            fr = @do;
        }
        b(fq, @do);
        XmlQueryRuntime fs = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence ft = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
            ft.AddClone(fm);
            ft = fl;
        }
        b(fs, fl);
        // Each name gets its own ElementContentIterator started from @as, so children are grouped
        // by name. For children in the document order 412, 411, 412, fj sees the 411 child first
        // and then both 412 children. A name with no matching child leads to no fj call.
        ElementContentIterator fn = default(ElementContentIterator);
        // Create places the iterator before the first matching child of @as. MoveNext must be
        // called before Current is read, and it returns false once no further child with this name
        // remains.
        fn.Create(@as, s.GetAtomizedName(411), s.GetAtomizedName(361));
        while (fn.MoveNext()) {
            // fj receives a navigator on the matching child, not on @as, so its work is relative
            // to that child element.
            fj(s, fn.Current);
        }
        ElementContentIterator fo = default(ElementContentIterator);
        fo.Create(@as, s.GetAtomizedName(412), s.GetAtomizedName(361));
        while (fo.MoveNext()) {
            fj(s, fo.Current);
        }
        ElementContentIterator fp = default(ElementContentIterator);
        fp.Create(@as, s.GetAtomizedName(413), s.GetAtomizedName(361));
        while (fp.MoveNext()) {
            fj(s, fp.Current);
        }
    }
    
    /// <summary>
    /// Handles three attributes, 414, 415 and 416, each through b, using the same
    /// one-sequence-per-attribute pattern as dj.
    /// </summary>
    private static void dn(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fp = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fq = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(414), s.GetAtomizedName(1))) {
            fq.AddClone(fk);
            fq = @do;
        }
        b(fp, @do);
        XmlQueryRuntime fr = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence fs = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(415), s.GetAtomizedName(1))) {
            fs.AddClone(fm);
            fs = fl;
        }
        b(fr, fl);
        XmlQueryRuntime ft = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence fu = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(416), s.GetAtomizedName(1))) {
            fu.AddClone(fo);
            fu = fn;
        }
        b(ft, fn);
    }
    
    /// <summary>
    /// Handles seven attributes: 417 and 418 through b, then 419 to 423 through c. For an element
    /// with none of them, b is called twice and c five times, each time with an empty sequence.
    /// </summary>
    private static void dp(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fx = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fy = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(417), s.GetAtomizedName(1))) {
            fy.AddClone(fk);
            fy = @do;
        }
        b(fx, @do);
        XmlQueryRuntime fz = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence ga = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(418), s.GetAtomizedName(1))) {
            ga.AddClone(fm);
            ga = fl;
        }
        b(fz, fl);
        XmlQueryRuntime gb = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence gc = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(419), s.GetAtomizedName(1))) {
            gc.AddClone(fo);
            gc = fn;
        }
        // From this block on, every sequence in dp goes to c, and the order is fixed as 419, 420,
        // 421, 422, 423.
        c(gb, fn);
        XmlQueryRuntime gd = s;
        XmlQueryNodeSequence fp = default(XmlQueryNodeSequence);
        fp = XmlQueryNodeSequence.CreateOrReuse(fp);
        XmlQueryNodeSequence ge = fp;
        XPathNavigator fq = default(XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        if (fq.MoveToAttribute(s.GetAtomizedName(420), s.GetAtomizedName(1))) {
            ge.AddClone(fq);
            ge = fp;
        }
        c(gd, fp);
        XmlQueryRuntime gf = s;
        XmlQueryNodeSequence fr = default(XmlQueryNodeSequence);
        fr = XmlQueryNodeSequence.CreateOrReuse(fr);
        XmlQueryNodeSequence gg = fr;
        XPathNavigator fs = default(XPathNavigator);
        fs = SyncToNavigator(fs, @as);
        if (fs.MoveToAttribute(s.GetAtomizedName(421), s.GetAtomizedName(1))) {
            gg.AddClone(fs);
            gg = fr;
        }
        c(gf, fr);
        XmlQueryRuntime gh = s;
        XmlQueryNodeSequence ft = default(XmlQueryNodeSequence);
        ft = XmlQueryNodeSequence.CreateOrReuse(ft);
        XmlQueryNodeSequence gi = ft;
        XPathNavigator fu = default(XPathNavigator);
        fu = SyncToNavigator(fu, @as);
        if (fu.MoveToAttribute(s.GetAtomizedName(422), s.GetAtomizedName(1))) {
            gi.AddClone(fu);
            gi = ft;
        }
        c(gh, ft);
        XmlQueryRuntime gj = s;
        XmlQueryNodeSequence fv = default(XmlQueryNodeSequence);
        fv = XmlQueryNodeSequence.CreateOrReuse(fv);
        XmlQueryNodeSequence gk = fv;
        XPathNavigator fw = default(XPathNavigator);
        fw = SyncToNavigator(fw, @as);
        if (fw.MoveToAttribute(s.GetAtomizedName(423), s.GetAtomizedName(1))) {
            gk.AddClone(fw);
            gk = fv;
        }
        c(gj, fv);
    }
    
    /// <summary>
    /// Reads no attributes. It only passes each child element named 424 in namespace 361 to fj, in
    /// document order, and does nothing when there is no such child.
    /// </summary>
    private static void dq(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator @do = default(ElementContentIterator);
        // The iterator starts from @as itself, so only direct child elements are visited, not
        // deeper descendants.
        @do.Create(@as, s.GetAtomizedName(424), s.GetAtomizedName(361));
        while (@do.MoveNext()) {
            fj(s, @do.Current);
        }
    }
    
    private static void dr(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fn = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fo = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(425), s.GetAtomizedName(1))) {
            fo.AddClone(fk);
            fo = @do;
        }
        b(fn, @do);
        XmlQueryRuntime fp = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence fq = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        // Index 22 is a different entry of the same name table and is looked up in the same
        // namespace index 1 as every other attribute here.
        if (fm.MoveToAttribute(s.GetAtomizedName(22), s.GetAtomizedName(1))) {
            fq.AddClone(fm);
            fq = fl;
        }
        b(fp, fl);
    }
}
