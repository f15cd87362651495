public static partial class cadenaoriginal_3_3 {
    // Templates
    private static void ai(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            // CreateOrReuse is given the null default here, so every block starts from a new empty
            // sequence. A node found by an earlier block can never leak into this block's call.
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            // The navigator is re-derived from a in every block rather than carried over. A
            // successful MoveToAttribute leaves a navigator sitting on the attribute, and the next
            // lookup has to start again from the element.
            navigator = SyncToNavigator(navigator, a);
            // MoveToAttribute matches local name and namespace URI together. When the element has
            // no such attribute, it returns false and the navigator stays put, so the sequence
            // stays empty.
            if (navigator.MoveToAttribute(s.GetAtomizedName(131), s.GetAtomizedName(1))) {
                // AddClone stores a copy of the navigator's current position. The sequence
                // therefore keeps pointing at this attribute even if the navigator is moved
                // afterwards.
                tail.AddClone(navigator);
                tail = sequence;
            }
            // b is called whether the attribute was found or not. For example, on an element
            // without this attribute, b receives a sequence with Count 0; on one that has it,
            // Count is 1. It is never more, since an element holds at most one attribute per name.
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // The second lookup repeats the same steps for the name at index 132, with a fresh
            // sequence of its own.
            if (navigator.MoveToAttribute(s.GetAtomizedName(132), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(133), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // This call comes last, so b receives the attributes in the order 131, 132, 133. That
            // order holds however the attributes are ordered on the source element, because each
            // one is fetched by name.
            b(runtime, sequence);
        }
        return;
    }
    /// <summary>
    /// Visits the child elements of a whose local name is atomized index 134, in namespace index
    /// 66, and passes each one to gv in document order. Unlike its neighbours, it performs no
    /// attribute lookups.
    /// </summary>
    private static void aj(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            // ElementContentIterator is a struct, so default yields a plain value that Create then
            // sets up in place. It must not be advanced before Create runs.
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            children.Create(a, s.GetAtomizedName(134), s.GetAtomizedName(66));
            // The loop stops at the first MoveNext that finds no further matching child. If a has
            // no such child, gv is not called at all.
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                // Current is the matching child for this step. Children with other names, and text
                // between them, are passed over by the iterator and never reach gv.
                gv(s, children.Current);
            }
        }
        return;
    }
    /// <summary>
    /// Looks up three attributes of a, at atomized indexes 135, 136 and 137, in that fixed order.
    /// The first two results go to b and the third goes to c. Each call receives a sequence holding
    /// the attribute, or an empty one when it is absent.
    /// </summary>
    private static void ak(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // The first lookup uses index 135; its block is independent of the two that follow.
            if (navigator.MoveToAttribute(s.GetAtomizedName(135), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(136), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(137), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Unlike the two blocks above, the result for index 137 is handed to c instead of b.
            // The sequence has the same found-or-empty shape, so moving this block between methods
            // keeps its input form.
            c(runtime, sequence);
        }
        return;
    }
    /// <summary>
    /// Looks up two attributes of a, at atomized indexes 0 and 138, and passes each lookup's
    /// zero-or-one node sequence to b in that order.
    /// </summary>
    private static void al(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // Index 0 is also the first attribute looked up in am and an. All three methods
            // therefore begin with the same lookup and the same call to b.
            if (navigator.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // The second lookup, index 138, runs even when the first found nothing, because no
            // block depends on another's result.
            if (navigator.MoveToAttribute(s.GetAtomizedName(138), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        return;
    }
    /// <summary>
    /// Runs seven attribute lookups on a: index 0 first, then indexes 139 through 144 in ascending
    /// order. Each result goes to b. Seven calls to b are made on every invocation, whichever
    /// attributes the element actually carries.
    /// </summary>
    private static void am(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // This is the same first lookup as in al and an. An element lacking it still leads to
            // a call to b with an empty sequence.
            if (navigator.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // This is the first of six consecutive blocks whose indexes rise by one, 139 up to
            // 144. Their order fixes the order in which b sees them.
            if (navigator.MoveToAttribute(s.GetAtomizedName(139), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(140), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // Index 141 is the middle of the ascending run. Reordering these blocks would change
            // the order of the calls to b, not which attributes are read.
            if (navigator.MoveToAttribute(s.GetAtomizedName(141), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(142), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(143), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(144), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // This is the last of the seven calls. There is no early exit on a missing attribute
            // anywhere in this method, so it always reaches return after this call.
            b(runtime, sequence);
        }
        return;
    }
    /// <summary>
    /// Handles a in two phases. First come two attribute lookups, index 0 and then 145, each result
    /// passed to b. Then it visits the child elements named by index 146, in namespace 147, handing
    /// each to gv.
    /// </summary>
    private static void an(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // The second attribute lookup, index 145, also finishes before any child element is
            // visited.
            if (navigator.MoveToAttribute(s.GetAtomizedName(145), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            // The child loop is placed after both attribute blocks, so gv runs for a child only
            // after b has been called for both attributes. The children share namespace index 147
            // with the child elements visited by ao.
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            children.Create(a, s.GetAtomizedName(146), s.GetAtomizedName(147));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                // Each matching child goes to gv individually, in document order. Two matching
                // children mean two calls; none means no calls.
                gv(s, children.Current);
            }
        }
        return;
    }
    /// <summary>
    /// Looks up one attribute of a, index 148, and passes the found-or-empty sequence to b. It then
    /// hands each child element named by index 149, in namespace 147, to gv in document order.
    /// </summary>
    private static void ao(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // The attribute is read from a itself and not from its children, so it is handled once
            // per call however many children follow.
            if (navigator.MoveToAttribute(s.GetAtomizedName(148), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // This uses namespace index 147, the same one an uses for its children, but a
            // different local name, 149 instead of 146.
            children.Create(a, s.GetAtomizedName(149), s.GetAtomizedName(147));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                gv(s, children.Current);
            }
        }
        return;
    }
    /// <summary>
    /// Looks up two attributes of a, at indexes 150 and then 21, and calls b once for each, whether
    /// or not the attribute is present.
    /// </summary>
    private static void ap(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(150), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // Index 21 sits far below the 150s used around it. It is still looked up in namespace
            // index 1 like every other attribute here, so only the local name differs.
            if (navigator.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        return;
    }
    /// <summary>
    /// Looks up five attributes of a in the order 25, 29, 151, 152, 153. All but 151 go to b; 151
    /// goes to c. The method then hands each child element named by index 6, in namespace 154, to
    /// gv. Its layout closely matches au: both read 25, 29, 152 and 153, and both walk children
    /// named by index 6.
    /// </summary>
    private static void aq(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // Indexes 25 and 29 open both this method and au, so the first two calls to b are
            // identical in the two methods for the same element.
            if (navigator.MoveToAttribute(s.GetAtomizedName(25), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(29), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(151), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Index 151 is passed to c, not b, and comes before 152. au has no lookup for 151 and
            // sends 162 to c instead, after 152.
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(152), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(153), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Index 153 is the last attribute here, as in au. Every attribute call finishes before
            // the child loop starts.
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // The child local name, index 6, is the same as in au, but the namespace differs: 154
            // here and 163 there. A child that matches one method's iterator will not match the
            // other's.
            children.Create(a, s.GetAtomizedName(6), s.GetAtomizedName(154));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                // gv receives each matching child in document order, after all five attribute
                // calls have completed.
                gv(s, children.Current);
            }
        }
        return;
    }
    /// <summary>
    /// Visits the child elements of a named by index 104, in namespace 154, and passes each to gv
    /// in document order. It uses the same namespace index as aq's child loop, and it reads no
    /// attributes.
    /// </summary>
    private static void ar(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // Only direct children of a are visited. Deeper descendants with the same name are
            // never reached from here.
            children.Create(a, s.GetAtomizedName(104), s.GetAtomizedName(154));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                gv(s, children.Current);
            }
        }
        return;
    }
    /// <summary>
    /// Looks up seven attributes of a, indexes 155 through 161 in ascending order. Every result
    /// goes to b except index 160, which goes to c. Each call receives a one-node sequence when the
    /// attribute exists and an empty one otherwise.
    /// </summary>
    private static void at(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // This is the first of the seven ascending lookups. Like the rest, it does not depend
            // on whether any other lookup succeeded.
            if (navigator.MoveToAttribute(s.GetAtomizedName(155), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(156), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(157), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(158), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Index 158 is the fourth lookup. Its call to b comes after those for 155, 156 and 157
            // and before c is called for 160.
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(159), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(160), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Index 160 is the only lookup in this method routed to c. The blocks around it all go
            // to b, so the order is five calls to b, then c, then one more call to b.
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(161), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // The final lookup, 161, goes back to b. This method does not visit child elements, so
            // it ends here.
            b(runtime, sequence);
        }
        return;
    }
    /// <summary>
    /// Looks up five attributes of a in the order 25, 29, 152, 162, 153. Index 162 goes to c and
    /// the rest go to b. The method then hands each child element named by index 6, in namespace
    /// 163, to gv. It shares 25, 29, 152 and 153 with aq but reads 162 where aq reads 151.
    /// </summary>
    private static void au(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(25), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(29), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            // Index 152 comes third here but fourth in aq, because aq places its call to c before
            // 152, while here it follows.
            if (navigator.MoveToAttribute(s.GetAtomizedName(152), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(162), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Index 162 is the only lookup routed to c in this method. It sits between 152 and
            // 153, so c is called after three calls to b and before the last one.
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(153), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Index 153 closes the attribute phase, as in aq, so both methods end their attribute
            // calls with the same lookup.
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // The namespace index here is 163, the same one av uses for its children, while aq
            // uses 154 for the same local name.
            children.Create(a, s.GetAtomizedName(6), s.GetAtomizedName(163));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                // gv runs once per matching child, in document order, only after all five
                // attribute calls have finished.
                gv(s, children.Current);
            }
        }
        return;
    }
    /// <summary>
    /// Visits the child elements of a named by index 164, in namespace 163, and passes each to gv
    /// in document order. It reads no attributes.
    /// </summary>
    private static void av(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // Namespace index 163 matches the one au uses for its child loop. The local name
            // differs, 164 here against 6 there.
            children.Create(a, s.GetAtomizedName(164), s.GetAtomizedName(163));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                // When a has no matching child, the loop exits on its first MoveNext and the
                // method returns without calling gv.
                gv(s, children.Current);
            }
        }
        return;
    }
}
