/*
 * Walks an XML input with XPathNavigator objects. For the element it is given, each method looks
 * up named attributes one at a time and hands each one to b or c as a node sequence holding zero
 * or one node, always through the same XmlQueryRuntime. em, ep and eq also walk direct child
 * elements by name, with eq going three levels deep and ending with ey. eu and ew hand every
 * element child to fj, and ev does the same for matching descendants. Every local name and
 * namespace comes from the runtime's atomized name table by index, so these indices must match
 * that table. Within each method the order of calls fixes the order in which attributes and nodes
 * are passed on.
 */
using Res = System.Xml.Xsl.Runtime.XmlQueryRuntime;
using Out = System.Xml.Xsl.Runtime.XmlQueryOutput;
using NodeType = System.Xml.XPath.XPathNodeType;
using NavigatorInput = System.Xml.Xsl.Runtime.XmlQueryNodeSequence;

public static partial class cadenaoriginal_4_0 { 

    /// <summary>
    /// Hands the current element's attribute at name index 538 to b. Then, for each direct child
    /// element with local name index 539 and namespace index 526, in document order, it hands that
    /// child's attribute at index 540 to b. With no matching children the loop ends at once and
    /// only the first b call runs.
    /// </summary>
    private static void em(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        // runtime1 is only another reference to runtime, so every b call in this method gets the
        // same runtime object and the same shared Output.
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        // attributes1 was just set to default, so CreateOrReuse gives a new empty sequence here.
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        // The attribute move happens on navigator1, not on current, because the child walk below
        // still uses current as its context and needs it on the element.
        navigator1 = SyncToNavigator(navigator1, current);
        // MoveToAttribute returns false and leaves the navigator where it was if the element has
        // no such attribute. In that case nothing is added and b gets an empty sequence. Every
        // attribute lookup in this file uses namespace index 1.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(538), runtime.GetAtomizedName(1))) {
            // AddClone stores a clone, so the sequence keeps this attribute node even if
            // navigator1 is moved or re-synced later.
            tail1.AddClone(navigator1);
            tail1 = attributes1;
        }
        // b gets at most one node, because an attribute name can occur only once on an XML
        // element.
        b(runtime1, attributes1);
        System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // Only direct element children with local name index 539 and namespace index 526 are
        // visited. Other elements, text nodes and deeper descendants are skipped.
        children.Create(current, runtime.GetAtomizedName(539), runtime.GetAtomizedName(526));
        // Declared outside the loop so every pass reuses the same sequence and navigator objects
        // instead of allocating new ones.
        NavigatorInput childAttributes = default(NavigatorInput);
        System.Xml.XPath.XPathNavigator childNavigator = default(System.Xml.XPath.XPathNavigator);
        while (true) {
            // MoveNext must be called before Current is read, and it returns false at once for an
            // element with no matching child.
            if ((children.MoveNext() == false)) {
                break;
            }
            Res runtime2 = runtime;
            // CreateOrReuse empties the sequence filled for the previous child, so each b call
            // sees only the current child's attribute. For example, three children that have, lack
            // and have the attribute give b calls with one, zero and one node.
            childAttributes = NavigatorInput.CreateOrReuse(childAttributes);
            NavigatorInput tail2 = childAttributes;
            // The same navigator is re-synced from each child in turn, so the attribute lookup
            // below reads that child and not the parent.
            childNavigator = SyncToNavigator(childNavigator, children.Current);
            if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(540), runtime.GetAtomizedName(1))) {
                tail2.AddClone(childNavigator);
                tail2 = childAttributes;
            }
            b(runtime2, childAttributes);
        }
    }

    /// <summary>
    /// Hands four attributes of the current element on in a fixed order: name indices 295, 171 and
    /// 541 go to b, and 542 goes to c. Each lookup syncs its own navigator from current. A missing
    /// attribute therefore only gives an empty sequence for that one call and does not affect the
    /// later ones.
    /// </summary>
    private static void en(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        // navigator1 starts as null and is synced to current before it is used.
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(295), runtime.GetAtomizedName(1))) {
            tail1.AddClone(navigator1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
        Res runtime2 = runtime;
        NavigatorInput attributes2 = default(NavigatorInput);
        attributes2 = NavigatorInput.CreateOrReuse(attributes2);
        NavigatorInput tail2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        // A new sync from current is needed because navigator1 was left on an attribute after a
        // successful move, and a navigator on an attribute cannot move to another attribute. The
        // next lookup must start from the element itself.
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(171), runtime.GetAtomizedName(1))) {
            tail2.AddClone(navigator2);
            tail2 = attributes2;
        }
        b(runtime2, attributes2);
        Res runtime3 = runtime;
        NavigatorInput attributes3 = default(NavigatorInput);
        attributes3 = NavigatorInput.CreateOrReuse(attributes3);
        NavigatorInput tail3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(541), runtime.GetAtomizedName(1))) {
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
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(542), runtime.GetAtomizedName(1))) {
            tail4.AddClone(navigator4);
            tail4 = attributes4;
        }
        // This last attribute goes to c instead of b. The choice is fixed for each lookup and is
        // not made at run time.
        c(runtime4, attributes4);
    }

    /// <summary>
    /// Works like en, with seven attributes in this order: indices 295, 171 and 543 go to b, 248
    /// and 247 go to c, then 544 and 545 go to b. It starts with the same two attribute names as
    /// en. No child elements are visited.
    /// </summary>
    private static void eo(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(295), runtime.GetAtomizedName(1))) {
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
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(171), runtime.GetAtomizedName(1))) {
            tail2.AddClone(navigator2);
            tail2 = attributes2;
        }
        b(runtime2, attributes2);
        Res runtime3 = runtime;
        NavigatorInput attributes3 = default(NavigatorInput);
        attributes3 = NavigatorInput.CreateOrReuse(attributes3);
        NavigatorInput tail3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(543), runtime.GetAtomizedName(1))) {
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
        // Index 248 is looked up before 247. The call order, not the index order, decides the
        // sequence in which attributes are passed on.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(248), runtime.GetAtomizedName(1))) {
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
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1))) {
            tail5.AddClone(navigator5);
            tail5 = attributes5;
        }
        c(runtime5, attributes5);
        Res runtime6 = runtime;
        NavigatorInput attributes6 = default(NavigatorInput);
        attributes6 = NavigatorInput.CreateOrReuse(attributes6);
        NavigatorInput tail6 = attributes6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(544), runtime.GetAtomizedName(1))) {
            tail6.AddClone(navigator6);
            tail6 = attributes6;
        }
        // The last two lookups go back to b. Each one again uses a fresh navigator synced from
        // current, so earlier misses have no effect on them.
        b(runtime6, attributes6);
        Res runtime7 = runtime;
        NavigatorInput attributes7 = default(NavigatorInput);
        attributes7 = NavigatorInput.CreateOrReuse(attributes7);
        NavigatorInput tail7 = attributes7;
        System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(545), runtime.GetAtomizedName(1))) {
            tail7.AddClone(navigator7);
            tail7 = attributes7;
        }
        b(runtime7, attributes7);
    }

    /// <summary>
    /// Calls fj for each direct child element with local name index 82 and namespace index 526, in
    /// document order. No attributes of the current element itself are read. If no child matches,
    /// fj is never called.
    /// </summary>
    private static void ep(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        children.Create(current, runtime.GetAtomizedName(82), runtime.GetAtomizedName(526));
        while (true) {
            if ((children.MoveNext() == false)) {
                break;
            }
            // fj gets the iterator's Current directly, one matching child per call.
            fj(runtime, children.Current);
        }
    }

    /// <summary>
    /// Reads ten attributes of the current element in a fixed order. It then walks three levels of
    /// child elements (name indices 548, 303 and 293, each in namespace 526) and reads five
    /// attributes of every innermost element. It finishes by calling ey on the original current
    /// node. The b/c choice is fixed for each lookup: at the top level, 252, 299 and 530 go to c
    /// and the rest go to b.
    /// </summary>
    private static void eq(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(546), runtime.GetAtomizedName(1))) {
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
        // Second lookup, going to c. The mix of b and c calls here is the same as in ev up to
        // index 386, after which the two methods differ.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(252), runtime.GetAtomizedName(1))) {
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
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(297), runtime.GetAtomizedName(1))) {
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
        // Index 387 has no counterpart in ev, which otherwise reads mostly the same attribute
        // names as this method.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(387), runtime.GetAtomizedName(1))) {
            tail4.AddClone(navigator4);
            tail4 = attributes4;
        }
        b(runtime4, attributes4);
        Res runtime5 = runtime;
        NavigatorInput attributes5 = default(NavigatorInput);
        attributes5 = NavigatorInput.CreateOrReuse(attributes5);
        NavigatorInput tail5 = attributes5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1))) {
            tail5.AddClone(navigator5);
            tail5 = attributes5;
        }
        c(runtime5, attributes5);
        Res runtime6 = runtime;
        NavigatorInput attributes6 = default(NavigatorInput);
        attributes6 = NavigatorInput.CreateOrReuse(attributes6);
        NavigatorInput tail6 = attributes6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(386), runtime.GetAtomizedName(1))) {
            tail6.AddClone(navigator6);
            tail6 = attributes6;
        }
        b(runtime6, attributes6);
        Res runtime7 = runtime;
        NavigatorInput attributes7 = default(NavigatorInput);
        attributes7 = NavigatorInput.CreateOrReuse(attributes7);
        NavigatorInput tail7 = attributes7;
        System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(302), runtime.GetAtomizedName(1))) {
            tail7.AddClone(navigator7);
            tail7 = attributes7;
        }
        b(runtime7, attributes7);
        Res runtime8 = runtime;
        NavigatorInput attributes8 = default(NavigatorInput);
        attributes8 = NavigatorInput.CreateOrReuse(attributes8);
        NavigatorInput tail8 = attributes8;
        System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
        navigator8 = SyncToNavigator(navigator8, current);
        // Index 12 goes to b here but to c in the inner loop below and in ev. The choice belongs
        // to each call, not to the attribute name.
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
            tail8.AddClone(navigator8);
            tail8 = attributes8;
        }
        b(runtime8, attributes8);
        Res runtime9 = runtime;
        NavigatorInput attributes9 = default(NavigatorInput);
        attributes9 = NavigatorInput.CreateOrReuse(attributes9);
        NavigatorInput tail9 = attributes9;
        System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(530), runtime.GetAtomizedName(1))) {
            tail9.AddClone(navigator9);
            tail9 = attributes9;
        }
        c(runtime9, attributes9);
        Res runtime10 = runtime;
        NavigatorInput attributes10 = default(NavigatorInput);
        attributes10 = NavigatorInput.CreateOrReuse(attributes10);
        NavigatorInput tail10 = attributes10;
        System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
        navigator10 = SyncToNavigator(navigator10, current);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(547), runtime.GetAtomizedName(1))) {
            tail10.AddClone(navigator10);
            tail10 = attributes10;
        }
        b(runtime10, attributes10);
        // There is one iterator for each nesting level, and each is created again from its
        // parent's Current on every pass of the enclosing loop.
        System.Xml.Xsl.Runtime.ElementContentIterator outerChildren = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator middleChildren = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator innerChildren = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The outer walk starts from current, the same element whose ten attributes were just
        // read.
        outerChildren.Create(current, runtime.GetAtomizedName(548), runtime.GetAtomizedName(526));
        while (true) {
            if ((outerChildren.MoveNext() == false)) {
                break;
            }
            // Created again for each outer element, so middleChildren starts over from the first
            // matching child of the new parent instead of continuing from the previous one.
            middleChildren.Create(outerChildren.Current, runtime.GetAtomizedName(303), runtime.GetAtomizedName(526));
            while (true) {
                if ((middleChildren.MoveNext() == false)) {
                    break;
                }
                // Also restarted for each middle element. An outer element with no matching middle
                // child, or a middle child with no matching inner child, adds no inner calls.
                // Example: one 548 element holding two 303 elements, with 2 and 1 matching 293
                // children, gives three passes of the inner body and 15 attribute lookups.
                innerChildren.Create(middleChildren.Current, runtime.GetAtomizedName(293), runtime.GetAtomizedName(526));
                while (true) {
                    if ((innerChildren.MoveNext() == false)) {
                        break;
                    }
                    // The inner body declares new sequences and navigators on every pass and syncs
                    // them to innerChildren.Current, not to current. The five lookups therefore
                    // read the innermost element's attributes.
                    Res runtime11 = runtime;
                    NavigatorInput attributes11 = default(NavigatorInput);
                    attributes11 = NavigatorInput.CreateOrReuse(attributes11);
                    NavigatorInput tail11 = attributes11;
                    System.Xml.XPath.XPathNavigator navigator11 = default(System.Xml.XPath.XPathNavigator);
                    navigator11 = SyncToNavigator(navigator11, innerChildren.Current);
                    if (navigator11.MoveToAttribute(runtime.GetAtomizedName(549), runtime.GetAtomizedName(1))) {
                        tail11.AddClone(navigator11);
                        tail11 = attributes11;
                    }
                    b(runtime11, attributes11);
                    Res runtime12 = runtime;
                    NavigatorInput attributes12 = default(NavigatorInput);
                    attributes12 = NavigatorInput.CreateOrReuse(attributes12);
                    NavigatorInput tail12 = attributes12;
                    System.Xml.XPath.XPathNavigator navigator12 = default(System.Xml.XPath.XPathNavigator);
                    navigator12 = SyncToNavigator(navigator12, innerChildren.Current);
                    if (navigator12.MoveToAttribute(runtime.GetAtomizedName(304), runtime.GetAtomizedName(1))) {
                        tail12.AddClone(navigator12);
                        tail12 = attributes12;
                    }
                    b(runtime12, attributes12);
                    Res runtime13 = runtime;
                    NavigatorInput attributes13 = default(NavigatorInput);
                    attributes13 = NavigatorInput.CreateOrReuse(attributes13);
                    NavigatorInput tail13 = attributes13;
                    System.Xml.XPath.XPathNavigator navigator13 = default(System.Xml.XPath.XPathNavigator);
                    navigator13 = SyncToNavigator(navigator13, innerChildren.Current);
                    if (navigator13.MoveToAttribute(runtime.GetAtomizedName(550), runtime.GetAtomizedName(1))) {
                        tail13.AddClone(navigator13);
                        tail13 = attributes13;
                    }
                    b(runtime13, attributes13);
                    Res runtime14 = runtime;
                    NavigatorInput attributes14 = default(NavigatorInput);
                    attributes14 = NavigatorInput.CreateOrReuse(attributes14);
                    NavigatorInput tail14 = attributes14;
                    System.Xml.XPath.XPathNavigator navigator14 = default(System.Xml.XPath.XPathNavigator);
                    navigator14 = SyncToNavigator(navigator14, innerChildren.Current);
                    if (navigator14.MoveToAttribute(runtime.GetAtomizedName(305), runtime.GetAtomizedName(1))) {
                        tail14.AddClone(navigator14);
                        tail14 = attributes14;
                    }
                    // Within each innermost element, indices 549, 304 and 550 go to b, and 305 and
                    // 12 go to c, in that order.
                    c(runtime14, attributes14);
                    Res runtime15 = runtime;
                    NavigatorInput attributes15 = default(NavigatorInput);
                    attributes15 = NavigatorInput.CreateOrReuse(attributes15);
                    NavigatorInput tail15 = attributes15;
                    System.Xml.XPath.XPathNavigator navigator15 = default(System.Xml.XPath.XPathNavigator);
                    navigator15 = SyncToNavigator(navigator15, innerChildren.Current);
                    // Same name index 12 as the top-level lookup, but this one reads the inner
                    // element and passes the result to c.
                    if (navigator15.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
                        tail15.AddClone(navigator15);
                        tail15 = attributes15;
                    }
                    c(runtime15, attributes15);
                }
            }
        }
        // Runs once, after all the nested loops finish, with the original current node rather than
        // any child. It runs even when no child matched at any level.
        ey(runtime, current);
    }

    /// <summary>
    /// Hands four attributes of the current element to b, in ascending index order 551 to 554. No
    /// child elements are visited. Each missing attribute gives b an empty sequence for that call
    /// only.
    /// </summary>
    private static void er(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(551), runtime.GetAtomizedName(1))) {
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
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(552), runtime.GetAtomizedName(1))) {
            tail2.AddClone(navigator2);
            tail2 = attributes2;
        }
        b(runtime2, attributes2);
        Res runtime3 = runtime;
        NavigatorInput attributes3 = default(NavigatorInput);
        attributes3 = NavigatorInput.CreateOrReuse(attributes3);
        NavigatorInput tail3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(553), runtime.GetAtomizedName(1))) {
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
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(554), runtime.GetAtomizedName(1))) {
            tail4.AddClone(navigator4);
            tail4 = attributes4;
        }
        b(runtime4, attributes4);
    }

    /// <summary>
    /// Hands the single attribute at index 555 of the current element to b, as an empty sequence if
    /// the element does not have it.
    /// </summary>
    private static void es(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(555), runtime.GetAtomizedName(1))) {
            tail1.AddClone(navigator1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
    }

    /// <summary>
    /// Same shape as es, for the attribute at index 556, again passed to b.
    /// </summary>
    private static void et(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(556), runtime.GetAtomizedName(1))) {
            tail1.AddClone(navigator1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
    }

    /// <summary>
    /// Calls fj for every element child of current, whatever its name or namespace, in document
    /// order. Text, comment and processing-instruction children are skipped.
    /// </summary>
    private static void eu(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        System.Xml.Xsl.Runtime.NodeKindContentIterator children = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        // NodeType.Element limits the walk to element nodes. Attributes are never children in
        // XPath, so they are not visited either.
        children.Create(current, NodeType.Element);
        while (true) {
            if ((children.MoveNext() == false)) {
                break;
            }
            fj(runtime, children.Current);
        }
    }

    /// <summary>
    /// Follows the first part of eq, but with seven attributes and a different b/c split: 546, 297
    /// and 386 go to b, while 252, 299, 302 and 12 go to c. It then calls fj for every descendant
    /// that passes name filter 1, at any depth, not just for direct children.
    /// </summary>
    private static void ev(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        Res runtime1 = runtime;
        NavigatorInput attributes1 = default(NavigatorInput);
        attributes1 = NavigatorInput.CreateOrReuse(attributes1);
        NavigatorInput tail1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(546), runtime.GetAtomizedName(1))) {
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
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(252), runtime.GetAtomizedName(1))) {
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
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(297), runtime.GetAtomizedName(1))) {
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
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1))) {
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
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(386), runtime.GetAtomizedName(1))) {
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
        // Index 302 goes to c here but to b in eq, so the two methods handle this attribute name
        // differently even though they share the lookup.
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(302), runtime.GetAtomizedName(1))) {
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
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
            tail7.AddClone(navigator7);
            tail7 = attributes7;
        }
        c(runtime7, attributes7);
        System.Xml.Xsl.Runtime.DescendantIterator descendants = default(System.Xml.Xsl.Runtime.DescendantIterator);
        // The false argument leaves current itself out, so fj is called only for nodes below it,
        // in document order and at any depth.
        descendants.Create(current, runtime.GetNameFilter(1), false);
        while (true) {
            if ((descendants.MoveNext() == false)) {
                break;
            }
            fj(runtime, descendants.Current);
        }
    }

    /// <summary>
    /// Same walk as eu: every element child of current, whatever its name, is passed to fj one
    /// after another in document order. An element with no element children causes no fj calls.
    /// </summary>
    private static void ew(Res runtime, System.Xml.XPath.XPathNavigator current) {
        Out output = runtime.Output;
        System.Xml.Xsl.Runtime.NodeKindContentIterator children = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        children.Create(current, NodeType.Element);
        while (true) {
            if ((children.MoveNext() == false)) {
                break;
            }
            fj(runtime, children.Current);
        }
    }
}
