/*
 * Walks one XML element at a time for the query runtime, reading chosen attributes and child
 * elements in a fixed order and handing each result on to the next routine. Each private static
 * method here takes the shared XmlQueryRuntime and a navigator positioned on a context element.
 * For each wanted attribute, a method builds a sequence holding one node or none and passes it to
 * b or c. For each wanted child name, it loops over the matching children and passes each one to
 * fj. Names come from the runtime's atomized name table by index rather than as literals, so the
 * indices here must match that table; the runtime is the only state the methods share.
 */
#pragma warning disable 1591

using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;


public static partial class cadenaoriginal_4_0 {
    
    /// <summary>
    /// Reads five attributes of the context element, at name indices 80 through 84, and passes each
    /// to b in that order. It then visits child elements named by index 85, and after them those
    /// named by index 86, passing each child to fj. Every attribute step finishes before any child
    /// is visited, so b sees all five attribute sequences before fj runs.
    /// </summary>
    private static void t(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        // CreateOrReuse given null yields a new, empty sequence, so an attribute that is missing
        // leaves it with zero nodes rather than null.
        XmlQueryNodeSequence seq1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq2 = seq1;
        XPathNavigator navigator1 = null;
        // The navigator starts as null and is obtained through SyncToNavigator from context on
        // every block, so each lookup starts from what context supplies, not from an earlier
        // navigator that was moved onto an attribute.
        navigator1 = SyncToNavigator(navigator1, context);
        // MoveToAttribute takes a local name and a namespace, both atomized strings from the
        // runtime table; namespace index 1 is used for every attribute read in this part. If the
        // attribute is absent, the call returns false, the navigator stays put and the sequence
        // stays empty.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(80), runtime.GetAtomizedName(1)))  {
            // AddClone stores a copy of the navigator's current position, so the sequence holds
            // the attribute node itself.
            seq2.AddClone(navigator1);
            seq2 = seq1;
        }
        // b is called whether or not the attribute was found. For example, an element that has the
        // attribute at index 81 but not the one at index 80 gives this call zero nodes and the
        // next b call one node.
        b(r, seq1);
        // r41 is just another local alias of runtime; every block in this method works against
        // that same runtime instance.
        XmlQueryRuntime r41 = runtime;
        XmlQueryNodeSequence seq41 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq42 = seq41;
        XPathNavigator navigator41 = null;
        navigator41 = SyncToNavigator(navigator41, context);
        if (navigator41.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1)))  {
            seq42.AddClone(navigator41);
            seq42 = seq41;
        }
        // The pattern repeats with fresh locals for each attribute, so one lookup's sequence is
        // never reused by the next.
        b(r41, seq41);
        XmlQueryRuntime r81 = runtime;
        XmlQueryNodeSequence seq81 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq82 = seq81;
        XPathNavigator navigator81 = null;
        navigator81 = SyncToNavigator(navigator81, context);
        if (navigator81.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)))  {
            seq82.AddClone(navigator81);
            seq82 = seq81;
        }
        b(r81, seq81);
        XmlQueryRuntime r121 = runtime;
        XmlQueryNodeSequence seq121 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq122 = seq121;
        XPathNavigator navigator121 = null;
        navigator121 = SyncToNavigator(navigator121, context);
        if (navigator121.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)))  {
            seq122.AddClone(navigator121);
            seq122 = seq121;
        }
        b(r121, seq121);
        XmlQueryRuntime r161 = runtime;
        XmlQueryNodeSequence seq161 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq162 = seq161;
        XPathNavigator navigator161 = null;
        navigator161 = SyncToNavigator(navigator161, context);
        if (navigator161.MoveToAttribute(runtime.GetAtomizedName(84), runtime.GetAtomizedName(1)))  {
            seq162.AddClone(navigator161);
            seq162 = seq161;
        }
        b(r161, seq161);
        // ElementContentIterator is a struct, so default gives an iterator that is not yet bound;
        // Create then ties it to context.
        ElementContentIterator content = default(ElementContentIterator);
        // Matches children whose local name is index 85, in namespace index 44; every child
        // element iterated in this part uses namespace index 44.
        content.Create(context, runtime.GetAtomizedName(85), runtime.GetAtomizedName(44));
        // MoveNext returns false at once when no child matches, and fj is then not called at all;
        // otherwise fj runs once for each matching child, in document order.
        while (content.MoveNext())  {
            fj(runtime, content.Current);
        }
        // This is a second, separate pass over the children: all children named by index 85 are
        // handled before any named by index 86, even when the two kinds are mixed in the document.
        ElementContentIterator content241 = default(ElementContentIterator);
        content241.Create(context, runtime.GetAtomizedName(86), runtime.GetAtomizedName(44));
        while (content241.MoveNext())  {
            // fj receives content.Current directly, without AddClone, unlike the attribute
            // sequences above.
            fj(runtime, content241.Current);
        }
    }
    
    /// <summary>
    /// Reads two attributes of the context element, at indices 87 and 88, and passes each to b as
    /// its own sequence, present or not. No child elements are visited.
    /// </summary>
    private static void u(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq281 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq282 = seq281;
        XPathNavigator navigator281 = null;
        navigator281 = SyncToNavigator(navigator281, context);
        if (navigator281.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1)))  {
            seq282.AddClone(navigator281);
            seq282 = seq281;
        }
        b(r, seq281);
        XmlQueryRuntime r321 = runtime;
        XmlQueryNodeSequence seq321 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq322 = seq321;
        XPathNavigator navigator321 = null;
        navigator321 = SyncToNavigator(navigator321, context);
        if (navigator321.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1)))  {
            seq322.AddClone(navigator321);
            seq322 = seq321;
        }
        // The second b call always follows the first, so b gets the two sequences in the order 87,
        // then 88.
        b(r321, seq321);
    }
    
    /// <summary>
    /// Reads four attributes at indices 89, 90, 86 and 91, in that order, and passes each to b.
    /// Index 86 is the same table entry that t uses as a child element name; here it is read as an
    /// attribute.
    /// </summary>
    private static void v(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq361 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq362 = seq361;
        XPathNavigator navigator361 = null;
        navigator361 = SyncToNavigator(navigator361, context);
        if (navigator361.MoveToAttribute(runtime.GetAtomizedName(89), runtime.GetAtomizedName(1)))  {
            seq362.AddClone(navigator361);
            seq362 = seq361;
        }
        b(r, seq361);
        XmlQueryRuntime r401 = runtime;
        XmlQueryNodeSequence seq401 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq402 = seq401;
        XPathNavigator navigator401 = null;
        navigator401 = SyncToNavigator(navigator401, context);
        if (navigator401.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)))  {
            seq402.AddClone(navigator401);
            seq402 = seq401;
        }
        b(r401, seq401);
        XmlQueryRuntime r441 = runtime;
        XmlQueryNodeSequence seq441 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq442 = seq441;
        XPathNavigator navigator441 = null;
        navigator441 = SyncToNavigator(navigator441, context);
        // The lookup of index 86 as an attribute sits third, so reordering these blocks changes
        // the order in which b receives the four sequences.
        if (navigator441.MoveToAttribute(runtime.GetAtomizedName(86), runtime.GetAtomizedName(1)))  {
            seq442.AddClone(navigator441);
            seq442 = seq441;
        }
        b(r441, seq441);
        XmlQueryRuntime r481 = runtime;
        XmlQueryNodeSequence seq481 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq482 = seq481;
        XPathNavigator navigator481 = null;
        navigator481 = SyncToNavigator(navigator481, context);
        if (navigator481.MoveToAttribute(runtime.GetAtomizedName(91), runtime.GetAtomizedName(1)))  {
            seq482.AddClone(navigator481);
            seq482 = seq481;
        }
        b(r481, seq481);
    }
    
    /// <summary>
    /// Reads five attributes at indices 92 through 96. The sequences for the first three go to c
    /// and the last two go to b. Indices 95 and 96 are also read by x, which passes them to b as
    /// well.
    /// </summary>
    private static void w(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq521 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq522 = seq521;
        XPathNavigator navigator521 = null;
        navigator521 = SyncToNavigator(navigator521, context);
        if (navigator521.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)))  {
            seq522.AddClone(navigator521);
            seq522 = seq521;
        }
        // c, not b, receives this sequence, and the same holds for the next two attributes.
        c(r, seq521);
        XmlQueryRuntime r561 = runtime;
        XmlQueryNodeSequence seq561 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq562 = seq561;
        XPathNavigator navigator561 = null;
        navigator561 = SyncToNavigator(navigator561, context);
        if (navigator561.MoveToAttribute(runtime.GetAtomizedName(93), runtime.GetAtomizedName(1)))  {
            seq562.AddClone(navigator561);
            seq562 = seq561;
        }
        c(r561, seq561);
        XmlQueryRuntime r601 = runtime;
        XmlQueryNodeSequence seq601 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq602 = seq601;
        XPathNavigator navigator601 = null;
        navigator601 = SyncToNavigator(navigator601, context);
        if (navigator601.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)))  {
            seq602.AddClone(navigator601);
            seq602 = seq601;
        }
        c(r601, seq601);
        XmlQueryRuntime r641 = runtime;
        XmlQueryNodeSequence seq641 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq642 = seq641;
        XPathNavigator navigator641 = null;
        navigator641 = SyncToNavigator(navigator641, context);
        if (navigator641.MoveToAttribute(runtime.GetAtomizedName(95), runtime.GetAtomizedName(1)))  {
            seq642.AddClone(navigator641);
            seq642 = seq641;
        }
        // From here on the sequences go to b rather than c.
        b(r641, seq641);
        XmlQueryRuntime r681 = runtime;
        XmlQueryNodeSequence seq681 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq682 = seq681;
        XPathNavigator navigator681 = null;
        navigator681 = SyncToNavigator(navigator681, context);
        if (navigator681.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1)))  {
            seq682.AddClone(navigator681);
            seq682 = seq681;
        }
        b(r681, seq681);
    }
    
    /// <summary>
    /// Reads five attributes at indices 97, 98, 99, 95 and 96 and passes each to b in that order;
    /// no child elements are visited. The last two lookups match the last two in w.
    /// </summary>
    private static void x(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq721 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq722 = seq721;
        XPathNavigator navigator721 = null;
        navigator721 = SyncToNavigator(navigator721, context);
        if (navigator721.MoveToAttribute(runtime.GetAtomizedName(97), runtime.GetAtomizedName(1)))  {
            seq722.AddClone(navigator721);
            seq722 = seq721;
        }
        b(r, seq721);
        XmlQueryRuntime r761 = runtime;
        XmlQueryNodeSequence seq761 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq762 = seq761;
        XPathNavigator navigator761 = null;
        navigator761 = SyncToNavigator(navigator761, context);
        if (navigator761.MoveToAttribute(runtime.GetAtomizedName(98), runtime.GetAtomizedName(1)))  {
            seq762.AddClone(navigator761);
            seq762 = seq761;
        }
        b(r761, seq761);
        XmlQueryRuntime r801 = runtime;
        XmlQueryNodeSequence seq801 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq802 = seq801;
        XPathNavigator navigator801 = null;
        navigator801 = SyncToNavigator(navigator801, context);
        if (navigator801.MoveToAttribute(runtime.GetAtomizedName(99), runtime.GetAtomizedName(1)))  {
            seq802.AddClone(navigator801);
            seq802 = seq801;
        }
        b(r801, seq801);
        XmlQueryRuntime r841 = runtime;
        XmlQueryNodeSequence seq841 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq842 = seq841;
        XPathNavigator navigator841 = null;
        navigator841 = SyncToNavigator(navigator841, context);
        // Index 95 is read here after 99, so b sees it fourth in this method, while in w it is
        // also fourth but follows 94.
        if (navigator841.MoveToAttribute(runtime.GetAtomizedName(95), runtime.GetAtomizedName(1)))  {
            seq842.AddClone(navigator841);
            seq842 = seq841;
        }
        b(r841, seq841);
        XmlQueryRuntime r881 = runtime;
        XmlQueryNodeSequence seq881 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq882 = seq881;
        XPathNavigator navigator881 = null;
        navigator881 = SyncToNavigator(navigator881, context);
        if (navigator881.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1)))  {
            seq882.AddClone(navigator881);
            seq882 = seq881;
        }
        b(r881, seq881);
    }
    
    /// <summary>
    /// Reads the attributes at indices 100 and 101 and passes both to c, then visits children named
    /// by index 102 and passes each to fj. Both c calls happen before any fj call.
    /// </summary>
    private static void y(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq921 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq922 = seq921;
        XPathNavigator navigator921 = null;
        navigator921 = SyncToNavigator(navigator921, context);
        if (navigator921.MoveToAttribute(runtime.GetAtomizedName(100), runtime.GetAtomizedName(1)))  {
            seq922.AddClone(navigator921);
            seq922 = seq921;
        }
        c(r, seq921);
        XmlQueryRuntime r961 = runtime;
        XmlQueryNodeSequence seq961 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq962 = seq961;
        XPathNavigator navigator961 = null;
        navigator961 = SyncToNavigator(navigator961, context);
        if (navigator961.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)))  {
            seq962.AddClone(navigator961);
            seq962 = seq961;
        }
        c(r961, seq961);
        // Only one child name is iterated here; a context element with no such child ends the
        // method after the two c calls.
        ElementContentIterator content = default(ElementContentIterator);
        content.Create(context, runtime.GetAtomizedName(102), runtime.GetAtomizedName(44));
        while (content.MoveNext())  {
            fj(runtime, content.Current);
        }
    }
    
    /// <summary>
    /// Reads four attributes at indices 103, 81, 82 and 12, and passes each to b in that order. The
    /// last three are the same lookups ab makes after its first attribute, and 81 and 82 are also
    /// read by t.
    /// </summary>
    private static void z(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1041 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1042 = seq1041;
        XPathNavigator navigator1041 = null;
        navigator1041 = SyncToNavigator(navigator1041, context);
        if (navigator1041.MoveToAttribute(runtime.GetAtomizedName(103), runtime.GetAtomizedName(1)))  {
            seq1042.AddClone(navigator1041);
            seq1042 = seq1041;
        }
        b(r, seq1041);
        XmlQueryRuntime r1081 = runtime;
        XmlQueryNodeSequence seq1081 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1082 = seq1081;
        XPathNavigator navigator1081 = null;
        navigator1081 = SyncToNavigator(navigator1081, context);
        if (navigator1081.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1)))  {
            seq1082.AddClone(navigator1081);
            seq1082 = seq1081;
        }
        b(r1081, seq1081);
        XmlQueryRuntime r1121 = runtime;
        XmlQueryNodeSequence seq1121 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1122 = seq1121;
        XPathNavigator navigator1121 = null;
        navigator1121 = SyncToNavigator(navigator1121, context);
        if (navigator1121.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)))  {
            seq1122.AddClone(navigator1121);
            seq1122 = seq1121;
        }
        b(r1121, seq1121);
        XmlQueryRuntime r1161 = runtime;
        XmlQueryNodeSequence seq1161 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1162 = seq1161;
        XPathNavigator navigator1161 = null;
        navigator1161 = SyncToNavigator(navigator1161, context);
        // Index 12 is looked up as an attribute with the same namespace index 1 as the others; its
        // sequence is the fourth and last that b receives from this method.
        if (navigator1161.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)))  {
            seq1162.AddClone(navigator1161);
            seq1162 = seq1161;
        }
        b(r1161, seq1161);
    }
    
    /// <summary>
    /// Visits only the child elements named by index 104 and passes each to fj. The context
    /// element's attributes are not read, so with no matching child this method calls nothing.
    /// </summary>
    private static void aa(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator content = default(ElementContentIterator);
        content.Create(context, runtime.GetAtomizedName(104), runtime.GetAtomizedName(44));
        while (content.MoveNext())  {
            fj(runtime, content.Current);
        }
    }
    
    /// <summary>
    /// Reads the attributes at indices 105, 81, 82 and 12 and passes each to b, then visits
    /// children named by index 106 and then those named by index 107, passing each to fj. Apart
    /// from its first attribute and its two child passes, the attribute steps match z.
    /// </summary>
    private static void ab(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1241 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1242 = seq1241;
        XPathNavigator navigator1241 = null;
        navigator1241 = SyncToNavigator(navigator1241, context);
        if (navigator1241.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)))  {
            seq1242.AddClone(navigator1241);
            seq1242 = seq1241;
        }
        b(r, seq1241);
        XmlQueryRuntime r1281 = runtime;
        XmlQueryNodeSequence seq1281 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1282 = seq1281;
        XPathNavigator navigator1281 = null;
        navigator1281 = SyncToNavigator(navigator1281, context);
        if (navigator1281.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1)))  {
            seq1282.AddClone(navigator1281);
            seq1282 = seq1281;
        }
        // For example, an element holding only the attribute at index 81 gives b one empty
        // sequence, then a one-node sequence, then two more empty ones.
        b(r1281, seq1281);
        XmlQueryRuntime r1321 = runtime;
        XmlQueryNodeSequence seq1321 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1322 = seq1321;
        XPathNavigator navigator1321 = null;
        navigator1321 = SyncToNavigator(navigator1321, context);
        if (navigator1321.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)))  {
            seq1322.AddClone(navigator1321);
            seq1322 = seq1321;
        }
        b(r1321, seq1321);
        XmlQueryRuntime r1361 = runtime;
        XmlQueryNodeSequence seq1361 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1362 = seq1361;
        XPathNavigator navigator1361 = null;
        navigator1361 = SyncToNavigator(navigator1361, context);
        if (navigator1361.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)))  {
            seq1362.AddClone(navigator1361);
            seq1362 = seq1361;
        }
        b(r1361, seq1361);
        // The two child passes are separate loops, so every child named by index 106 is handled
        // before any child named by index 107.
        ElementContentIterator content1401 = default(ElementContentIterator);
        content1401.Create(context, runtime.GetAtomizedName(106), runtime.GetAtomizedName(44));
        while (content1401.MoveNext())  {
            fj(runtime, content1401.Current);
        }
        ElementContentIterator content1441 = default(ElementContentIterator);
        content1441.Create(context, runtime.GetAtomizedName(107), runtime.GetAtomizedName(44));
        while (content1441.MoveNext())  {
            fj(runtime, content1441.Current);
        }
    }
    
    /// <summary>
    /// Reads the single attribute at index 108 and passes it to b, as an empty sequence when the
    /// element lacks it.
    /// </summary>
    private static void ac(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1481 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1482 = seq1481;
        XPathNavigator navigator1481 = null;
        navigator1481 = SyncToNavigator(navigator1481, context);
        if (navigator1481.MoveToAttribute(runtime.GetAtomizedName(108), runtime.GetAtomizedName(1)))  {
            seq1482.AddClone(navigator1481);
            seq1482 = seq1481;
        }
        b(r, seq1481);
    }
    
    /// <summary>
    /// Reads the attributes at indices 109, 110 and 111 in order and passes each to b, so b is
    /// called exactly three times for each call of ad, whatever the element carries.
    /// </summary>
    private static void ad(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1521 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1522 = seq1521;
        XPathNavigator navigator1521 = null;
        navigator1521 = SyncToNavigator(navigator1521, context);
        if (navigator1521.MoveToAttribute(runtime.GetAtomizedName(109), runtime.GetAtomizedName(1)))  {
            seq1522.AddClone(navigator1521);
            seq1522 = seq1521;
        }
        b(r, seq1521);
        XmlQueryRuntime r1561 = runtime;
        XmlQueryNodeSequence seq1561 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1562 = seq1561;
        XPathNavigator navigator1561 = null;
        navigator1561 = SyncToNavigator(navigator1561, context);
        if (navigator1561.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1)))  {
            seq1562.AddClone(navigator1561);
            seq1562 = seq1561;
        }
        b(r1561, seq1561);
        XmlQueryRuntime r1601 = runtime;
        XmlQueryNodeSequence seq1601 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1602 = seq1601;
        XPathNavigator navigator1601 = null;
        navigator1601 = SyncToNavigator(navigator1601, context);
        if (navigator1601.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)))  {
            seq1602.AddClone(navigator1601);
            seq1602 = seq1601;
        }
        b(r1601, seq1601);
    }
    
    /// <summary>
    /// Visits the child elements named by index 112 and passes each to fj. Like aa, it reads no
    /// attributes.
    /// </summary>
    private static void ae(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator content = default(ElementContentIterator);
        content.Create(context, runtime.GetAtomizedName(112), runtime.GetAtomizedName(44));
        while (content.MoveNext())  {
            fj(runtime, content.Current);
        }
    }
    
    /// <summary>
    /// Reads the attributes at indices 113 and 114 and passes each to b, then reads 115 and passes
    /// it to c, so the c call always comes last.
    /// </summary>
    private static void af(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1681 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1682 = seq1681;
        XPathNavigator navigator1681 = null;
        navigator1681 = SyncToNavigator(navigator1681, context);
        if (navigator1681.MoveToAttribute(runtime.GetAtomizedName(113), runtime.GetAtomizedName(1)))  {
            seq1682.AddClone(navigator1681);
            seq1682 = seq1681;
        }
        b(r, seq1681);
        XmlQueryRuntime r1721 = runtime;
        XmlQueryNodeSequence seq1721 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1722 = seq1721;
        XPathNavigator navigator1721 = null;
        navigator1721 = SyncToNavigator(navigator1721, context);
        if (navigator1721.MoveToAttribute(runtime.GetAtomizedName(114), runtime.GetAtomizedName(1)))  {
            seq1722.AddClone(navigator1721);
            seq1722 = seq1721;
        }
        b(r1721, seq1721);
        XmlQueryRuntime r1761 = runtime;
        XmlQueryNodeSequence seq1761 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1762 = seq1761;
        XPathNavigator navigator1761 = null;
        navigator1761 = SyncToNavigator(navigator1761, context);
        if (navigator1761.MoveToAttribute(runtime.GetAtomizedName(115), runtime.GetAtomizedName(1)))  {
            seq1762.AddClone(navigator1761);
            seq1762 = seq1761;
        }
        // Only the third sequence in this method goes to c; moving it ahead of the b calls would
        // change the order in which the two are called.
        c(r1761, seq1761);
    }
    
    /// <summary>
    /// Reads the attribute at index 34 and then the one at index 116, passing each to b in that
    /// order. No child elements are visited.
    /// </summary>
    private static void ag(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryRuntime r = runtime;
        XmlQueryNodeSequence seq1801 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1802 = seq1801;
        XPathNavigator navigator1801 = null;
        navigator1801 = SyncToNavigator(navigator1801, context);
        if (navigator1801.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)))  {
            seq1802.AddClone(navigator1801);
            seq1802 = seq1801;
        }
        b(r, seq1801);
        XmlQueryRuntime r1841 = runtime;
        XmlQueryNodeSequence seq1841 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence seq1842 = seq1841;
        XPathNavigator navigator1841 = null;
        navigator1841 = SyncToNavigator(navigator1841, context);
        if (navigator1841.MoveToAttribute(runtime.GetAtomizedName(116), runtime.GetAtomizedName(1)))  {
            seq1842.AddClone(navigator1841);
            seq1842 = seq1841;
        }
        b(r1841, seq1841);
    }
}
