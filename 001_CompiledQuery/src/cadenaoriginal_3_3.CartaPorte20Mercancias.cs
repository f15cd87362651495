/*
 * Walks parts of an XML tree for a compiled XSLT query, reading named attributes and child
 * elements and handing each result on to the helpers c, b and gv. Names and namespaces are looked
 * up by index in the runtime's atomized name table, so the same local name index can be read under
 * different namespace indexes, as in gm and gp. Every attribute read goes through
 * CollectAttribute, which returns a node sequence holding the attribute when it exists and nothing
 * when it is absent. Inside loops, each call site keeps its own sequence and navigator slot, and
 * those are reused on every pass.
 */
#pragma warning disable 1591

using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;


public static partial class cadenaoriginal_3_3 {
    
    // Functions
    private static void gm(XmlQueryRuntime runtime, XPathNavigator context) {
        // The context element's own attributes are read in a fixed order, and each read gets a
        // fresh sequence. A missing attribute still results in a call to c or b, but with an empty
        // sequence.
        c(runtime, CollectAttribute(runtime, context, 579));
        b(runtime, CollectAttribute(runtime, context, 580));
        b(runtime, CollectAttribute(runtime, context, 581));
        c(runtime, CollectAttribute(runtime, context, 582));
        c(runtime, CollectAttribute(runtime, context, 583));
        ElementContentIterator nodes = new ElementContentIterator();
        // Only direct element children that match both local name 498 and namespace 525 are
        // visited, in document order.
        nodes.Create(context, runtime.GetAtomizedName(498), runtime.GetAtomizedName(525));
        // Slot k belongs only to the k-th CollectAttribute call in the loop. The same sequence
        // object is cleared and refilled on every pass, so anything kept from the previous child
        // changes when the next child is read.
        XmlQueryNodeSequence[] sequences = new XmlQueryNodeSequence[3];
        XPathNavigator[] navigators = new XPathNavigator[3];
        while (nodes.MoveNext()) {
            b(runtime, CollectAttribute(runtime, nodes.Current, 584, ref sequences[0], ref navigators[0]));
            b(runtime, CollectAttribute(runtime, nodes.Current, 499, ref sequences[1], ref navigators[1]));
            c(runtime, CollectAttribute(runtime, nodes.Current, 585, ref sequences[2], ref navigators[2]));
        }
    }

    private static void gn(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator first = new ElementContentIterator();
        first.Create(context, runtime.GetAtomizedName(586), runtime.GetAtomizedName(525));
        // Each name is handled in a separate pass, so all 586 children are processed before any
        // 587 child, even when they are interleaved in the document. If an element has children
        // 587, 586, 587, gv sees them as 586, 587, 587.
        while (first.MoveNext()) {gv(runtime, first.Current);}
        ElementContentIterator second = new ElementContentIterator();
        second.Create(context, runtime.GetAtomizedName(587), runtime.GetAtomizedName(525));
        while (second.MoveNext()) {gv(runtime, second.Current);}
        ElementContentIterator third = new ElementContentIterator();
        third.Create(context, runtime.GetAtomizedName(588), runtime.GetAtomizedName(525));
        while (third.MoveNext()) {gv(runtime, third.Current);}
        ElementContentIterator fourth = new ElementContentIterator();
        fourth.Create(context, runtime.GetAtomizedName(589), runtime.GetAtomizedName(525));
        while (fourth.MoveNext()) {gv(runtime, fourth.Current);}
    }

    private static void go(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator items = new ElementContentIterator();
        items.Create(context, runtime.GetAtomizedName(277), runtime.GetAtomizedName(525));
        // There are ten slots, one per attribute read below. Each index must stay paired with its
        // own call, or two reads would share and overwrite one sequence.
        XmlQueryNodeSequence[] sequences = new XmlQueryNodeSequence[10];
        XPathNavigator[] navigators = new XPathNavigator[10];
        while (items.MoveNext()) {
            c(runtime, CollectAttribute(runtime, items.Current, 182, ref sequences[0], ref navigators[0]));
            c(runtime, CollectAttribute(runtime, items.Current, 281, ref sequences[1], ref navigators[1]));
            c(runtime, CollectAttribute(runtime, items.Current, 282, ref sequences[2], ref navigators[2]));
            c(runtime, CollectAttribute(runtime, items.Current, 185, ref sequences[3], ref navigators[3]));
            c(runtime, CollectAttribute(runtime, items.Current, 186, ref sequences[4], ref navigators[4]));
            c(runtime, CollectAttribute(runtime, items.Current, 187, ref sequences[5], ref navigators[5]));
            c(runtime, CollectAttribute(runtime, items.Current, 188, ref sequences[6], ref navigators[6]));
            b(runtime, CollectAttribute(runtime, items.Current, 189, ref sequences[7], ref navigators[7]));
            b(runtime, CollectAttribute(runtime, items.Current, 190, ref sequences[8], ref navigators[8]));
            b(runtime, CollectAttribute(runtime, items.Current, 191, ref sequences[9], ref navigators[9]));
        }
    }

