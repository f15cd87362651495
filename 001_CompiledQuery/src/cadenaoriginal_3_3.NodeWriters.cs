/*
 * Walks an XPath source node and, through the XmlQueryRuntime, hands selected attributes and child
 * elements to other routines of the partial class. Names are integer indexes that the runtime
 * turns into atomized names; attributes are looked up under NoNamespace and child elements under
 * ElementNamespace. SelectAttribute is the shared step: it puts a clone of one attribute, if
 * present, into a node sequence, reusing the sequence and navigator it is given.
 */
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3 {

    private const int NoNamespace = 1;
    private const int ElementNamespace = 407;
    private const int ItemElementName = 277;

    /// <summary>
    /// ItemAttributeNames and ItemAttributeRequired are parallel arrays read with the same index i,
    /// so they must keep equal length and matching order; a true entry sends that attribute's
    /// sequence to b, a false one to c.
    /// </summary>
    private static readonly int[] ItemAttributeNames = { 182, 281, 282, 185, 186, 187, 188, 189, 190, 191 };
    private static readonly bool[] ItemAttributeRequired = { true, false, false, false, false, false, false, true, true, true };

    private static void WriteNodeWithChildren(XmlQueryRuntime runtime, XPathNavigator source) {
        // Required attribute, then templates for four kinds of child elements
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        SelectAttribute(runtime, source, 502, ref sequence, ref navigator);
        b(runtime, sequence);

        // Children are visited one name at a time, so every 503 child is handled before any 275
        // child, whatever their document order.
        ApplyToChildElements(runtime, source, 503);
        ApplyToChildElements(runtime, source, 275);
        ApplyToChildElements(runtime, source, 504);
        ApplyToChildElements(runtime, source, 505);
    }

    private static void ApplyChildTemplates(XmlQueryRuntime runtime, XPathNavigator source) {
        ApplyToChildElements(runtime, source, 506);
    }

    private static void WriteNodeWithFiveAttributesAndItems(XmlQueryRuntime runtime, XPathNavigator source) {
        WriteOptionalAttributes(runtime, source, 507, 508, 509, 510, 511);
        WriteItemAttributes(runtime, source);
    }

    private static void WriteNodeWithFourAttributesAndItems(XmlQueryRuntime runtime, XPathNavigator source) {
        WriteOptionalAttributes(runtime, source, 512, 513, 514, 515);
        WriteItemAttributes(runtime, source);
    }

    /// <summary>
    /// Each name starts from a null sequence and navigator, since nothing is kept between
    /// iterations; an empty name list writes nothing.
    /// </summary>
    private static void WriteOptionalAttributes(XmlQueryRuntime runtime, XPathNavigator source, params int[] attributeNames) {
        foreach (int attributeName in attributeNames) {
            XmlQueryNodeSequence sequence = null;
            XPathNavigator navigator = null;
            SelectAttribute(runtime, source, attributeName, ref sequence, ref navigator);
            c(runtime, sequence);
        }
    }

    private static void WriteItemAttributes(XmlQueryRuntime runtime, XPathNavigator source) {
        // Each child item writes ten attributes; sequences and navigators are reused between items
        XmlQueryNodeSequence[] sequences = new XmlQueryNodeSequence[ItemAttributeNames.Length];
        XPathNavigator[] navigators = new XPathNavigator[ItemAttributeNames.Length];
        ElementContentIterator items = default(ElementContentIterator);
        items.Create(source, runtime.GetAtomizedName(ItemElementName), runtime.GetAtomizedName(ElementNamespace));
        while (items.MoveNext()) {
            for (int i = 0; i < ItemAttributeNames.Length; i++) {
                // Slot i of sequences and navigators always holds attribute i, so the same objects
                // are passed back for every item rather than starting from null each time.
                SelectAttribute(runtime, items.Current, ItemAttributeNames[i], ref sequences[i], ref navigators[i]);
                if (ItemAttributeRequired[i]) {
                    b(runtime, sequences[i]);
                }
                else {
                    c(runtime, sequences[i]);
                }
            }
        }
    }

    private static void ApplyToChildElements(XmlQueryRuntime runtime, XPathNavigator source, int elementName) {
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(source, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(ElementNamespace));
        while (children.MoveNext()) {
            gv(runtime, children.Current);
        }
    }

    private static void SelectAttribute(XmlQueryRuntime runtime, XPathNavigator source, int attributeName, ref XmlQueryNodeSequence sequence, ref XPathNavigator navigator) {
        sequence = XmlQueryNodeSequence.CreateOrReuse(sequence);
        navigator = SyncToNavigator(navigator, source);
        // When the attribute is missing, nothing is added and the caller still passes the sequence
        // on.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(NoNamespace))) {
            sequence.AddClone(navigator);
        }
    }
}
