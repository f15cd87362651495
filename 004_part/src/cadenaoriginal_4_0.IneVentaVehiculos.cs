#pragma warning disable 1591

using System;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {
    /// <summary>
    /// Walks ten attributes of the context element in a fixed order. The first and the last three
    /// go to b, and the six in between go to c. Each attribute is fetched through its own
    /// navigator, so context itself is never moved and every step starts again from the element. A
    /// missing attribute still triggers its call, with an empty sequence, so b or c runs ten times
    /// on every invocation whatever the element carries.
    /// </summary>
    private static void bx(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        // Since value1 is null here, CreateOrReuse returns a new empty sequence rather than
        // clearing an old one. Each step declares its own sequence, so no attribute carries over
        // into the next call.
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        // MoveToAttribute moves the navigator returned by SyncToNavigator, not context itself, so
        // context keeps pointing at the element for the later lookups.
        attribute1 = SyncToNavigator(attribute1, context);
        // Both the local name and the namespace come from the runtime's atomized name table, and
        // every lookup in this file pairs its local name with entry 1 as namespace. When no such
        // attribute exists, MoveToAttribute returns false, the navigator stays where it was, and
        // the sequence stays empty.
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(149), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator, so the stored attribute node does not
            // follow if that navigator is later moved or reused.
            target1.AddClone(attribute1);
            target1 = value1;
        }
        // b gets the runtime and a sequence of zero or one attribute node. The same shape repeats
        // for every later step, with only the atomized name and the choice between b and c
        // changing.
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(250), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        // From the second through the seventh attribute the sequence goes to c instead of b.
        // Swapping the helper for a step changes how that attribute is handled, not which
        // attribute is read.
        c(caller2, value2);
        XmlQueryRuntime caller3 = runtime;
        XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
        value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
        XmlQueryNodeSequence target3 = value3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = value3;
        }
        c(caller3, value3);
        XmlQueryRuntime caller4 = runtime;
        XmlQueryNodeSequence value4 = default(XmlQueryNodeSequence);
        value4 = XmlQueryNodeSequence.CreateOrReuse(value4);
        XmlQueryNodeSequence target4 = value4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(152), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = value4;
        }
        c(caller4, value4);
        XmlQueryRuntime caller5 = runtime;
        XmlQueryNodeSequence value5 = default(XmlQueryNodeSequence);
        value5 = XmlQueryNodeSequence.CreateOrReuse(value5);
        XmlQueryNodeSequence target5 = value5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(153), runtime.GetAtomizedName(1))) {
            target5.AddClone(attribute5);
            target5 = value5;
        }
        c(caller5, value5);
        XmlQueryRuntime caller6 = runtime;
        XmlQueryNodeSequence value6 = default(XmlQueryNodeSequence);
        value6 = XmlQueryNodeSequence.CreateOrReuse(value6);
        XmlQueryNodeSequence target6 = value6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, context);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(154), runtime.GetAtomizedName(1))) {
            target6.AddClone(attribute6);
            target6 = value6;
        }
        c(caller6, value6);
        XmlQueryRuntime caller7 = runtime;
        XmlQueryNodeSequence value7 = default(XmlQueryNodeSequence);
        value7 = XmlQueryNodeSequence.CreateOrReuse(value7);
        XmlQueryNodeSequence target7 = value7;
        XPathNavigator attribute7 = default(XPathNavigator);
        attribute7 = SyncToNavigator(attribute7, context);
        if (attribute7.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
            target7.AddClone(attribute7);
            target7 = value7;
        }
        c(caller7, value7);
        XmlQueryRuntime caller8 = runtime;
        XmlQueryNodeSequence value8 = default(XmlQueryNodeSequence);
        value8 = XmlQueryNodeSequence.CreateOrReuse(value8);
        XmlQueryNodeSequence target8 = value8;
        XPathNavigator attribute8 = default(XPathNavigator);
        attribute8 = SyncToNavigator(attribute8, context);
        if (attribute8.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
            target8.AddClone(attribute8);
            target8 = value8;
        }
        // The last three attributes, atomized names 156 to 158, go back to b.
        b(caller8, value8);
        XmlQueryRuntime caller9 = runtime;
        XmlQueryNodeSequence value9 = default(XmlQueryNodeSequence);
        value9 = XmlQueryNodeSequence.CreateOrReuse(value9);
        XmlQueryNodeSequence target9 = value9;
        XPathNavigator attribute9 = default(XPathNavigator);
        attribute9 = SyncToNavigator(attribute9, context);
        if (attribute9.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
            target9.AddClone(attribute9);
            target9 = value9;
        }
        b(caller9, value9);
        XmlQueryRuntime caller10 = runtime;
        XmlQueryNodeSequence value10 = default(XmlQueryNodeSequence);
        value10 = XmlQueryNodeSequence.CreateOrReuse(value10);
        XmlQueryNodeSequence target10 = value10;
        XPathNavigator attribute10 = default(XPathNavigator);
        attribute10 = SyncToNavigator(attribute10, context);
        if (attribute10.MoveToAttribute(runtime.GetAtomizedName(158), runtime.GetAtomizedName(1))) {
            target10.AddClone(attribute10);
            target10 = value10;
        }
        b(caller10, value10);
    }
    
    /// <summary>
    /// Passes six attributes to b, c, c, c, c and b in that order. It then visits every child
    /// element matching atomized name 258 in namespace 243 and sends each one to fj. All attributes
    /// are handled before any child, so anything b or c contribute through the runtime comes ahead
    /// of what fj contributes for the children.
    /// </summary>
    private static void bz(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(252), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(253), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        c(caller2, value2);
        XmlQueryRuntime caller3 = runtime;
        XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
        value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
        XmlQueryNodeSequence target3 = value3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(254), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = value3;
        }
        c(caller3, value3);
        XmlQueryRuntime caller4 = runtime;
        XmlQueryNodeSequence value4 = default(XmlQueryNodeSequence);
        value4 = XmlQueryNodeSequence.CreateOrReuse(value4);
        XmlQueryNodeSequence target4 = value4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(255), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = value4;
        }
        c(caller4, value4);
        XmlQueryRuntime caller5 = runtime;
        XmlQueryNodeSequence value5 = default(XmlQueryNodeSequence);
        value5 = XmlQueryNodeSequence.CreateOrReuse(value5);
        XmlQueryNodeSequence target5 = value5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(256), runtime.GetAtomizedName(1))) {
            target5.AddClone(attribute5);
            target5 = value5;
        }
        c(caller5, value5);
        XmlQueryRuntime caller6 = runtime;
        XmlQueryNodeSequence value6 = default(XmlQueryNodeSequence);
        value6 = XmlQueryNodeSequence.CreateOrReuse(value6);
        XmlQueryNodeSequence target6 = value6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, context);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(257), runtime.GetAtomizedName(1))) {
            target6.AddClone(attribute6);
            target6 = value6;
        }
        // The sixth attribute, atomized name 257, returns to b just before the child loop starts.
        b(caller6, value6);
        ElementContentIterator children = default(ElementContentIterator);
        // ElementContentIterator yields only direct child elements whose local name and namespace
        // equal the two atomized names, in document order. Text, attributes and deeper descendants
        // are skipped.
        children.Create(context, runtime.GetAtomizedName(258), runtime.GetAtomizedName(243));
        // With no matching child, MoveNext is false at once and fj never runs. With three matching
        // children, fj runs three times, first child first.
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }
    
    /// <summary>
    /// Reads four attributes and visits no children. Because each step runs even when its attribute
    /// is absent, b runs once and c three times on every invocation.
    /// </summary>
    private static void ca(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        c(caller2, value2);
        XmlQueryRuntime caller3 = runtime;
        XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
        value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
        XmlQueryNodeSequence target3 = value3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(259), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = value3;
        }
        c(caller3, value3);
        XmlQueryRuntime caller4 = runtime;
        XmlQueryNodeSequence value4 = default(XmlQueryNodeSequence);
        value4 = XmlQueryNodeSequence.CreateOrReuse(value4);
        XmlQueryNodeSequence target4 = value4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(260), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = value4;
        }
        c(caller4, value4);
    }
    
    /// <summary>
    /// Sends two attributes to b and two to c, then hands each child element named by atom 264 in
    /// namespace 265 to fj. The child loop runs only after all four attribute steps.
    /// </summary>
    private static void cb(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(261), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        b(caller2, value2);
        XmlQueryRuntime caller3 = runtime;
        XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
        value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
        XmlQueryNodeSequence target3 = value3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(262), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = value3;
        }
        c(caller3, value3);
        XmlQueryRuntime caller4 = runtime;
        XmlQueryNodeSequence value4 = default(XmlQueryNodeSequence);
        value4 = XmlQueryNodeSequence.CreateOrReuse(value4);
        XmlQueryNodeSequence target4 = value4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        // Atomized name 263 is also the only attribute cd reads, and there it goes to b; here the
        // same name goes to c.
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(263), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = value4;
        }
        c(caller4, value4);
        ElementContentIterator children = default(ElementContentIterator);
        // Namespace atom 265 is shared with the child loop in cc, while the local name differs:
        // 264 here, 268 there.
        children.Create(context, runtime.GetAtomizedName(264), runtime.GetAtomizedName(265));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }
    
    /// <summary>
    /// Reads two attributes, one for b and one for c. It then forwards each direct child matching
    /// atom 268 in namespace 265 to fj, in document order.
    /// </summary>
    private static void cc(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(266), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(267), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        c(caller2, value2);
        ElementContentIterator children = default(ElementContentIterator);
        children.Create(context, runtime.GetAtomizedName(268), runtime.GetAtomizedName(265));
        while (children.MoveNext()) {
            fj(runtime, children.Current);
        }
    }
    
    /// <summary>
    /// Handles a single attribute, atomized name 263, through b and nothing else. When the element
    /// lacks it, b still runs with an empty sequence.
    /// </summary>
    private static void cd(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(263), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
    }
    
    /// <summary>
    /// Reads six attributes in a fixed order, the first five through b and the last through c, and
    /// visits no children.
    /// </summary>
    private static void ce(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        // Atomized name 0 also opens cf, which in addition compares this attribute's value against
        // a literal.
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(269), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        b(caller2, value2);
        XmlQueryRuntime caller3 = runtime;
        XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
        value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
        XmlQueryNodeSequence target3 = value3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(164), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = value3;
        }
        b(caller3, value3);
        XmlQueryRuntime caller4 = runtime;
        XmlQueryNodeSequence value4 = default(XmlQueryNodeSequence);
        value4 = XmlQueryNodeSequence.CreateOrReuse(value4);
        XmlQueryNodeSequence target4 = value4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(270), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = value4;
        }
        b(caller4, value4);
        XmlQueryRuntime caller5 = runtime;
        XmlQueryNodeSequence value5 = default(XmlQueryNodeSequence);
        value5 = XmlQueryNodeSequence.CreateOrReuse(value5);
        XmlQueryNodeSequence target5 = value5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(271), runtime.GetAtomizedName(1))) {
            target5.AddClone(attribute5);
            target5 = value5;
        }
        b(caller5, value5);
        XmlQueryRuntime caller6 = runtime;
        XmlQueryNodeSequence value6 = default(XmlQueryNodeSequence);
        value6 = XmlQueryNodeSequence.CreateOrReuse(value6);
        XmlQueryNodeSequence target6 = value6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, context);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(272), runtime.GetAtomizedName(1))) {
            target6.AddClone(attribute6);
            target6 = value6;
        }
        // Only this final step uses c. Changing the order of these six blocks reorders the calls
        // and hence anything they write through the runtime.
        c(caller6, value6);
    }
    
    /// <summary>
    /// Handles two attributes through b, then a third through b only when the first of them has a
    /// particular value. It then walks all descendants that pass the name filter and sends each to
    /// fj. The conditional step sits between the fixed attributes and the descendant walk, so when
    /// it runs, its place in the call order is fixed.
    /// </summary>
    private static void cf(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        b(caller2, value2);
        // A fresh navigator is used for the test, so the lookup does not depend on where the
        // earlier attribute navigators ended up.
        XPathNavigator versionAttribute = default(XPathNavigator);
        versionAttribute = SyncToNavigator(versionAttribute, context);
        // string.Equals compares ordinally and exactly. A value of 1.1 passes, while 1.10, 1.1
        // with surrounding spaces, or a missing attribute all skip the block, and then b is not
        // called for name 273 at all. The unconditional steps differ: they call b even with an
        // empty sequence.
        if (versionAttribute.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)) && string.Equals(versionAttribute.Value, "1.1")) {
            XmlQueryRuntime caller3 = runtime;
            XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
            value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
            XmlQueryNodeSequence target3 = value3;
            XPathNavigator attribute3 = default(XPathNavigator);
            attribute3 = SyncToNavigator(attribute3, context);
            if (attribute3.MoveToAttribute(runtime.GetAtomizedName(273), runtime.GetAtomizedName(1))) {
                target3.AddClone(attribute3);
                target3 = value3;
            }
            b(caller3, value3);
        }
        DescendantIterator descendants = default(DescendantIterator);
        // DescendantIterator with false leaves out context itself. It yields every matching node
        // below it at any depth, in document order, filtered by the runtime's name filter 0.
        descendants.Create(context, runtime.GetNameFilter(0), false);
        while (descendants.MoveNext()) {
            // Each descendant reaches fj separately, a node and its nested matches included,
            // rather than only the direct children as in bz, cb and cc.
            fj(runtime, descendants.Current);
        }
    }
    
    /// <summary>
    /// Reads three attributes, atomized names 193, 135 and 194. The first two go to b and the third
    /// to c, with no child or descendant processing.
    /// </summary>
    private static void cg(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime caller1 = runtime;
        XmlQueryNodeSequence value1 = default(XmlQueryNodeSequence);
        value1 = XmlQueryNodeSequence.CreateOrReuse(value1);
        XmlQueryNodeSequence target1 = value1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(193), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = value1;
        }
        b(caller1, value1);
        XmlQueryRuntime caller2 = runtime;
        XmlQueryNodeSequence value2 = default(XmlQueryNodeSequence);
        value2 = XmlQueryNodeSequence.CreateOrReuse(value2);
        XmlQueryNodeSequence target2 = value2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(135), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = value2;
        }
        b(caller2, value2);
        XmlQueryRuntime caller3 = runtime;
        XmlQueryNodeSequence value3 = default(XmlQueryNodeSequence);
        value3 = XmlQueryNodeSequence.CreateOrReuse(value3);
        XmlQueryNodeSequence target3 = value3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(194), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = value3;
        }
        // Like every other step, this last one runs even when the attribute is missing, so cg
        // always makes exactly three helper calls.
        c(caller3, value3);
    }
}

#pragma warning restore 1591
