using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;

[GeneratedCode("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
public static partial class cadenaoriginal_4_0 {
    private static Type[] ebTypes;
    
    /// <summary>Synchronize "source" with "other".</summary>
    private static XPathNavigator SyncToNavigator(XPathNavigator s, XPathNavigator a) {
        if (((s != null) 
                    && s.MoveTo(a))) {
            return s;
        }
        return a.Clone();
    }
    
    /// <summary>Execute the query and output the results.</summary>
    private static void Execute(XmlQueryRuntime snapshot) {
        Root(snapshot);
    }
    
    /// <summary>Function-Query root().</summary>
    private static void Root(XmlQueryRuntime stk) {
        XmlQueryOutput results = stk.Output;
        results.WriteStartRoot();
        fj(stk, stk.ExternalContext.DefaultDataSource);
        results.WriteEndRoot();
    }
    
    /// <summary>Write a separator followed by the first value of "seqTemp", even when it is empty.</summary>
    private static void SeqCopy(XmlQueryRuntime stk, IList<XPathNavigator> seqTemp) {
        XmlQueryOutput results = stk.Output;
        results.WriteString("|");
        WriteNormalized(stk, seqTemp);
    }
    
    /// <summary>Write a separator followed by the first value of "seqTemp", only when there is one.</summary>
    private static void CopyNext(XmlQueryRuntime stk, IList<XPathNavigator> seqTemp) {
        XmlQueryOutput results = stk.Output;
        // If no next result to add to the value
        if ((seqTemp.Count == 0)) {
            return;
        }
        results.WriteString("|");
        WriteNormalized(stk, seqTemp);
    }
    
    private static void WriteNormalized(XmlQueryRuntime stk, IList<XPathNavigator> seqTemp) {
        XmlQueryOutput results = stk.Output;
        // Copy next result to Output
        int i = -1;
        results.WriteString(XsltFunctions.NormalizeSpace(((++i >= seqTemp.Count) 
                        ? ""
                        : seqTemp[i].Value)));
    }
    
    private static void WriteGroup1(XmlQueryRuntime stk, XPathNavigator v8) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_1 = stk;
        XmlQueryNodeSequence seqTemp1 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp1_trigger1 = seqTemp1;
        XPathNavigator nav_v9 = ((XPathNavigator)(null));
        nav_v9 = cadenaoriginal_4_0.SyncToNavigator(nav_v9, v8);
        if (nav_v9.MoveToAttribute(stk.GetAtomizedName(0), stk.GetAtomizedName(1))) {
            seqTemp1_trigger1.AddClone(nav_v9);
            seqTemp1_trigger1 = seqTemp1;
        }
        SeqCopy(stk_1, seqTemp1);
        XmlQueryRuntime stk_2 = stk;
        XmlQueryNodeSequence seqTemp2 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp2_trigger1 = seqTemp2;
        XPathNavigator nav_v10 = ((XPathNavigator)(null));
        nav_v10 = cadenaoriginal_4_0.SyncToNavigator(nav_v10, v8);
        if (nav_v10.MoveToAttribute(stk.GetAtomizedName(2), stk.GetAtomizedName(1))) {
            seqTemp2_trigger1.AddClone(nav_v10);
            seqTemp2_trigger1 = seqTemp2;
        }
        SeqCopy(stk_2, seqTemp2);
        XmlQueryRuntime stk_3 = stk;
        XmlQueryNodeSequence seqTemp3 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp3_trigger1 = seqTemp3;
        XPathNavigator nav_v11 = ((XPathNavigator)(null));
        nav_v11 = cadenaoriginal_4_0.SyncToNavigator(nav_v11, v8);
        if (nav_v11.MoveToAttribute(stk.GetAtomizedName(3), stk.GetAtomizedName(1))) {
            seqTemp3_trigger1.AddClone(nav_v11);
            seqTemp3_trigger1 = seqTemp3;
        }
        SeqCopy(stk_3, seqTemp3);
        XmlQueryRuntime stk_4 = stk;
        XmlQueryNodeSequence seqTemp4 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp4_trigger1 = seqTemp4;
        XPathNavigator nav_v12 = ((XPathNavigator)(null));
        nav_v12 = cadenaoriginal_4_0.SyncToNavigator(nav_v12, v8);
        if (nav_v12.MoveToAttribute(stk.GetAtomizedName(4), stk.GetAtomizedName(1))) {
            seqTemp4_trigger1.AddClone(nav_v12);
            seqTemp4_trigger1 = seqTemp4;
        }
        SeqCopy(stk_4, seqTemp4);
    }
    
    private static void WriteGroup2(XmlQueryRuntime stk, XPathNavigator v13) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_5 = stk;
        XmlQueryNodeSequence seqTemp5 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp5_trigger1 = seqTemp5;
        XPathNavigator nav_v14 = ((XPathNavigator)(null));
        nav_v14 = cadenaoriginal_4_0.SyncToNavigator(nav_v14, v13);
        if (nav_v14.MoveToAttribute(stk.GetAtomizedName(0), stk.GetAtomizedName(1))) {
            seqTemp5_trigger1.AddClone(nav_v14);
            seqTemp5_trigger1 = seqTemp5;
        }
        SeqCopy(stk_5, seqTemp5);
        XmlQueryRuntime stk_6 = stk;
        XmlQueryNodeSequence seqTemp6 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp6_trigger1 = seqTemp6;
        XPathNavigator nav_v15 = ((XPathNavigator)(null));
        nav_v15 = cadenaoriginal_4_0.SyncToNavigator(nav_v15, v13);
        if (nav_v15.MoveToAttribute(stk.GetAtomizedName(5), stk.GetAtomizedName(1))) {
            seqTemp6_trigger1.AddClone(nav_v15);
            seqTemp6_trigger1 = seqTemp6;
        }
        SeqCopy(stk_6, seqTemp6);
    }
    
    private static void WriteGroup3(XmlQueryRuntime stk, XPathNavigator v16) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_7 = stk;
        XmlQueryNodeSequence seqTemp7 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp7_trigger1 = seqTemp7;
        XPathNavigator nav_v17 = ((XPathNavigator)(null));
        nav_v17 = cadenaoriginal_4_0.SyncToNavigator(nav_v17, v16);
        if (nav_v17.MoveToAttribute(stk.GetAtomizedName(0), stk.GetAtomizedName(1))) {
            seqTemp7_trigger1.AddClone(nav_v17);
            seqTemp7_trigger1 = seqTemp7;
        }
        SeqCopy(stk_7, seqTemp7);
        XmlQueryRuntime stk_8 = stk;
        XmlQueryNodeSequence seqTemp8 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp8_trigger1 = seqTemp8;
        XPathNavigator nav_v18 = ((XPathNavigator)(null));
        nav_v18 = cadenaoriginal_4_0.SyncToNavigator(nav_v18, v16);
        if (nav_v18.MoveToAttribute(stk.GetAtomizedName(6), stk.GetAtomizedName(1))) {
            seqTemp8_trigger1.AddClone(nav_v18);
            seqTemp8_trigger1 = seqTemp8;
        }
        SeqCopy(stk_8, seqTemp8);
        XmlQueryRuntime stk_9 = stk;
        XmlQueryNodeSequence seqTemp9 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp9_trigger1 = seqTemp9;
        XPathNavigator nav_v19 = ((XPathNavigator)(null));
        nav_v19 = cadenaoriginal_4_0.SyncToNavigator(nav_v19, v16);
        if (nav_v19.MoveToAttribute(stk.GetAtomizedName(7), stk.GetAtomizedName(1))) {
            seqTemp9_trigger1.AddClone(nav_v19);
            seqTemp9_trigger1 = seqTemp9;
        }
        SeqCopy(stk_9, seqTemp9);
        ElementContentIterator v20_iter = default(ElementContentIterator);
        v20_iter.Create(v16, stk.GetAtomizedName(8), stk.GetAtomizedName(9));
        while (v20_iter.MoveNext()) {
            XmlQueryRuntime stk_10 = stk;
            XmlQueryNodeSequence seqTemp10 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp10_trigger1 = seqTemp10;
            XPathNavigator nav_v21 = ((XPathNavigator)(null));
            nav_v21 = cadenaoriginal_4_0.SyncToNavigator(nav_v21, v20_iter.Current);
            if (nav_v21.MoveToAttribute(stk.GetAtomizedName(10), stk.GetAtomizedName(1))) {
                seqTemp10_trigger1.AddClone(nav_v21);
                seqTemp10_trigger1 = seqTemp10;
            }
            SeqCopy(stk_10, seqTemp10);
            XmlQueryRuntime stk_11 = stk;
            XmlQueryNodeSequence seqTemp11 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp11_trigger1 = seqTemp11;
            XPathNavigator nav_v22 = ((XPathNavigator)(null));
            nav_v22 = cadenaoriginal_4_0.SyncToNavigator(nav_v22, v20_iter.Current);
            if (nav_v22.MoveToAttribute(stk.GetAtomizedName(11), stk.GetAtomizedName(1))) {
                seqTemp11_trigger1.AddClone(nav_v22);
                seqTemp11_trigger1 = seqTemp11;
            }
            SeqCopy(stk_11, seqTemp11);
            XmlQueryRuntime stk_12 = stk;
            XmlQueryNodeSequence seqTemp12 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp12_trigger1 = seqTemp12;
            XPathNavigator nav_v23 = ((XPathNavigator)(null));
            nav_v23 = cadenaoriginal_4_0.SyncToNavigator(nav_v23, v20_iter.Current);
            if (nav_v23.MoveToAttribute(stk.GetAtomizedName(12), stk.GetAtomizedName(1))) {
                seqTemp12_trigger1.AddClone(nav_v23);
                seqTemp12_trigger1 = seqTemp12;
            }
            SeqCopy(stk_12, seqTemp12);
        }
        ElementContentIterator v24_iter = default(ElementContentIterator);
        v24_iter.Create(v16, stk.GetAtomizedName(13), stk.GetAtomizedName(9));
        while (v24_iter.MoveNext()) {
            XmlQueryRuntime stk_13 = stk;
            XmlQueryNodeSequence seqTemp13 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp13_trigger1 = seqTemp13;
            XPathNavigator nav_v25 = ((XPathNavigator)(null));
            nav_v25 = cadenaoriginal_4_0.SyncToNavigator(nav_v25, v24_iter.Current);
            if (nav_v25.MoveToAttribute(stk.GetAtomizedName(14), stk.GetAtomizedName(1))) {
                seqTemp13_trigger1.AddClone(nav_v25);
                seqTemp13_trigger1 = seqTemp13;
            }
            SeqCopy(stk_13, seqTemp13);
            XmlQueryRuntime stk_14 = stk;
            XmlQueryNodeSequence seqTemp14 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp14_trigger1 = seqTemp14;
            XPathNavigator nav_v26 = ((XPathNavigator)(null));
            nav_v26 = cadenaoriginal_4_0.SyncToNavigator(nav_v26, v24_iter.Current);
            if (nav_v26.MoveToAttribute(stk.GetAtomizedName(15), stk.GetAtomizedName(1))) {
                seqTemp14_trigger1.AddClone(nav_v26);
                seqTemp14_trigger1 = seqTemp14;
            }
            SeqCopy(stk_14, seqTemp14);
            XmlQueryRuntime stk_15 = stk;
            XmlQueryNodeSequence seqTemp15 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
            XmlQueryNodeSequence seqTemp15_trigger1 = seqTemp15;
            XPathNavigator nav_v27 = ((XPathNavigator)(null));
            nav_v27 = cadenaoriginal_4_0.SyncToNavigator(nav_v27, v24_iter.Current);
            if (nav_v27.MoveToAttribute(stk.GetAtomizedName(12), stk.GetAtomizedName(1))) {
                seqTemp15_trigger1.AddClone(nav_v27);
                seqTemp15_trigger1 = seqTemp15;
            }
            SeqCopy(stk_15, seqTemp15);
        }
    }
    
    private static void WriteGroup4(XmlQueryRuntime stk, XPathNavigator v28) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_16 = stk;
        XmlQueryNodeSequence seqTemp16 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp16_trigger1 = seqTemp16;
        XPathNavigator nav_v29 = ((XPathNavigator)(null));
        nav_v29 = cadenaoriginal_4_0.SyncToNavigator(nav_v29, v28);
        if (nav_v29.MoveToAttribute(stk.GetAtomizedName(0), stk.GetAtomizedName(1))) {
            seqTemp16_trigger1.AddClone(nav_v29);
            seqTemp16_trigger1 = seqTemp16;
        }
        SeqCopy(stk_16, seqTemp16);
        ElementContentIterator v30_iter = default(ElementContentIterator);
        v30_iter.Create(v28, stk.GetAtomizedName(16), stk.GetAtomizedName(17));
        while (v30_iter.MoveNext()) {
            fj(stk, v30_iter.Current);
        }
    }
    
    private static void WriteGroup5(XmlQueryRuntime stk, XPathNavigator v31) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_17 = stk;
        XmlQueryNodeSequence seqTemp17 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp17_trigger1 = seqTemp17;
        XPathNavigator nav_v32 = ((XPathNavigator)(null));
        nav_v32 = cadenaoriginal_4_0.SyncToNavigator(nav_v32, v31);
        if (nav_v32.MoveToAttribute(stk.GetAtomizedName(18), stk.GetAtomizedName(1))) {
            seqTemp17_trigger1.AddClone(nav_v32);
            seqTemp17_trigger1 = seqTemp17;
        }
        CopyNext(stk_17, seqTemp17);
        XmlQueryRuntime stk_18 = stk;
        XmlQueryNodeSequence seqTemp18 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp18_trigger1 = seqTemp18;
        XPathNavigator nav_v33 = ((XPathNavigator)(null));
        nav_v33 = cadenaoriginal_4_0.SyncToNavigator(nav_v33, v31);
        if (nav_v33.MoveToAttribute(stk.GetAtomizedName(19), stk.GetAtomizedName(1))) {
            seqTemp18_trigger1.AddClone(nav_v33);
            seqTemp18_trigger1 = seqTemp18;
        }
        CopyNext(stk_18, seqTemp18);
        XmlQueryRuntime stk_19 = stk;
        XmlQueryNodeSequence seqTemp19 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp19_trigger1 = seqTemp19;
        XPathNavigator nav_v34 = ((XPathNavigator)(null));
        nav_v34 = cadenaoriginal_4_0.SyncToNavigator(nav_v34, v31);
        if (nav_v34.MoveToAttribute(stk.GetAtomizedName(20), stk.GetAtomizedName(1))) {
            seqTemp19_trigger1.AddClone(nav_v34);
            seqTemp19_trigger1 = seqTemp19;
        }
        SeqCopy(stk_19, seqTemp19);
    }
    
    private static void WriteGroup6(XmlQueryRuntime stk, XPathNavigator v35) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_20 = stk;
        XmlQueryNodeSequence seqTemp20 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp20_trigger1 = seqTemp20;
        XPathNavigator nav_v36 = ((XPathNavigator)(null));
        nav_v36 = cadenaoriginal_4_0.SyncToNavigator(nav_v36, v35);
        if (nav_v36.MoveToAttribute(stk.GetAtomizedName(0), stk.GetAtomizedName(1))) {
            seqTemp20_trigger1.AddClone(nav_v36);
            seqTemp20_trigger1 = seqTemp20;
        }
        SeqCopy(stk_20, seqTemp20);
        XmlQueryRuntime stk_21 = stk;
        XmlQueryNodeSequence seqTemp21 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp21_trigger1 = seqTemp21;
        XPathNavigator nav_v37 = ((XPathNavigator)(null));
        nav_v37 = cadenaoriginal_4_0.SyncToNavigator(nav_v37, v35);
        if (nav_v37.MoveToAttribute(stk.GetAtomizedName(21), stk.GetAtomizedName(1))) {
            seqTemp21_trigger1.AddClone(nav_v37);
            seqTemp21_trigger1 = seqTemp21;
        }
        SeqCopy(stk_21, seqTemp21);
        XmlQueryRuntime stk_22 = stk;
        XmlQueryNodeSequence seqTemp22 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp22_trigger1 = seqTemp22;
        XPathNavigator nav_v38 = ((XPathNavigator)(null));
        nav_v38 = cadenaoriginal_4_0.SyncToNavigator(nav_v38, v35);
        if (nav_v38.MoveToAttribute(stk.GetAtomizedName(22), stk.GetAtomizedName(1))) {
            seqTemp22_trigger1.AddClone(nav_v38);
            seqTemp22_trigger1 = seqTemp22;
        }
        SeqCopy(stk_22, seqTemp22);
        XmlQueryRuntime stk_23 = stk;
        XmlQueryNodeSequence seqTemp23 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp23_trigger1 = seqTemp23;
        XPathNavigator nav_v39 = ((XPathNavigator)(null));
        nav_v39 = cadenaoriginal_4_0.SyncToNavigator(nav_v39, v35);
        if (nav_v39.MoveToAttribute(stk.GetAtomizedName(23), stk.GetAtomizedName(1))) {
            seqTemp23_trigger1.AddClone(nav_v39);
            seqTemp23_trigger1 = seqTemp23;
        }
        CopyNext(stk_23, seqTemp23);
    }
    
    private static void WriteGroup7(XmlQueryRuntime stk, XPathNavigator v40) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_24 = stk;
        XmlQueryNodeSequence seqTemp24 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp24_trigger1 = seqTemp24;
        XPathNavigator nav_v41 = ((XPathNavigator)(null));
        nav_v41 = cadenaoriginal_4_0.SyncToNavigator(nav_v41, v40);
        if (nav_v41.MoveToAttribute(stk.GetAtomizedName(0), stk.GetAtomizedName(1))) {
            seqTemp24_trigger1.AddClone(nav_v41);
            seqTemp24_trigger1 = seqTemp24;
        }
        SeqCopy(stk_24, seqTemp24);
        XmlQueryRuntime stk_25 = stk;
        XmlQueryNodeSequence seqTemp25 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp25_trigger1 = seqTemp25;
        XPathNavigator nav_v42 = ((XPathNavigator)(null));
        nav_v42 = cadenaoriginal_4_0.SyncToNavigator(nav_v42, v40);
        if (nav_v42.MoveToAttribute(stk.GetAtomizedName(24), stk.GetAtomizedName(1))) {
            seqTemp25_trigger1.AddClone(nav_v42);
            seqTemp25_trigger1 = seqTemp25;
        }
        SeqCopy(stk_25, seqTemp25);
        XmlQueryRuntime stk_26 = stk;
        XmlQueryNodeSequence seqTemp26 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp26_trigger1 = seqTemp26;
        XPathNavigator nav_v43 = ((XPathNavigator)(null));
        nav_v43 = cadenaoriginal_4_0.SyncToNavigator(nav_v43, v40);
        if (nav_v43.MoveToAttribute(stk.GetAtomizedName(25), stk.GetAtomizedName(1))) {
            seqTemp26_trigger1.AddClone(nav_v43);
            seqTemp26_trigger1 = seqTemp26;
        }
        SeqCopy(stk_26, seqTemp26);
        ElementContentIterator v44_iter = default(ElementContentIterator);
        v44_iter.Create(v40, stk.GetAtomizedName(26), stk.GetAtomizedName(27));
        while (v44_iter.MoveNext()) {
            fj(stk, v44_iter.Current);
        }
    }
    
    private static void WriteGroup8(XmlQueryRuntime stk, XPathNavigator v45) {
        XmlQueryOutput results = stk.Output;
        XmlQueryRuntime stk_27 = stk;
        XmlQueryNodeSequence seqTemp27 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp27_trigger1 = seqTemp27;
        XPathNavigator nav_v46 = ((XPathNavigator)(null));
        nav_v46 = cadenaoriginal_4_0.SyncToNavigator(nav_v46, v45);
        if (nav_v46.MoveToAttribute(stk.GetAtomizedName(28), stk.GetAtomizedName(1))) {
            seqTemp27_trigger1.AddClone(nav_v46);
            seqTemp27_trigger1 = seqTemp27;
        }
        SeqCopy(stk_27, seqTemp27);
        XmlQueryRuntime stk_28 = stk;
        XmlQueryNodeSequence seqTemp28 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp28_trigger1 = seqTemp28;
        XPathNavigator nav_v47 = ((XPathNavigator)(null));
        nav_v47 = cadenaoriginal_4_0.SyncToNavigator(nav_v47, v45);
        if (nav_v47.MoveToAttribute(stk.GetAtomizedName(29), stk.GetAtomizedName(1))) {
            seqTemp28_trigger1.AddClone(nav_v47);
            seqTemp28_trigger1 = seqTemp28;
        }
        SeqCopy(stk_28, seqTemp28);
        XmlQueryRuntime stk_29 = stk;
        XmlQueryNodeSequence seqTemp29 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp29_trigger1 = seqTemp29;
        XPathNavigator nav_v48 = ((XPathNavigator)(null));
        nav_v48 = cadenaoriginal_4_0.SyncToNavigator(nav_v48, v45);
        if (nav_v48.MoveToAttribute(stk.GetAtomizedName(30), stk.GetAtomizedName(1))) {
            seqTemp29_trigger1.AddClone(nav_v48);
            seqTemp29_trigger1 = seqTemp29;
        }
        SeqCopy(stk_29, seqTemp29);
        XmlQueryRuntime stk_30 = stk;
        XmlQueryNodeSequence seqTemp30 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp30_trigger1 = seqTemp30;
        XPathNavigator nav_v49 = ((XPathNavigator)(null));
        nav_v49 = cadenaoriginal_4_0.SyncToNavigator(nav_v49, v45);
        if (nav_v49.MoveToAttribute(stk.GetAtomizedName(31), stk.GetAtomizedName(1))) {
            seqTemp30_trigger1.AddClone(nav_v49);
            seqTemp30_trigger1 = seqTemp30;
        }
        SeqCopy(stk_30, seqTemp30);
        XmlQueryRuntime stk_31 = stk;
        XmlQueryNodeSequence seqTemp31 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp31_trigger1 = seqTemp31;
        XPathNavigator nav_v50 = ((XPathNavigator)(null));
        nav_v50 = cadenaoriginal_4_0.SyncToNavigator(nav_v50, v45);
        if (nav_v50.MoveToAttribute(stk.GetAtomizedName(32), stk.GetAtomizedName(1))) {
            seqTemp31_trigger1.AddClone(nav_v50);
            seqTemp31_trigger1 = seqTemp31;
        }
        SeqCopy(stk_31, seqTemp31);
        XmlQueryRuntime stk_32 = stk;
        XmlQueryNodeSequence seqTemp32 = XmlQueryNodeSequence.CreateOrReuse(((XmlQueryNodeSequence)(null)));
        XmlQueryNodeSequence seqTemp32_trigger1 = seqTemp32;
        XPathNavigator nav_v51 = ((XPathNavigator)(null));
        nav_v51 = cadenaoriginal_4_0.SyncToNavigator(nav_v51, v45);
        if (nav_v51.MoveToAttribute(stk.GetAtomizedName(33), stk.GetAtomizedName(1))) {
            seqTemp32_trigger1.AddClone(nav_v51);
            seqTemp32_trigger1 = seqTemp32;
        }
        CopyNext(stk_32, seqTemp32);
    }
}
