/*
 * Reads selected attributes and child elements of the node passed as current, and hands them one
 * lookup at a time to the helpers b, c, gv and gs, all of which receive the same XmlQueryRuntime
 * s. Each attribute step looks up one attribute by an atomized name index with namespace index 1.
 * It wraps what it finds in a node sequence holding zero or one node, and passes that sequence to
 * b or c even when nothing was found. Each child step walks the element children of current whose
 * name comes from an index, with namespace index 274, and calls gv on every match in document
 * order. The steps are plain sequential calls, so the order of the blocks inside a method is the
 * order in which b, c and gv receive their inputs, and moving a block changes that sequence.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3 {

    /// <summary>
    /// Handles the largest node shape here: twelve single-attribute lookups, then children under
    /// four different names, then a final call to gs with the same current node. Attribute indexes
    /// 0 and 2 go to b and the other ten go to c, so swapping a b for a c changes which helper sees
    /// that attribute.
    /// </summary>
    private static void cc(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            // The sequence starts as default and goes through CreateOrReuse, so with nothing to
            // reuse a new, empty sequence is made for this block alone. It is never shared with
            // later blocks, each of which declares its own.
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            // The navigator local starts as default and is produced from current by
            // SyncToNavigator. Every block repeats this with a fresh local, so no lookup relies on
            // the position where an earlier block's navigator was left.
            navigator = SyncToNavigator(navigator, current);
            // MoveToAttribute takes a local name and a namespace URI, both fetched here from the
            // runtime by index. When the attribute is missing it returns false and leaves the
            // navigator where it was, and nothing is added to the sequence.
            if (navigator.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
                // AddClone stores a copy of the navigator rather than the navigator itself, so the
                // node kept in the sequence stays on this attribute. Example: if current has the
                // attribute named by index 0, the sequence holds one node; if not, it holds none.
                attributes.AddClone(navigator);
            }
            // b is called whether or not the attribute was found, so it must accept an empty
            // sequence; deciding what a missing attribute means is left to it.
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            // Same lookup as above, but the sequence goes to c. The next block, index 2, switches
            // back to b, and every attribute block after that one uses c.
            if (navigator.MoveToAttribute(s.GetAtomizedName(264), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(2), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(265), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(266), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(267), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(268), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(269), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(270), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(271), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(272), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(273), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            // Default then Create sets up an iterator over current's element children that match
            // the local name at index 65 in the namespace at index 274. Nothing is read until
            // MoveNext is called.
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(65), s.GetAtomizedName(274));
            // MoveNext returns false at once when no child matches, so gv may run zero times. With
            // three matching children it runs three times, in document order, each time with the
            // matching child as the node.
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            // Children named by index 275 are visited only after every index-65 child has been
            // handled, so the groups reach gv name by name, not interleaved as they appear in the
            // document.
            children.Create(current, s.GetAtomizedName(275), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            // Like the other three loops, this uses namespace index 274 and differs only in the
            // local name index, here 67.
            children.Create(current, s.GetAtomizedName(67), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(276), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
        // gs receives current itself, not a child or attribute, and runs last, after every
        // attribute and child step above has finished.
        gs(s, current);
    }

    /// <summary>
    /// Same pattern on a smaller node: one attribute at index 71 handed to c, then every child
    /// named by index 277 handed to gv. It shares its child step with cf and cg, which differ from
    /// it only in the attributes they look up first.
    /// </summary>
    private static void cd(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            // A miss on index 71 in namespace index 1 still leads to the c call below, with an
            // empty sequence.
            if (navigator.MoveToAttribute(s.GetAtomizedName(71), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(277), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
    }

    /// <summary>
    /// Looks up two attributes, indexes 278 and 279, hands both to b, and visits no children.
    /// </summary>
    private static void ce(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            // The attribute at index 278 is also read by cf and cg, but those pass it to c. The
            // choice of helper belongs to the method, not to the attribute name.
            if (navigator.MoveToAttribute(s.GetAtomizedName(278), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(279), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
    }

    /// <summary>
    /// Same shape as cd, with the attribute at index 278 in place of 71: one lookup handed to c,
    /// then the children named by index 277 passed to gv.
    /// </summary>
    private static void cf(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(278), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            // cf and cd end with identical child steps but each has its own loop, so editing one
            // leaves the other unchanged.
            children.Create(current, s.GetAtomizedName(277), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
    }

    /// <summary>
    /// Extends cf with a second attribute, index 204, also sent to c, read after 278 and before the
    /// children at index 277.
    /// </summary>
    private static void cg(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(278), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            // This lookup starts from its own freshly synced navigator, so finding or missing
            // index 278 above has no effect on whether index 204 is found.
            if (navigator.MoveToAttribute(s.GetAtomizedName(204), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(277), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
    }

    /// <summary>
    /// Has no attribute steps. It only walks current's children named by index 280 in namespace
    /// index 274 and hands each to gv, so with no such child it makes no calls at all.
    /// </summary>
    private static void ch(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        ElementContentIterator children = default(ElementContentIterator);
        // The iterator is declared at method scope rather than inside a nested block, since it is
        // this method's only step.
        children.Create(current, s.GetAtomizedName(280), s.GetAtomizedName(274));
        while (children.MoveNext()) {
            gv(s, children.Current);
        }
    }

    /// <summary>
    /// Performs ten attribute lookups and no child steps. The first lookup (index 182) and the last
    /// three (189, 190, 191) go to b; the six in between (281, 282, 185, 186, 187, 188) go to c.
    /// </summary>
    private static void ci(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(182), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(281), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            // First of the six lookups sent to c. Each is attempted even if earlier attributes
            // were missing, since no block checks the result of another.
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(282), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(185), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(186), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(187), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(188), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(189), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            // From this block on the helper switches back to b for the remaining three attributes,
            // keeping the same lookup steps.
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(190), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(191), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
    }

    /// <summary>
    /// Reads six attributes, then passes each child named by index 288 to gv. Index 16 goes to b,
    /// 283 through 286 go to c, and 287 goes to b, so the children reach gv only after all six
    /// sequences have been handed on.
    /// </summary>
    private static void cj(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(16), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(283), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(284), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(285), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(286), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(287), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            // Index 288 appears in no other child step here, while its namespace index 274 is the
            // one every child step uses.
            children.Create(current, s.GetAtomizedName(288), s.GetAtomizedName(274));
            while (children.MoveNext()) {
                gv(s, children.Current);
            }
        }
    }

    /// <summary>
    /// Four lookups and no children: index 241 goes to b, then 243, 289 and 290 go to c, in that
    /// order.
    /// </summary>
    private static void ck(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(241), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            // As in every method here, a missing attribute still produces a call with an empty
            // sequence, so b or c is called once per block whatever the input holds.
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(243), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(289), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(290), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            // Last step of ck, which returns nothing; its whole effect comes from the calls to b
            // and c.
            c(s, attributes);
        }
    }
}
