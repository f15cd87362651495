/*
 * Walks one XML node at a time, feeding its attributes, looked up by index into the runtime's
 * atomized name table, into b or c in a fixed order, and then dispatching matching child elements.
 * SelectAttribute returns a sequence holding at most one attribute. ProcessChildElements hands
 * each matching child to gv, which carries the traversal on.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class cadenaoriginal_3_3 {
    /// <summary>
    /// An absent attribute still triggers its b or c call, just with an empty sequence, so the call
    /// order is kept for every node.
    /// </summary>
    private static void cy(XmlQueryRuntime runtime, XPathNavigator current) {
        b(runtime, SelectAttribute(runtime, current, 58));
        b(runtime, SelectAttribute(runtime, current, 322));
        b(runtime, SelectAttribute(runtime, current, 323));
        c(runtime, SelectAttribute(runtime, current, 324));
        b(runtime, SelectAttribute(runtime, current, 325));
        c(runtime, SelectAttribute(runtime, current, 326));
        c(runtime, SelectAttribute(runtime, current, 327));
        c(runtime, SelectAttribute(runtime, current, 328));
        c(runtime, SelectAttribute(runtime, current, 329));
        c(runtime, SelectAttribute(runtime, current, 330));
        c(runtime, SelectAttribute(runtime, current, 331));
        c(runtime, SelectAttribute(runtime, current, 332));
        c(runtime, SelectAttribute(runtime, current, 333));
        c(runtime, SelectAttribute(runtime, current, 334));
        c(runtime, SelectAttribute(runtime, current, 335));
        // Children named by index 336 are processed only after all fifteen attributes, and gr runs
        // last on the same node.
        ProcessChildElements(runtime, current, 336);
        gr(runtime, current);
    }

    private static void cz(XmlQueryRuntime runtime, XPathNavigator current) {
        b(runtime, SelectAttribute(runtime, current, 337));
        c(runtime, SelectAttribute(runtime, current, 253));
        c(runtime, SelectAttribute(runtime, current, 138));
        b(runtime, SelectAttribute(runtime, current, 338));
        c(runtime, SelectAttribute(runtime, current, 339));
        b(runtime, SelectAttribute(runtime, current, 340));
        c(runtime, SelectAttribute(runtime, current, 341));
        c(runtime, SelectAttribute(runtime, current, 342));
        c(runtime, SelectAttribute(runtime, current, 343));
        c(runtime, SelectAttribute(runtime, current, 344));
    }

    private static void da(XmlQueryRuntime runtime, XPathNavigator current) {
        c(runtime, SelectAttribute(runtime, current, 123));
        c(runtime, SelectAttribute(runtime, current, 345));
        // All children named by index 309 are processed before any named by index 22, whatever
        // their interleaving in the document.
        ProcessChildElements(runtime, current, 309);
        ProcessChildElements(runtime, current, 22);
    }

    private static void db(XmlQueryRuntime runtime, XPathNavigator current) {
        ProcessChildElements(runtime, current, 308);
    }

    private static void dc(XmlQueryRuntime runtime, XPathNavigator current) {
        ProcessChildElements(runtime, current, 9);
    }

    private static void dd(XmlQueryRuntime runtime, XPathNavigator current) {
        b(runtime, SelectAttribute(runtime, current, 23));
        b(runtime, SelectAttribute(runtime, current, 21));
    }

    private static void de(XmlQueryRuntime runtime, XPathNavigator current) {
        b(runtime, SelectAttribute(runtime, current, 23));
        b(runtime, SelectAttribute(runtime, current, 346));
        b(runtime, SelectAttribute(runtime, current, 347));
        b(runtime, SelectAttribute(runtime, current, 21));
    }

    /// <summary>
    /// Builds a fresh sequence and fills it only when the attribute exists, so callers always get a
    /// sequence of zero or one node, never null.
    /// </summary>
    private static XmlQueryNodeSequence SelectAttribute(XmlQueryRuntime runtime, XPathNavigator current, int localNameIndex) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, current);
        // Attributes are matched on the local name at the given index plus the namespace at index
        // 1. If MoveToAttribute returns false, the sequence is returned with a count of 0.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(localNameIndex), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position, so later moves of this navigator
            // don't change the stored node.
            sequence.AddClone(navigator);
        }
        return sequence;
    }

    private static void ProcessChildElements(XmlQueryRuntime runtime, XPathNavigator current, int localNameIndex) {
        ElementContentIterator iterator = default(ElementContentIterator);
        // Only element children whose local name is at the given index and whose namespace is at
        // index 321 are yielded. That namespace index differs from the one used for attributes.
        iterator.Create(current, runtime.GetAtomizedName(localNameIndex), runtime.GetAtomizedName(321));
        while (iterator.MoveNext()) {
            // Each match goes to gv in document order. No match means gv is never called.
            gv(runtime, iterator.Current);
        }
    }
}
