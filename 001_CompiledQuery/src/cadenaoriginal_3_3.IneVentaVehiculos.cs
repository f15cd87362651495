public static partial class cadenaoriginal_3_3 {

    /// <summary>
    /// Reads four attributes of the node at current in a fixed order and hands each one to b or c.
    /// Each attribute is wrapped in its own node sequence, which holds either the attribute or
    /// nothing. After that, every direct child element with a given name is passed to gv. The first
    /// two attributes go to b and the last two go to c. That split is decided only here, so
    /// swapping a call changes how an attribute is treated without any other code noticing.
    /// </summary>
    private static void cl(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        // CreateOrReuse is given a sequence that is still null, so it yields a new, empty
        // sequence. Each attribute lookup therefore starts from zero items, and nothing carries
        // over from one lookup to the next.
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        // The navigator for this lookup comes from SyncToNavigator with current, not from another
        // lookup's navigator. This way no lookup starts from an attribute where an earlier lookup
        // left off.
        navigator1 = SyncToNavigator(navigator1, current);
        // MoveToAttribute takes a local name and a namespace name, both fetched by index from the
        // runtime's atomized name table. Index 1 is the namespace used for every attribute lookup
        // in these methods. If the attribute is missing, the call returns false and the sequence
        // stays empty.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position. The sequence therefore keeps
            // pointing at this attribute even if navigator1 is moved afterwards.
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        // b is called whether or not the attribute was found. Example: if the node has only the
        // attribute named at index 291, b is first called here with zero items and then again
        // below with one item.
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // This is the same lookup pattern with a new sequence and navigator. Only the local-name
        // index changes, to 291.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(291), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        // The second attribute also goes to b, so b sees the attributes at indexes 0 and 291 in
        // that order.
        b(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(292), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        // From here on, attributes go to c instead of b. Like b, c is called even when its
        // sequence is empty.
        c(runtime3, sequence3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target4 = sequence4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        // The attribute at index 293 is also read by cn, which passes it to b instead of c. The
        // same attribute name is therefore routed differently depending on which method handles
        // the node.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(293), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        c(runtime4, sequence4);
        // ElementContentIterator is a struct used from its default value, so Create must run
        // before the first MoveNext. It covers only direct children of current whose local name is
        // at index 294 and whose namespace is at index 295.
        System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        children.Create(current, runtime.GetAtomizedName(294), runtime.GetAtomizedName(295));
        // The loop starts only after all four attribute calls have returned. Children are visited
        // in document order. If no child matches, gv is never called.
        while (children.MoveNext()) {
            // children.Current is read inside the loop, before the next MoveNext moves it on.
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// Follows the same pattern as cl but with two attributes. The attribute at index 296 goes to b
    /// and the one at 297 goes to c. Then each direct child element named at index 298 is passed to
    /// gv. Both attribute calls happen even when the attributes are absent, in which case b or c
    /// receives an empty sequence.
    /// </summary>
    private static void cm(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Index 296 is read only by this method, and it is the first of its two attribute calls.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(296), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(297), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        // The second attribute goes to c, not b. The order is b then c, matching the order cl uses
        // for its own attributes.
        c(runtime2, sequence2);
        System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The namespace index 295 is the same one cl uses for its children; only the local name,
        // at 298, differs. Elements with the same local name in another namespace are skipped.
        children.Create(current, runtime.GetAtomizedName(298), runtime.GetAtomizedName(295));
        while (children.MoveNext()) {
            // gv gets each matching child in document order, after both attribute calls have
            // finished.
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// Looks up one attribute, at index 293, and passes it to b. A node without that attribute
    /// still causes exactly one call to b, with an empty sequence. No child elements are visited.
    /// </summary>
    private static void cn(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // cl looks up this same local name and namespace but passes the result to c. Changing the
        // index here therefore does not change cl.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(293), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
    }

    /// <summary>
    /// Reads six attributes of current and passes the first five to b and the sixth to c, always in
    /// the same order. Every call is made even if the attribute is missing, so a node with none of
    /// the six attributes still produces five calls to b and one to c, each with an empty sequence.
    /// No child elements are visited.
    /// </summary>
    private static void co(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Index 25 is also the first attribute cp reads. Both methods therefore begin with the
        // same b call for the same attribute.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // The second lookup uses index 299, still with the namespace at index 1. It is handled
        // exactly like the first.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        // Index 197 is the third attribute in the fixed order. Moving this block would change the
        // order in which b sees the attributes.
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(197), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        b(runtime3, sequence3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target4 = sequence4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        // The fourth attribute, at index 300, also goes to b.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(300), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        b(runtime4, sequence4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target5 = sequence5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        // The fifth attribute, at index 301, is the last one given to b.
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(301), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        b(runtime5, sequence5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target6 = sequence6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        // The final attribute, at index 302, is the only one in this method passed to c.
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(302), runtime.GetAtomizedName(1))) {
            target6.AddClone(navigator6);
            target6 = sequence6;
        }
        c(runtime6, sequence6);
    }

    /// <summary>
    /// Passes two attributes to b. If the attribute at index 25 exists and its value is exactly
    /// "1.1", it also passes a third attribute, at index 303, to b. Finally it visits descendants
    /// of current matching name filter 0 with gv. Unlike the other methods, all locals are declared
    /// at the top. The ones used only by the conditional step stay unused when the condition is
    /// false.
    /// </summary>
    private static void cp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator versionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.DescendantIterator descendants = default(System.Xml.Xsl.Runtime.DescendantIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        navigator1 = SyncToNavigator(navigator1, current);
        // This lookup puts the attribute at index 25 into sequence1 for b. The comparison further
        // down repeats the lookup with its own navigator.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        navigator2 = SyncToNavigator(navigator2, current);
        // The second attribute, at index 44, goes to b whether or not it is present.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        // A separate navigator is synced to current just for the value test. navigator1 is not
        // reused for this.
        versionNavigator = SyncToNavigator(versionNavigator, current);
        // The && operator short-circuits, so Value is read only when the attribute exists.
        // string.Equals compares ordinally with no trimming or numeric parsing. A value of "1.1"
        // passes, while "1.10", " 1.1" or a missing attribute skips the block.
        if (versionNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) && string.Equals(versionNavigator.Value, "1.1")) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
            navigator3 = SyncToNavigator(navigator3, current);
            // The attribute at index 303 is looked up only in this branch. When the test fails, no
            // call to b is made for it, not even one with an empty sequence.
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(303), runtime.GetAtomizedName(1))) {
                target3.AddClone(navigator3);
                target3 = sequence3;
            }
            // This is the only call in these methods that depends on an attribute's value rather
            // than always being made.
            b(runtime3, sequence3);
        }
        // DescendantIterator walks all descendants of current at any depth that match name filter
        // 0, in document order. The false argument leaves current itself out. This differs from
        // cl, cm and cx, which visit direct children only.
        descendants.Create(current, runtime.GetNameFilter(0), false);
        while (descendants.MoveNext()) {
            // gv runs for each matching descendant after every attribute call, including the
            // conditional one, has finished.
            gv(runtime, descendants.Current);
        }
    }

    /// <summary>
    /// Reads three attributes of current. The ones at indexes 226 and 156 go to b, and the one at
    /// 227 goes to c. Each call is made whether or not its attribute is present. cu makes exactly
    /// the same calls in the same order, and editing one does not change the other.
    /// </summary>
    private static void cq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // The attribute at index 226 is also the first attribute read by cu and the only one read
        // by cv.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(226), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // The second attribute, at index 156, goes to b, as in cu.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        // The last attribute goes to c. Swapping this to b would make cq differ from cu.
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(227), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
    }

    /// <summary>
    /// Passes the attributes at indexes 172 and 161 to b, in that order. A missing attribute gives
    /// b an empty sequence rather than skipping the call. ct reads these same two names but places
    /// a third attribute between them.
    /// </summary>
    private static void cs(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Index 172 starts both this method and ct.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(172), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // Index 161 is the last attribute here and also the last in ct.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
    }

    /// <summary>
    /// Passes three attributes, at indexes 172, 173 and 161, to b in that order. Its first and last
    /// calls are the same as the two calls in cs. The attribute at index 173 is the only one cs
    /// does not read. Every call is unconditional, so b always runs three times per node.
    /// </summary>
    private static void ct(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(172), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // The attribute at index 173 sits between the two that cs also reads. Moving it would
        // change the order b sees them in.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(173), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        // The last call goes to b with the attribute at index 161, as in cs.
        b(runtime3, sequence3);
    }

    /// <summary>
    /// Makes the same calls as cq: the attributes at indexes 226 and 156 go to b, and the one at
    /// 227 goes to c, each even if the attribute is missing. The two methods have separate bodies,
    /// so a change meant for both has to be made in each.
    /// </summary>
    private static void cu(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(226), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // The second attribute is index 156, matching cq's second lookup.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        b(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(227), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        // As in cq, only the third attribute is routed to c.
        c(runtime3, sequence3);
    }

    /// <summary>
    /// Reads the single attribute at index 226 and passes it to b, with an empty sequence if the
    /// attribute is absent. This is the same as the first step of cq and cu, without their other
    /// attributes.
    /// </summary>
    private static void cv(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Same lookup as the first block of cq and cu: local name at index 226, namespace at index
        // 1.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(226), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
    }

    /// <summary>
    /// Makes ten attribute lookups on current in a fixed order, at indexes 310 through 319. The
    /// first goes to b, the next five go to c, and the last four go to b. Each of the ten calls
    /// happens even when its attribute is missing. A node carrying none of them therefore still
    /// causes five calls to b and five to c, all with empty sequences.
    /// </summary>
    private static void cw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // The attribute at index 310 is the only one before the run that goes to c.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(310), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target2 = sequence2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // Index 311 starts the run of five attributes, through 315, that go to c.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(311), runtime.GetAtomizedName(1))) {
            target2.AddClone(navigator2);
            target2 = sequence2;
        }
        c(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target3 = sequence3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        // The second attribute in the c run, at index 312.
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(312), runtime.GetAtomizedName(1))) {
            target3.AddClone(navigator3);
            target3 = sequence3;
        }
        c(runtime3, sequence3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target4 = sequence4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        // The third attribute in the c run, at index 313.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(313), runtime.GetAtomizedName(1))) {
            target4.AddClone(navigator4);
            target4 = sequence4;
        }
        c(runtime4, sequence4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target5 = sequence5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        // The fourth attribute in the c run, at index 314.
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(314), runtime.GetAtomizedName(1))) {
            target5.AddClone(navigator5);
            target5 = sequence5;
        }
        c(runtime5, sequence5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target6 = sequence6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        // The attribute at index 315 is the last one routed to c. After it, routing switches back
        // to b.
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(315), runtime.GetAtomizedName(1))) {
            target6.AddClone(navigator6);
            target6 = sequence6;
        }
        c(runtime6, sequence6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime7 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target7 = sequence7;
        System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, current);
        // Indexes 316 through 319 all go to b, in ascending index order.
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(316), runtime.GetAtomizedName(1))) {
            target7.AddClone(navigator7);
            target7 = sequence7;
        }
        b(runtime7, sequence7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime8 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target8 = sequence8;
        System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
        navigator8 = SyncToNavigator(navigator8, current);
        // The second of the four trailing b calls, for the attribute at index 317.
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(317), runtime.GetAtomizedName(1))) {
            target8.AddClone(navigator8);
            target8 = sequence8;
        }
        b(runtime8, sequence8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime9 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target9 = sequence9;
        System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
        navigator9 = SyncToNavigator(navigator9, current);
        // The third trailing b call, for the attribute at index 318.
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(318), runtime.GetAtomizedName(1))) {
            target9.AddClone(navigator9);
            target9 = sequence9;
        }
        b(runtime9, sequence9);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime10 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence10);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target10 = sequence10;
        System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
        navigator10 = SyncToNavigator(navigator10, current);
        // The last lookup, at index 319, ends the method. There is no child traversal after it.
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(319), runtime.GetAtomizedName(1))) {
            target10.AddClone(navigator10);
            target10 = sequence10;
        }
        b(runtime10, sequence10);
    }

    /// <summary>
    /// Passes the attribute at index 0 to b, which is the same first step as cl. Then each direct
    /// child element whose local name is at index 320 and namespace at index 321 is passed to gv.
    /// The attribute call happens even when the attribute is absent. The children are visited only
    /// after it returns.
    /// </summary>
    private static void cx(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence target1 = sequence1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // cl reads this same attribute first and also passes it to b.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            target1.AddClone(navigator1);
            target1 = sequence1;
        }
        b(runtime1, sequence1);
        System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The namespace index here is 321, unlike the 295 that cl and cm use. Children that match
        // only cl's or cm's names are therefore not visited.
        children.Create(current, runtime.GetAtomizedName(320), runtime.GetAtomizedName(321));
        while (children.MoveNext()) {
            // gv gets each matching child in document order. If there are none, it is never
            // called.
            gv(runtime, children.Current);
        }
    }
}
