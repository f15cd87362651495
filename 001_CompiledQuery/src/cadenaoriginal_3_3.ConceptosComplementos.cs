using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using Res = System.Xml.Xsl.Runtime.XmlQueryRuntime;
using Out = System.Xml.Xsl.Runtime.XmlQueryOutput;
using NodeType = System.Xml.XPath.XPathNodeType;
using NavigatorInput = System.Xml.Xsl.Runtime.XmlQueryNodeSequence;

// The templates that the dispatcher gv and the other templates call and that no other piece holds.
public static partial class cadenaoriginal_3_3 {

    // e — element 598 EstadoDeCuentaCombustible in ns 7 (ecc11); gv case 0
    private static void e(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1660 = s;
        XmlQueryNodeSequence u88 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v45 = u88;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
            v45.AddClone(x253);
            v45 = u88;
        }
        b(t1660, u88);
        XmlQueryRuntime t1661 = s;
        XmlQueryNodeSequence u89 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v46 = u89;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(2), s.GetAtomizedName(1))) {
            v46.AddClone(x254);
            v46 = u89;
        }
        b(t1661, u89);
        XmlQueryRuntime t1662 = s;
        XmlQueryNodeSequence u90 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v47 = u90;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(3), s.GetAtomizedName(1))) {
            v47.AddClone(x255);
            v47 = u90;
        }
        b(t1662, u90);
        XmlQueryRuntime t1663 = s;
        XmlQueryNodeSequence u91 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v48 = u91;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        if (x256.MoveToAttribute(s.GetAtomizedName(4), s.GetAtomizedName(1))) {
            v48.AddClone(x256);
            v48 = u91;
        }
        b(t1663, u91);
        XmlQueryRuntime t1664 = s;
        XmlQueryNodeSequence u92 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v49 = u92;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1))) {
            v49.AddClone(x257);
            v49 = u92;
        }
        b(t1664, u92);
        ElementContentIterator w825 = default(ElementContentIterator);
        w825.Create(n, s.GetAtomizedName(6), s.GetAtomizedName(7));
        while (w825.MoveNext()) {
            gv(s, w825.Current);
        }
    }

    // f — element 6 Conceptos in ns 7 (ecc11); gv case 1
    private static void f(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w826 = default(ElementContentIterator);
        w826.Create(n, s.GetAtomizedName(8), s.GetAtomizedName(7));
        while (w826.MoveNext()) {
            gv(s, w826.Current);
        }
    }

    // g — element 22 Traslados in ns 7 (ecc11); gv case 2
    private static void g(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w827 = default(ElementContentIterator);
        w827.Create(n, s.GetAtomizedName(9), s.GetAtomizedName(7));
        while (w827.MoveNext()) {
            gv(s, w827.Current);
        }
    }

    // h — element 8 ConceptoEstadoDeCuentaCombustible in ns 7 (ecc11); gv case 3
    private static void h(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 10, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 11, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 12, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 13, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 14, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 15, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 16, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 17, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 18, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 19, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 20, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 21, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(7));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
    }

    // i — element 9 Traslado in ns 7 (ecc11); gv case 4
    private static void i(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1678 = s;
        XmlQueryNodeSequence u104 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v61 = u104;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1))) {
            v61.AddClone(x253);
            v61 = u104;
        }
        b(t1678, u104);
        XmlQueryRuntime t1679 = s;
        XmlQueryNodeSequence u105 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v62 = u105;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(24), s.GetAtomizedName(1))) {
            v62.AddClone(x254);
            v62 = u105;
        }
        b(t1679, u105);
        XmlQueryRuntime t1680 = s;
        XmlQueryNodeSequence u106 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v63 = u106;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1))) {
            v63.AddClone(x255);
            v63 = u106;
        }
        b(t1680, u106);
    }

    // j — element 627 Donatarias in ns 628 (donat); gv case 5
    private static void j(XmlQueryRuntime stk, XPathNavigator v8) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_1 = stk;
        XmlQueryNodeSequence seqTemp1 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp1_trigger1 = seqTemp1;
        XPathNavigator nav_v9 = ((XPathNavigator)(null));
        nav_v9 = SyncToNavigator(nav_v9, v8);
        if (nav_v9.MoveToAttribute(stk.GetAtomizedName(25), stk.GetAtomizedName(1))) {
            seqTemp1_trigger1.AddClone(nav_v9);
            seqTemp1_trigger1 = seqTemp1;
        }
        b(stk_1, seqTemp1);
        XmlQueryRuntime stk_2 = stk;
        XmlQueryNodeSequence seqTemp2 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp2_trigger1 = seqTemp2;
        XPathNavigator nav_v10 = ((XPathNavigator)(null));
        nav_v10 = SyncToNavigator(nav_v10, v8);
        if (nav_v10.MoveToAttribute(stk.GetAtomizedName(26), stk.GetAtomizedName(1))) {
            seqTemp2_trigger1.AddClone(nav_v10);
            seqTemp2_trigger1 = seqTemp2;
        }
        b(stk_2, seqTemp2);
        XmlQueryRuntime stk_3 = stk;
        XmlQueryNodeSequence seqTemp3 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp3_trigger1 = seqTemp3;
        XPathNavigator nav_v11 = ((XPathNavigator)(null));
        nav_v11 = SyncToNavigator(nav_v11, v8);
        if (nav_v11.MoveToAttribute(stk.GetAtomizedName(27), stk.GetAtomizedName(1))) {
            seqTemp3_trigger1.AddClone(nav_v11);
            seqTemp3_trigger1 = seqTemp3;
        }
        b(stk_3, seqTemp3);
        XmlQueryRuntime stk_4 = stk;
        XmlQueryNodeSequence seqTemp4 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp4_trigger1 = seqTemp4;
        XPathNavigator nav_v12 = ((XPathNavigator)(null));
        nav_v12 = SyncToNavigator(nav_v12, v8);
        if (nav_v12.MoveToAttribute(stk.GetAtomizedName(28), stk.GetAtomizedName(1))) {
            seqTemp4_trigger1.AddClone(nav_v12);
            seqTemp4_trigger1 = seqTemp4;
        }
        b(stk_4, seqTemp4);
    }

    // k — element 625 Divisas in ns 626 (divisas); gv case 6
    private static void k(XmlQueryRuntime stk, XPathNavigator v13) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_5 = stk;
        XmlQueryNodeSequence seqTemp5 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp5_trigger1 = seqTemp5;
        XPathNavigator nav_v14 = ((XPathNavigator)(null));
        nav_v14 = SyncToNavigator(nav_v14, v13);
        if (nav_v14.MoveToAttribute(stk.GetAtomizedName(25), stk.GetAtomizedName(1))) {
            seqTemp5_trigger1.AddClone(nav_v14);
            seqTemp5_trigger1 = seqTemp5;
        }
        b(stk_5, seqTemp5);
        XmlQueryRuntime stk_6 = stk;
        XmlQueryNodeSequence seqTemp6 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp6_trigger1 = seqTemp6;
        XPathNavigator nav_v15 = ((XPathNavigator)(null));
        nav_v15 = SyncToNavigator(nav_v15, v13);
        if (nav_v15.MoveToAttribute(stk.GetAtomizedName(29), stk.GetAtomizedName(1))) {
            seqTemp6_trigger1.AddClone(nav_v15);
            seqTemp6_trigger1 = seqTemp6;
        }
        b(stk_6, seqTemp6);
    }

    // l — element 624 ImpuestosLocales in ns 33 (implocal); gv case 7
    private static void l(XmlQueryRuntime stk, XPathNavigator v16) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_7 = stk;
        XmlQueryNodeSequence seqTemp7 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp7_trigger1 = seqTemp7;
        XPathNavigator nav_v17 = ((XPathNavigator)(null));
        nav_v17 = SyncToNavigator(nav_v17, v16);
        if (nav_v17.MoveToAttribute(stk.GetAtomizedName(25), stk.GetAtomizedName(1))) {
            seqTemp7_trigger1.AddClone(nav_v17);
            seqTemp7_trigger1 = seqTemp7;
        }
        b(stk_7, seqTemp7);
        XmlQueryRuntime stk_8 = stk;
        XmlQueryNodeSequence seqTemp8 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp8_trigger1 = seqTemp8;
        XPathNavigator nav_v18 = ((XPathNavigator)(null));
        nav_v18 = SyncToNavigator(nav_v18, v16);
        if (nav_v18.MoveToAttribute(stk.GetAtomizedName(30), stk.GetAtomizedName(1))) {
            seqTemp8_trigger1.AddClone(nav_v18);
            seqTemp8_trigger1 = seqTemp8;
        }
        b(stk_8, seqTemp8);
        XmlQueryRuntime stk_9 = stk;
        XmlQueryNodeSequence seqTemp9 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp9_trigger1 = seqTemp9;
        XPathNavigator nav_v19 = ((XPathNavigator)(null));
        nav_v19 = SyncToNavigator(nav_v19, v16);
        if (nav_v19.MoveToAttribute(stk.GetAtomizedName(31), stk.GetAtomizedName(1))) {
            seqTemp9_trigger1.AddClone(nav_v19);
            seqTemp9_trigger1 = seqTemp9;
        }
        b(stk_9, seqTemp9);
        ElementContentIterator v20_iter = default(ElementContentIterator);
        v20_iter.Create(v16, stk.GetAtomizedName(32), stk.GetAtomizedName(33));
        while (v20_iter.MoveNext()) {
            XmlQueryRuntime stk_10 = stk;
            XmlQueryNodeSequence seqTemp10 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp10_trigger1 = seqTemp10;
            XPathNavigator nav_v21 = ((XPathNavigator)(null));
            nav_v21 = SyncToNavigator(nav_v21, v20_iter.Current);
            if (nav_v21.MoveToAttribute(stk.GetAtomizedName(34), stk.GetAtomizedName(1))) {
                seqTemp10_trigger1.AddClone(nav_v21);
                seqTemp10_trigger1 = seqTemp10;
            }
            b(stk_10, seqTemp10);
            XmlQueryRuntime stk_11 = stk;
            XmlQueryNodeSequence seqTemp11 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp11_trigger1 = seqTemp11;
            XPathNavigator nav_v22 = ((XPathNavigator)(null));
            nav_v22 = SyncToNavigator(nav_v22, v20_iter.Current);
            if (nav_v22.MoveToAttribute(stk.GetAtomizedName(35), stk.GetAtomizedName(1))) {
                seqTemp11_trigger1.AddClone(nav_v22);
                seqTemp11_trigger1 = seqTemp11;
            }
            b(stk_11, seqTemp11);
            XmlQueryRuntime stk_12 = stk;
            XmlQueryNodeSequence seqTemp12 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp12_trigger1 = seqTemp12;
            XPathNavigator nav_v23 = ((XPathNavigator)(null));
            nav_v23 = SyncToNavigator(nav_v23, v20_iter.Current);
            if (nav_v23.MoveToAttribute(stk.GetAtomizedName(21), stk.GetAtomizedName(1))) {
                seqTemp12_trigger1.AddClone(nav_v23);
                seqTemp12_trigger1 = seqTemp12;
            }
            b(stk_12, seqTemp12);
        }
        ElementContentIterator v24_iter = default(ElementContentIterator);
        v24_iter.Create(v16, stk.GetAtomizedName(36), stk.GetAtomizedName(33));
        while (v24_iter.MoveNext()) {
            XmlQueryRuntime stk_13 = stk;
            XmlQueryNodeSequence seqTemp13 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp13_trigger1 = seqTemp13;
            XPathNavigator nav_v25 = ((XPathNavigator)(null));
            nav_v25 = SyncToNavigator(nav_v25, v24_iter.Current);
            if (nav_v25.MoveToAttribute(stk.GetAtomizedName(37), stk.GetAtomizedName(1))) {
                seqTemp13_trigger1.AddClone(nav_v25);
                seqTemp13_trigger1 = seqTemp13;
            }
            b(stk_13, seqTemp13);
            XmlQueryRuntime stk_14 = stk;
            XmlQueryNodeSequence seqTemp14 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp14_trigger1 = seqTemp14;
            XPathNavigator nav_v26 = ((XPathNavigator)(null));
            nav_v26 = SyncToNavigator(nav_v26, v24_iter.Current);
            if (nav_v26.MoveToAttribute(stk.GetAtomizedName(38), stk.GetAtomizedName(1))) {
                seqTemp14_trigger1.AddClone(nav_v26);
                seqTemp14_trigger1 = seqTemp14;
            }
            b(stk_14, seqTemp14);
            XmlQueryRuntime stk_15 = stk;
            XmlQueryNodeSequence seqTemp15 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp15_trigger1 = seqTemp15;
            XPathNavigator nav_v27 = ((XPathNavigator)(null));
            nav_v27 = SyncToNavigator(nav_v27, v24_iter.Current);
            if (nav_v27.MoveToAttribute(stk.GetAtomizedName(21), stk.GetAtomizedName(1))) {
                seqTemp15_trigger1.AddClone(nav_v27);
                seqTemp15_trigger1 = seqTemp15;
            }
            b(stk_15, seqTemp15);
        }
    }

    // m — element 623 LeyendasFiscales in ns 40 (leyendasFisc); gv case 8
    private static void m(XmlQueryRuntime stk, XPathNavigator v28) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_16 = stk;
        XmlQueryNodeSequence seqTemp16 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp16_trigger1 = seqTemp16;
        XPathNavigator nav_v29 = ((XPathNavigator)(null));
        nav_v29 = SyncToNavigator(nav_v29, v28);
        if (nav_v29.MoveToAttribute(stk.GetAtomizedName(25), stk.GetAtomizedName(1))) {
            seqTemp16_trigger1.AddClone(nav_v29);
            seqTemp16_trigger1 = seqTemp16;
        }
        b(stk_16, seqTemp16);
        ElementContentIterator v30_iter = default(ElementContentIterator);
        v30_iter.Create(v28, stk.GetAtomizedName(39), stk.GetAtomizedName(40));
        while (v30_iter.MoveNext()) {
            gv(stk, v30_iter.Current);
        }
    }

    // n — element 39 Leyenda in ns 40 (leyendasFisc); gv case 9
    private static void n(XmlQueryRuntime stk, XPathNavigator v31) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_17 = stk;
        XmlQueryNodeSequence seqTemp17 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp17_trigger1 = seqTemp17;
        XPathNavigator nav_v32 = ((XPathNavigator)(null));
        nav_v32 = SyncToNavigator(nav_v32, v31);
        if (nav_v32.MoveToAttribute(stk.GetAtomizedName(41), stk.GetAtomizedName(1))) {
            seqTemp17_trigger1.AddClone(nav_v32);
            seqTemp17_trigger1 = seqTemp17;
        }
        c(stk_17, seqTemp17);
        XmlQueryRuntime stk_18 = stk;
        XmlQueryNodeSequence seqTemp18 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp18_trigger1 = seqTemp18;
        XPathNavigator nav_v33 = ((XPathNavigator)(null));
        nav_v33 = SyncToNavigator(nav_v33, v31);
        if (nav_v33.MoveToAttribute(stk.GetAtomizedName(42), stk.GetAtomizedName(1))) {
            seqTemp18_trigger1.AddClone(nav_v33);
            seqTemp18_trigger1 = seqTemp18;
        }
        c(stk_18, seqTemp18);
        XmlQueryRuntime stk_19 = stk;
        XmlQueryNodeSequence seqTemp19 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp19_trigger1 = seqTemp19;
        XPathNavigator nav_v34 = ((XPathNavigator)(null));
        nav_v34 = SyncToNavigator(nav_v34, v31);
        if (nav_v34.MoveToAttribute(stk.GetAtomizedName(43), stk.GetAtomizedName(1))) {
            seqTemp19_trigger1.AddClone(nav_v34);
            seqTemp19_trigger1 = seqTemp19;
        }
        b(stk_19, seqTemp19);
    }

    // w — element 592 SubContratacion in ns 66 (nomina12); gv case 17
    private static void w(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(93), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
    }

    // x — element 68 Percepciones in ns 66 (nomina12); gv case 18
    private static void x(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target1 = sequence1;

        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        c(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target2 = sequence2;

        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(95), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target3 = sequence3;

        XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target4 = sequence4;

        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(97), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence target5 = sequence5;

        XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(98), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        b(runtime5, sequence5);
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(66));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(66));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(66));
        while (children3.MoveNext()) {
            gv(runtime, children3.Current);
        }
    }

    // y — element 99 Percepcion in ns 66 (nomina12); gv case 19
    private static void y(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        // CreateOrReuse with null always yields a fresh sequence, so this block never sees nodes
        // left over from another block.
        XmlQueryNodeSequence seq1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq2 = seq1;
        XPathNavigator navigator1 = null;
        // A new navigator per block starts each lookup from the context element again, instead of
        // from wherever an earlier block left a navigator.
        navigator1 = SyncToNavigator(navigator1, context);
        // When the attribute is absent, MoveToAttribute returns false and the sequence stays
        // empty, but b is still called with that empty sequence. At most one attribute can match a
        // given name and namespace, so the sequence holds zero or one node.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(102), runtime.GetAtomizedName(1)))  {
            // AddClone stores a copy of the navigator's position, so later moves of navigator1
            // cannot shift the node already stored.
            seq2.AddClone(navigator1);
            seq2 = seq1;
        }
        b(r, seq1);
        XmlQueryRuntime r41 = runtime;
        XmlQueryNodeSequence seq41 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq42 = seq41;
        XPathNavigator navigator41 = null;
        navigator41 = SyncToNavigator(navigator41, context);
        if (navigator41.MoveToAttribute(runtime.GetAtomizedName(103), runtime.GetAtomizedName(1)))  {
            seq42.AddClone(navigator41);
            seq42 = seq41;
        }
        b(r41, seq41);
        XmlQueryRuntime r81 = runtime;
        XmlQueryNodeSequence seq81 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq82 = seq81;
        XPathNavigator navigator81 = null;
        navigator81 = SyncToNavigator(navigator81, context);
        if (navigator81.MoveToAttribute(runtime.GetAtomizedName(104), runtime.GetAtomizedName(1)))  {
            seq82.AddClone(navigator81);
            seq82 = seq81;
        }
        b(r81, seq81);
        XmlQueryRuntime r121 = runtime;
        XmlQueryNodeSequence seq121 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq122 = seq121;
        XPathNavigator navigator121 = null;
        navigator121 = SyncToNavigator(navigator121, context);
        if (navigator121.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)))  {
            seq122.AddClone(navigator121);
            seq122 = seq121;
        }
        b(r121, seq121);
        XmlQueryRuntime r161 = runtime;
        XmlQueryNodeSequence seq161 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq162 = seq161;
        XPathNavigator navigator161 = null;
        navigator161 = SyncToNavigator(navigator161, context);
        if (navigator161.MoveToAttribute(runtime.GetAtomizedName(106), runtime.GetAtomizedName(1)))  {
            seq162.AddClone(navigator161);
            seq162 = seq161;
        }
        b(r161, seq161);
        // ElementContentIterator is a struct, and Create must run before the first MoveNext. It
        // yields only the child elements with this local name and namespace, in document order.
        // With no match the loop body never runs. All child lookups in this file use namespace
        // atom 44, while attribute lookups use atom 1.
        ElementContentIterator content = default(ElementContentIterator);
        content.Create(context, runtime.GetAtomizedName(107), runtime.GetAtomizedName(66));
        while (content.MoveNext())  {
            gv(runtime, content.Current);
        }
        // Every child matching atom 85 is handled before any child matching atom 86, even when the
        // two are interleaved in the document.
        ElementContentIterator content241 = default(ElementContentIterator);
        content241.Create(context, runtime.GetAtomizedName(108), runtime.GetAtomizedName(66));
        while (content241.MoveNext())  {
            gv(runtime, content241.Current);
        }
    }

    // z — element 107 AccionesOTitulos in ns 66 (nomina12); gv case 20
    private static void z(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq281 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq282 = seq281;
        XPathNavigator navigator281 = null;
        navigator281 = SyncToNavigator(navigator281, context);
        if (navigator281.MoveToAttribute(runtime.GetAtomizedName(109), runtime.GetAtomizedName(1)))  {
            seq282.AddClone(navigator281);
            seq282 = seq281;
        }
        b(r, seq281);
        XmlQueryRuntime r321 = runtime;
        XmlQueryNodeSequence seq321 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq322 = seq321;
        XPathNavigator navigator321 = null;
        navigator321 = SyncToNavigator(navigator321, context);
        if (navigator321.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1)))  {
            seq322.AddClone(navigator321);
            seq322 = seq321;
        }
        b(r321, seq321);
    }

    // aa — element 108 HorasExtra in ns 66 (nomina12); gv case 21
    private static void aa(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq361 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq362 = seq361;
        XPathNavigator navigator361 = null;
        navigator361 = SyncToNavigator(navigator361, context);
        if (navigator361.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)))  {
            seq362.AddClone(navigator361);
            seq362 = seq361;
        }
        b(r, seq361);
        XmlQueryRuntime r401 = runtime;
        XmlQueryNodeSequence seq401 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq402 = seq401;
        XPathNavigator navigator401 = null;
        navigator401 = SyncToNavigator(navigator401, context);
        if (navigator401.MoveToAttribute(runtime.GetAtomizedName(112), runtime.GetAtomizedName(1)))  {
            seq402.AddClone(navigator401);
            seq402 = seq401;
        }
        b(r401, seq401);
        XmlQueryRuntime r441 = runtime;
        XmlQueryNodeSequence seq441 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq442 = seq441;
        XPathNavigator navigator441 = null;
        navigator441 = SyncToNavigator(navigator441, context);
        if (navigator441.MoveToAttribute(runtime.GetAtomizedName(108), runtime.GetAtomizedName(1)))  {
            seq442.AddClone(navigator441);
            seq442 = seq441;
        }
        b(r441, seq441);
        XmlQueryRuntime r481 = runtime;
        XmlQueryNodeSequence seq481 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq482 = seq481;
        XPathNavigator navigator481 = null;
        navigator481 = SyncToNavigator(navigator481, context);
        if (navigator481.MoveToAttribute(runtime.GetAtomizedName(113), runtime.GetAtomizedName(1)))  {
            seq482.AddClone(navigator481);
            seq482 = seq481;
        }
        b(r481, seq481);
    }

    // ab — element 100 JubilacionPensionRetiro in ns 66 (nomina12); gv case 22
    private static void ab(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq521 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq522 = seq521;
        XPathNavigator navigator521 = null;
        navigator521 = SyncToNavigator(navigator521, context);
        if (navigator521.MoveToAttribute(runtime.GetAtomizedName(114), runtime.GetAtomizedName(1)))  {
            seq522.AddClone(navigator521);
            seq522 = seq521;
        }
        c(r, seq521);
        XmlQueryRuntime r561 = runtime;
        XmlQueryNodeSequence seq561 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq562 = seq561;
        XPathNavigator navigator561 = null;
        navigator561 = SyncToNavigator(navigator561, context);
        if (navigator561.MoveToAttribute(runtime.GetAtomizedName(115), runtime.GetAtomizedName(1)))  {
            seq562.AddClone(navigator561);
            seq562 = seq561;
        }
        c(r561, seq561);
        XmlQueryRuntime r601 = runtime;
        XmlQueryNodeSequence seq601 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq602 = seq601;
        XPathNavigator navigator601 = null;
        navigator601 = SyncToNavigator(navigator601, context);
        if (navigator601.MoveToAttribute(runtime.GetAtomizedName(116), runtime.GetAtomizedName(1)))  {
            seq602.AddClone(navigator601);
            seq602 = seq601;
        }
        c(r601, seq601);
        XmlQueryRuntime r641 = runtime;
        XmlQueryNodeSequence seq641 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq642 = seq641;
        XPathNavigator navigator641 = null;
        navigator641 = SyncToNavigator(navigator641, context);
        if (navigator641.MoveToAttribute(runtime.GetAtomizedName(117), runtime.GetAtomizedName(1)))  {
            seq642.AddClone(navigator641);
            seq642 = seq641;
        }
        // Atoms 95 and 96 end both w and x, in the same order.
        b(r641, seq641);
        XmlQueryRuntime r681 = runtime;
        XmlQueryNodeSequence seq681 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq682 = seq681;
        XPathNavigator navigator681 = null;
        navigator681 = SyncToNavigator(navigator681, context);
        if (navigator681.MoveToAttribute(runtime.GetAtomizedName(118), runtime.GetAtomizedName(1)))  {
            seq682.AddClone(navigator681);
            seq682 = seq681;
        }
        b(r681, seq681);
    }

    // ac — element 101 SeparacionIndemnizacion in ns 66 (nomina12); gv case 23
    private static void ac(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq721 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq722 = seq721;
        XPathNavigator navigator721 = null;
        navigator721 = SyncToNavigator(navigator721, context);
        if (navigator721.MoveToAttribute(runtime.GetAtomizedName(119), runtime.GetAtomizedName(1)))  {
            seq722.AddClone(navigator721);
            seq722 = seq721;
        }
        b(r, seq721);
        XmlQueryRuntime r761 = runtime;
        XmlQueryNodeSequence seq761 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq762 = seq761;
        XPathNavigator navigator761 = null;
        navigator761 = SyncToNavigator(navigator761, context);
        if (navigator761.MoveToAttribute(runtime.GetAtomizedName(120), runtime.GetAtomizedName(1)))  {
            seq762.AddClone(navigator761);
            seq762 = seq761;
        }
        b(r761, seq761);
        XmlQueryRuntime r801 = runtime;
        XmlQueryNodeSequence seq801 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq802 = seq801;
        XPathNavigator navigator801 = null;
        navigator801 = SyncToNavigator(navigator801, context);
        if (navigator801.MoveToAttribute(runtime.GetAtomizedName(121), runtime.GetAtomizedName(1)))  {
            seq802.AddClone(navigator801);
            seq802 = seq801;
        }
        b(r801, seq801);
        XmlQueryRuntime r841 = runtime;
        XmlQueryNodeSequence seq841 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq842 = seq841;
        XPathNavigator navigator841 = null;
        navigator841 = SyncToNavigator(navigator841, context);
        if (navigator841.MoveToAttribute(runtime.GetAtomizedName(117), runtime.GetAtomizedName(1)))  {
            seq842.AddClone(navigator841);
            seq842 = seq841;
        }
        b(r841, seq841);
        XmlQueryRuntime r881 = runtime;
        XmlQueryNodeSequence seq881 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq882 = seq881;
        XPathNavigator navigator881 = null;
        navigator881 = SyncToNavigator(navigator881, context);
        if (navigator881.MoveToAttribute(runtime.GetAtomizedName(118), runtime.GetAtomizedName(1)))  {
            seq882.AddClone(navigator881);
            seq882 = seq881;
        }
        b(r881, seq881);
    }

    // ad — element 69 Deducciones in ns 66 (nomina12); gv case 24
    private static void ad(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq921 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq922 = seq921;
        XPathNavigator navigator921 = null;
        navigator921 = SyncToNavigator(navigator921, context);
        if (navigator921.MoveToAttribute(runtime.GetAtomizedName(122), runtime.GetAtomizedName(1)))  {
            seq922.AddClone(navigator921);
            seq922 = seq921;
        }
        c(r, seq921);
        XmlQueryRuntime r961 = runtime;
        XmlQueryNodeSequence seq961 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq962 = seq961;
        XPathNavigator navigator961 = null;
        navigator961 = SyncToNavigator(navigator961, context);
        if (navigator961.MoveToAttribute(runtime.GetAtomizedName(123), runtime.GetAtomizedName(1)))  {
            seq962.AddClone(navigator961);
            seq962 = seq961;
        }
        c(r961, seq961);
        ElementContentIterator content = default(ElementContentIterator);
        content.Create(context, runtime.GetAtomizedName(124), runtime.GetAtomizedName(66));
        while (content.MoveNext())  {
            gv(runtime, content.Current);
        }
    }

    // ae — element 124 Deduccion in ns 66 (nomina12); gv case 25
    private static void ae(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1041 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1042 = seq1041;
        XPathNavigator navigator1041 = null;
        navigator1041 = SyncToNavigator(navigator1041, context);
        if (navigator1041.MoveToAttribute(runtime.GetAtomizedName(125), runtime.GetAtomizedName(1)))  {
            seq1042.AddClone(navigator1041);
            seq1042 = seq1041;
        }
        b(r, seq1041);
        XmlQueryRuntime r1081 = runtime;
        XmlQueryNodeSequence seq1081 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1082 = seq1081;
        XPathNavigator navigator1081 = null;
        navigator1081 = SyncToNavigator(navigator1081, context);
        if (navigator1081.MoveToAttribute(runtime.GetAtomizedName(103), runtime.GetAtomizedName(1)))  {
            seq1082.AddClone(navigator1081);
            seq1082 = seq1081;
        }
        b(r1081, seq1081);
        XmlQueryRuntime r1121 = runtime;
        XmlQueryNodeSequence seq1121 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1122 = seq1121;
        XPathNavigator navigator1121 = null;
        navigator1121 = SyncToNavigator(navigator1121, context);
        if (navigator1121.MoveToAttribute(runtime.GetAtomizedName(104), runtime.GetAtomizedName(1)))  {
            seq1122.AddClone(navigator1121);
            seq1122 = seq1121;
        }
        b(r1121, seq1121);
        XmlQueryRuntime r1161 = runtime;
        XmlQueryNodeSequence seq1161 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1162 = seq1161;
        XPathNavigator navigator1161 = null;
        navigator1161 = SyncToNavigator(navigator1161, context);
        if (navigator1161.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)))  {
            seq1162.AddClone(navigator1161);
            seq1162 = seq1161;
        }
        b(r1161, seq1161);
    }

    // af — element 70 OtrosPagos in ns 66 (nomina12); gv case 26
    private static void af(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator content = default(ElementContentIterator);
        content.Create(context, runtime.GetAtomizedName(126), runtime.GetAtomizedName(66));
        while (content.MoveNext())  {
            gv(runtime, content.Current);
        }
    }

    // ag — element 126 OtroPago in ns 66 (nomina12); gv case 27
    private static void ag(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1241 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1242 = seq1241;
        XPathNavigator navigator1241 = null;
        navigator1241 = SyncToNavigator(navigator1241, context);
        if (navigator1241.MoveToAttribute(runtime.GetAtomizedName(127), runtime.GetAtomizedName(1)))  {
            seq1242.AddClone(navigator1241);
            seq1242 = seq1241;
        }
        b(r, seq1241);
        XmlQueryRuntime r1281 = runtime;
        XmlQueryNodeSequence seq1281 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1282 = seq1281;
        XPathNavigator navigator1281 = null;
        navigator1281 = SyncToNavigator(navigator1281, context);
        if (navigator1281.MoveToAttribute(runtime.GetAtomizedName(103), runtime.GetAtomizedName(1)))  {
            seq1282.AddClone(navigator1281);
            seq1282 = seq1281;
        }
        b(r1281, seq1281);
        XmlQueryRuntime r1321 = runtime;
        XmlQueryNodeSequence seq1321 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1322 = seq1321;
        XPathNavigator navigator1321 = null;
        navigator1321 = SyncToNavigator(navigator1321, context);
        if (navigator1321.MoveToAttribute(runtime.GetAtomizedName(104), runtime.GetAtomizedName(1)))  {
            seq1322.AddClone(navigator1321);
            seq1322 = seq1321;
        }
        b(r1321, seq1321);
        XmlQueryRuntime r1361 = runtime;
        XmlQueryNodeSequence seq1361 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1362 = seq1361;
        XPathNavigator navigator1361 = null;
        navigator1361 = SyncToNavigator(navigator1361, context);
        if (navigator1361.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)))  {
            seq1362.AddClone(navigator1361);
            seq1362 = seq1361;
        }
        b(r1361, seq1361);
        ElementContentIterator content1401 = default(ElementContentIterator);
        content1401.Create(context, runtime.GetAtomizedName(128), runtime.GetAtomizedName(66));
        while (content1401.MoveNext())  {
            gv(runtime, content1401.Current);
        }
        ElementContentIterator content1441 = default(ElementContentIterator);
        content1441.Create(context, runtime.GetAtomizedName(129), runtime.GetAtomizedName(66));
        while (content1441.MoveNext())  {
            gv(runtime, content1441.Current);
        }
    }

    // ah — element 128 SubsidioAlEmpleo in ns 66 (nomina12); gv case 28
    private static void ah(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1481 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1482 = seq1481;
        XPathNavigator navigator1481 = null;
        navigator1481 = SyncToNavigator(navigator1481, context);
        if (navigator1481.MoveToAttribute(runtime.GetAtomizedName(130), runtime.GetAtomizedName(1)))  {
            seq1482.AddClone(navigator1481);
            seq1482 = seq1481;
        }
        b(r, seq1481);
    }

    // bq — element 229 Inmueble in ns 230 (servicioparcial); gv case 61
    private static void bq(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 182, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 183, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 184, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 185, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 186, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 187, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 188, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 189, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 191, ref sequence, ref navigator));
    }

    // br — element 610 renovacionysustitucionvehiculos in ns 233 (decreto); gv case 62
    private static void br(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 0, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 231, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(232), runtime.GetAtomizedName(233));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(234), runtime.GetAtomizedName(233));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
    }

    // bs — element 232 DecretoRenovVehicular in ns 233 (decreto); gv case 63
    private static void bs(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 235, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(236), runtime.GetAtomizedName(233));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(237), runtime.GetAtomizedName(233));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
    }

    // bt — element 234 DecretoSustitVehicular in ns 233 (decreto); gv case 64
    private static void bt(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 235, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(238), runtime.GetAtomizedName(233));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(237), runtime.GetAtomizedName(233));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
    }

    // bu — element 236 VehiculosUsadosEnajenadoPermAlFab in ns 233 (decreto); gv case 65
    private static void bu(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = null;
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence builder1 = sequence1;
        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(239), runtime.GetAtomizedName(1))) {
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
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(240), runtime.GetAtomizedName(1))) {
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
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(241), runtime.GetAtomizedName(1))) {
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
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(242), runtime.GetAtomizedName(1))) {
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
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(132), runtime.GetAtomizedName(1))) {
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
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(243), runtime.GetAtomizedName(1))) {
            builder6.AddClone(navigator6);
            builder6 = sequence6;
        }
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = null;
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence builder7 = sequence7;
        XPathNavigator navigator7 = null;
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(223), runtime.GetAtomizedName(1))) {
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
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(244), runtime.GetAtomizedName(1))) {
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
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(245), runtime.GetAtomizedName(1))) {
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
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(246), runtime.GetAtomizedName(1))) {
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
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1))) {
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
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(248), runtime.GetAtomizedName(1))) {
            builder12.AddClone(navigator12);
            builder12 = sequence12;
        }
        c(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = null;
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence builder13 = sequence13;
        XPathNavigator navigator13 = null;
        navigator13 = SyncToNavigator(navigator13, current);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(249), runtime.GetAtomizedName(1))) {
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
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(250), runtime.GetAtomizedName(1))) {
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
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) {
            builder15.AddClone(navigator15);
            builder15 = sequence15;
        }
        b(runtime15, sequence15);
    }

    // bv — element 237 VehiculoNuvoSemEnajenadoFabAlPerm in ns 233 (decreto); gv case 66
    private static void bv(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = null;
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence builder1 = sequence1;
        XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(132), runtime.GetAtomizedName(1))) {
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
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(243), runtime.GetAtomizedName(1))) {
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
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(245), runtime.GetAtomizedName(1))) {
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
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(207), runtime.GetAtomizedName(1))) {
            builder4.AddClone(navigator4);
            builder4 = sequence4;
        }
        c(runtime4, sequence4);
    }

    // cr — element 601 PorCuentadeTerceros in ns 306 (terceros); gv case 87
    private static void cr(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 25, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 157, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 159, ref sequence, ref navigator));
        DescendantIterator descendants1 = default(DescendantIterator);
        descendants1.Create(current, runtime.GetNameFilter(1), false);
        while (descendants1.MoveNext()) {
            gv(runtime, descendants1.Current);
        }
        DescendantIterator descendants2 = default(DescendantIterator);
        descendants2.Create(current, runtime.GetNameFilter(2), false);
        while (descendants2.MoveNext()) {
            gv(runtime, descendants2.Current);
        }
        ElementContentIterator test3 = default(ElementContentIterator);
        test3.Create(current, runtime.GetAtomizedName(307), runtime.GetAtomizedName(306));
        if (test3.MoveNext()) {
            ElementContentIterator children4 = default(ElementContentIterator);
            children4.Create(current, runtime.GetAtomizedName(307), runtime.GetAtomizedName(306));
            while (children4.MoveNext()) {
                gv(runtime, children4.Current);
            }
        }
        DescendantIterator descendants5 = default(DescendantIterator);
        descendants5.Create(current, runtime.GetNameFilter(4), false);
        ContentMergeIterator merge5 = default(ContentMergeIterator);
        merge5.Create(runtime.GetNameFilter(3));
        IteratorResult result5 = IteratorResult.NeedInputNode;
        while (result5 != IteratorResult.NoMoreNodes) {
            XPathNavigator input5 = descendants5.MoveNext() ? descendants5.Current : null;
            result5 = merge5.MoveNext(input5);
            while (result5 == IteratorResult.HaveCurrentNode) {
                gv(runtime, merge5.Current);
                result5 = merge5.MoveNext(null);
            }
        }
        DescendantIterator descendants6 = default(DescendantIterator);
        descendants6.Create(current, runtime.GetNameFilter(6), false);
        ContentMergeIterator merge6 = default(ContentMergeIterator);
        merge6.Create(runtime.GetNameFilter(5));
        IteratorResult result6 = IteratorResult.NeedInputNode;
        while (result6 != IteratorResult.NoMoreNodes) {
            XPathNavigator input6 = descendants6.MoveNext() ? descendants6.Current : null;
            result6 = merge6.MoveNext(input6);
            while (result6 == IteratorResult.HaveCurrentNode) {
                gv(runtime, merge6.Current);
                result6 = merge6.MoveNext(null);
            }
        }
    }

    // df — element 599 detallista in ns 350 (detallista); gv case 101
    private static void df(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1650 = s;
        XmlQueryNodeSequence u65 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v26 = u65;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(348), s.GetAtomizedName(1))) {
            v26.AddClone(x253);
            v26 = u65;
        }
        b(t1650, u65);
        XmlQueryNodeSequence u66 = null;
        ElementContentIterator w811 = default(ElementContentIterator);
        w811.Create(n, s.GetAtomizedName(349), s.GetAtomizedName(350));
        while (w811.MoveNext()) {
            ElementContentIterator v271 = default(ElementContentIterator);
            v271.Create(w811.Current, s.GetAtomizedName(351), s.GetAtomizedName(350));
            while (v271.MoveNext()) {
                XmlQueryRuntime t1651 = s;
                u66 = XmlQueryNodeSequence.CreateOrReuse(u66, v271.Current);
                b(t1651, u66);
            }
        }
        XmlQueryRuntime t1652 = s;
        XmlQueryNodeSequence u67 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v27 = u67;
        ElementContentIterator w812 = default(ElementContentIterator);
        w812.Create(n, s.GetAtomizedName(349), s.GetAtomizedName(350));
        while (w812.MoveNext()) {
            ElementContentIterator v272 = default(ElementContentIterator);
            v272.Create(w812.Current, s.GetAtomizedName(352), s.GetAtomizedName(350));
            while (v272.MoveNext()) {
                v27.AddClone(v272.Current);
                v27 = u67;
            }
        }
        c(t1652, u67);
        XmlQueryRuntime t1653 = s;
        XmlQueryNodeSequence u68 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v28 = u68;
        ElementContentIterator w813 = default(ElementContentIterator);
        w813.Create(n, s.GetAtomizedName(353), s.GetAtomizedName(350));
        while (w813.MoveNext()) {
            ElementContentIterator v273 = default(ElementContentIterator);
            v273.Create(w813.Current, s.GetAtomizedName(354), s.GetAtomizedName(350));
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
        w814.Create(n, s.GetAtomizedName(355), s.GetAtomizedName(350));
        while (w814.MoveNext()) {
            ElementContentIterator v274 = default(ElementContentIterator);
            v274.Create(w814.Current, s.GetAtomizedName(354), s.GetAtomizedName(350));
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
        w815.Create(n, s.GetAtomizedName(355), s.GetAtomizedName(350));
        while (w815.MoveNext()) {
            ElementContentIterator v275 = default(ElementContentIterator);
            v275.Create(w815.Current, s.GetAtomizedName(356), s.GetAtomizedName(350));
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
        w816.Create(n, s.GetAtomizedName(357), s.GetAtomizedName(350));
        while (w816.MoveNext()) {
            ElementContentIterator v276 = default(ElementContentIterator);
            v276.Create(w816.Current, s.GetAtomizedName(358), s.GetAtomizedName(350));
            while (v276.MoveNext()) {
                v31.AddClone(v276.Current);
                v31 = u71;
            }
        }
        b(t1656, u71);
        XmlQueryNodeSequence u72 = null;
        ElementContentIterator w817 = default(ElementContentIterator);
        w817.Create(n, s.GetAtomizedName(359), s.GetAtomizedName(350));
        while (w817.MoveNext()) {
            ElementContentIterator v277 = default(ElementContentIterator);
            v277.Create(w817.Current, s.GetAtomizedName(360), s.GetAtomizedName(350));
            while (v277.MoveNext()) {
                XmlQueryRuntime t1657 = s;
                u72 = XmlQueryNodeSequence.CreateOrReuse(u72, v277.Current);
                c(t1657, u72);
            }
        }
        XmlQueryNodeSequence u73 = null;
        ElementContentIterator w818 = default(ElementContentIterator);
        w818.Create(n, s.GetAtomizedName(359), s.GetAtomizedName(350));
        while (w818.MoveNext()) {
            ElementContentIterator v278 = default(ElementContentIterator);
            v278.Create(w818.Current, s.GetAtomizedName(358), s.GetAtomizedName(350));
            while (v278.MoveNext()) {
                XmlQueryRuntime t1658 = s;
                u73 = XmlQueryNodeSequence.CreateOrReuse(u73, v278.Current);
                c(t1658, u73);
            }
        }
    }

    // dg — element 598 EstadoDeCuentaCombustible in ns 361 (ecc12); gv case 102
    private static void dg(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1660 = s;
        XmlQueryNodeSequence u88 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v45 = u88;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
            v45.AddClone(x253);
            v45 = u88;
        }
        b(t1660, u88);
        XmlQueryRuntime t1661 = s;
        XmlQueryNodeSequence u89 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v46 = u89;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(2), s.GetAtomizedName(1))) {
            v46.AddClone(x254);
            v46 = u89;
        }
        b(t1661, u89);
        XmlQueryRuntime t1662 = s;
        XmlQueryNodeSequence u90 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v47 = u90;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(3), s.GetAtomizedName(1))) {
            v47.AddClone(x255);
            v47 = u90;
        }
        b(t1662, u90);
        XmlQueryRuntime t1663 = s;
        XmlQueryNodeSequence u91 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v48 = u91;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        if (x256.MoveToAttribute(s.GetAtomizedName(4), s.GetAtomizedName(1))) {
            v48.AddClone(x256);
            v48 = u91;
        }
        b(t1663, u91);
        XmlQueryRuntime t1664 = s;
        XmlQueryNodeSequence u92 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v49 = u92;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1))) {
            v49.AddClone(x257);
            v49 = u92;
        }
        b(t1664, u92);
        ElementContentIterator w825 = default(ElementContentIterator);
        w825.Create(n, s.GetAtomizedName(6), s.GetAtomizedName(361));
        while (w825.MoveNext()) {
            gv(s, w825.Current);
        }
    }

    // dh — element 6 Conceptos in ns 361 (ecc12); gv case 103
    private static void dh(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w826 = default(ElementContentIterator);
        w826.Create(n, s.GetAtomizedName(8), s.GetAtomizedName(361));
        while (w826.MoveNext()) {
            gv(s, w826.Current);
        }
    }

    // di — element 22 Traslados in ns 361 (ecc12); gv case 104
    private static void di(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w827 = default(ElementContentIterator);
        w827.Create(n, s.GetAtomizedName(9), s.GetAtomizedName(361));
        while (w827.MoveNext()) {
            gv(s, w827.Current);
        }
    }

    // dj — element 8 ConceptoEstadoDeCuentaCombustible in ns 361 (ecc12); gv case 105
    private static void dj(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1666 = s;
        XmlQueryNodeSequence u93 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v50 = u93;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(10), s.GetAtomizedName(1))) {
            v50.AddClone(x253);
            v50 = u93;
        }
        b(t1666, u93);
        XmlQueryRuntime t1667 = s;
        XmlQueryNodeSequence u94 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v51 = u94;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(11), s.GetAtomizedName(1))) {
            v51.AddClone(x254);
            v51 = u94;
        }
        b(t1667, u94);
        XmlQueryRuntime t1668 = s;
        XmlQueryNodeSequence u95 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v52 = u95;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
            v52.AddClone(x255);
            v52 = u95;
        }
        b(t1668, u95);
        XmlQueryRuntime t1669 = s;
        XmlQueryNodeSequence u96 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v53 = u96;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        if (x256.MoveToAttribute(s.GetAtomizedName(13), s.GetAtomizedName(1))) {
            v53.AddClone(x256);
            v53 = u96;
        }
        b(t1669, u96);
        XmlQueryRuntime t1670 = s;
        XmlQueryNodeSequence u97 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v54 = u97;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1))) {
            v54.AddClone(x257);
            v54 = u97;
        }
        b(t1670, u97);
        XmlQueryRuntime t1671 = s;
        XmlQueryNodeSequence u98 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v55 = u98;
        XPathNavigator x258 = null;
        x258 = SyncToNavigator(x258, n);
        if (x258.MoveToAttribute(s.GetAtomizedName(362), s.GetAtomizedName(1))) {
            v55.AddClone(x258);
            v55 = u98;
        }
        b(t1671, u98);
        XmlQueryRuntime t1672 = s;
        XmlQueryNodeSequence u99 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v56 = u99;
        XPathNavigator x259 = null;
        x259 = SyncToNavigator(x259, n);
        if (x259.MoveToAttribute(s.GetAtomizedName(17), s.GetAtomizedName(1))) {
            v56.AddClone(x259);
            v56 = u99;
        }
        c(t1672, u99);
        XmlQueryRuntime t1673 = s;
        XmlQueryNodeSequence u100 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v57 = u100;
        XPathNavigator x260 = null;
        x260 = SyncToNavigator(x260, n);
        if (x260.MoveToAttribute(s.GetAtomizedName(18), s.GetAtomizedName(1))) {
            v57.AddClone(x260);
            v57 = u100;
        }
        b(t1673, u100);
        XmlQueryRuntime t1674 = s;
        XmlQueryNodeSequence u101 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v58 = u101;
        XPathNavigator x261 = null;
        x261 = SyncToNavigator(x261, n);
        if (x261.MoveToAttribute(s.GetAtomizedName(19), s.GetAtomizedName(1))) {
            v58.AddClone(x261);
            v58 = u101;
        }
        b(t1674, u101);
        XmlQueryRuntime t1675 = s;
        XmlQueryNodeSequence u102 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v59 = u102;
        XPathNavigator x262 = null;
        x262 = SyncToNavigator(x262, n);
        if (x262.MoveToAttribute(s.GetAtomizedName(20), s.GetAtomizedName(1))) {
            v59.AddClone(x262);
            v59 = u102;
        }
        b(t1675, u102);
        XmlQueryRuntime t1676 = s;
        XmlQueryNodeSequence u103 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v60 = u103;
        XPathNavigator x263 = null;
        x263 = SyncToNavigator(x263, n);
        if (x263.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1))) {
            v60.AddClone(x263);
            v60 = u103;
        }
        b(t1676, u103);
        ElementContentIterator w826 = default(ElementContentIterator);
        w826.Create(n, s.GetAtomizedName(22), s.GetAtomizedName(361));
        while (w826.MoveNext()) {
            gv(s, w826.Current);
        }
    }

    // dk — element 9 Traslado in ns 361 (ecc12); gv case 106
    private static void dk(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1678 = s;
        XmlQueryNodeSequence u104 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v61 = u104;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1))) {
            v61.AddClone(x253);
            v61 = u104;
        }
        b(t1678, u104);
        XmlQueryRuntime t1679 = s;
        XmlQueryNodeSequence u105 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v62 = u105;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(347), s.GetAtomizedName(1))) {
            v62.AddClone(x254);
            v62 = u105;
        }
        b(t1679, u105);
        XmlQueryRuntime t1680 = s;
        XmlQueryNodeSequence u106 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v63 = u106;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1))) {
            v63.AddClone(x255);
            v63 = u106;
        }
        b(t1680, u106);
    }

    // dl — element 597 ConsumoDeCombustibles in ns 363 (consumodecombustibles11); gv case 107
    private static void dl(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        XmlQueryRuntime t1682 = s;
        XmlQueryNodeSequence u107 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v64 = u107;
        XPathNavigator x253 = null;
        x253 = SyncToNavigator(x253, n);
        if (x253.MoveToAttribute(s.GetAtomizedName(25), s.GetAtomizedName(1))) {
            v64.AddClone(x253);
            v64 = u107;
        }
        b(t1682, u107);
        XmlQueryRuntime t1683 = s;
        XmlQueryNodeSequence u108 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v65 = u108;
        XPathNavigator x254 = null;
        x254 = SyncToNavigator(x254, n);
        if (x254.MoveToAttribute(s.GetAtomizedName(29), s.GetAtomizedName(1))) {
            v65.AddClone(x254);
            v65 = u108;
        }
        b(t1683, u108);
        XmlQueryRuntime t1684 = s;
        XmlQueryNodeSequence u109 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v66 = u109;
        XPathNavigator x255 = null;
        x255 = SyncToNavigator(x255, n);
        if (x255.MoveToAttribute(s.GetAtomizedName(152), s.GetAtomizedName(1))) {
            v66.AddClone(x255);
            v66 = u109;
        }
        b(t1684, u109);
        XmlQueryRuntime t1685 = s;
        XmlQueryNodeSequence u110 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v67 = u110;
        XPathNavigator x256 = null;
        x256 = SyncToNavigator(x256, n);
        if (x256.MoveToAttribute(s.GetAtomizedName(162), s.GetAtomizedName(1))) {
            v67.AddClone(x256);
            v67 = u110;
        }
        c(t1685, u110);
        XmlQueryRuntime t1686 = s;
        XmlQueryNodeSequence u111 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence v68 = u111;
        XPathNavigator x257 = null;
        x257 = SyncToNavigator(x257, n);
        if (x257.MoveToAttribute(s.GetAtomizedName(153), s.GetAtomizedName(1))) {
            v68.AddClone(x257);
            v68 = u111;
        }
        b(t1686, u111);
        ElementContentIterator w827 = default(ElementContentIterator);
        w827.Create(n, s.GetAtomizedName(6), s.GetAtomizedName(363));
        while (w827.MoveNext()) {
            gv(s, w827.Current);
        }
    }

    // dm — element 6 Conceptos in ns 363 (consumodecombustibles11); gv case 108
    private static void dm(XmlQueryRuntime s, XPathNavigator n) {
        XmlQueryOutput pop0 = s.Output;
        ElementContentIterator w828 = default(ElementContentIterator);
        w828.Create(n, s.GetAtomizedName(164), s.GetAtomizedName(363));
        while (w828.MoveNext()) {
            gv(s, w828.Current);
        }
    }

    // eh — element 408 Mercancias in ns 407 (cartaporte); gv case 128
    private static void eh(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        c(runtime, CollectAttribute(runtime, current, 426, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 427, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 428, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 429, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 430, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(280), runtime.GetAtomizedName(407));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(431), runtime.GetAtomizedName(407));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(432), runtime.GetAtomizedName(407));
        while (children3.MoveNext()) {
            gv(runtime, children3.Current);
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(current, runtime.GetAtomizedName(433), runtime.GetAtomizedName(407));
        while (children4.MoveNext()) {
            gv(runtime, children4.Current);
        }
        ElementContentIterator children5 = default(ElementContentIterator);
        children5.Create(current, runtime.GetAtomizedName(434), runtime.GetAtomizedName(407));
        while (children5.MoveNext()) {
            gv(runtime, children5.Current);
        }
    }

    // ei — element 280 Mercancia in ns 407 (cartaporte); gv case 129
    private static void ei(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        c(runtime, CollectAttribute(runtime, current, 435, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 436, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 437, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 15, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 438, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 17, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 439, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 440, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 441, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 442, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 443, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 444, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 445, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 446, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 283, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 447, ref sequence, ref navigator));
        gq(runtime, current);
    }

    // ej — element 588 CantidadTransporta in ns 407 (cartaporte); gv case 130
    private static void ej(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fr = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fs = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1))) {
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
        if (fm.MoveToAttribute(s.GetAtomizedName(415), s.GetAtomizedName(1))) {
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
        if (fo.MoveToAttribute(s.GetAtomizedName(422), s.GetAtomizedName(1))) {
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
        if (fq.MoveToAttribute(s.GetAtomizedName(448), s.GetAtomizedName(1))) {
            fy.AddClone(fq);
            fy = fp;
        }
        c(fx, fp);
    }

    // ek — element 589 DetalleMercancia in ns 407 (cartaporte); gv case 131
    private static void ek(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime ft = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fu = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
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
        if (fm.MoveToAttribute(s.GetAtomizedName(449), s.GetAtomizedName(1))) {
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
        if (fo.MoveToAttribute(s.GetAtomizedName(450), s.GetAtomizedName(1))) {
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
        if (fq.MoveToAttribute(s.GetAtomizedName(451), s.GetAtomizedName(1))) {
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
        if (fs.MoveToAttribute(s.GetAtomizedName(452), s.GetAtomizedName(1))) {
            gc.AddClone(fs);
            gc = fr;
        }
        c(gb, fr);
    }

    // el — element 431 AutotransporteFederal in ns 407 (cartaporte); gv case 132
    private static void el(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 453, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 454, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 455, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 456, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(457), runtime.GetAtomizedName(407));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(458), runtime.GetAtomizedName(407));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
    }

    // em — element 457 IdentificacionVehicular in ns 407 (cartaporte); gv case 133
    private static void em(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fp = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fq = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(459), s.GetAtomizedName(1))) {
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
        if (fm.MoveToAttribute(s.GetAtomizedName(460), s.GetAtomizedName(1))) {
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
        if (fo.MoveToAttribute(s.GetAtomizedName(461), s.GetAtomizedName(1))) {
            fu.AddClone(fo);
            fu = fn;
        }
        b(ft, fn);
    }

    // en — element 458 Remolques in ns 407 (cartaporte); gv case 134
    private static void en(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator @do = default(ElementContentIterator);
        @do.Create(@as, s.GetAtomizedName(462), s.GetAtomizedName(407));
        while (@do.MoveNext()) {
            gv(s, @do.Current);
        }
    }

    // eo — element 462 Remolque in ns 407 (cartaporte); gv case 135
    private static void eo(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fn = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fo = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(463), s.GetAtomizedName(1))) {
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
        if (fm.MoveToAttribute(s.GetAtomizedName(45), s.GetAtomizedName(1))) {
            fq.AddClone(fm);
            fq = fl;
        }
        b(fp, fl);
    }

    // fc — element 410 Ubicacion in ns 525 (cartaporte20); gv case 149
    private static void fc(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 526, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 527, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 528, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 529, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 278, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 279, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 418, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 419, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 420, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 530, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 411, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 412, ref sequence, ref navigator));
        go(runtime, current);
    }

    // fd — element 408 Mercancias in ns 525 (cartaporte20); gv case 150
    private static void fd(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, CollectAttribute(runtime, current, 426, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 427, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 428, ref sequence, ref navigator));
        b(runtime, CollectAttribute(runtime, current, 429, ref sequence, ref navigator));
        c(runtime, CollectAttribute(runtime, current, 430, ref sequence, ref navigator));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(280), runtime.GetAtomizedName(525));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(531), runtime.GetAtomizedName(525));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(432), runtime.GetAtomizedName(525));
        while (children3.MoveNext()) {
            gv(runtime, children3.Current);
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(current, runtime.GetAtomizedName(433), runtime.GetAtomizedName(525));
        while (children4.MoveNext()) {
            gv(runtime, children4.Current);
        }
        ElementContentIterator children5 = default(ElementContentIterator);
        children5.Create(current, runtime.GetAtomizedName(434), runtime.GetAtomizedName(525));
        while (children5.MoveNext()) {
            gv(runtime, children5.Current);
        }
    }

    // fe — element 280 Mercancia in ns 525 (cartaporte20); gv case 151
    private static void fe(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime gp = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence gq = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(435), s.GetAtomizedName(1))) {
            gq.AddClone(fk);
            gq = @do;
        }
        b(gp, @do);
        XmlQueryRuntime gr = s;
        XmlQueryNodeSequence fl = default(XmlQueryNodeSequence);
        fl = XmlQueryNodeSequence.CreateOrReuse(fl);
        XmlQueryNodeSequence gs = fl;
        XPathNavigator fm = default(XPathNavigator);
        fm = SyncToNavigator(fm, @as);
        if (fm.MoveToAttribute(s.GetAtomizedName(436), s.GetAtomizedName(1))) {
            gs.AddClone(fm);
            gs = fl;
        }
        c(gr, fl);
        XmlQueryRuntime gt = s;
        XmlQueryNodeSequence fn = default(XmlQueryNodeSequence);
        fn = XmlQueryNodeSequence.CreateOrReuse(fn);
        XmlQueryNodeSequence gu = fn;
        XPathNavigator fo = default(XPathNavigator);
        fo = SyncToNavigator(fo, @as);
        if (fo.MoveToAttribute(s.GetAtomizedName(437), s.GetAtomizedName(1))) {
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
        if (fq.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1))) {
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
        if (fs.MoveToAttribute(s.GetAtomizedName(438), s.GetAtomizedName(1))) {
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
        if (fu.MoveToAttribute(s.GetAtomizedName(17), s.GetAtomizedName(1))) {
            ha.AddClone(fu);
            ha = ft;
        }
        c(gz, ft);
        XmlQueryRuntime hb = s;
        XmlQueryNodeSequence fv = default(XmlQueryNodeSequence);
        fv = XmlQueryNodeSequence.CreateOrReuse(fv);
        XmlQueryNodeSequence hc = fv;
        XPathNavigator fw = default(XPathNavigator);
        fw = SyncToNavigator(fw, @as);
        if (fw.MoveToAttribute(s.GetAtomizedName(439), s.GetAtomizedName(1))) {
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
        if (fy.MoveToAttribute(s.GetAtomizedName(440), s.GetAtomizedName(1))) {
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
        if (ga.MoveToAttribute(s.GetAtomizedName(441), s.GetAtomizedName(1))) {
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
        if (gc.MoveToAttribute(s.GetAtomizedName(442), s.GetAtomizedName(1))) {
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
        if (ge.MoveToAttribute(s.GetAtomizedName(443), s.GetAtomizedName(1))) {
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
        if (gg.MoveToAttribute(s.GetAtomizedName(444), s.GetAtomizedName(1))) {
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
        if (gi.MoveToAttribute(s.GetAtomizedName(445), s.GetAtomizedName(1))) {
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
        if (gk.MoveToAttribute(s.GetAtomizedName(446), s.GetAtomizedName(1))) {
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
        if (gm.MoveToAttribute(s.GetAtomizedName(283), s.GetAtomizedName(1))) {
            hs.AddClone(gm);
            hs = gl;
        }
        c(hr, gl);
        XmlQueryRuntime ht = s;
        XmlQueryNodeSequence gnSequence = default(XmlQueryNodeSequence);
        gnSequence = XmlQueryNodeSequence.CreateOrReuse(gnSequence);
        XmlQueryNodeSequence hu = gnSequence;
        XPathNavigator go = default(XPathNavigator);
        go = SyncToNavigator(go, @as);
        if (go.MoveToAttribute(s.GetAtomizedName(447), s.GetAtomizedName(1))) {
            hu.AddClone(go);
            hu = gnSequence;
        }
        c(ht, gnSequence);
        gn(s, @as);
    }

    // ff — element 586 Pedimentos in ns 525 (cartaporte20); gv case 152
    private static void ff(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fl = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fm = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(532), s.GetAtomizedName(1))) {
            fm.AddClone(fk);
            fm = @do;
        }
        b(fl, @do);
    }

    // fg — element 587 GuiasIdentificacion in ns 525 (cartaporte20); gv case 153
    private static void fg(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fp = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fq = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(533), s.GetAtomizedName(1))) {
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
        if (fm.MoveToAttribute(s.GetAtomizedName(534), s.GetAtomizedName(1))) {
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
        if (fo.MoveToAttribute(s.GetAtomizedName(535), s.GetAtomizedName(1))) {
            fu.AddClone(fo);
            fu = fn;
        }
        b(ft, fn);
    }

    // fh — element 588 CantidadTransporta in ns 525 (cartaporte20); gv case 154
    private static void fh(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime fr = s;
        XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
        @do = XmlQueryNodeSequence.CreateOrReuse(@do);
        XmlQueryNodeSequence fs = @do;
        XPathNavigator fk = default(XPathNavigator);
        fk = SyncToNavigator(fk, @as);
        if (fk.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1))) {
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
        if (fm.MoveToAttribute(s.GetAtomizedName(415), s.GetAtomizedName(1))) {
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
        if (fo.MoveToAttribute(s.GetAtomizedName(422), s.GetAtomizedName(1))) {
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
        if (fq.MoveToAttribute(s.GetAtomizedName(448), s.GetAtomizedName(1))) {
            fy.AddClone(fq);
            fy = fp;
        }
        c(fx, fp);
    }

    // gg — element 576 Parte in ns 555 (cfdi); gv case 178
    private static void gg(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(570), runtime.GetAtomizedName(1))) {
            tail1.AddClone(navigator1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
        Res runtime2 = runtime;
        NavigatorInput attributes2 = default(NavigatorInput);
        attributes2 = NavigatorInput.CreateOrReuse(attributes2);
        NavigatorInput tail2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) {
            tail2.AddClone(navigator2);
            tail2 = attributes2;
        }
        c(runtime2, attributes2);
        Res runtime3 = runtime;
        NavigatorInput attributes3 = default(NavigatorInput);
        attributes3 = NavigatorInput.CreateOrReuse(attributes3);
        NavigatorInput tail3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
            tail3.AddClone(navigator3);
            tail3 = attributes3;
        }
        b(runtime3, attributes3);
        Res runtime4 = runtime;
        NavigatorInput attributes4 = default(NavigatorInput);
        attributes4 = NavigatorInput.CreateOrReuse(attributes4);
        NavigatorInput tail4 = attributes4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1))) {
            tail4.AddClone(navigator4);
            tail4 = attributes4;
        }
        c(runtime4, attributes4);
        Res runtime5 = runtime;
        NavigatorInput attributes5 = default(NavigatorInput);
        attributes5 = NavigatorInput.CreateOrReuse(attributes5);
        NavigatorInput tail5 = attributes5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(437), runtime.GetAtomizedName(1))) {
            tail5.AddClone(navigator5);
            tail5 = attributes5;
        }
        b(runtime5, attributes5);
        Res runtime6 = runtime;
        NavigatorInput attributes6 = default(NavigatorInput);
        attributes6 = NavigatorInput.CreateOrReuse(attributes6);
        NavigatorInput tail6 = attributes6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(20), runtime.GetAtomizedName(1))) {
            tail6.AddClone(navigator6);
            tail6 = attributes6;
        }
        c(runtime6, attributes6);
        Res runtime7 = runtime;
        NavigatorInput attributes7 = default(NavigatorInput);
        attributes7 = NavigatorInput.CreateOrReuse(attributes7);
        NavigatorInput tail7 = attributes7;
        System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))) {
            tail7.AddClone(navigator7);
            tail7 = attributes7;
        }
        c(runtime7, attributes7);
        System.Xml.Xsl.Runtime.DescendantIterator descendants = default(System.Xml.Xsl.Runtime.DescendantIterator);
        descendants.Create(current, runtime.GetNameFilter(7), false);
        while (true) {
            if ((descendants.MoveNext() == false)) {
                break;
            }
            gv(runtime, descendants.Current);
        }
    }

    // gh — element 578 Complemento in ns 555 (cfdi); gv case 179
    private static void gh(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        System.Xml.Xsl.Runtime.NodeKindContentIterator children = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        children.Create(current, NodeType.Element);
        while (true) {
            if ((children.MoveNext() == false)) {
                break;
            }
            gv(runtime, children.Current);
        }
    }

    // gi — element 571 Impuestos in ns 555 (cfdi); gv case 180
    private static void gi(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(309), runtime.GetAtomizedName(555));
        while (children1.MoveNext()) {
            XPathNavigator L1 = children1.Current;
            ElementContentIterator children2 = default(ElementContentIterator);
            children2.Create(L1, runtime.GetAtomizedName(308), runtime.GetAtomizedName(555));
            while (children2.MoveNext()) {
                XPathNavigator L2 = children2.Current;
                b(runtime, CollectAttribute(runtime, L2, 23, ref sequence, ref navigator));
                b(runtime, CollectAttribute(runtime, L2, 21, ref sequence, ref navigator));
            }
        }
        c(runtime, CollectAttribute(runtime, current, 123, ref sequence, ref navigator));
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(555));
        while (children3.MoveNext()) {
            XPathNavigator L3 = children3.Current;
            ElementContentIterator children4 = default(ElementContentIterator);
            children4.Create(L3, runtime.GetAtomizedName(9), runtime.GetAtomizedName(555));
            while (children4.MoveNext()) {
                XPathNavigator L4 = children4.Current;
                b(runtime, CollectAttribute(runtime, L4, 23, ref sequence, ref navigator));
                b(runtime, CollectAttribute(runtime, L4, 346, ref sequence, ref navigator));
                b(runtime, CollectAttribute(runtime, L4, 347, ref sequence, ref navigator));
                b(runtime, CollectAttribute(runtime, L4, 21, ref sequence, ref navigator));
            }
        }
        c(runtime, CollectAttribute(runtime, current, 345, ref sequence, ref navigator));
    }

    // gj — no element of its own: continuation (1), called at the end of gc with the same context node
    private static void gj(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(571), runtime.GetAtomizedName(555));
        while (children1.MoveNext()) {
            XPathNavigator L1 = children1.Current;
            ElementContentIterator children2 = default(ElementContentIterator);
            children2.Create(L1, runtime.GetAtomizedName(309), runtime.GetAtomizedName(555));
            while (children2.MoveNext()) {
                XPathNavigator L2 = children2.Current;
                ElementContentIterator children3 = default(ElementContentIterator);
                children3.Create(L2, runtime.GetAtomizedName(308), runtime.GetAtomizedName(555));
                while (children3.MoveNext()) {
                    XPathNavigator L3 = children3.Current;
                    b(runtime, CollectAttribute(runtime, L3, 572, ref sequence, ref navigator));
                    b(runtime, CollectAttribute(runtime, L3, 23, ref sequence, ref navigator));
                    b(runtime, CollectAttribute(runtime, L3, 346, ref sequence, ref navigator));
                    b(runtime, CollectAttribute(runtime, L3, 347, ref sequence, ref navigator));
                    b(runtime, CollectAttribute(runtime, L3, 21, ref sequence, ref navigator));
                }
            }
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(current, runtime.GetAtomizedName(225), runtime.GetAtomizedName(555));
        while (children4.MoveNext()) {
            gv(runtime, children4.Current);
        }
        ElementContentIterator test5 = default(ElementContentIterator);
        test5.Create(current, runtime.GetAtomizedName(307), runtime.GetAtomizedName(555));
        if (test5.MoveNext()) {
            ElementContentIterator children6 = default(ElementContentIterator);
            children6.Create(current, runtime.GetAtomizedName(307), runtime.GetAtomizedName(555));
            while (children6.MoveNext()) {
                gv(runtime, children6.Current);
            }
        }
        ElementContentIterator test7 = default(ElementContentIterator);
        test7.Create(current, runtime.GetAtomizedName(575), runtime.GetAtomizedName(555));
        if (test7.MoveNext()) {
            ElementContentIterator children8 = default(ElementContentIterator);
            children8.Create(current, runtime.GetAtomizedName(575), runtime.GetAtomizedName(555));
            while (children8.MoveNext()) {
                gv(runtime, children8.Current);
            }
        }
        DescendantIterator descendants9 = default(DescendantIterator);
        descendants9.Create(current, runtime.GetNameFilter(8), false);
        while (descendants9.MoveNext()) {
            gv(runtime, descendants9.Current);
        }
    }

    // gk — no element of its own: continuation (2), called at the end of fx with the same context node
    private static void gk(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(577), runtime.GetAtomizedName(555));
        while (children1.MoveNext()) {
            gv(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(65), runtime.GetAtomizedName(555));
        while (children2.MoveNext()) {
            gv(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(67), runtime.GetAtomizedName(555));
        while (children3.MoveNext()) {
            gv(runtime, children3.Current);
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(current, runtime.GetAtomizedName(6), runtime.GetAtomizedName(555));
        while (children4.MoveNext()) {
            gv(runtime, children4.Current);
        }
        ElementContentIterator children5 = default(ElementContentIterator);
        children5.Create(current, runtime.GetAtomizedName(571), runtime.GetAtomizedName(555));
        while (children5.MoveNext()) {
            gv(runtime, children5.Current);
        }
        ElementContentIterator children6 = default(ElementContentIterator);
        children6.Create(current, runtime.GetAtomizedName(578), runtime.GetAtomizedName(555));
        while (children6.MoveNext()) {
            gv(runtime, children6.Current);
        }
    }
}
