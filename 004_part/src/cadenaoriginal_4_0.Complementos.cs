using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

// The templates that the dispatcher fj and the other templates call and that no other piece holds.
public static partial class cadenaoriginal_4_0 {

    // ah — element 606 PagoEnEspecie in ns 607 (pagoenespecie); fj case 28
    private static void ah(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(34), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(117), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(118), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(119), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(120), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(121), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(122), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        return;
    }

    // ai — element 605 Aerolineas in ns 125 (aerolineas); fj case 29
    private static void ai(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(34), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(123), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // Namespace entry 147 is shared with ao, whose children are named 149. The two
            // templates differ in which child they pick, not in its namespace.
            children.Create(a, s.GetAtomizedName(124), s.GetAtomizedName(125));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                fj(s, children.Current);
            }
        }
        return;
    }

    // aj — element 124 OtrosCargos in ns 125 (aerolineas); fj case 30
    private static void aj(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(126), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            children.Create(a, s.GetAtomizedName(127), s.GetAtomizedName(125));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                fj(s, children.Current);
            }
        }
        return;
    }

    // ak — element 127 Cargo in ns 125 (aerolineas); fj case 31
    private static void ak(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(128), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(12), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        return;
    }

    // al — element 604 ValesDeDespensa in ns 133 (valesdedespensa); fj case 32
    private static void al(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(129), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // Here c takes the third slot. In au, c sits on attribute 162 in the fourth slot; the
            // two templates share 25, 29, 152 and 153 but order them differently after the second
            // field.
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(130), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(131), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // Local name 6 is also used by au, but there with namespace 163. The namespace entry
            // alone keeps the two walks apart, so it must not be dropped or merged.
            children.Create(a, s.GetAtomizedName(132), s.GetAtomizedName(133));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                fj(s, children.Current);
            }
        }
        return;
    }

    // am — element 132 Conceptos in ns 133 (valesdedespensa); fj case 33
    private static void am(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.ElementContentIterator children = default;
            // Namespace 154 is the one aq walks with local name 6, so ar and aq select children
            // from one namespace under different names.
            children.Create(a, s.GetAtomizedName(82), s.GetAtomizedName(133));
            while (true) {
                if (!children.MoveNext()) {
                    break;
                }
                fj(s, children.Current);
            }
        }
        return;
    }

    // an — element 82 Concepto in ns 133 (valesdedespensa); fj case 34
    private static void an(System.Xml.Xsl.Runtime.XmlQueryRuntime s, System.Xml.XPath.XPathNavigator a) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = s.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(134), s.GetAtomizedName(1))) {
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
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = s;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default;
            sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail = sequence;
            System.Xml.XPath.XPathNavigator navigator = default;
            navigator = SyncToNavigator(navigator, a);
            if (navigator.MoveToAttribute(s.GetAtomizedName(138), s.GetAtomizedName(1))) {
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
            if (navigator.MoveToAttribute(s.GetAtomizedName(139), s.GetAtomizedName(1))) {
                tail.AddClone(navigator);
                tail = sequence;
            }
            // The only c call in at. Moving this block changes the position of that field in the
            // output.
            c(runtime, sequence);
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
        return;
    }

    // ao — element 603 NotariosPublicos in ns 142 (notariospublicos); fj case 35
    private static void ao(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        // Unlike the other lookups shown, this uses name index 0, paired with the same namespace
        // index 1 used for every attribute here.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(141), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
        // Create resets the iterator for each child name. All children of one name are therefore
        // handled before any of the next, however they are interleaved in the document, so output
        // order follows these calls rather than document order.
        children.Create(node, runtime.GetAtomizedName(143), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
        children.Create(node, runtime.GetAtomizedName(144), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
        children.Create(node, runtime.GetAtomizedName(145), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
        children.Create(node, runtime.GetAtomizedName(146), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }

    // ap — element 141 DescInmuebles in ns 142 (notariospublicos); fj case 36
    private static void ap(XmlQueryRuntime runtime, XPathNavigator node) {
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(node, runtime.GetAtomizedName(147), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }

    // aq — element 147 DescInmueble in ns 142 (notariospublicos); fj case 37
    private static void aq(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryNodeSequence sequence;
        XPathNavigator navigator;

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(148), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(149), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        // From here through index 187 the sequence goes to c instead of b; the absent-attribute
        // case likewise passes an empty sequence.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(150), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(151), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(152), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(153), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(154), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        c(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);

        sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(158), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        b(runtime, sequence);
    }

    // bd — element 180 VehiculoUsado in ns 181 (vehiculousado); fj case 48
    private static void bd(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(34),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(182),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(183),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(184),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(185),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(186),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(187),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(188),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(189),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(190),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(191),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            // Children are walked only after every attribute block, so their fields always follow
            // this element's attribute fields in the chain. Namespace entry 214 is used here, not
            // 175.
            System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            iterator.Create(context, runtime.GetAtomizedName(192), runtime.GetAtomizedName(181));
            while (iterator.MoveNext()) {
                fj(runtime, iterator.Current);
            }
        }
    }

    // be — element 192 InformacionAduanera in ns 181 (vehiculousado); fj case 49
    private static void be(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(193),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(135),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(194),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            c(runtime, sequence);
        }
    }

    // bf — element 602 parcialesconstruccion in ns 197 (servicioparcial); fj case 50
    private static void bf(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(34),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
            System.Xml.XPath.XPathNavigator navigator = SyncToNavigator(null, context);
            if (navigator.MoveToAttribute(runtime.GetAtomizedName(195),runtime.GetAtomizedName(1))) {
                sequence.AddClone(navigator);
            }
            b(runtime, sequence);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator iterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            // Children are matched in namespace entry 230 rather than 214 or 175. An element named
            // 229 in another namespace is not visited.
            iterator.Create(context, runtime.GetAtomizedName(196), runtime.GetAtomizedName(197));
            while (iterator.MoveNext()) {
                fj(runtime, iterator.Current);
            }
        }
    }

    // bg — element 196 Inmueble in ns 197 (servicioparcial); fj case 51
    private static void bg(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 149));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 150));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 151));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 152));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 153));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 154));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 155));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 156));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 158));
    }

    // bh — element 601 renovacionysustitucionvehiculos in ns 200 (decreto); fj case 52
    private static void bh(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 34));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 198));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(200));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(200));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
    }

    // bi — element 199 DecretoRenovVehicular in ns 200 (decreto); fj case 53
    private static void bi(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 202));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(203), runtime.GetAtomizedName(200));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(204), runtime.GetAtomizedName(200));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
    }

    // bj — element 201 DecretoSustitVehicular in ns 200 (decreto); fj case 54
    private static void bj(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 202));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(205), runtime.GetAtomizedName(200));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(204), runtime.GetAtomizedName(200));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
    }

    // bo — element 222 VehiculoDestruido in ns 223 (destruccion); fj case 59
    private static void bo(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_58 = s;
        XmlQueryNodeSequence v_57 = null;
        v_57 = XmlQueryNodeSequence.CreateOrReuse(v_57);
        XmlQueryNodeSequence dod_48 = v_57;
        XPathNavigator chr_263 = null;
        chr_263 = SyncToNavigator(chr_263, x);
        if (chr_263.MoveToAttribute(s.GetAtomizedName(208), s.GetAtomizedName(1))) {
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
        if (chr_264.MoveToAttribute(s.GetAtomizedName(209), s.GetAtomizedName(1))) {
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
        if (chr_265.MoveToAttribute(s.GetAtomizedName(110), s.GetAtomizedName(1))) {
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
        if (chr_266.MoveToAttribute(s.GetAtomizedName(210), s.GetAtomizedName(1))) {
            dod_51.AddClone(chr_266);
            dod_51 = v_60;
        }
        c(s_61, v_60);
        XmlQueryRuntime s_62 = s;
        XmlQueryNodeSequence v_61 = null;
        v_61 = XmlQueryNodeSequence.CreateOrReuse(v_61);
        XmlQueryNodeSequence dod_52 = v_61;
        XPathNavigator chr_267 = null;
        chr_267 = SyncToNavigator(chr_267, x);
        if (chr_267.MoveToAttribute(s.GetAtomizedName(190), s.GetAtomizedName(1))) {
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
        if (chr_268.MoveToAttribute(s.GetAtomizedName(211), s.GetAtomizedName(1))) {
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
        if (chr_269.MoveToAttribute(s.GetAtomizedName(212), s.GetAtomizedName(1))) {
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
        if (chr_270.MoveToAttribute(s.GetAtomizedName(213), s.GetAtomizedName(1))) {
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
        if (chr_271.MoveToAttribute(s.GetAtomizedName(214), s.GetAtomizedName(1))) {
            dod_56.AddClone(chr_271);
            dod_56 = v_65;
        }
        b(s_66, v_65);
    }

    // bp — element 192 InformacionAduanera in ns 223 (destruccion); fj case 60
    private static void bp(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_73 = s;
        XmlQueryNodeSequence v_72 = null;
        v_72 = XmlQueryNodeSequence.CreateOrReuse(v_72);
        XmlQueryNodeSequence dod_63 = v_72;
        XPathNavigator chr_278 = null;
        chr_278 = SyncToNavigator(chr_278, x);
        if (chr_278.MoveToAttribute(s.GetAtomizedName(224), s.GetAtomizedName(1))) {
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
        if (chr_279.MoveToAttribute(s.GetAtomizedName(225), s.GetAtomizedName(1))) {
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
        if (chr_280.MoveToAttribute(s.GetAtomizedName(216), s.GetAtomizedName(1))) {
            dod_65.AddClone(chr_280);
            dod_65 = v_74;
        }
        b(s_75, v_74);
    }

    // bq — element 598 obrasarteantiguedades in ns 599 (obrasarte); fj case 61
    private static void bq(XmlQueryRuntime s, XPathNavigator x) {
        XmlQueryOutput o = s.Output;
        XmlQueryRuntime s_75 = s;
        XmlQueryNodeSequence v_74 = null;
        v_74 = XmlQueryNodeSequence.CreateOrReuse(v_74);
        XmlQueryNodeSequence dod_65 = v_74;
        XPathNavigator chr_280 = null;
        chr_280 = SyncToNavigator(chr_280, x);
        if (chr_280.MoveToAttribute(s.GetAtomizedName(34), s.GetAtomizedName(1))) {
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
        if (chr_281.MoveToAttribute(s.GetAtomizedName(226), s.GetAtomizedName(1))) {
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
        if (chr_282.MoveToAttribute(s.GetAtomizedName(227), s.GetAtomizedName(1))) {
            dod_67.AddClone(chr_282);
            dod_67 = v_76;
        }
        // The calls alternate c, b, c, c, c before returning to b for 262 and 263. Keep each index
        // paired with its current routine when reordering.
        c(s_77, v_76);
        XmlQueryRuntime s_78 = s;
        XmlQueryNodeSequence v_77 = null;
        v_77 = XmlQueryNodeSequence.CreateOrReuse(v_77);
        XmlQueryNodeSequence dod_68 = v_77;
        XPathNavigator chr_283 = null;
        chr_283 = SyncToNavigator(chr_283, x);
        if (chr_283.MoveToAttribute(s.GetAtomizedName(228), s.GetAtomizedName(1))) {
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
        if (chr_284.MoveToAttribute(s.GetAtomizedName(229), s.GetAtomizedName(1))) {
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
        if (chr_285.MoveToAttribute(s.GetAtomizedName(162), s.GetAtomizedName(1))) {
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
        if (chr_286.MoveToAttribute(s.GetAtomizedName(163), s.GetAtomizedName(1))) {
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
        if (chr_287.MoveToAttribute(s.GetAtomizedName(230), s.GetAtomizedName(1))) {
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
        if (chr_288.MoveToAttribute(s.GetAtomizedName(231), s.GetAtomizedName(1))) {
            dod_73.AddClone(chr_288);
            dod_73 = v_82;
        }
        b(s_83, v_82);
    }

    // br — element 597 ComercioExterior in ns 243 (cce11); fj case 62
    private static void br(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            // Each block builds a fresh sequence holding at most one node: a clone of the named
            // attribute, or nothing when the element lacks it. AddClone stores a copy, so later
            // moves of navigator do not change what b or c receives.
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            // current is read again by every later block and by the child loops, so the attribute
            // lookup moves a separate navigator and current stays on the element.
            navigator = SyncToNavigator(navigator, current);
            // Attributes are matched under namespace name 1, while the child loops below use 274.
            // A new lookup must use the namespace of its kind of node.
            if (navigator.MoveToAttribute(s.GetAtomizedName(34), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            // The calls run in sequence, so their order sets the field order in the text. Moving a
            // block, or changing which of b or c an attribute goes to, changes the string that
            // gets signed.
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(232), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(233), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(234), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(235), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(236), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(237), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(238), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(239), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(240), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(241), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(242), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            // Each loop visits only children with this one name, in document order. Because the
            // four names run in separate loops, all name-65 children come before any name-275
            // child, even when the document interleaves them.
            children.Create(current, s.GetAtomizedName(43), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(244), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(45), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(245), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
        // gs runs only after all attributes and all four child groups, so it comes last for this
        // element.
        fg(s, current);
    }

    // bs — element 43 Emisor in ns 243 (cce11); fj case 63
    private static void bs(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(49), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            // The child walk follows the attribute so that child output comes after this element's
            // own field.
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(246), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
    }

    // bt — element 244 Propietario in ns 243 (cce11); fj case 64
    private static void bt(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(247), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(248), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            b(s, attributes);
        }
    }

    // bu — element 45 Receptor in ns 243 (cce11); fj case 65
    private static void bu(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(247), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            // Same child walk as in cd and cg: only children named 277.
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(246), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
    }

    // bv — element 245 Destinatario in ns 243 (cce11); fj case 66
    private static void bv(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(247), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            XmlQueryNodeSequence attributes = default(XmlQueryNodeSequence);
            attributes = XmlQueryNodeSequence.CreateOrReuse(attributes);
            XPathNavigator navigator = default(XPathNavigator);
            navigator = SyncToNavigator(navigator, current);
            if (navigator.MoveToAttribute(s.GetAtomizedName(171), s.GetAtomizedName(1))) {
                attributes.AddClone(navigator);
            }
            c(s, attributes);
        }
        {
            ElementContentIterator children = default(ElementContentIterator);
            children.Create(current, s.GetAtomizedName(246), s.GetAtomizedName(243));
            while (children.MoveNext()) {
                fj(s, children.Current);
            }
        }
    }

    // bw — element 362 Mercancias in ns 243 (cce11); fj case 67
    private static void bw(XmlQueryRuntime s, XPathNavigator current)
    {
        XmlQueryOutput output = s.Output;
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(current, s.GetAtomizedName(249), s.GetAtomizedName(243));
        while (children.MoveNext()) {
            fj(s, children.Current);
        }
    }

    // cp — element 308 ConceptoConsumoDeCombustibles in ns 307 (consumodecombustibles11); fj case 85
    private static void cp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR7 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue10 = var3;
            System.Xml.XPath.XPathNavigator var4 = default(System.Xml.XPath.XPathNavigator);
            var4 = SyncToNavigator(var4, parameterXsltNav);
            {
                if (var4.MoveToAttribute(runtime.GetAtomizedName(134), runtime.GetAtomizedName(1))) {
                    rtfLValue10.AddClone(var4);
                    rtfLValue10 = var3;
                }
            }
            b(VAR7, var3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR8 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue11 = var5;
            System.Xml.XPath.XPathNavigator var6 = default(System.Xml.XPath.XPathNavigator);
            var6 = SyncToNavigator(var6, parameterXsltNav);
            {
                if (var6.MoveToAttribute(runtime.GetAtomizedName(135), runtime.GetAtomizedName(1))) {
                    rtfLValue11.AddClone(var6);
                    rtfLValue11 = var5;
                }
            }
            b(VAR8, var5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR9 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue12 = var7;
            System.Xml.XPath.XPathNavigator var8 = default(System.Xml.XPath.XPathNavigator);
            var8 = SyncToNavigator(var8, parameterXsltNav);
            {
                if (var8.MoveToAttribute(runtime.GetAtomizedName(136), runtime.GetAtomizedName(1))) {
                    rtfLValue12.AddClone(var8);
                    rtfLValue12 = var7;
                }
            }
            b(VAR9, var7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR10 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue13 = var9;
            System.Xml.XPath.XPathNavigator var10 = default(System.Xml.XPath.XPathNavigator);
            var10 = SyncToNavigator(var10, parameterXsltNav);
            {
                if (var10.MoveToAttribute(runtime.GetAtomizedName(309), runtime.GetAtomizedName(1))) {
                    rtfLValue13.AddClone(var10);
                    rtfLValue13 = var9;
                }
            }
            b(VAR10, var9);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR11 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var11);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue14 = var11;
            System.Xml.XPath.XPathNavigator var12 = default(System.Xml.XPath.XPathNavigator);
            var12 = SyncToNavigator(var12, parameterXsltNav);
            {
                if (var12.MoveToAttribute(runtime.GetAtomizedName(310), runtime.GetAtomizedName(1))) {
                    rtfLValue14.AddClone(var12);
                    rtfLValue14 = var11;
                }
            }
            b(VAR11, var11);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR12 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var13 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var13);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue15 = var13;
            System.Xml.XPath.XPathNavigator var14 = default(System.Xml.XPath.XPathNavigator);
            var14 = SyncToNavigator(var14, parameterXsltNav);
            {
                if (var14.MoveToAttribute(runtime.GetAtomizedName(311), runtime.GetAtomizedName(1))) {
                    rtfLValue15.AddClone(var14);
                    rtfLValue15 = var13;
                }
            }
            b(VAR12, var13);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR13 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var15 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var15 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var15);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue16 = var15;
            System.Xml.XPath.XPathNavigator var16 = default(System.Xml.XPath.XPathNavigator);
            var16 = SyncToNavigator(var16, parameterXsltNav);
            {
                if (var16.MoveToAttribute(runtime.GetAtomizedName(312), runtime.GetAtomizedName(1))) {
                    rtfLValue16.AddClone(var16);
                    rtfLValue16 = var15;
                }
            }
            b(VAR13, var15);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR14 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var17 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var17 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var17);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue17 = var17;
            System.Xml.XPath.XPathNavigator var18 = default(System.Xml.XPath.XPathNavigator);
            var18 = SyncToNavigator(var18, parameterXsltNav);
            {
                if (var18.MoveToAttribute(runtime.GetAtomizedName(313), runtime.GetAtomizedName(1))) {
                    rtfLValue17.AddClone(var18);
                    rtfLValue17 = var17;
                }
            }
            b(VAR14, var17);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR15 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var19 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var19 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var19);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue18 = var19;
            System.Xml.XPath.XPathNavigator var20 = default(System.Xml.XPath.XPathNavigator);
            var20 = SyncToNavigator(var20, parameterXsltNav);
            {
                if (var20.MoveToAttribute(runtime.GetAtomizedName(314), runtime.GetAtomizedName(1))) {
                    rtfLValue18.AddClone(var20);
                    rtfLValue18 = var19;
                }
            }
            b(VAR15, var19);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR16 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var21 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var21 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var21);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue19 = var21;
            System.Xml.XPath.XPathNavigator var22 = default(System.Xml.XPath.XPathNavigator);
            var22 = SyncToNavigator(var22, parameterXsltNav);
            {
                if (var22.MoveToAttribute(runtime.GetAtomizedName(140), runtime.GetAtomizedName(1))) {
                    rtfLValue19.AddClone(var22);
                    rtfLValue19 = var21;
                }
            }
            b(VAR16, var21);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR17 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR17.Create(parameterXsltNav, runtime.GetAtomizedName(315), runtime.GetAtomizedName(307));
            while (VAR17.MoveNext()) {
                fj(runtime, VAR17.Current);
            }
        }
    }

    // cq — element 315 Determinados in ns 307 (consumodecombustibles11); fj case 86
    private static void cq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR18 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR18.Create(parameterXsltNav, runtime.GetAtomizedName(316), runtime.GetAtomizedName(307));
            while (VAR18.MoveNext()) {
                fj(runtime, VAR18.Current);
            }
        }
    }

    // cr — element 316 Determinado in ns 307 (consumodecombustibles11); fj case 87
    private static void cr(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR19 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var23 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var23 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var23);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue20 = var23;
            System.Xml.XPath.XPathNavigator var24 = default(System.Xml.XPath.XPathNavigator);
            var24 = SyncToNavigator(var24, parameterXsltNav);
            {
                if (var24.MoveToAttribute(runtime.GetAtomizedName(317), runtime.GetAtomizedName(1))) {
                    rtfLValue20.AddClone(var24);
                    rtfLValue20 = var23;
                }
            }
            b(VAR19, var23);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR20 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var25 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var25 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var25);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue21 = var25;
            System.Xml.XPath.XPathNavigator var26 = default(System.Xml.XPath.XPathNavigator);
            var26 = SyncToNavigator(var26, parameterXsltNav);
            {
                if (var26.MoveToAttribute(runtime.GetAtomizedName(318), runtime.GetAtomizedName(1))) {
                    rtfLValue21.AddClone(var26);
                    rtfLValue21 = var25;
                }
            }
            b(VAR20, var25);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR21 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var27 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var27 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var27);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue22 = var27;
            System.Xml.XPath.XPathNavigator var28 = default(System.Xml.XPath.XPathNavigator);
            var28 = SyncToNavigator(var28, parameterXsltNav);
            {
                if (var28.MoveToAttribute(runtime.GetAtomizedName(140), runtime.GetAtomizedName(1))) {
                    rtfLValue22.AddClone(var28);
                    rtfLValue22 = var27;
                }
            }
            b(VAR21, var27);
        }
    }

    // cs — element 589 GastosHidrocarburos in ns 322 (gceh); fj case 88
    private static void cs(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR22 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var29 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var29 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var29);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue23 = var29;
            System.Xml.XPath.XPathNavigator var30 = default(System.Xml.XPath.XPathNavigator);
            var30 = SyncToNavigator(var30, parameterXsltNav);
            {
                if (var30.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                    rtfLValue23.AddClone(var30);
                    rtfLValue23 = var29;
                }
            }
            b(VAR22, var29);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR23 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var31 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var31 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var31);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue24 = var31;
            System.Xml.XPath.XPathNavigator var32 = default(System.Xml.XPath.XPathNavigator);
            var32 = SyncToNavigator(var32, parameterXsltNav);
            {
                if (var32.MoveToAttribute(runtime.GetAtomizedName(319), runtime.GetAtomizedName(1))) {
                    rtfLValue24.AddClone(var32);
                    rtfLValue24 = var31;
                }
            }
            b(VAR23, var31);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR24 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var33 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var33 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var33);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue25 = var33;
            System.Xml.XPath.XPathNavigator var34 = default(System.Xml.XPath.XPathNavigator);
            var34 = SyncToNavigator(var34, parameterXsltNav);
            {
                if (var34.MoveToAttribute(runtime.GetAtomizedName(320), runtime.GetAtomizedName(1))) {
                    rtfLValue25.AddClone(var34);
                    rtfLValue25 = var33;
                }
            }
            c(VAR24, var33);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR25 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR25.Create(parameterXsltNav, runtime.GetAtomizedName(321), runtime.GetAtomizedName(322));
            while (VAR25.MoveNext()) {
                fj(runtime, VAR25.Current);
            }
        }
    }

    // ct — element 321 Erogacion in ns 322 (gceh); fj case 89
    private static void ct(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR26 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var35 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var35 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var35);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue26 = var35;
            System.Xml.XPath.XPathNavigator var36 = default(System.Xml.XPath.XPathNavigator);
            var36 = SyncToNavigator(var36, parameterXsltNav);
            {
                if (var36.MoveToAttribute(runtime.GetAtomizedName(323), runtime.GetAtomizedName(1))) {
                    rtfLValue26.AddClone(var36);
                    rtfLValue26 = var35;
                }
            }
            b(VAR26, var35);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR27 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var37 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var37 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var37);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue27 = var37;
            System.Xml.XPath.XPathNavigator var38 = default(System.Xml.XPath.XPathNavigator);
            var38 = SyncToNavigator(var38, parameterXsltNav);
            {
                if (var38.MoveToAttribute(runtime.GetAtomizedName(324), runtime.GetAtomizedName(1))) {
                    rtfLValue27.AddClone(var38);
                    rtfLValue27 = var37;
                }
            }
            b(VAR27, var37);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR28 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var39 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var39 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var39);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue28 = var39;
            System.Xml.XPath.XPathNavigator var40 = default(System.Xml.XPath.XPathNavigator);
            var40 = SyncToNavigator(var40, parameterXsltNav);
            {
                if (var40.MoveToAttribute(runtime.GetAtomizedName(176), runtime.GetAtomizedName(1))) {
                    rtfLValue28.AddClone(var40);
                    rtfLValue28 = var39;
                }
            }
            b(VAR28, var39);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR29 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR29.Create(parameterXsltNav, runtime.GetAtomizedName(325), runtime.GetAtomizedName(322));
            while (VAR29.MoveNext()) {
                fj(runtime, VAR29.Current);
            }
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR30 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR30.Create(parameterXsltNav, runtime.GetAtomizedName(326), runtime.GetAtomizedName(322));
            while (VAR30.MoveNext()) {
                fj(runtime, VAR30.Current);
            }
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR31 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR31.Create(parameterXsltNav, runtime.GetAtomizedName(327), runtime.GetAtomizedName(322));
            while (VAR31.MoveNext()) {
                fj(runtime, VAR31.Current);
            }
        }
    }

    // cu — element 325 DocumentoRelacionado in ns 322 (gceh); fj case 90
    private static void cu(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR32 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var41 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var41 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var41);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue29 = var41;
            System.Xml.XPath.XPathNavigator var42 = default(System.Xml.XPath.XPathNavigator);
            var42 = SyncToNavigator(var42, parameterXsltNav);
            {
                if (var42.MoveToAttribute(runtime.GetAtomizedName(328), runtime.GetAtomizedName(1))) {
                    rtfLValue29.AddClone(var42);
                    rtfLValue29 = var41;
                }
            }
            b(VAR32, var41);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR33 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var43 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var43 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var43);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue30 = var43;
            System.Xml.XPath.XPathNavigator var44 = default(System.Xml.XPath.XPathNavigator);
            var44 = SyncToNavigator(var44, parameterXsltNav);
            {
                if (var44.MoveToAttribute(runtime.GetAtomizedName(329), runtime.GetAtomizedName(1))) {
                    rtfLValue30.AddClone(var44);
                    rtfLValue30 = var43;
                }
            }
            c(VAR33, var43);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR34 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var45 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var45 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var45);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue31 = var45;
            System.Xml.XPath.XPathNavigator var46 = default(System.Xml.XPath.XPathNavigator);
            var46 = SyncToNavigator(var46, parameterXsltNav);
            {
                if (var46.MoveToAttribute(runtime.GetAtomizedName(330), runtime.GetAtomizedName(1))) {
                    rtfLValue31.AddClone(var46);
                    rtfLValue31 = var45;
                }
            }
            c(VAR34, var45);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR35 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var47 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var47 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var47);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue32 = var47;
            System.Xml.XPath.XPathNavigator var48 = default(System.Xml.XPath.XPathNavigator);
            var48 = SyncToNavigator(var48, parameterXsltNav);
            {
                if (var48.MoveToAttribute(runtime.GetAtomizedName(331), runtime.GetAtomizedName(1))) {
                    rtfLValue32.AddClone(var48);
                    rtfLValue32 = var47;
                }
            }
            b(VAR35, var47);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR36 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var49 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var49 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var49);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue33 = var49;
            System.Xml.XPath.XPathNavigator var50 = default(System.Xml.XPath.XPathNavigator);
            var50 = SyncToNavigator(var50, parameterXsltNav);
            {
                if (var50.MoveToAttribute(runtime.GetAtomizedName(332), runtime.GetAtomizedName(1))) {
                    rtfLValue33.AddClone(var50);
                    rtfLValue33 = var49;
                }
            }
            c(VAR36, var49);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR37 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var51 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var51 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var51);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue34 = var51;
            System.Xml.XPath.XPathNavigator var52 = default(System.Xml.XPath.XPathNavigator);
            var52 = SyncToNavigator(var52, parameterXsltNav);
            {
                if (var52.MoveToAttribute(runtime.GetAtomizedName(333), runtime.GetAtomizedName(1))) {
                    rtfLValue34.AddClone(var52);
                    rtfLValue34 = var51;
                }
            }
            c(VAR37, var51);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR38 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var53 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var53 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var53);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue35 = var53;
            System.Xml.XPath.XPathNavigator var54 = default(System.Xml.XPath.XPathNavigator);
            var54 = SyncToNavigator(var54, parameterXsltNav);
            {
                if (var54.MoveToAttribute(runtime.GetAtomizedName(334), runtime.GetAtomizedName(1))) {
                    rtfLValue35.AddClone(var54);
                    rtfLValue35 = var53;
                }
            }
            c(VAR38, var53);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR39 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var55 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var55 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var55);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue36 = var55;
            System.Xml.XPath.XPathNavigator var56 = default(System.Xml.XPath.XPathNavigator);
            var56 = SyncToNavigator(var56, parameterXsltNav);
            {
                if (var56.MoveToAttribute(runtime.GetAtomizedName(335), runtime.GetAtomizedName(1))) {
                    rtfLValue36.AddClone(var56);
                    rtfLValue36 = var55;
                }
            }
            c(VAR39, var55);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR40 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var57 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var57 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var57);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue37 = var57;
            System.Xml.XPath.XPathNavigator var58 = default(System.Xml.XPath.XPathNavigator);
            var58 = SyncToNavigator(var58, parameterXsltNav);
            {
                if (var58.MoveToAttribute(runtime.GetAtomizedName(336), runtime.GetAtomizedName(1))) {
                    rtfLValue37.AddClone(var58);
                    rtfLValue37 = var57;
                }
            }
            c(VAR40, var57);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR41 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var59 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var59 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var59);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue38 = var59;
            System.Xml.XPath.XPathNavigator var60 = default(System.Xml.XPath.XPathNavigator);
            var60 = SyncToNavigator(var60, parameterXsltNav);
            {
                if (var60.MoveToAttribute(runtime.GetAtomizedName(337), runtime.GetAtomizedName(1))) {
                    rtfLValue38.AddClone(var60);
                    rtfLValue38 = var59;
                }
            }
            c(VAR41, var59);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR42 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var61 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var61 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var61);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue39 = var61;
            System.Xml.XPath.XPathNavigator var62 = default(System.Xml.XPath.XPathNavigator);
            var62 = SyncToNavigator(var62, parameterXsltNav);
            {
                if (var62.MoveToAttribute(runtime.GetAtomizedName(338), runtime.GetAtomizedName(1))) {
                    rtfLValue39.AddClone(var62);
                    rtfLValue39 = var61;
                }
            }
            c(VAR42, var61);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR43 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var63 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var63 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var63);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue40 = var63;
            System.Xml.XPath.XPathNavigator var64 = default(System.Xml.XPath.XPathNavigator);
            var64 = SyncToNavigator(var64, parameterXsltNav);
            {
                if (var64.MoveToAttribute(runtime.GetAtomizedName(339), runtime.GetAtomizedName(1))) {
                    rtfLValue40.AddClone(var64);
                    rtfLValue40 = var63;
                }
            }
            c(VAR43, var63);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR44 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var65 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var65 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var65);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue41 = var65;
            System.Xml.XPath.XPathNavigator var66 = default(System.Xml.XPath.XPathNavigator);
            var66 = SyncToNavigator(var66, parameterXsltNav);
            {
                if (var66.MoveToAttribute(runtime.GetAtomizedName(340), runtime.GetAtomizedName(1))) {
                    rtfLValue41.AddClone(var66);
                    rtfLValue41 = var65;
                }
            }
            b(VAR44, var65);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR45 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var67 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var67 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var67);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue42 = var67;
            System.Xml.XPath.XPathNavigator var68 = default(System.Xml.XPath.XPathNavigator);
            var68 = SyncToNavigator(var68, parameterXsltNav);
            {
                if (var68.MoveToAttribute(runtime.GetAtomizedName(341), runtime.GetAtomizedName(1))) {
                    rtfLValue42.AddClone(var68);
                    rtfLValue42 = var67;
                }
            }
            b(VAR45, var67);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR46 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var69 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var69 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var69);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue43 = var69;
            System.Xml.XPath.XPathNavigator var70 = default(System.Xml.XPath.XPathNavigator);
            var70 = SyncToNavigator(var70, parameterXsltNav);
            {
                if (var70.MoveToAttribute(runtime.GetAtomizedName(342), runtime.GetAtomizedName(1))) {
                    rtfLValue43.AddClone(var70);
                    rtfLValue43 = var69;
                }
            }
            b(VAR46, var69);
        }
    }

    // cv — element 326 Actividades in ns 322 (gceh); fj case 91
    private static void cv(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR47 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var71 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var71 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var71);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue44 = var71;
            System.Xml.XPath.XPathNavigator var72 = default(System.Xml.XPath.XPathNavigator);
            var72 = SyncToNavigator(var72, parameterXsltNav);
            {
                if (var72.MoveToAttribute(runtime.GetAtomizedName(343), runtime.GetAtomizedName(1))) {
                    rtfLValue44.AddClone(var72);
                    rtfLValue44 = var71;
                }
            }
            c(VAR47, var71);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR48 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR48.Create(parameterXsltNav, runtime.GetAtomizedName(344), runtime.GetAtomizedName(322));
            while (VAR48.MoveNext()) {
                fj(runtime, VAR48.Current);
            }
        }
    }

    // cw — element 344 SubActividades in ns 322 (gceh); fj case 92
    private static void cw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR49 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var73 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var73 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var73);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue45 = var73;
            System.Xml.XPath.XPathNavigator var74 = default(System.Xml.XPath.XPathNavigator);
            var74 = SyncToNavigator(var74, parameterXsltNav);
            {
                if (var74.MoveToAttribute(runtime.GetAtomizedName(345), runtime.GetAtomizedName(1))) {
                    rtfLValue45.AddClone(var74);
                    rtfLValue45 = var73;
                }
            }
            c(VAR49, var73);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR50 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR50.Create(parameterXsltNav, runtime.GetAtomizedName(346), runtime.GetAtomizedName(322));
            while (VAR50.MoveNext()) {
                fj(runtime, VAR50.Current);
            }
        }
    }

    // cx — element 346 Tareas in ns 322 (gceh); fj case 93
    private static void cx(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR51 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var75 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var75 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var75);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue46 = var75;
            System.Xml.XPath.XPathNavigator var76 = default(System.Xml.XPath.XPathNavigator);
            var76 = SyncToNavigator(var76, parameterXsltNav);
            {
                if (var76.MoveToAttribute(runtime.GetAtomizedName(347), runtime.GetAtomizedName(1))) {
                    rtfLValue46.AddClone(var76);
                    rtfLValue46 = var75;
                }
            }
            c(VAR51, var75);
        }
    }

    // cy — element 327 CentroCostos in ns 322 (gceh); fj case 94
    private static void cy(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR52 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var77 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var77 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var77);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue47 = var77;
            System.Xml.XPath.XPathNavigator var78 = default(System.Xml.XPath.XPathNavigator);
            var78 = SyncToNavigator(var78, parameterXsltNav);
            {
                if (var78.MoveToAttribute(runtime.GetAtomizedName(348), runtime.GetAtomizedName(1))) {
                    rtfLValue47.AddClone(var78);
                    rtfLValue47 = var77;
                }
            }
            c(VAR52, var77);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR53 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR53.Create(parameterXsltNav, runtime.GetAtomizedName(349), runtime.GetAtomizedName(322));
            while (VAR53.MoveNext()) {
                fj(runtime, VAR53.Current);
            }
        }
    }

    // cz — element 349 Yacimientos in ns 322 (gceh); fj case 95
    private static void cz(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR54 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var79 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var79 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var79);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue48 = var79;
            System.Xml.XPath.XPathNavigator var80 = default(System.Xml.XPath.XPathNavigator);
            var80 = SyncToNavigator(var80, parameterXsltNav);
            {
                if (var80.MoveToAttribute(runtime.GetAtomizedName(350), runtime.GetAtomizedName(1))) {
                    rtfLValue48.AddClone(var80);
                    rtfLValue48 = var79;
                }
            }
            c(VAR54, var79);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR55 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR55.Create(parameterXsltNav, runtime.GetAtomizedName(351), runtime.GetAtomizedName(322));
            while (VAR55.MoveNext()) {
                fj(runtime, VAR55.Current);
            }
        }
    }

    // da — element 351 Pozos in ns 322 (gceh); fj case 96
    private static void da(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR56 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var81 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var81 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var81);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue49 = var81;
            System.Xml.XPath.XPathNavigator var82 = default(System.Xml.XPath.XPathNavigator);
            var82 = SyncToNavigator(var82, parameterXsltNav);
            {
                if (var82.MoveToAttribute(runtime.GetAtomizedName(352), runtime.GetAtomizedName(1))) {
                    rtfLValue49.AddClone(var82);
                    rtfLValue49 = var81;
                }
            }
            c(VAR56, var81);
        }
    }

    // db — element 588 IngresosHidrocarburos in ns 354 (ieeh); fj case 97
    private static void db(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, navigator0);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        b(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(319), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(353), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        b(runtime3, sequence4);
        XmlQueryRuntime runtime4 = runtime; // runtime
        XmlQueryNodeSequence sequence6 = null;
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence sequence7 = sequence6; // sequence
        XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, navigator0);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(176), runtime.GetAtomizedName(1)))
        {
            sequence7.AddClone(navigator6);
            sequence7 = sequence6;
        }
        b(runtime4, sequence6);
        ElementContentIterator iterator = new ElementContentIterator();
        iterator.Create(navigator0, runtime.GetAtomizedName(325), runtime.GetAtomizedName(354));
        while (iterator.MoveNext())
        {
            fj(runtime, iterator.Current);
        }
    }

    // dc — element 325 DocumentoRelacionado in ns 354 (ieeh); fj case 98
    private static void dc(XmlQueryRuntime runtime, XPathNavigator navigator0)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime; // runtime
        XmlQueryNodeSequence sequence0 = null;
        sequence0 = XmlQueryNodeSequence.CreateOrReuse(sequence0);
        XmlQueryNodeSequence sequence1 = sequence0; // sequence
        XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, navigator0);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(329), runtime.GetAtomizedName(1)))
        {
            sequence1.AddClone(navigator);
            sequence1 = sequence0;
        }
        b(runtime1, sequence0);
        XmlQueryRuntime runtime2 = runtime; // runtime
        XmlQueryNodeSequence sequence2 = null;
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence sequence3 = sequence2; // sequence
        XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, navigator0);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(340), runtime.GetAtomizedName(1)))
        {
            sequence3.AddClone(navigator2);
            sequence3 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime; // runtime
        XmlQueryNodeSequence sequence4 = null;
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence sequence5 = sequence4; // sequence
        XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, navigator0);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(341), runtime.GetAtomizedName(1)))
        {
            sequence5.AddClone(navigator4);
            sequence5 = sequence4;
        }
        b(runtime3, sequence4);
    }

    // dd — element 587 CartaPorte in ns 361 (cartaporte20); fj case 99
    private static void dd (XmlQueryRuntime runtime, XPathNavigator context) {
    	XmlQueryOutput output = runtime.Output;
    	XmlQueryRuntime runtime1 = runtime;
    	XmlQueryNodeSequence sequence1 = default;
    	sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
    	XmlQueryNodeSequence target1 = sequence1;
    	XPathNavigator navigator1 = default;
    	navigator1 = SyncToNavigator(navigator1, context);
    	if (navigator1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
    		target1.AddClone(navigator1);
    		target1 = sequence1;
    	}
    	b(runtime1, sequence1);
    	XmlQueryRuntime runtime2 = runtime;
    	XmlQueryNodeSequence sequence2 = default;
    	sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
    	XmlQueryNodeSequence target2 = sequence2;
    	XPathNavigator navigator2 = default;
    	navigator2 = SyncToNavigator(navigator2, context);
    	if (navigator2.MoveToAttribute(runtime.GetAtomizedName(355), runtime.GetAtomizedName(1))) {
    		target2.AddClone(navigator2);
    		target2 = sequence2;
    	}
    	b(runtime2, sequence2);
    	XmlQueryRuntime runtime3 = runtime;
    	XmlQueryNodeSequence sequence3 = default;
    	sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
    	XmlQueryNodeSequence target3 = sequence3;
    	XPathNavigator navigator3 = default;
    	navigator3 = SyncToNavigator(navigator3, context);
    	if (navigator3.MoveToAttribute(runtime.GetAtomizedName(356), runtime.GetAtomizedName(1))) {
    		target3.AddClone(navigator3);
    		target3 = sequence3;
    	}
    	c(runtime3, sequence3);
    	XmlQueryRuntime runtime4 = runtime;
    	XmlQueryNodeSequence sequence4 = default;
    	sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
    	XmlQueryNodeSequence target4 = sequence4;
    	XPathNavigator navigator4 = default;
    	navigator4 = SyncToNavigator(navigator4, context);
    	if (navigator4.MoveToAttribute(runtime.GetAtomizedName(357), runtime.GetAtomizedName(1))) {
    		target4.AddClone(navigator4);
    		target4 = sequence4;
    	}
    	c(runtime4, sequence4);
    	XmlQueryRuntime runtime5 = runtime;
    	XmlQueryNodeSequence sequence5 = default;
    	sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
    	XmlQueryNodeSequence target5 = sequence5;
    	XPathNavigator navigator5 = default;
    	navigator5 = SyncToNavigator(navigator5, context);
    	if (navigator5.MoveToAttribute(runtime.GetAtomizedName(358), runtime.GetAtomizedName(1))) {
    		target5.AddClone(navigator5);
    		target5 = sequence5;
    	}
    	c(runtime5, sequence5);
    	XmlQueryRuntime runtime6 = runtime;
    	XmlQueryNodeSequence sequence6 = default;
    	sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
    	XmlQueryNodeSequence target6 = sequence6;
    	XPathNavigator navigator6 = default;
    	navigator6 = SyncToNavigator(navigator6, context);
    	if (navigator6.MoveToAttribute(runtime.GetAtomizedName(359), runtime.GetAtomizedName(1))) {
    		target6.AddClone(navigator6);
    		target6 = sequence6;
    	}
    	c(runtime6, sequence6);
    	ElementContentIterator children1 = default;
    	children1.Create(context, runtime.GetAtomizedName(360), runtime.GetAtomizedName(361));
    	while (children1.MoveNext()) {
    		fj(runtime, children1.Current);
    	}
    	ElementContentIterator children2 = default;
    	children2.Create(context, runtime.GetAtomizedName(362), runtime.GetAtomizedName(361));
    	while (children2.MoveNext()) {
    		fj(runtime, children2.Current);
    	}
    	ElementContentIterator children3 = default;
    	children3.Create(context, runtime.GetAtomizedName(363), runtime.GetAtomizedName(361));
    	while (children3.MoveNext()) {
    		fj(runtime, children3.Current);
    	}
    }

    // de — element 360 Ubicaciones in ns 361 (cartaporte20); fj case 100
    private static void de (XmlQueryRuntime runtime, XPathNavigator context) {
    	XmlQueryOutput output = runtime.Output;
    	ElementContentIterator children = default;
    	children.Create(context, runtime.GetAtomizedName(364), runtime.GetAtomizedName(361));
    	while (children.MoveNext()) {
    		fj(runtime, children.Current);
    	}
    }

    // df — element 364 Ubicacion in ns 361 (cartaporte20); fj case 101
    private static void df(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 365));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 366));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 367));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 368));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 247));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 248));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 369));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 370));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 371));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 372));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 373));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 374));
        fc(runtime, current);
    }

    // dg — element 362 Mercancias in ns 361 (cartaporte20); fj case 102
    private static void dg(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 375));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 376));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 377));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 378));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 379));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(249), runtime.GetAtomizedName(361));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(380), runtime.GetAtomizedName(361));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(current, runtime.GetAtomizedName(381), runtime.GetAtomizedName(361));
        while (children3.MoveNext()) {
            fj(runtime, children3.Current);
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(361));
        while (children4.MoveNext()) {
            fj(runtime, children4.Current);
        }
        ElementContentIterator children5 = default(ElementContentIterator);
        children5.Create(current, runtime.GetAtomizedName(383), runtime.GetAtomizedName(361));
        while (children5.MoveNext()) {
            fj(runtime, children5.Current);
        }
    }

    // dy — element 462 TiposFigura in ns 361 (cartaporte20); fj case 119
    private static void dy(XmlQueryRuntime runtime, XPathNavigator navigator)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence tail1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(463), runtime.GetAtomizedName(1)))
        {
            tail1.AddClone(attribute1);
            tail1 = sequence1;
        }

        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence tail2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(464), runtime.GetAtomizedName(1)))
        {
            tail2.AddClone(attribute2);
            tail2 = sequence2;
        }

        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence tail3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, navigator);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(465), runtime.GetAtomizedName(1)))
        {
            tail3.AddClone(attribute3);
            tail3 = sequence3;
        }

        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence tail4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, navigator);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(466), runtime.GetAtomizedName(1)))
        {
            tail4.AddClone(attribute4);
            tail4 = sequence4;
        }

        c(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence tail5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, navigator);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(467), runtime.GetAtomizedName(1)))
        {
            tail5.AddClone(attribute5);
            tail5 = sequence5;
        }

        c(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence tail6 = sequence6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, navigator);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(468), runtime.GetAtomizedName(1)))
        {
            tail6.AddClone(attribute6);
            tail6 = sequence6;
        }

        c(runtime6, sequence6);
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(navigator, runtime.GetAtomizedName(469), runtime.GetAtomizedName(361));
        while (children.MoveNext())
        {
            fj(runtime, children.Current);
        }

        fc(runtime, navigator);
    }

    // dz — element 469 PartesTransporte in ns 361 (cartaporte20); fj case 120
    private static void dz(XmlQueryRuntime runtime, XPathNavigator navigator)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence tail1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(470), runtime.GetAtomizedName(1)))
        {
            tail1.AddClone(attribute1);
            tail1 = sequence1;
        }

        b(runtime1, sequence1);
    }

    // ea — element 586 Pagos in ns 472 (pago20); fj case 121
    private static void ea(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 34));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(471), runtime.GetAtomizedName(472));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(473), runtime.GetAtomizedName(472));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
    }

    // eb — element 471 Totales in ns 472 (pago20); fj case 122
    private static void eb(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 474));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 475));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 476));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 477));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 478));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 479));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 480));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 481));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 482));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 483));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 484));
    }

    // ec — element 473 Pago in ns 472 (pago20); fj case 123
    private static void ec(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 36));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 485));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 486));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 487));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 488));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 489));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 490));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 491));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 492));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 493));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 494));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 495));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 496));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 497));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 498));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(499), runtime.GetAtomizedName(472));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        fb(runtime, current);
    }

    // ed — element 499 DoctoRelacionado in ns 472 (pago20); fj case 124
    private static void ed(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 500));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 220));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 116));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 501));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 502));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 503));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 504));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 505));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 506));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 507));
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(508), runtime.GetAtomizedName(472));
        while (children1.MoveNext()) {
            XPathNavigator L1 = children1.Current;
            ElementContentIterator children2 = default(ElementContentIterator);
            children2.Create(L1, runtime.GetAtomizedName(509), runtime.GetAtomizedName(472));
            while (children2.MoveNext()) {
                XPathNavigator L2 = children2.Current;
                ElementContentIterator children3 = default(ElementContentIterator);
                children3.Create(L2, runtime.GetAtomizedName(510), runtime.GetAtomizedName(472));
                while (children3.MoveNext()) {
                    XPathNavigator L3 = children3.Current;
                    b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, L3, 511));
                    b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, L3, 512));
                    b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, L3, 513));
                    b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, L3, 514));
                    b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, L3, 515));
                }
            }
        }
        fa(runtime, current);
    }

    // ee — element 570 ImpuestosP in ns 472 (pago20); fj case 125
    private static void ee(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(516), runtime.GetAtomizedName(472));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(current, runtime.GetAtomizedName(517), runtime.GetAtomizedName(472));
        while (children2.MoveNext()) {
            fj(runtime, children2.Current);
        }
    }

    // ef — element 516 RetencionesP in ns 472 (pago20); fj case 126
    private static void ef(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(518), runtime.GetAtomizedName(472));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
    }

    // eg — element 517 TrasladosP in ns 472 (pago20); fj case 127
    private static void eg(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(current, runtime.GetAtomizedName(519), runtime.GetAtomizedName(472));
        while (children1.MoveNext()) {
            fj(runtime, children1.Current);
        }
    }

    // eh — element 518 RetencionP in ns 472 (pago20); fj case 128
    private static void eh(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 520));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 521));
    }

    // ei — element 519 TrasladoP in ns 472 (pago20); fj case 129
    private static void ei(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 522));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 520));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 523));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 524));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 521));
    }

    // ek — element 525 Comprobante in ns 526 (cfdi); fj case 130
    private static void ek(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 34));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 220));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 116));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 225));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 527));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 528));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 529));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 289));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 530));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 395));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 531));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 290));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 532));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 533));
        c(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 534));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 535));
        ez(runtime, current);
    }

    // el — element 565 InformacionGlobal in ns 526 (cfdi); fj case 131
    private static void el(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 536));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 537));
        b(runtime, AttributeSequence(runtime, ref sequence, ref navigator, current, 110));
    }

    // ej — the document root node (node type Root; fj case 145)
    private static void ej(XmlQueryRuntime runtime, XPathNavigator navigator)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteString("|");
        ElementContentIterator children = default(ElementContentIterator);
        XPathNavigator root = default(XPathNavigator);
        root = SyncToNavigator(root, navigator);
        root.MoveToRoot();
        children.Create(root, runtime.GetAtomizedName(525), runtime.GetAtomizedName(526));
        while (children.MoveNext())
        {
            fj(runtime, children.Current);
        }

        output.WriteString("||");
    }
}
