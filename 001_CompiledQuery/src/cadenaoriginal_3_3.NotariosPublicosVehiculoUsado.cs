public static partial class cadenaoriginal_3_3 {
    
    /// <summary>
    /// Reads up to six attributes of the context element and hands each one to b or c in a fixed
    /// order: 204 to b, 205 and 206 to c, 207 to b, 197 to c, and 209 to b. Each lookup pairs its
    /// own atomized local name with the shared atomized namespace name at index 1. Every callee
    /// runs once per call of bh even when its attribute is absent. bl performs the same steps in
    /// the same order.
    /// </summary>
    private static void bh(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            // Each block creates its own sequence, so a node found in one block never reaches the
            // callee of the next block; the sequence holds either zero items or exactly one.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            // MoveToAttribute returns false and leaves the navigator where it was when the context
            // element has no attribute with this local name and namespace; the sequence then stays
            // empty.
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(204),runtime.GetAtomizedName(1))) {
                // AddClone stores a clone of the navigator while it sits on the attribute, so the
                // stored node does not follow later moves of that navigator.
                sequence.AddClone(navigator);
            }
            // b receives the sequence whether or not the attribute was found; with no attribute
            // present it is called with an empty sequence rather than skipped.
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(205),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            // Attributes 205, 206 and 197 go to c, while 204, 207 and 209 go to b. This pairing is
            // fixed per name and is repeated in bj and bl.
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(206),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(207),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            // Index 197 is read between 207 and 209 rather than in numeric order; the lookups run
            // in the order written, and that order sets the order of the b and c calls.
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(197),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(209),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            // Attribute 209 is the one step that bh and bl have and bj lacks.
            b(runtime, sequence);
        }
    }
    
    /// <summary>
    /// Passes attribute 201 of the context element to b, then visits child elements named 210 and
    /// after them child elements named 211, both in namespace 175, calling gv on each. All 210
    /// children are handled before any 211 child, even when the two kinds are interleaved in the
    /// source. When neither kind exists, only the b call happens.
    /// </summary>
    private static void bi(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            // Attribute 201 is handled before any child element, so b runs before the first gv
            // call.
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(201),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            // The probe iterator only tests whether at least one matching child exists; if
            // MoveNext returns false, nothing below runs for this name.
            System.Xml.Xsl.Runtime.ElementContentIterator probe = new System.Xml.Xsl.Runtime.ElementContentIterator();
            probe.Create(context, runtime.GetAtomizedName(210), runtime.GetAtomizedName(175));
            if (probe.MoveNext()) {
                // A second iterator is built because the probe has already advanced onto the first
                // match. Looping on the probe with this while loop would start at the second match
                // and drop the first child.
                System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
                iterator.Create(context, runtime.GetAtomizedName(210), runtime.GetAtomizedName(175));
                while (iterator.MoveNext()) {
                    // gv is called once per matching child in document order, so three children
                    // named 210 give three calls.
                    gv(runtime, iterator.Current);
                }
            }
        }
        {
            // Children named 211 use the same test-then-iterate pattern, and they are handled only
            // after all 210 children are done.
            System.Xml.Xsl.Runtime.ElementContentIterator probe = new System.Xml.Xsl.Runtime.ElementContentIterator();
            probe.Create(context, runtime.GetAtomizedName(211), runtime.GetAtomizedName(175));
            if (probe.MoveNext()) {
                System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
                iterator.Create(context, runtime.GetAtomizedName(211), runtime.GetAtomizedName(175));
                while (iterator.MoveNext()) {
                    gv(runtime, iterator.Current);
                }
            }
        }
    }
    
    /// <summary>
    /// Runs the first five attribute steps of bh and bl, with the same names, order and b or c
    /// pairing, and omits the final attribute 209. If the context element carries attribute 209,
    /// this method ignores it.
    /// </summary>
    private static void bj(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(204),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(205),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(206),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(207),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            // As in bh, attribute 197 comes last among the c calls; here it is also the final step
            // of the method.
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(197),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
    }
    
    /// <summary>
    /// Calls gv on every child element of the context with local name 212 in namespace 175, in
    /// document order. With no such child it makes no calls at all, and it reads no attributes.
    /// </summary>
    private static void bk(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            // There is no separate existence probe here; when nothing matches, MoveNext returns
            // false on its first call and the loop body never runs.
            System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            iterator.Create(context, runtime.GetAtomizedName(212), runtime.GetAtomizedName(175));
            while (iterator.MoveNext()) {
                gv(runtime, iterator.Current);
            }
        }
    }
    
    /// <summary>
    /// Matches bh step for step: the six attributes 204, 205, 206, 207, 197 and 209 go to b, c, c,
    /// b, c and b. Keeping the two methods equal means making the same change in both.
    /// </summary>
    private static void bl(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(204),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(205),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(206),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(207),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(197),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(209),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
    }
    
    /// <summary>
    /// Wraps the handling of the top-level element between fixed separators. It writes one pipe,
    /// moves to the document root, calls gv for each child element of the root named 213 in
    /// namespace 214, and then writes two pipes. It does not use the context node's own position,
    /// so the nodes it visits are the same from any starting node in the same document.
    /// </summary>
    private static void bm(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            {
                // The opening separator is written before any child is visited, so it appears even
                // when no matching element exists.
                output.WriteString(@"|");
            }
        }
        {
            // MoveToRoot repositions the navigator from SyncToNavigator to the root node, the
            // parent of the top-level element, so the iterator below looks at top-level nodes.
            System.Xml.XPath.XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            // Only child elements named 213 in namespace 214 match, so top-level comments and
            // processing instructions are passed over.
            iterator.Create(root, runtime.GetAtomizedName(213), runtime.GetAtomizedName(214));
            while (iterator.MoveNext()) {
                gv(runtime, iterator.Current);
            }
        }
        {
            // The closing separator is two pipes. With no matching top-level element, gv is never
            // called and bm writes exactly three pipes, one from above and two here.
            output.WriteString(@"||");
        }
    }
    
    /// <summary>
    /// The longest method here reads eleven attributes of the context element in the order 0, 215,
    /// 216, 217, 218, 219, 220, 221, 222, 223, 224, then visits child elements named 225 in
    /// namespace 214. The first seven attributes and the last go to b, and 221 to 223 go to c. Each
    /// call happens even for an absent attribute, and gv runs only after every attribute call.
    /// </summary>
    private static void bn(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            // Atomized name 0 is also the first attribute that bp reads; like every attribute
            // lookup here, it is paired with namespace index 1.
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(0),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(215),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(216),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(217),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(218),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(219),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(220),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(221),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            // Attributes 221 through 223 go to c. The call order written here, not the order in
            // which attributes appear in the XML source, decides when b and c run.
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(222),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(223),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(224),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            // Children named 225 share namespace 214 with the top-level element that bm looks for,
            // while bi and bk use namespace 175. Each matching child reaches gv in document order.
            System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            iterator.Create(context, runtime.GetAtomizedName(225), runtime.GetAtomizedName(214));
            while (iterator.MoveNext()) {
                gv(runtime, iterator.Current);
            }
        }
    }
    
    /// <summary>
    /// Reads three attributes of the context element: 226 and 156 go to b, and 227 goes to c. It
    /// visits no child elements, so children of the context are not passed on from here.
    /// </summary>
    private static void bo(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(226),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(156),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            // As elsewhere, c is still called, with an empty sequence, when attribute 227 is
            // missing.
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(227),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
    }
    
    /// <summary>
    /// Passes attributes 0 and 228 of the context element to b, in that order, then calls gv for
    /// each child element named 229 in namespace 230. With no matching child, the loop body never
    /// runs and only the two b calls happen.
    /// </summary>
    private static void bp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(0),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(228),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            // Namespace index 230 is used by no other lookup in these methods, so these children
            // are matched under their own namespace entry, unlike the 175 and 214 lookups.
            System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            iterator.Create(context, runtime.GetAtomizedName(229), runtime.GetAtomizedName(230));
            while (iterator.MoveNext()) {
                gv(runtime, iterator.Current);
            }
        }
    }
}
