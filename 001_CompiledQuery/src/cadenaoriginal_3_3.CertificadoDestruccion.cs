/*
 * Walks the attributes and some child elements of the XML element under a navigator and hands
 * them, one at a time and in a fixed order, to the helpers b, c and gv along with an
 * XmlQueryRuntime. Each of bw, bx, bz, ca and cb takes the runtime s and a navigator x on an
 * element. For every attribute name in its list, all in the namespace at name index 1, each method
 * builds a node sequence that holds the attribute if it is present and nothing if it is absent,
 * then passes that sequence on. bx also visits child elements in two passes by name and calls gv
 * on each one. No state is shared between the methods beyond the runtime, so what matters is the
 * order of the calls inside each method.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3 {
    
    /// <summary>
    /// Passes sixteen attributes of the element at x to b or c, one call per attribute, including
    /// attributes that are missing. Twelve go to b and four (243, 223, 244, 246) go to c. The nine
    /// names 241, 242, 132, 243, 223, 244, 245, 246, 247 appear in the same order and with the same
    /// helper in bz. If you change the order or the helper for one of them here, the two methods no
    /// longer match.
    /// </summary>
    private static void bw(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_10 = s;
        XmlQueryNodeSequence v_9 = null;
        // CreateOrReuse gets null here, so it returns a new empty sequence. The sequence stays
        // empty unless the attribute is found, and b is still called with it. For example, if the
        // attribute is absent, v_9 holds zero nodes when it is passed.
        v_9 = XmlQueryNodeSequence.CreateOrReuse(v_9);
        XmlQueryNodeSequence dod_0 = v_9;
        XPathNavigator chr_156 = null;
        // The lookup starts from a navigator synced to x, not from a navigator moved by an earlier
        // block. Every block in these methods follows this pattern, so each attribute is looked up
        // on the element itself.
        chr_156 = SyncToNavigator(chr_156, x);
        // The local name is read from the runtime's atomized-name table at index 239, and the
        // namespace at index 1. MoveToAttribute returns false when the element has no such
        // attribute, which is the case that leaves the sequence empty.
        if (chr_156.MoveToAttribute(s.GetAtomizedName(239), s.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator on the attribute. The sequence keeps that
            // position even though chr_156 is not used again.
            dod_0.AddClone(chr_156);
            dod_0 = v_9;
        }
        // The same pattern repeats from here to the end of the method. Only the name index and the
        // choice between b and c change from block to block.
        b(s_10, v_9);
        XmlQueryRuntime s_11 = s;
        XmlQueryNodeSequence v_10 = null;
        v_10 = XmlQueryNodeSequence.CreateOrReuse(v_10);
        XmlQueryNodeSequence dod_1 = v_10;
        XPathNavigator chr_157 = null;
        chr_157 = SyncToNavigator(chr_157, x);
        if (chr_157.MoveToAttribute(s.GetAtomizedName(240), s.GetAtomizedName(1))) {
            dod_1.AddClone(chr_157);
            dod_1 = v_10;
        }
        b(s_11, v_10);
        XmlQueryRuntime s_12 = s;
        XmlQueryNodeSequence v_11 = null;
        v_11 = XmlQueryNodeSequence.CreateOrReuse(v_11);
        XmlQueryNodeSequence dod_2 = v_11;
        XPathNavigator chr_158 = null;
        chr_158 = SyncToNavigator(chr_158, x);
        if (chr_158.MoveToAttribute(s.GetAtomizedName(241), s.GetAtomizedName(1))) {
            dod_2.AddClone(chr_158);
            dod_2 = v_11;
        }
        b(s_12, v_11);
        XmlQueryRuntime s_13 = s;
        XmlQueryNodeSequence v_12 = null;
        v_12 = XmlQueryNodeSequence.CreateOrReuse(v_12);
        XmlQueryNodeSequence dod_3 = v_12;
        XPathNavigator chr_159 = null;
        chr_159 = SyncToNavigator(chr_159, x);
        if (chr_159.MoveToAttribute(s.GetAtomizedName(242), s.GetAtomizedName(1))) {
            dod_3.AddClone(chr_159);
            dod_3 = v_12;
        }
        b(s_13, v_12);
        XmlQueryRuntime s_14 = s;
        XmlQueryNodeSequence v_13 = null;
        v_13 = XmlQueryNodeSequence.CreateOrReuse(v_13);
        XmlQueryNodeSequence dod_4 = v_13;
        XPathNavigator chr_160 = null;
        chr_160 = SyncToNavigator(chr_160, x);
        // Index 132 breaks the run of increasing indexes, and the same happens in bz. The call
        // order follows the list of names, not the index numbers.
        if (chr_160.MoveToAttribute(s.GetAtomizedName(132), s.GetAtomizedName(1))) {
            dod_4.AddClone(chr_160);
            dod_4 = v_13;
        }
        b(s_14, v_13);
        XmlQueryRuntime s_15 = s;
        XmlQueryNodeSequence v_14 = null;
        v_14 = XmlQueryNodeSequence.CreateOrReuse(v_14);
        XmlQueryNodeSequence dod_5 = v_14;
        XPathNavigator chr_161 = null;
        chr_161 = SyncToNavigator(chr_161, x);
        if (chr_161.MoveToAttribute(s.GetAtomizedName(243), s.GetAtomizedName(1))) {
            dod_5.AddClone(chr_161);
            dod_5 = v_14;
        }
        // This is the first attribute in this method that is passed to c rather than b. Blocks for
        // 223, 244 and 246 also call c.
        c(s_15, v_14);
        XmlQueryRuntime s_16 = s;
        XmlQueryNodeSequence v_15 = null;
        v_15 = XmlQueryNodeSequence.CreateOrReuse(v_15);
        XmlQueryNodeSequence dod_6 = v_15;
        XPathNavigator chr_162 = null;
        chr_162 = SyncToNavigator(chr_162, x);
        if (chr_162.MoveToAttribute(s.GetAtomizedName(223), s.GetAtomizedName(1))) {
            dod_6.AddClone(chr_162);
            dod_6 = v_15;
        }
        c(s_16, v_15);
        XmlQueryRuntime s_17 = s;
        XmlQueryNodeSequence v_16 = null;
        v_16 = XmlQueryNodeSequence.CreateOrReuse(v_16);
        XmlQueryNodeSequence dod_7 = v_16;
        XPathNavigator chr_163 = null;
        chr_163 = SyncToNavigator(chr_163, x);
        if (chr_163.MoveToAttribute(s.GetAtomizedName(244), s.GetAtomizedName(1))) {
            dod_7.AddClone(chr_163);
            dod_7 = v_16;
        }
        c(s_17, v_16);
        XmlQueryRuntime s_18 = s;
        XmlQueryNodeSequence v_17 = null;
        v_17 = XmlQueryNodeSequence.CreateOrReuse(v_17);
        XmlQueryNodeSequence dod_8 = v_17;
        XPathNavigator chr_164 = null;
        chr_164 = SyncToNavigator(chr_164, x);
        if (chr_164.MoveToAttribute(s.GetAtomizedName(245), s.GetAtomizedName(1))) {
            dod_8.AddClone(chr_164);
            dod_8 = v_17;
        }
        b(s_18, v_17);
        XmlQueryRuntime s_19 = s;
        XmlQueryNodeSequence v_18 = null;
        v_18 = XmlQueryNodeSequence.CreateOrReuse(v_18);
        XmlQueryNodeSequence dod_9 = v_18;
        XPathNavigator chr_165 = null;
        chr_165 = SyncToNavigator(chr_165, x);
        if (chr_165.MoveToAttribute(s.GetAtomizedName(246), s.GetAtomizedName(1))) {
            dod_9.AddClone(chr_165);
            dod_9 = v_18;
        }
        c(s_19, v_18);
        XmlQueryRuntime s_20 = s;
        XmlQueryNodeSequence v_19 = null;
        v_19 = XmlQueryNodeSequence.CreateOrReuse(v_19);
        XmlQueryNodeSequence dod_10 = v_19;
        XPathNavigator chr_166 = null;
        chr_166 = SyncToNavigator(chr_166, x);
        if (chr_166.MoveToAttribute(s.GetAtomizedName(247), s.GetAtomizedName(1))) {
            dod_10.AddClone(chr_166);
            dod_10 = v_19;
        }
        b(s_20, v_19);
        XmlQueryRuntime s_21 = s;
        XmlQueryNodeSequence v_20 = null;
        v_20 = XmlQueryNodeSequence.CreateOrReuse(v_20);
        XmlQueryNodeSequence dod_11 = v_20;
        XPathNavigator chr_167 = null;
        chr_167 = SyncToNavigator(chr_167, x);
        // Index 252 comes between 247 and 248. Moving this block changes the order in which b
        // receives the attributes.
        if (chr_167.MoveToAttribute(s.GetAtomizedName(252), s.GetAtomizedName(1))) {
            dod_11.AddClone(chr_167);
            dod_11 = v_20;
        }
        b(s_21, v_20);
        XmlQueryRuntime s_22 = s;
        XmlQueryNodeSequence v_21 = null;
        v_21 = XmlQueryNodeSequence.CreateOrReuse(v_21);
        XmlQueryNodeSequence dod_12 = v_21;
        XPathNavigator chr_168 = null;
        chr_168 = SyncToNavigator(chr_168, x);
        if (chr_168.MoveToAttribute(s.GetAtomizedName(248), s.GetAtomizedName(1))) {
            dod_12.AddClone(chr_168);
            dod_12 = v_21;
        }
        b(s_22, v_21);
        XmlQueryRuntime s_23 = s;
        XmlQueryNodeSequence v_22 = null;
        v_22 = XmlQueryNodeSequence.CreateOrReuse(v_22);
        XmlQueryNodeSequence dod_13 = v_22;
        XPathNavigator chr_169 = null;
        chr_169 = SyncToNavigator(chr_169, x);
        if (chr_169.MoveToAttribute(s.GetAtomizedName(249), s.GetAtomizedName(1))) {
            dod_13.AddClone(chr_169);
            dod_13 = v_22;
        }
        b(s_23, v_22);
        XmlQueryRuntime s_24 = s;
        XmlQueryNodeSequence v_23 = null;
        v_23 = XmlQueryNodeSequence.CreateOrReuse(v_23);
        XmlQueryNodeSequence dod_14 = v_23;
        XPathNavigator chr_170 = null;
        chr_170 = SyncToNavigator(chr_170, x);
        if (chr_170.MoveToAttribute(s.GetAtomizedName(250), s.GetAtomizedName(1))) {
            dod_14.AddClone(chr_170);
            dod_14 = v_23;
        }
        b(s_24, v_23);
        XmlQueryRuntime s_25 = s;
        XmlQueryNodeSequence v_24 = null;
        v_24 = XmlQueryNodeSequence.CreateOrReuse(v_24);
        XmlQueryNodeSequence dod_15 = v_24;
        XPathNavigator chr_171 = null;
        chr_171 = SyncToNavigator(chr_171, x);
        // The method ends with index 251. Like every other block, it calls b with one node or zero
        // nodes.
        if (chr_171.MoveToAttribute(s.GetAtomizedName(251), s.GetAtomizedName(1))) {
            dod_15.AddClone(chr_171);
            dod_15 = v_24;
        }
        b(s_25, v_24);
    }
    
    /// <summary>
    /// Passes three attributes (indexes 0, 253 and 254, all to b). Then it sends child elements
    /// with two different names to gv, finishing every child with the first name before starting on
    /// the second.
    /// </summary>
    private static void bx(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_42 = s;
        XmlQueryNodeSequence v_41 = null;
        v_41 = XmlQueryNodeSequence.CreateOrReuse(v_41);
        XmlQueryNodeSequence dod_32 = v_41;
        XPathNavigator chr_243 = null;
        chr_243 = SyncToNavigator(chr_243, x);
        // Index 0 is also the first attribute handled in cb, where it is likewise passed to b.
        if (chr_243.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
            dod_32.AddClone(chr_243);
            dod_32 = v_41;
        }
        b(s_42, v_41);
        XmlQueryRuntime s_43 = s;
        XmlQueryNodeSequence v_42 = null;
        v_42 = XmlQueryNodeSequence.CreateOrReuse(v_42);
        XmlQueryNodeSequence dod_33 = v_42;
        XPathNavigator chr_244 = null;
        chr_244 = SyncToNavigator(chr_244, x);
        if (chr_244.MoveToAttribute(s.GetAtomizedName(253), s.GetAtomizedName(1))) {
            dod_33.AddClone(chr_244);
            dod_33 = v_42;
        }
        b(s_43, v_42);
        XmlQueryRuntime s_44 = s;
        XmlQueryNodeSequence v_43 = null;
        v_43 = XmlQueryNodeSequence.CreateOrReuse(v_43);
        XmlQueryNodeSequence dod_34 = v_43;
        XPathNavigator chr_245 = null;
        chr_245 = SyncToNavigator(chr_245, x);
        if (chr_245.MoveToAttribute(s.GetAtomizedName(254), s.GetAtomizedName(1))) {
            dod_34.AddClone(chr_245);
            dod_34 = v_43;
        }
        b(s_44, v_43);
        // ElementContentIterator yields the child elements of x whose local name is at index 255
        // and whose namespace is at index 256, in document order. Each one goes to gv with the
        // same runtime s. If no child matches, gv is not called.
        ElementContentIterator iter_0 = default(ElementContentIterator);
        iter_0.Create(x, s.GetAtomizedName(255), s.GetAtomizedName(256));
        while (iter_0.MoveNext()) {
            gv(s, iter_0.Current);
        }
        // This second pass, for index 225 in the same namespace, starts only after the first pass
        // has finished. The two kinds of children are therefore not interleaved. For example,
        // children A (225), B (255) and C (225) reach gv in the order B, A, C.
        ElementContentIterator iter_1 = default(ElementContentIterator);
        iter_1.Create(x, s.GetAtomizedName(225), s.GetAtomizedName(256));
        while (iter_1.MoveNext()) {
            gv(s, iter_1.Current);
        }
    }
    
    /// <summary>
    /// Passes nine attributes to b or c. They are exactly the run from 241 to 247 in bw, with the
    /// same order and the same helper for each: 241, 242, 132 and 245 go to b, and 243, 223, 244
    /// and 246 go to c. Unlike bw, there are no leading or trailing names.
    /// </summary>
    private static void bz(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_58 = s;
        XmlQueryNodeSequence v_57 = null;
        v_57 = XmlQueryNodeSequence.CreateOrReuse(v_57);
        XmlQueryNodeSequence dod_48 = v_57;
        XPathNavigator chr_263 = null;
        chr_263 = SyncToNavigator(chr_263, x);
        // Index 241 starts the shared run. The namespace is index 1, as in every attribute lookup
        // here.
        if (chr_263.MoveToAttribute(s.GetAtomizedName(241), s.GetAtomizedName(1))) {
            dod_48.AddClone(chr_263);
            dod_48 = v_57;
        }
        b(s_58, v_57);
        XmlQueryRuntime s_59 = s;
        XmlQueryNodeSequence v_58 = null;
        v_58 = XmlQueryNodeSequence.CreateOrReuse(v_58);
        XmlQueryNodeSequence dod_49 = v_58;
        XPathNavigator chr_264 = null;
        chr_264 = SyncToNavigator(chr_264, x);
        if (chr_264.MoveToAttribute(s.GetAtomizedName(242), s.GetAtomizedName(1))) {
            dod_49.AddClone(chr_264);
            dod_49 = v_58;
        }
        b(s_59, v_58);
        XmlQueryRuntime s_60 = s;
        XmlQueryNodeSequence v_59 = null;
        v_59 = XmlQueryNodeSequence.CreateOrReuse(v_59);
        XmlQueryNodeSequence dod_50 = v_59;
        XPathNavigator chr_265 = null;
        chr_265 = SyncToNavigator(chr_265, x);
        if (chr_265.MoveToAttribute(s.GetAtomizedName(132), s.GetAtomizedName(1))) {
            dod_50.AddClone(chr_265);
            dod_50 = v_59;
        }
        b(s_60, v_59);
        XmlQueryRuntime s_61 = s;
        XmlQueryNodeSequence v_60 = null;
        v_60 = XmlQueryNodeSequence.CreateOrReuse(v_60);
        XmlQueryNodeSequence dod_51 = v_60;
        XPathNavigator chr_266 = null;
        chr_266 = SyncToNavigator(chr_266, x);
        if (chr_266.MoveToAttribute(s.GetAtomizedName(243), s.GetAtomizedName(1))) {
            dod_51.AddClone(chr_266);
            dod_51 = v_60;
        }
        // Index 243 goes to c here, as it does in bw.
        c(s_61, v_60);
        XmlQueryRuntime s_62 = s;
        XmlQueryNodeSequence v_61 = null;
        v_61 = XmlQueryNodeSequence.CreateOrReuse(v_61);
        XmlQueryNodeSequence dod_52 = v_61;
        XPathNavigator chr_267 = null;
        chr_267 = SyncToNavigator(chr_267, x);
        if (chr_267.MoveToAttribute(s.GetAtomizedName(223), s.GetAtomizedName(1))) {
            dod_52.AddClone(chr_267);
            dod_52 = v_61;
        }
        c(s_62, v_61);
        XmlQueryRuntime s_63 = s;
        XmlQueryNodeSequence v_62 = null;
        v_62 = XmlQueryNodeSequence.CreateOrReuse(v_62);
        XmlQueryNodeSequence dod_53 = v_62;
        XPathNavigator chr_268 = null;
        chr_268 = SyncToNavigator(chr_268, x);
        if (chr_268.MoveToAttribute(s.GetAtomizedName(244), s.GetAtomizedName(1))) {
            dod_53.AddClone(chr_268);
            dod_53 = v_62;
        }
        c(s_63, v_62);
        XmlQueryRuntime s_64 = s;
        XmlQueryNodeSequence v_63 = null;
        v_63 = XmlQueryNodeSequence.CreateOrReuse(v_63);
        XmlQueryNodeSequence dod_54 = v_63;
        XPathNavigator chr_269 = null;
        chr_269 = SyncToNavigator(chr_269, x);
        if (chr_269.MoveToAttribute(s.GetAtomizedName(245), s.GetAtomizedName(1))) {
            dod_54.AddClone(chr_269);
            dod_54 = v_63;
        }
        b(s_64, v_63);
        XmlQueryRuntime s_65 = s;
        XmlQueryNodeSequence v_64 = null;
        v_64 = XmlQueryNodeSequence.CreateOrReuse(v_64);
        XmlQueryNodeSequence dod_55 = v_64;
        XPathNavigator chr_270 = null;
        chr_270 = SyncToNavigator(chr_270, x);
        if (chr_270.MoveToAttribute(s.GetAtomizedName(246), s.GetAtomizedName(1))) {
            dod_55.AddClone(chr_270);
            dod_55 = v_64;
        }
        c(s_65, v_64);
        XmlQueryRuntime s_66 = s;
        XmlQueryNodeSequence v_65 = null;
        v_65 = XmlQueryNodeSequence.CreateOrReuse(v_65);
        XmlQueryNodeSequence dod_56 = v_65;
        XPathNavigator chr_271 = null;
        chr_271 = SyncToNavigator(chr_271, x);
        if (chr_271.MoveToAttribute(s.GetAtomizedName(247), s.GetAtomizedName(1))) {
            dod_56.AddClone(chr_271);
            dod_56 = v_65;
        }
        // Index 247 goes to b, which ends the run shared with bw.
        b(s_66, v_65);
    }
    
    /// <summary>
    /// Passes three attributes, at indexes 257, 11 and 249, each to b. Index 249 also appears in
    /// bw, where it likewise goes to b.
    /// </summary>
    private static void ca(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_73 = s;
        XmlQueryNodeSequence v_72 = null;
        v_72 = XmlQueryNodeSequence.CreateOrReuse(v_72);
        XmlQueryNodeSequence dod_63 = v_72;
        XPathNavigator chr_278 = null;
        chr_278 = SyncToNavigator(chr_278, x);
        if (chr_278.MoveToAttribute(s.GetAtomizedName(257), s.GetAtomizedName(1))) {
            dod_63.AddClone(chr_278);
            dod_63 = v_72;
        }
        b(s_73, v_72);
        XmlQueryRuntime s_74 = s;
        XmlQueryNodeSequence v_73 = null;
        v_73 = XmlQueryNodeSequence.CreateOrReuse(v_73);
        XmlQueryNodeSequence dod_64 = v_73;
        XPathNavigator chr_279 = null;
        chr_279 = SyncToNavigator(chr_279, x);
        // Index 11 is the only low index in this method. Each name is looked up on its own, so the
        // order of the numbers has no effect on the lookups.
        if (chr_279.MoveToAttribute(s.GetAtomizedName(11), s.GetAtomizedName(1))) {
            dod_64.AddClone(chr_279);
            dod_64 = v_73;
        }
        b(s_74, v_73);
        XmlQueryRuntime s_75 = s;
        XmlQueryNodeSequence v_74 = null;
        v_74 = XmlQueryNodeSequence.CreateOrReuse(v_74);
        XmlQueryNodeSequence dod_65 = v_74;
        XPathNavigator chr_280 = null;
        chr_280 = SyncToNavigator(chr_280, x);
        if (chr_280.MoveToAttribute(s.GetAtomizedName(249), s.GetAtomizedName(1))) {
            dod_65.AddClone(chr_280);
            dod_65 = v_74;
        }
        // The call for 249 comes last. An absent attribute still produces a call with an empty
        // sequence.
        b(s_75, v_74);
    }
    
    /// <summary>
    /// Passes nine attributes of the element at x. Indexes 0, 258, 260, 262 and 263 go to b, and
    /// 259, 261, 195 and 196 go to c. The locals s_75, v_74, dod_65 and chr_280 have the same names
    /// as locals in ca, but they belong to this method and share nothing with ca.
    /// </summary>
    private static void cb(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_75 = s;
        XmlQueryNodeSequence v_74 = null;
        v_74 = XmlQueryNodeSequence.CreateOrReuse(v_74);
        XmlQueryNodeSequence dod_65 = v_74;
        XPathNavigator chr_280 = null;
        chr_280 = SyncToNavigator(chr_280, x);
        // Index 0 is the first name here, just as it is in bx.
        if (chr_280.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
            dod_65.AddClone(chr_280);
            dod_65 = v_74;
        }
        b(s_75, v_74);
        XmlQueryRuntime s_76 = s;
        XmlQueryNodeSequence v_75 = null;
        v_75 = XmlQueryNodeSequence.CreateOrReuse(v_75);
        XmlQueryNodeSequence dod_66 = v_75;
        XPathNavigator chr_281 = null;
        chr_281 = SyncToNavigator(chr_281, x);
        if (chr_281.MoveToAttribute(s.GetAtomizedName(258), s.GetAtomizedName(1))) {
            dod_66.AddClone(chr_281);
            dod_66 = v_75;
        }
        b(s_76, v_75);
        XmlQueryRuntime s_77 = s;
        XmlQueryNodeSequence v_76 = null;
        v_76 = XmlQueryNodeSequence.CreateOrReuse(v_76);
        XmlQueryNodeSequence dod_67 = v_76;
        XPathNavigator chr_282 = null;
        chr_282 = SyncToNavigator(chr_282, x);
        if (chr_282.MoveToAttribute(s.GetAtomizedName(259), s.GetAtomizedName(1))) {
            dod_67.AddClone(chr_282);
            dod_67 = v_76;
        }
        // Index 259 is the first name in this method passed to c. After it, the calls alternate
        // back to b for 260.
        c(s_77, v_76);
        XmlQueryRuntime s_78 = s;
        XmlQueryNodeSequence v_77 = null;
        v_77 = XmlQueryNodeSequence.CreateOrReuse(v_77);
        XmlQueryNodeSequence dod_68 = v_77;
        XPathNavigator chr_283 = null;
        chr_283 = SyncToNavigator(chr_283, x);
        if (chr_283.MoveToAttribute(s.GetAtomizedName(260), s.GetAtomizedName(1))) {
            dod_68.AddClone(chr_283);
            dod_68 = v_77;
        }
        b(s_78, v_77);
        XmlQueryRuntime s_79 = s;
        XmlQueryNodeSequence v_78 = null;
        v_78 = XmlQueryNodeSequence.CreateOrReuse(v_78);
        XmlQueryNodeSequence dod_69 = v_78;
        XPathNavigator chr_284 = null;
        chr_284 = SyncToNavigator(chr_284, x);
        if (chr_284.MoveToAttribute(s.GetAtomizedName(261), s.GetAtomizedName(1))) {
            dod_69.AddClone(chr_284);
            dod_69 = v_78;
        }
        c(s_79, v_78);
        XmlQueryRuntime s_80 = s;
        XmlQueryNodeSequence v_79 = null;
        v_79 = XmlQueryNodeSequence.CreateOrReuse(v_79);
        XmlQueryNodeSequence dod_70 = v_79;
        XPathNavigator chr_285 = null;
        chr_285 = SyncToNavigator(chr_285, x);
        // Indexes 195 and 196 are handled one after the other, and both go to c. Their low numbers
        // do not move them ahead of 262 and 263 in the call order.
        if (chr_285.MoveToAttribute(s.GetAtomizedName(195), s.GetAtomizedName(1))) {
            dod_70.AddClone(chr_285);
            dod_70 = v_79;
        }
        c(s_80, v_79);
        XmlQueryRuntime s_81 = s;
        XmlQueryNodeSequence v_80 = null;
        v_80 = XmlQueryNodeSequence.CreateOrReuse(v_80);
        XmlQueryNodeSequence dod_71 = v_80;
        XPathNavigator chr_286 = null;
        chr_286 = SyncToNavigator(chr_286, x);
        if (chr_286.MoveToAttribute(s.GetAtomizedName(196), s.GetAtomizedName(1))) {
            dod_71.AddClone(chr_286);
            dod_71 = v_80;
        }
        c(s_81, v_80);
        XmlQueryRuntime s_82 = s;
        XmlQueryNodeSequence v_81 = null;
        v_81 = XmlQueryNodeSequence.CreateOrReuse(v_81);
        XmlQueryNodeSequence dod_72 = v_81;
        XPathNavigator chr_287 = null;
        chr_287 = SyncToNavigator(chr_287, x);
        if (chr_287.MoveToAttribute(s.GetAtomizedName(262), s.GetAtomizedName(1))) {
            dod_72.AddClone(chr_287);
            dod_72 = v_81;
        }
        b(s_82, v_81);
        XmlQueryRuntime s_83 = s;
        XmlQueryNodeSequence v_82 = null;
        v_82 = XmlQueryNodeSequence.CreateOrReuse(v_82);
        XmlQueryNodeSequence dod_73 = v_82;
        XPathNavigator chr_288 = null;
        chr_288 = SyncToNavigator(chr_288, x);
        // The last attribute, 263, goes to b. After this call the method returns and visits no
        // child elements, unlike bx.
        if (chr_288.MoveToAttribute(s.GetAtomizedName(263), s.GetAtomizedName(1))) {
            dod_73.AddClone(chr_288);
            dod_73 = v_82;
        }
        b(s_83, v_82);
    }
}
