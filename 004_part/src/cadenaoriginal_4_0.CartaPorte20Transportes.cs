public static partial class cadenaoriginal_4_0 {
    
    private static void ds(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime gp = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence @do = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        // The local passed to CreateOrReuse is still null, so it returns a new empty sequence.
        // That means @do never carries nodes from any other lookup.
        @do = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(@do);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gq = @do;
        System.Xml.XPath.XPathNavigator fk = default(System.Xml.XPath.XPathNavigator);
        // SyncToNavigator supplies fk, a separate navigator, and only fk is moved onto the
        // attribute. This leaves @as on the element for every later block.
        fk = SyncToNavigator(fk, @as);
        // MoveToAttribute matches the local name and the namespace together. An attribute with the
        // same local name in another namespace is not found. On failure fk does not move and
        // nothing is added, so @do stays empty.
        if (fk.MoveToAttribute(s.GetAtomizedName(409), s.GetAtomizedName(1))) {
            gq.AddClone(fk);
            gq = @do;
        }
        // The call happens even when @do is empty. Attribute 409 goes to c here, while dt sends
        // the same name index to b, so keep each block's helper as written when editing either
        // method.
        c(gp, @do);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gr = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gs = fl;
        System.Xml.XPath.XPathNavigator fm = default(System.Xml.XPath.XPathNavigator);
        // This is a fresh navigator rather than fk again. fk may now sit on attribute 409, and
        // MoveToAttribute returns false when the navigator is not on an element, so reusing fk
        // would miss 410.
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
            gs.AddClone(fm);
            gs = fl;
        }
        // Index 410 also goes to c, again with an empty sequence when the attribute is missing.
        c(gr, fl);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gt = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fn = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fn = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fn);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gu = fn;
        System.Xml.XPath.XPathNavigator fo = default(System.Xml.XPath.XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        // Indexes 426 and 427 are read in this method, in dt and in du, and all three send them to
        // c.
        if (fo.MoveToAttribute(s.GetAtomizedName(426), s.GetAtomizedName(1))) {
            gu.AddClone(fo);
            gu = fn;
        }
        c(gt, fn);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gv = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fp = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fp = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fp);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gw = fp;
        System.Xml.XPath.XPathNavigator fq = default(System.Xml.XPath.XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        // Same pattern for 427: a null local, a new sequence, a newly synced navigator, and at
        // most one clone added.
        if (fq.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
            gw.AddClone(fq);
            gw = fp;
        }
        c(gv, fp);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gx = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fr = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fr = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fr);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gy = fr;
        System.Xml.XPath.XPathNavigator fs = default(System.Xml.XPath.XPathNavigator);
        fs = SyncToNavigator(fs, @as);
        // From 428 the helper switches to b. Indexes 428, 429 and 430 all go to b, in that order.
        if (fs.MoveToAttribute(s.GetAtomizedName(428), s.GetAtomizedName(1))) {
            gy.AddClone(fs);
            gy = fr;
        }
        // The b/c choice and the name index are the only things that differ between these blocks,
        // so adding an attribute means copying a block and choosing both.
        b(gx, fr);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gz = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ft = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        ft = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ft);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ha = ft;
        System.Xml.XPath.XPathNavigator fu = default(System.Xml.XPath.XPathNavigator);
        fu = SyncToNavigator(fu, @as);
        if (fu.MoveToAttribute(s.GetAtomizedName(429), s.GetAtomizedName(1))) {
            ha.AddClone(fu);
            ha = ft;
        }
        b(gz, ft);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hb = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fv = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fv = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fv);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hc = fv;
        System.Xml.XPath.XPathNavigator fw = default(System.Xml.XPath.XPathNavigator);
        fw = SyncToNavigator(fw, @as);
        if (fw.MoveToAttribute(s.GetAtomizedName(430), s.GetAtomizedName(1))) {
            hc.AddClone(fw);
            hc = fv;
        }
        b(hb, fv);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hd = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fx = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fx = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fx);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence he = fx;
        System.Xml.XPath.XPathNavigator fy = default(System.Xml.XPath.XPathNavigator);
        fy = SyncToNavigator(fy, @as);
        // Indexes 431 and 432 go back to c.
        if (fy.MoveToAttribute(s.GetAtomizedName(431), s.GetAtomizedName(1))) {
            he.AddClone(fy);
            he = fx;
        }
        c(hd, fx);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hf = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fz = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fz = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fz);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hg = fz;
        System.Xml.XPath.XPathNavigator ga = default(System.Xml.XPath.XPathNavigator);
        ga = SyncToNavigator(ga, @as);
        // For an element that has 431 but lacks 432, c is called twice: first with a one-item
        // sequence, then with an empty one.
        if (ga.MoveToAttribute(s.GetAtomizedName(432), s.GetAtomizedName(1))) {
            hg.AddClone(ga);
            hg = fz;
        }
        c(hf, fz);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hh = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gb = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gb = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gb);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hi = gb;
        System.Xml.XPath.XPathNavigator gc = default(System.Xml.XPath.XPathNavigator);
        gc = SyncToNavigator(gc, @as);
        // Indexes 433 through 436 form the second run sent to b.
        if (gc.MoveToAttribute(s.GetAtomizedName(433), s.GetAtomizedName(1))) {
            hi.AddClone(gc);
            hi = gb;
        }
        b(hh, gb);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hj = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gd = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gd = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gd);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hk = gd;
        System.Xml.XPath.XPathNavigator ge = default(System.Xml.XPath.XPathNavigator);
        ge = SyncToNavigator(ge, @as);
        if (ge.MoveToAttribute(s.GetAtomizedName(434), s.GetAtomizedName(1))) {
            hk.AddClone(ge);
            hk = gd;
        }
        b(hj, gd);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hl = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gf = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gf = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gf);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hm = gf;
        System.Xml.XPath.XPathNavigator gg = default(System.Xml.XPath.XPathNavigator);
        gg = SyncToNavigator(gg, @as);
        // Each of these blocks re-syncs from @as, so the order of the lookups does not depend on
        // where the previous navigator stopped.
        if (gg.MoveToAttribute(s.GetAtomizedName(435), s.GetAtomizedName(1))) {
            hm.AddClone(gg);
            hm = gf;
        }
        b(hl, gf);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hn = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gh = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gh = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gh);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ho = gh;
        System.Xml.XPath.XPathNavigator gi = default(System.Xml.XPath.XPathNavigator);
        gi = SyncToNavigator(gi, @as);
        if (gi.MoveToAttribute(s.GetAtomizedName(436), s.GetAtomizedName(1))) {
            ho.AddClone(gi);
            ho = gh;
        }
        b(hn, gh);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hp = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gj = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gj = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gj);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hq = gj;
        System.Xml.XPath.XPathNavigator gk = default(System.Xml.XPath.XPathNavigator);
        gk = SyncToNavigator(gk, @as);
        // Indexes 437, 438 and 439 go to c and close the attribute run.
        if (gk.MoveToAttribute(s.GetAtomizedName(437), s.GetAtomizedName(1))) {
            hq.AddClone(gk);
            hq = gj;
        }
        c(hp, gj);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hr = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hs = gl;
        System.Xml.XPath.XPathNavigator gm = default(System.Xml.XPath.XPathNavigator);
        gm = SyncToNavigator(gm, @as);
        if (gm.MoveToAttribute(s.GetAtomizedName(438), s.GetAtomizedName(1))) {
            hs.AddClone(gm);
            hs = gl;
        }
        // With no attributes present, this method still makes all sixteen b/c calls, each with an
        // empty sequence, before reaching fd.
        c(hr, gl);
        System.Xml.Xsl.Runtime.XmlQueryRuntime ht = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gn = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gn = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gn);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hu = gn;
        System.Xml.XPath.XPathNavigator go = default(System.Xml.XPath.XPathNavigator);
        go = SyncToNavigator(go, @as);
        if (go.MoveToAttribute(s.GetAtomizedName(439), s.GetAtomizedName(1))) {
            hu.AddClone(go);
            hu = gn;
        }
        c(ht, gn);
        // fd runs once, after every attribute lookup, with the original context node @as rather
        // than any attribute navigator.
        fd(s, @as);
    }
    
    private static void dt(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime gh = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence @do = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        @do = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(@do);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gi = @do;
        System.Xml.XPath.XPathNavigator fk = default(System.Xml.XPath.XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        // The lookup is the same as in ds: local name at index 409 and namespace at index 1 on a
        // navigator synced to @as.
        if (fk.MoveToAttribute(s.GetAtomizedName(409), s.GetAtomizedName(1))) {
            gi.AddClone(fk);
            gi = @do;
        }
        // Unlike ds, the 409 result goes to b.
        b(gh, @do);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gj = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gk = fl;
        System.Xml.XPath.XPathNavigator fm = default(System.Xml.XPath.XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
            gk.AddClone(fm);
            gk = fl;
        }
        // Index 410 also goes to b here, so the method opens with two b calls.
        b(gj, fl);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gl = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fn = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fn = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fn);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gm = fn;
        System.Xml.XPath.XPathNavigator fo = default(System.Xml.XPath.XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        // Index 440 is inserted between 410 and 426. Moving this block would change the position
        // of every later call.
        if (fo.MoveToAttribute(s.GetAtomizedName(440), s.GetAtomizedName(1))) {
            gm.AddClone(fo);
            gm = fn;
        }
        c(gl, fn);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gn = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fp = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fp = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fp);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence go = fp;
        System.Xml.XPath.XPathNavigator fq = default(System.Xml.XPath.XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        if (fq.MoveToAttribute(s.GetAtomizedName(426), s.GetAtomizedName(1))) {
            go.AddClone(fq);
            go = fp;
        }
        // Indexes 426 and 427 go to c, matching ds and du.
        c(gn, fp);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gp = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fr = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fr = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fr);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gq = fr;
        System.Xml.XPath.XPathNavigator fs = default(System.Xml.XPath.XPathNavigator);
        fs = SyncToNavigator(fs, @as);
        if (fs.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
            gq.AddClone(fs);
            gq = fr;
        }
        c(gp, fr);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gr = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ft = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        ft = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ft);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gs = ft;
        System.Xml.XPath.XPathNavigator fu = default(System.Xml.XPath.XPathNavigator);
        fu = SyncToNavigator(fu, @as);
        // From here the helpers alternate: 441 goes to b, 442 to c, 443 to b, and then 444 through
        // 447 all go to c.
        if (fu.MoveToAttribute(s.GetAtomizedName(441), s.GetAtomizedName(1))) {
            gs.AddClone(fu);
            gs = ft;
        }
        b(gr, ft);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gt = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fv = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fv = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fv);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gu = fv;
        System.Xml.XPath.XPathNavigator fw = default(System.Xml.XPath.XPathNavigator);
        fw = SyncToNavigator(fw, @as);
        if (fw.MoveToAttribute(s.GetAtomizedName(442), s.GetAtomizedName(1))) {
            gu.AddClone(fw);
            gu = fv;
        }
        // A missing 442 still produces this c call with an empty sequence, so the b and c calls
        // keep alternating regardless of the input.
        c(gt, fv);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gv = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fx = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fx = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fx);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gw = fx;
        System.Xml.XPath.XPathNavigator fy = default(System.Xml.XPath.XPathNavigator);
        fy = SyncToNavigator(fy, @as);
        if (fy.MoveToAttribute(s.GetAtomizedName(443), s.GetAtomizedName(1))) {
            gw.AddClone(fy);
            gw = fx;
        }
        // Index 443 is the last attribute in this method routed to b.
        b(gv, fx);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gx = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fz = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fz = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fz);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gy = fz;
        System.Xml.XPath.XPathNavigator ga = default(System.Xml.XPath.XPathNavigator);
        ga = SyncToNavigator(ga, @as);
        if (ga.MoveToAttribute(s.GetAtomizedName(444), s.GetAtomizedName(1))) {
            gy.AddClone(ga);
            gy = fz;
        }
        c(gx, fz);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gz = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gb = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gb = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gb);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ha = gb;
        System.Xml.XPath.XPathNavigator gc = default(System.Xml.XPath.XPathNavigator);
        gc = SyncToNavigator(gc, @as);
        if (gc.MoveToAttribute(s.GetAtomizedName(445), s.GetAtomizedName(1))) {
            ha.AddClone(gc);
            ha = gb;
        }
        // Indexes 444 through 447 each get a new sequence and navigator. None depends on whether
        // the attribute before it was found.
        c(gz, gb);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hb = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gd = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gd = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gd);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence hc = gd;
        System.Xml.XPath.XPathNavigator ge = default(System.Xml.XPath.XPathNavigator);
        ge = SyncToNavigator(ge, @as);
        if (ge.MoveToAttribute(s.GetAtomizedName(446), s.GetAtomizedName(1))) {
            hc.AddClone(ge);
            hc = gd;
        }
        c(hb, gd);
        System.Xml.Xsl.Runtime.XmlQueryRuntime hd = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gf = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        gf = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gf);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence he = gf;
        System.Xml.XPath.XPathNavigator gg = default(System.Xml.XPath.XPathNavigator);
        gg = SyncToNavigator(gg, @as);
        if (gg.MoveToAttribute(s.GetAtomizedName(447), s.GetAtomizedName(1))) {
            he.AddClone(gg);
            he = gf;
        }
        // The method ends after the 447 call. An element with none of these attributes still
        // yields twelve calls, each with an empty sequence.
        c(hd, gf);
    }
    
    private static void du(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime ft = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence @do = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        @do = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(@do);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fu = @do;
        System.Xml.XPath.XPathNavigator fk = default(System.Xml.XPath.XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        // Index 448 is read through b, and its sequence is empty when the attribute is missing.
        if (fk.MoveToAttribute(s.GetAtomizedName(448), s.GetAtomizedName(1))) {
            fu.AddClone(fk);
            fu = @do;
        }
        b(ft, @do);
        System.Xml.Xsl.Runtime.XmlQueryRuntime fv = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fw = fl;
        System.Xml.XPath.XPathNavigator fm = default(System.Xml.XPath.XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        // Index 449 also goes to b, keeping the two b calls ahead of the two c calls.
        if (fm.MoveToAttribute(s.GetAtomizedName(449), s.GetAtomizedName(1))) {
            fw.AddClone(fm);
            fw = fl;
        }
        b(fv, fl);
        System.Xml.Xsl.Runtime.XmlQueryRuntime fx = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fn = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fn = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fn);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fy = fn;
        System.Xml.XPath.XPathNavigator fo = default(System.Xml.XPath.XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(426), s.GetAtomizedName(1))) {
            fy.AddClone(fo);
            fy = fn;
        }
        // Indexes 426 and 427 go to c, as in ds and dt.
        c(fx, fn);
        System.Xml.Xsl.Runtime.XmlQueryRuntime fz = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fp = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fp = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fp);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence ga = fp;
        System.Xml.XPath.XPathNavigator fq = default(System.Xml.XPath.XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        if (fq.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
            ga.AddClone(fq);
            ga = fp;
        }
        c(fz, fp);
        // ElementContentIterator is a struct, so its default value is usable once Create sets the
        // context node, local name and namespace. It visits only child elements of @as that match
        // both.
        System.Xml.Xsl.Runtime.ElementContentIterator fr = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        fr.Create(@as, s.GetAtomizedName(450), s.GetAtomizedName(361));
        // MoveNext returns false when no matching child remains. An element with no 450 children
        // makes no fj calls here.
        while (true) {
            if ((fr.MoveNext() == false)) {
                break;
            }
            fj(s, fr.Current);
        }
        // A second, separate pass over the children: every 450 child reaches fj before any 451
        // child, however they are interleaved. For children ordered 450, 451, 450, fj receives
        // both 450 elements first and the 451 element last.
        System.Xml.Xsl.Runtime.ElementContentIterator fs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        fs.Create(@as, s.GetAtomizedName(451), s.GetAtomizedName(361));
        while (true) {
            if ((fs.MoveNext() == false)) {
                break;
            }
            // Each child is passed as fs.Current, the node the iterator is on, so fj works on the
            // child and not on @as.
            fj(s, fs.Current);
        }
    }
    
    private static void dv(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime fn = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence @do = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        @do = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(@do);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fo = @do;
        System.Xml.XPath.XPathNavigator fk = default(System.Xml.XPath.XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        // Index 452 is looked up in namespace index 1 on a navigator synced to @as, and fk is left
        // on the attribute if it is found.
        if (fk.MoveToAttribute(s.GetAtomizedName(452), s.GetAtomizedName(1))) {
            fo.AddClone(fk);
            fo = @do;
        }
        b(fn, @do);
        System.Xml.Xsl.Runtime.XmlQueryRuntime fp = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fq = fl;
        System.Xml.XPath.XPathNavigator fm = default(System.Xml.XPath.XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        // The lookup for 453 uses a new navigator fm synced to @as, so it does not depend on where
        // fk stopped.
        if (fm.MoveToAttribute(s.GetAtomizedName(453), s.GetAtomizedName(1))) {
            fq.AddClone(fm);
            fq = fl;
        }
        b(fp, fl);
    }
    
    private static void dw(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime fy = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence @do = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        @do = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(@do);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fz = @do;
        System.Xml.XPath.XPathNavigator fk = default(System.Xml.XPath.XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        // Indexes 454 through 457 are read from @as itself, each on its own sequence and
        // navigator, and each goes to b.
        if (fk.MoveToAttribute(s.GetAtomizedName(454), s.GetAtomizedName(1))) {
            fz.AddClone(fk);
            fz = @do;
        }
        b(fy, @do);
        System.Xml.Xsl.Runtime.XmlQueryRuntime ga = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gb = fl;
        System.Xml.XPath.XPathNavigator fm = default(System.Xml.XPath.XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(455), s.GetAtomizedName(1))) {
            gb.AddClone(fm);
            gb = fl;
        }
        b(ga, fl);
        System.Xml.Xsl.Runtime.XmlQueryRuntime gc = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fn = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fn = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fn);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gd = fn;
        System.Xml.XPath.XPathNavigator fo = default(System.Xml.XPath.XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        // Index 456 follows the same steps. Its empty or one-item sequence is passed to b whether
        // or not the attribute exists.
        if (fo.MoveToAttribute(s.GetAtomizedName(456), s.GetAtomizedName(1))) {
            gd.AddClone(fo);
            gd = fn;
        }
        b(gc, fn);
        System.Xml.Xsl.Runtime.XmlQueryRuntime ge = s;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fp = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        fp = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fp);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence gf = fp;
        System.Xml.XPath.XPathNavigator fq = default(System.Xml.XPath.XPathNavigator);
        fq = SyncToNavigator(fq, @as);
        if (fq.MoveToAttribute(s.GetAtomizedName(457), s.GetAtomizedName(1))) {
            gf.AddClone(fq);
            gf = fp;
        }
        b(ge, fp);
        System.Xml.Xsl.Runtime.ElementContentIterator fr = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The iterator selects children of @as whose local name is index 458 and whose namespace
        // is index 361, the namespace index also used for the child lookups in du and dx.
        fr.Create(@as, s.GetAtomizedName(458), s.GetAtomizedName(361));
        // These sequences and navigators are declared outside the loop so that every iteration
        // reuses the same objects.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fs = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator ft = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fu = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator fv = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence fw = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator fx = default(System.Xml.XPath.XPathNavigator);
        while (true) {
            if ((fr.MoveNext() == false)) {
                break;
            }
            System.Xml.Xsl.Runtime.XmlQueryRuntime gg = s;
            // From the second child on, CreateOrReuse receives the previous child's sequence and
            // clears it. A child without 459 therefore passes an empty sequence, not the earlier
            // child's attribute.
            fs = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fs);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence gh = fs;
            // ft is synced to fr.Current each time. This brings it back from the previous child's
            // attribute onto the current child element before MoveToAttribute, which only succeeds
            // from an element.
            ft = SyncToNavigator(ft, fr.Current);
            if (ft.MoveToAttribute(s.GetAtomizedName(459), s.GetAtomizedName(1))) {
                gh.AddClone(ft);
                gh = fs;
            }
            b(gg, fs);
            System.Xml.Xsl.Runtime.XmlQueryRuntime gi = s;
            fu = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fu);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence gj = fu;
            // The same steps for 460, using its own sequence fu and navigator fv, so the three
            // lookups for one child do not share a sequence or navigator.
            fv = SyncToNavigator(fv, fr.Current);
            if (fv.MoveToAttribute(s.GetAtomizedName(460), s.GetAtomizedName(1))) {
                gj.AddClone(fv);
                gj = fu;
            }
            b(gi, fu);
            System.Xml.Xsl.Runtime.XmlQueryRuntime gk = s;
            fw = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(fw);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence gl = fw;
            fx = SyncToNavigator(fx, fr.Current);
            // Index 461 completes the triple. A child with only 461 produces two calls with empty
            // sequences and then one call with a one-item sequence.
            if (fx.MoveToAttribute(s.GetAtomizedName(461), s.GetAtomizedName(1))) {
                gl.AddClone(fx);
                gl = fw;
            }
            // All three calls for one child finish before MoveNext advances, so per-child triples
            // are never interleaved.
            b(gk, fw);
        }
    }
    
    private static void dx(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        System.Xml.Xsl.Runtime.XmlQueryOutput by = s.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator @do = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The iterator is a default struct set up in place by Create with the context node, local
        // name and namespace.
        @do.Create(@as, s.GetAtomizedName(462), s.GetAtomizedName(361));
        while (true) {
            if ((@do.MoveNext() == false)) {
                break;
            }
            // fj receives the current child, not @as, so any attribute reads it makes are against
            // that child.
            fj(s, @do.Current);
        }
    }
}
