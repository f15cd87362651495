/*
 * Walks an XPath navigator in compiled-query form. Each small method looks up attributes of the
 * current node by atomized-name index and hands each result to b or c in a fixed order.
 * ApplyToChildren visits matching child elements and runs gv on each one. The methods share
 * nothing except the XmlQueryRuntime passed in, which supplies the atomized names.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3
{
    /// <summary>
    /// Every child lookup pairs the given local-name index with namespace index 525, so a child in
    /// another namespace is skipped even if its local name matches.
    /// </summary>
    private static void ApplyToChildren(XmlQueryRuntime runtime, XPathNavigator context, int localNameIndex)
    {
        // The iterator is a struct: Create must run before MoveNext, and a node with no matching
        // children produces no gv calls.
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(context, runtime.GetAtomizedName(localNameIndex), runtime.GetAtomizedName(525));
        while (children.MoveNext())
        {
            gv(runtime, children.Current);
        }
    }

    /// <summary>
    /// The lookups run in a fixed sequence, so reordering these lines changes the order in which
    /// values reach b and c.
    /// </summary>
    private static void fi(XmlQueryRuntime runtime, XPathNavigator context)
    {
        b(runtime, SelectAttribute(runtime, context, 536));
        b(runtime, SelectAttribute(runtime, context, 449));
        b(runtime, SelectAttribute(runtime, context, 450));
        b(runtime, SelectAttribute(runtime, context, 451));
        c(runtime, SelectAttribute(runtime, context, 452));
    }

    private static void fj(XmlQueryRuntime runtime, XPathNavigator context)
    {
        b(runtime, SelectAttribute(runtime, context, 453));
        b(runtime, SelectAttribute(runtime, context, 454));
        // Each call finishes one name before the next starts, so all 457 children are handled
        // before any 537 child, whatever their order in the document.
        ApplyToChildren(runtime, context, 457);
        ApplyToChildren(runtime, context, 537);
        ApplyToChildren(runtime, context, 458);
    }

    private static void fk(XmlQueryRuntime runtime, XPathNavigator context)
    {
        b(runtime, SelectAttribute(runtime, context, 459));
        b(runtime, SelectAttribute(runtime, context, 460));
        b(runtime, SelectAttribute(runtime, context, 461));
    }

    private static void fl(XmlQueryRuntime runtime, XPathNavigator context)
    {
        b(runtime, SelectAttribute(runtime, context, 538));
        b(runtime, SelectAttribute(runtime, context, 539));
        c(runtime, SelectAttribute(runtime, context, 540));
        c(runtime, SelectAttribute(runtime, context, 541));
        c(runtime, SelectAttribute(runtime, context, 542));
        c(runtime, SelectAttribute(runtime, context, 543));
        c(runtime, SelectAttribute(runtime, context, 544));
    }

    private static void fm(XmlQueryRuntime runtime, XPathNavigator context)
    {
        // Does no attribute work itself and only visits children named by index 462.
        ApplyToChildren(runtime, context, 462);
    }

    private static void fn(XmlQueryRuntime runtime, XPathNavigator context)
    {
        b(runtime, SelectAttribute(runtime, context, 463));
        b(runtime, SelectAttribute(runtime, context, 45));
    }

    private static void fo(XmlQueryRuntime runtime, XPathNavigator context)
    {
        // Indexes 453 and 454 are also read in fj, but there they go to b, while here they go to
        // c.
        c(runtime, SelectAttribute(runtime, context, 453));
        c(runtime, SelectAttribute(runtime, context, 454));
        c(runtime, SelectAttribute(runtime, context, 455));
        c(runtime, SelectAttribute(runtime, context, 456));
        b(runtime, SelectAttribute(runtime, context, 464));
        b(runtime, SelectAttribute(runtime, context, 465));
        b(runtime, SelectAttribute(runtime, context, 466));
        c(runtime, SelectAttribute(runtime, context, 467));
        c(runtime, SelectAttribute(runtime, context, 468));
        b(runtime, SelectAttribute(runtime, context, 469));
        b(runtime, SelectAttribute(runtime, context, 470));
        b(runtime, SelectAttribute(runtime, context, 471));
        b(runtime, SelectAttribute(runtime, context, 472));
        c(runtime, SelectAttribute(runtime, context, 473));
        c(runtime, SelectAttribute(runtime, context, 474));
        c(runtime, SelectAttribute(runtime, context, 475));
        // gm runs with the same context node, after all sixteen attribute lookups.
        gm(runtime, context);
    }
}
