/*
 * Walks attributes and child elements of the node at b4 and hands each one to helper routines in a
 * fixed order, using the System.Xml.Xsl.Runtime query runtime s. For each attribute it wants, a
 * method builds a node sequence holding that attribute (one node) or nothing (zero nodes) and
 * passes it to b or c. For child elements it loops over the matches and calls fj on each.
 * Attribute names come from runtime name indices, all in the namespace at index 1, and child
 * elements mostly use namespace index 142. Because b, c and fj all receive the same runtime s, the
 * block order inside each method sets the order of their calls.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0
{
    /// <summary>
    /// Looks up five attributes of b4, with name indices 159 to 163, one at a time and passes each
    /// to b as a sequence of zero or one node. A missing attribute still leads to a call with an
    /// empty sequence, so b is called exactly five times on every run.
    /// </summary>
    private static void ar(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v5 = s;
      XmlQueryNodeSequence a1 = default(XmlQueryNodeSequence);
      // CreateOrReuse with a null argument yields a fresh empty sequence, so each attribute gets
      // its own sequence and no node from an earlier block reaches a later call.
      a1 = XmlQueryNodeSequence.CreateOrReuse(a1);
      XmlQueryNodeSequence v8 = a1;
      XPathNavigator v1 = default(XPathNavigator);
      var v2 = SyncToNavigator(v1, b4);
      // When the attribute is absent, MoveToAttribute returns false and does not move the
      // navigator; nothing is added and a1 stays empty.
      if (v2.MoveToAttribute(s.GetAtomizedName(159), s.GetAtomizedName(1)))
      {
        // AddClone stores a copy of the navigator, so the stored attribute node stays fixed even
        // if the navigator moves afterwards.
        v8.AddClone(v2);
        v8 = a1;
      }
      // Runs even when a1 is empty. For example, if attribute 159 is missing, b receives a
      // sequence whose Count is 0.
      b(v5, a1);
      XmlQueryRuntime v9 = s;
      XmlQueryNodeSequence v3 = default(XmlQueryNodeSequence);
      v3 = XmlQueryNodeSequence.CreateOrReuse(v3);
      XmlQueryNodeSequence v12 = v3;
      XPathNavigator v7 = default(XPathNavigator);
      var v4 = SyncToNavigator(v7, b4);
      if (v4.MoveToAttribute(s.GetAtomizedName(160), s.GetAtomizedName(1)))
      {
        v12.AddClone(v4);
        v12 = v3;
      }
      b(v9, v3);
      XmlQueryRuntime v13 = s;
      XmlQueryNodeSequence v11 = default(XmlQueryNodeSequence);
      v11 = XmlQueryNodeSequence.CreateOrReuse(v11);
      XmlQueryNodeSequence v16 = v11;
      XPathNavigator v15 = default(XPathNavigator);
      var v13a = SyncToNavigator(v15, b4);
      if (v13a.MoveToAttribute(s.GetAtomizedName(161), s.GetAtomizedName(1)))
      {
        v16.AddClone(v13a);
        v16 = v11;
      }
      b(v13, v11);
      XmlQueryRuntime v17 = s;
      XmlQueryNodeSequence v17a = default(XmlQueryNodeSequence);
      v17a = XmlQueryNodeSequence.CreateOrReuse(v17a);
      XmlQueryNodeSequence v19 = v17a;
      XPathNavigator v19a = default(XPathNavigator);
      var v20 = SyncToNavigator(v19a, b4);
      if (v20.MoveToAttribute(s.GetAtomizedName(162), s.GetAtomizedName(1)))
      {
        v19.AddClone(v20);
        v19 = v17a;
      }
      b(v17, v17a);
      XmlQueryRuntime v21 = s;
      XmlQueryNodeSequence v21a = default(XmlQueryNodeSequence);
      v21a = XmlQueryNodeSequence.CreateOrReuse(v21a);
      XmlQueryNodeSequence v23 = v21a;
      XPathNavigator v23a = default(XPathNavigator);
      var v24 = SyncToNavigator(v23a, b4);
      if (v24.MoveToAttribute(s.GetAtomizedName(163), s.GetAtomizedName(1)))
      {
        v23.AddClone(v24);
        v23 = v21a;
      }
      b(v21, v21a);
    }

    /// <summary>
    /// Follows the same per-attribute pattern as ar for attributes 164 to 167, except that the last
    /// one goes to c instead of b. So b is called three times and c once, whichever attributes
    /// exist.
    /// </summary>
    private static void at(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v1;
      XmlQueryNodeSequence v2;
      XmlQueryNodeSequence v3;
      XmlQueryRuntime v5;
      XmlQueryNodeSequence v6;
      XmlQueryNodeSequence v7;
      XmlQueryRuntime v9;
      XmlQueryNodeSequence v10;
      XmlQueryNodeSequence v11;
      XmlQueryRuntime v13;
      XmlQueryNodeSequence v14;
      XmlQueryNodeSequence v15;

      v1 = s;
      var v4 = default(XmlQueryNodeSequence);
      v2 = XmlQueryNodeSequence.CreateOrReuse(v4);
      v3 = v2;
      XPathNavigator v20 = default(XPathNavigator);
      var v21 = SyncToNavigator(v20, b4);
      if (v21.MoveToAttribute(s.GetAtomizedName(164), s.GetAtomizedName(1)))
      {
        v3.AddClone(v21);
        v3 = v2;
      }
      // The sequence passed here holds attribute 164 if present, else nothing.
      b(v1, v2);

      v5 = s;
      var v8 = default(XmlQueryNodeSequence);
      v6 = XmlQueryNodeSequence.CreateOrReuse(v8);
      v7 = v6;
      XPathNavigator v22 = default(XPathNavigator);
      var v23 = SyncToNavigator(v22, b4);
      if (v23.MoveToAttribute(s.GetAtomizedName(165), s.GetAtomizedName(1)))
      {
        v7.AddClone(v23);
        v7 = v6;
      }
      b(v5, v6);

      v9 = s;
      var v12 = default(XmlQueryNodeSequence);
      v10 = XmlQueryNodeSequence.CreateOrReuse(v12);
      v11 = v10;
      XPathNavigator v24 = default(XPathNavigator);
      var v25 = SyncToNavigator(v24, b4);
      if (v25.MoveToAttribute(s.GetAtomizedName(166), s.GetAtomizedName(1)))
      {
        v11.AddClone(v25);
        v11 = v10;
      }
      b(v9, v10);

      v13 = s;
      var v16 = default(XmlQueryNodeSequence);
      v14 = XmlQueryNodeSequence.CreateOrReuse(v16);
      v15 = v14;
      XPathNavigator v26 = default(XPathNavigator);
      var v27 = SyncToNavigator(v26, b4);
      if (v27.MoveToAttribute(s.GetAtomizedName(167), s.GetAtomizedName(1)))
      {
        v15.AddClone(v27);
        v15 = v14;
      }
      // The fourth attribute is the only one routed to c in this method; changing the target
      // changes which helper sees attribute 167.
      c(v13, v14);
    }

    /// <summary>
    /// Passes attribute 168 to b. It then visits the child elements named by index 169, and after
    /// them those named by index 170, both in namespace 142, calling fj on each. Every 169 child is
    /// handled before any 170 child, even where they are interleaved in the document.
    /// </summary>
    private static void au(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryNodeSequence a1 = default(XmlQueryNodeSequence);
      XPathNavigator v1 = default(XPathNavigator);
      ElementContentIterator v2 = default(ElementContentIterator), v3 = default(ElementContentIterator), v4 = default(ElementContentIterator), v5 = default(ElementContentIterator);

      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v6 = s;
      a1 = XmlQueryNodeSequence.CreateOrReuse(a1);
      XmlQueryNodeSequence v7 = a1;
      v1 = SyncToNavigator(v1, b4);
      if (v1.MoveToAttribute(s.GetAtomizedName(168), s.GetAtomizedName(1)))
      {
        v7.AddClone(v1);
        v7 = a1;
      }
      b(v6, a1);
      v2.Create(b4, s.GetAtomizedName(169), s.GetAtomizedName(142));
      // This first MoveNext only tests whether a matching child exists. Because the test consumes
      // the first match, a second iterator v3 is created so that the loop starts again from that
      // first child. With no match, fj is never called for this name.
      if (v2.MoveNext())
      {
        v3.Create(b4, s.GetAtomizedName(169), s.GetAtomizedName(142));
        while (v3.MoveNext())
        {
          // fj is called once per matching child in document order; for example, three children
          // named by 169 give three calls before the 170 pass starts.
          fj(s, v3.Current);
        }
      }
      // The same existence test and fresh re-iteration as above, here for children named by index
      // 170.
      v4.Create(b4, s.GetAtomizedName(170), s.GetAtomizedName(142));
      if (v4.MoveNext())
      {
        v5.Create(b4, s.GetAtomizedName(170), s.GetAtomizedName(142));
        while (v5.MoveNext())
        {
          fj(s, v5.Current);
        }
      }
    }

    /// <summary>
    /// Handles attributes 171, 172, 173, 174 and 164 in that order. Only 173 goes to c; the other
    /// four go to b. All five calls happen even when their attributes are absent.
    /// </summary>
    private static void av(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v1;
      XmlQueryNodeSequence v2;
      XmlQueryNodeSequence v3;
      XmlQueryRuntime v5;
      XmlQueryNodeSequence v6;
      XmlQueryNodeSequence v7;
      XmlQueryRuntime v9;
      XmlQueryNodeSequence v10;
      XmlQueryNodeSequence v11;
      XmlQueryRuntime v13;
      XmlQueryNodeSequence v14;
      XmlQueryNodeSequence v15;
      XmlQueryRuntime v17;
      XmlQueryNodeSequence v18;
      XmlQueryNodeSequence v19;

      v1 = s;
      var v4 = default(XmlQueryNodeSequence);
      v2 = XmlQueryNodeSequence.CreateOrReuse(v4);
      v3 = v2;
      XPathNavigator v20 = default(XPathNavigator);
      var v21 = SyncToNavigator(v20, b4);
      if (v21.MoveToAttribute(s.GetAtomizedName(171), s.GetAtomizedName(1)))
      {
        v3.AddClone(v21);
        v3 = v2;
      }
      b(v1, v2);

      v5 = s;
      var v8 = default(XmlQueryNodeSequence);
      v6 = XmlQueryNodeSequence.CreateOrReuse(v8);
      v7 = v6;
      XPathNavigator v22 = default(XPathNavigator);
      var v23 = SyncToNavigator(v22, b4);
      if (v23.MoveToAttribute(s.GetAtomizedName(172), s.GetAtomizedName(1)))
      {
        v7.AddClone(v23);
        v7 = v6;
      }
      b(v5, v6);

      v9 = s;
      var v12 = default(XmlQueryNodeSequence);
      v10 = XmlQueryNodeSequence.CreateOrReuse(v12);
      v11 = v10;
      XPathNavigator v24 = default(XPathNavigator);
      var v25 = SyncToNavigator(v24, b4);
      if (v25.MoveToAttribute(s.GetAtomizedName(173), s.GetAtomizedName(1)))
      {
        v11.AddClone(v25);
        v11 = v10;
      }
      // Attribute 173 is the only one in av sent to c.
      c(v9, v10);

      v13 = s;
      var v16 = default(XmlQueryNodeSequence);
      v14 = XmlQueryNodeSequence.CreateOrReuse(v16);
      v15 = v14;
      XPathNavigator v26 = default(XPathNavigator);
      var v27 = SyncToNavigator(v26, b4);
      if (v27.MoveToAttribute(s.GetAtomizedName(174), s.GetAtomizedName(1)))
      {
        v15.AddClone(v27);
        v15 = v14;
      }
      b(v13, v14);

      v17 = s;
      var v28 = default(XmlQueryNodeSequence);
      v18 = XmlQueryNodeSequence.CreateOrReuse(v28);
      v19 = v18;
      XPathNavigator v29 = default(XPathNavigator);
      var v30 = SyncToNavigator(v29, b4);
      // Attribute index 164 comes last here, after 174, whereas at handles it first.
      if (v30.MoveToAttribute(s.GetAtomizedName(164), s.GetAtomizedName(1)))
      {
        v19.AddClone(v30);
        v19 = v18;
      }
      b(v17, v18);
    }

    /// <summary>
    /// Calls fj on every child element of b4 named by index 175 in namespace 142, in document
    /// order. With zero matches the loop does nothing, so no separate existence test is needed as
    /// it is in au.
    /// </summary>
    private static void aw(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      ElementContentIterator v1 = default(ElementContentIterator);
      v1.Create(b4, s.GetAtomizedName(175), s.GetAtomizedName(142));
      while (v1.MoveNext())
      {
        fj(s, v1.Current);
      }
    }

    /// <summary>
    /// Handles six attributes in the order 171, 172, 173, 174, 164, 176. Attributes 171, 174 and
    /// 176 go to b, while 172, 173 and 164 go to c. Each call happens whether or not its attribute
    /// exists.
    /// </summary>
    private static void ax(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v1;
      XmlQueryNodeSequence v2;
      XmlQueryNodeSequence v3;
      XmlQueryRuntime v5;
      XmlQueryNodeSequence v6;
      XmlQueryNodeSequence v7;
      XmlQueryRuntime v9;
      XmlQueryNodeSequence v10;
      XmlQueryNodeSequence v11;
      XmlQueryRuntime v13;
      XmlQueryNodeSequence v14;
      XmlQueryNodeSequence v15;
      XmlQueryRuntime v17;
      XmlQueryNodeSequence v18;
      XmlQueryNodeSequence v19;
      XmlQueryRuntime v21;
      XmlQueryNodeSequence v22;
      XmlQueryNodeSequence v23;

      v1 = s;
      var v4 = default(XmlQueryNodeSequence);
      v2 = XmlQueryNodeSequence.CreateOrReuse(v4);
      v3 = v2;
      XPathNavigator v24 = default(XPathNavigator);
      var v25 = SyncToNavigator(v24, b4);
      if (v25.MoveToAttribute(s.GetAtomizedName(171), s.GetAtomizedName(1)))
      {
        v3.AddClone(v25);
        v3 = v2;
      }
      b(v1, v2);

      v5 = s;
      var v8 = default(XmlQueryNodeSequence);
      v6 = XmlQueryNodeSequence.CreateOrReuse(v8);
      v7 = v6;
      XPathNavigator v26 = default(XPathNavigator);
      var v27 = SyncToNavigator(v26, b4);
      if (v27.MoveToAttribute(s.GetAtomizedName(172), s.GetAtomizedName(1)))
      {
        v7.AddClone(v27);
        v7 = v6;
      }
      // From here ax differs from av: 172 goes to c instead of b.
      c(v5, v6);

      v9 = s;
      var v12 = default(XmlQueryNodeSequence);
      v10 = XmlQueryNodeSequence.CreateOrReuse(v12);
      v11 = v10;
      XPathNavigator v28 = default(XPathNavigator);
      var v29 = SyncToNavigator(v28, b4);
      if (v29.MoveToAttribute(s.GetAtomizedName(173), s.GetAtomizedName(1)))
      {
        v11.AddClone(v29);
        v11 = v10;
      }
      c(v9, v10);

      v13 = s;
      var v16 = default(XmlQueryNodeSequence);
      v14 = XmlQueryNodeSequence.CreateOrReuse(v16);
      v15 = v14;
      XPathNavigator v30 = default(XPathNavigator);
      var v31 = SyncToNavigator(v30, b4);
      if (v31.MoveToAttribute(s.GetAtomizedName(174), s.GetAtomizedName(1)))
      {
        v15.AddClone(v31);
        v15 = v14;
      }
      b(v13, v14);

      v17 = s;
      var v20 = default(XmlQueryNodeSequence);
      v18 = XmlQueryNodeSequence.CreateOrReuse(v20);
      v19 = v18;
      XPathNavigator v32 = default(XPathNavigator);
      var v33 = SyncToNavigator(v32, b4);
      if (v33.MoveToAttribute(s.GetAtomizedName(164), s.GetAtomizedName(1)))
      {
        v19.AddClone(v33);
        v19 = v18;
      }
      // Attribute 164 goes to c here, while av passes the same attribute to b.
      c(v17, v18);

      v21 = s;
      var v34 = default(XmlQueryNodeSequence);
      v22 = XmlQueryNodeSequence.CreateOrReuse(v34);
      v23 = v22;
      XPathNavigator v35 = default(XPathNavigator);
      var v36 = SyncToNavigator(v35, b4);
      // The trailing attribute 176 is what separates ax from az, which otherwise makes the same
      // calls.
      if (v36.MoveToAttribute(s.GetAtomizedName(176), s.GetAtomizedName(1)))
      {
        v23.AddClone(v36);
        v23 = v22;
      }
      b(v21, v22);
    }

    /// <summary>
    /// Has the same shape as au. Attribute 168 goes to b, then every child named by index 177 goes
    /// to fj, then every child named by index 178, both in namespace 142.
    /// </summary>
    private static void ay(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryNodeSequence a1 = default(XmlQueryNodeSequence);
      XPathNavigator v1 = default(XPathNavigator);
      ElementContentIterator v2 = default(ElementContentIterator), v3 = default(ElementContentIterator), v4 = default(ElementContentIterator), v5 = default(ElementContentIterator);

      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v6 = s;
      a1 = XmlQueryNodeSequence.CreateOrReuse(a1);
      XmlQueryNodeSequence v7 = a1;
      v1 = SyncToNavigator(v1, b4);
      if (v1.MoveToAttribute(s.GetAtomizedName(168), s.GetAtomizedName(1)))
      {
        v7.AddClone(v1);
        v7 = a1;
      }
      b(v6, a1);
      v2.Create(b4, s.GetAtomizedName(177), s.GetAtomizedName(142));
      // The first MoveNext only checks for at least one match; v3 restarts from the first child so
      // that no match is skipped.
      if (v2.MoveNext())
      {
        v3.Create(b4, s.GetAtomizedName(177), s.GetAtomizedName(142));
        while (v3.MoveNext())
        {
          fj(s, v3.Current);
        }
      }
      // Children named by index 178 are visited only after all 177 children, whatever their
      // document order.
      v4.Create(b4, s.GetAtomizedName(178), s.GetAtomizedName(142));
      if (v4.MoveNext())
      {
        v5.Create(b4, s.GetAtomizedName(178), s.GetAtomizedName(142));
        while (v5.MoveNext())
        {
          fj(s, v5.Current);
        }
      }
    }

    /// <summary>
    /// Makes the same attribute calls as ax without the final 176 call: 171 and 174 go to b, and
    /// 172, 173 and 164 go to c. Compared with av, both 172 and 164 go to c here instead of b.
    /// </summary>
    private static void az(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v1;
      XmlQueryNodeSequence v2;
      XmlQueryNodeSequence v3;
      XmlQueryRuntime v5;
      XmlQueryNodeSequence v6;
      XmlQueryNodeSequence v7;
      XmlQueryRuntime v9;
      XmlQueryNodeSequence v10;
      XmlQueryNodeSequence v11;
      XmlQueryRuntime v13;
      XmlQueryNodeSequence v14;
      XmlQueryNodeSequence v15;
      XmlQueryRuntime v17;
      XmlQueryNodeSequence v18;
      XmlQueryNodeSequence v19;

      v1 = s;
      var v4 = default(XmlQueryNodeSequence);
      v2 = XmlQueryNodeSequence.CreateOrReuse(v4);
      v3 = v2;
      XPathNavigator v20 = default(XPathNavigator);
      var v21 = SyncToNavigator(v20, b4);
      if (v21.MoveToAttribute(s.GetAtomizedName(171), s.GetAtomizedName(1)))
      {
        v3.AddClone(v21);
        v3 = v2;
      }
      b(v1, v2);

      v5 = s;
      var v8 = default(XmlQueryNodeSequence);
      v6 = XmlQueryNodeSequence.CreateOrReuse(v8);
      v7 = v6;
      XPathNavigator v22 = default(XPathNavigator);
      var v23 = SyncToNavigator(v22, b4);
      if (v23.MoveToAttribute(s.GetAtomizedName(172), s.GetAtomizedName(1)))
      {
        v7.AddClone(v23);
        v7 = v6;
      }
      // Routed to c, unlike the matching step in av.
      c(v5, v6);

      v9 = s;
      var v12 = default(XmlQueryNodeSequence);
      v10 = XmlQueryNodeSequence.CreateOrReuse(v12);
      v11 = v10;
      XPathNavigator v24 = default(XPathNavigator);
      var v25 = SyncToNavigator(v24, b4);
      if (v25.MoveToAttribute(s.GetAtomizedName(173), s.GetAtomizedName(1)))
      {
        v11.AddClone(v25);
        v11 = v10;
      }
      c(v9, v10);

      v13 = s;
      var v16 = default(XmlQueryNodeSequence);
      v14 = XmlQueryNodeSequence.CreateOrReuse(v16);
      v15 = v14;
      XPathNavigator v26 = default(XPathNavigator);
      var v27 = SyncToNavigator(v26, b4);
      if (v27.MoveToAttribute(s.GetAtomizedName(174), s.GetAtomizedName(1)))
      {
        v15.AddClone(v27);
        v15 = v14;
      }
      b(v13, v14);

      v17 = s;
      var v28 = default(XmlQueryNodeSequence);
      v18 = XmlQueryNodeSequence.CreateOrReuse(v28);
      v19 = v18;
      XPathNavigator v29 = default(XPathNavigator);
      var v30 = SyncToNavigator(v29, b4);
      if (v30.MoveToAttribute(s.GetAtomizedName(164), s.GetAtomizedName(1)))
      {
        v19.AddClone(v30);
        v19 = v18;
      }
      c(v17, v18);
    }

    /// <summary>
    /// Calls fj on each child element of b4 named by index 179 in namespace 142, in document order.
    /// With no such child, it does nothing.
    /// </summary>
    private static void ba(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      ElementContentIterator v1 = default(ElementContentIterator);
      v1.Create(b4, s.GetAtomizedName(179), s.GetAtomizedName(142));
      while (v1.MoveNext())
      {
        fj(s, v1.Current);
      }
    }

    /// <summary>
    /// Makes the same attribute calls with the same routing as ax: 171 to b, 172 and 173 to c, 174
    /// to b, 164 to c, and 176 to b. So b and c are each called three times.
    /// </summary>
    private static void bb(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      XmlQueryRuntime v1;
      XmlQueryNodeSequence v2;
      XmlQueryNodeSequence v3;
      XmlQueryRuntime v5;
      XmlQueryNodeSequence v6;
      XmlQueryNodeSequence v7;
      XmlQueryRuntime v9;
      XmlQueryNodeSequence v10;
      XmlQueryNodeSequence v11;
      XmlQueryRuntime v13;
      XmlQueryNodeSequence v14;
      XmlQueryNodeSequence v15;
      XmlQueryRuntime v17;
      XmlQueryNodeSequence v18;
      XmlQueryNodeSequence v19;
      XmlQueryRuntime v21;
      XmlQueryNodeSequence v22;
      XmlQueryNodeSequence v23;

      v1 = s;
      var v4 = default(XmlQueryNodeSequence);
      v2 = XmlQueryNodeSequence.CreateOrReuse(v4);
      v3 = v2;
      XPathNavigator v24 = default(XPathNavigator);
      var v25 = SyncToNavigator(v24, b4);
      if (v25.MoveToAttribute(s.GetAtomizedName(171), s.GetAtomizedName(1)))
      {
        v3.AddClone(v25);
        v3 = v2;
      }
      b(v1, v2);

      v5 = s;
      var v8 = default(XmlQueryNodeSequence);
      v6 = XmlQueryNodeSequence.CreateOrReuse(v8);
      v7 = v6;
      XPathNavigator v26 = default(XPathNavigator);
      var v27 = SyncToNavigator(v26, b4);
      if (v27.MoveToAttribute(s.GetAtomizedName(172), s.GetAtomizedName(1)))
      {
        v7.AddClone(v27);
        v7 = v6;
      }
      // Attribute 172 goes to c, as in ax and az.
      c(v5, v6);

      v9 = s;
      var v12 = default(XmlQueryNodeSequence);
      v10 = XmlQueryNodeSequence.CreateOrReuse(v12);
      v11 = v10;
      XPathNavigator v28 = default(XPathNavigator);
      var v29 = SyncToNavigator(v28, b4);
      if (v29.MoveToAttribute(s.GetAtomizedName(173), s.GetAtomizedName(1)))
      {
        v11.AddClone(v29);
        v11 = v10;
      }
      c(v9, v10);

      v13 = s;
      var v16 = default(XmlQueryNodeSequence);
      v14 = XmlQueryNodeSequence.CreateOrReuse(v16);
      v15 = v14;
      XPathNavigator v30 = default(XPathNavigator);
      var v31 = SyncToNavigator(v30, b4);
      if (v31.MoveToAttribute(s.GetAtomizedName(174), s.GetAtomizedName(1)))
      {
        v15.AddClone(v31);
        v15 = v14;
      }
      b(v13, v14);

      v17 = s;
      var v20 = default(XmlQueryNodeSequence);
      v18 = XmlQueryNodeSequence.CreateOrReuse(v20);
      v19 = v18;
      XPathNavigator v32 = default(XPathNavigator);
      var v33 = SyncToNavigator(v32, b4);
      if (v33.MoveToAttribute(s.GetAtomizedName(164), s.GetAtomizedName(1)))
      {
        v19.AddClone(v33);
        v19 = v18;
      }
      c(v17, v18);

      v21 = s;
      var v34 = default(XmlQueryNodeSequence);
      v22 = XmlQueryNodeSequence.CreateOrReuse(v34);
      v23 = v22;
      XPathNavigator v35 = default(XPathNavigator);
      var v36 = SyncToNavigator(v35, b4);
      if (v36.MoveToAttribute(s.GetAtomizedName(176), s.GetAtomizedName(1)))
      {
        v23.AddClone(v36);
        v23 = v22;
      }
      // The last call, for attribute 176, goes to b, matching ax.
      b(v21, v22);
    }

    /// <summary>
    /// Writes one bar, then runs fj over children of the document root that match index 180 in
    /// namespace 181, then writes two bars. If no child matches, this method alone produces the
    /// three characters |||. If there are matches, anything fj writes to the output lands between
    /// the first bar and the closing pair.
    /// </summary>
    private static void bc(XmlQueryRuntime s, XPathNavigator b4)
    {
      XmlQueryOutput b5 = s.Output;
      // Written before any fj call, so it always precedes whatever the loop contributes.
      b5.WriteString("|");
      ElementContentIterator v1 = default(ElementContentIterator);
      XPathNavigator v2 = default(XPathNavigator);
      v2 = SyncToNavigator(v2, b4);
      // Moving to the root makes the search start from the document root, not from b4. Calls with
      // different nodes of the same document therefore visit the same children.
      v2.MoveToRoot();
      // Uses namespace index 181 rather than the 142 used for child elements in the other methods.
      v1.Create(v2, s.GetAtomizedName(180), s.GetAtomizedName(181));
      while (v1.MoveNext())
      {
        fj(s, v1.Current);
      }
      // Written after the loop finishes, so the pair always closes the output of this method, even
      // when the loop made no calls.
      b5.WriteString("||");
    }
}