    /// <summary>
    /// This follows the same steps and order as gm, but the child elements are matched in namespace
    /// 407 instead of 525.
    /// </summary>
    private static void gp(XmlQueryRuntime runtime, XPathNavigator context) {
        c(runtime, CollectAttribute(runtime, context, 579));
        b(runtime, CollectAttribute(runtime, context, 580));
        b(runtime, CollectAttribute(runtime, context, 581));
        c(runtime, CollectAttribute(runtime, context, 582));
        c(runtime, CollectAttribute(runtime, context, 583));
        ElementContentIterator nodes = new ElementContentIterator();
        nodes.Create(context, runtime.GetAtomizedName(498), runtime.GetAtomizedName(407));
        XmlQueryNodeSequence[] sequences = new XmlQueryNodeSequence[3];
        XPathNavigator[] navigators = new XPathNavigator[3];
        while (nodes.MoveNext()) {
            b(runtime, CollectAttribute(runtime, nodes.Current, 584, ref sequences[0], ref navigators[0]));
            b(runtime, CollectAttribute(runtime, nodes.Current, 499, ref sequences[1], ref navigators[1]));
            c(runtime, CollectAttribute(runtime, nodes.Current, 585, ref sequences[2], ref navigators[2]));
        }
    }

    private static void gq(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator first = new ElementContentIterator();
        // Only names 588 and 589 are visited here, one pass per name. This mirrors the last two
        // passes of gn, but under namespace 407.
        first.Create(context, runtime.GetAtomizedName(588), runtime.GetAtomizedName(407));
        while (first.MoveNext()) {gv(runtime, first.Current);}
        ElementContentIterator second = new ElementContentIterator();
        second.Create(context, runtime.GetAtomizedName(589), runtime.GetAtomizedName(407));
        while (second.MoveNext()) {gv(runtime, second.Current);}
    }

    private static void gr(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(571), runtime.GetAtomizedName(321));
        while (children.MoveNext()) {gv(runtime, children.Current);}
    }

    private static void gs(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(408), runtime.GetAtomizedName(274));
        while (children.MoveNext()) {gv(runtime, children.Current);}
    }

    private static void gt(XmlQueryRuntime runtime, XPathNavigator context) {
        // Both attributes are handed on before any child element is visited, so c and b run ahead
        // of gv for this element.
        c(runtime, CollectAttribute(runtime, context, 590));
        b(runtime, CollectAttribute(runtime, context, 591));
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(592), runtime.GetAtomizedName(66));
        while (children.MoveNext()) {gv(runtime, children.Current);}
    }

    private static void gu(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(593), runtime.GetAtomizedName(66));
        while (children.MoveNext()) {gv(runtime, children.Current);}
    }

    /// <summary>
    /// This overload uses local variables for the reused state, so every call gets a new sequence
    /// and navigator and nothing carries over between calls.
    /// </summary>
    private static XmlQueryNodeSequence CollectAttribute(XmlQueryRuntime runtime, XPathNavigator context, int localNameIndex) {
        XmlQueryNodeSequence sequence = null;
        XPathNavigator navigator = null;
        return CollectAttribute(runtime, context, localNameIndex, ref sequence, ref navigator);
    }

    private static XmlQueryNodeSequence CollectAttribute(XmlQueryRuntime runtime, XPathNavigator context, int localNameIndex, ref XmlQueryNodeSequence sequence, ref XPathNavigator navigator) {
        // A null slot gets a new sequence, while an existing one is emptied and reused. On the
        // first loop pass the array slot is null, and later passes recycle it.
        sequence = XmlQueryNodeSequence.CreateOrReuse(sequence);
        // The navigator slot is replaced by what SyncToNavigator returns for this context. The ref
        // parameter writes that result back, so the next iteration starts from it.
        navigator = SyncToNavigator(navigator, context);
        // The attribute must match both the local name at localNameIndex and the namespace at
        // atomized index 1. When no such attribute exists, nothing is added and the sequence stays
        // empty.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(localNameIndex), runtime.GetAtomizedName(1))) {
            // A clone is stored rather than the navigator itself, because the same navigator is
            // moved again on the next call that uses this slot.
            sequence.AddClone(navigator);
        }
        // The returned object is the same one held in the caller's ref slot.
        return sequence;
    }
}
