/*
 * Walks the attributes and child elements of an XPath context node and passes what it finds, in a
 * fixed order, to the helpers b, c and gv. Every attribute lookup follows the same recipe: get an
 * empty node sequence, move a navigator onto one named attribute, clone the node into the sequence
 * only if it exists, then hand the sequence on. A missing attribute therefore still produces a
 * call, but with an empty sequence. Names are never spelled out; they are fetched from the
 * runtime's atomized name table by index, so the indices must match that table. ey and ez share
 * one child-element loop and differ only in their first four attribute names, while fa and fb send
 * matching child elements to gv.
 */
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
public static partial class cadenaoriginal_3_3 {
	/// <summary>
	/// Reads four attributes of the context node (names 516 to 519) through c, then visits each
	/// matching child element and reads ten of its attributes. The calls run strictly in the
	/// written order: the four context attributes first, then each child in document order with its
	/// ten attributes in sequence.
	/// </summary>
	private static void ey (XmlQueryRuntime runtime, XPathNavigator context) {
		XmlQueryOutput output = runtime.Output;
		XmlQueryRuntime runtime1 = runtime;
		XmlQueryNodeSequence sequence1 = default;
		// CreateOrReuse either clears a sequence it is given or creates a new one; here the
		// variable is still null, so a fresh empty sequence is made.
		sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
		XmlQueryNodeSequence target1 = sequence1;
		XPathNavigator navigator1 = default;
		// The navigator returned here is the one moved in the next step. MoveToAttribute changes
		// the position of that navigator, not of the context.
		navigator1 = SyncToNavigator(navigator1, context);
		// If the context has no such attribute, MoveToAttribute returns false and nothing is
		// added. The sequence then stays empty, and c is still called with it.
		if (navigator1.MoveToAttribute(runtime.GetAtomizedName(516), runtime.GetAtomizedName(1))) {
			// AddClone stores a copy of the navigator, so later moves of navigator1 cannot change
			// the node already in the sequence.
			target1.AddClone(navigator1);
			target1 = sequence1;
		}
		// c always receives a sequence of zero or one nodes: one when the attribute exists, none
		// when it is absent.
		c(runtime1, sequence1);
		XmlQueryRuntime runtime2 = runtime;
		XmlQueryNodeSequence sequence2 = default;
		sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
		XmlQueryNodeSequence target2 = sequence2;
		XPathNavigator navigator2 = default;
		navigator2 = SyncToNavigator(navigator2, context);
		if (navigator2.MoveToAttribute(runtime.GetAtomizedName(517), runtime.GetAtomizedName(1))) {
			target2.AddClone(navigator2);
			target2 = sequence2;
		}
		c(runtime2, sequence2);
		XmlQueryRuntime runtime3 = runtime;
		XmlQueryNodeSequence sequence3 = default;
		sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
		XmlQueryNodeSequence target3 = sequence3;
		XPathNavigator navigator3 = default;
		navigator3 = SyncToNavigator(navigator3, context);
		if (navigator3.MoveToAttribute(runtime.GetAtomizedName(518), runtime.GetAtomizedName(1))) {
			target3.AddClone(navigator3);
			target3 = sequence3;
		}
		c(runtime3, sequence3);
		// The fourth block repeats the pattern for name 519. Each block has its own sequence and
		// navigator, so no block can see another block's result.
		XmlQueryRuntime runtime4 = runtime;
		XmlQueryNodeSequence sequence4 = default;
		sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
		XmlQueryNodeSequence target4 = sequence4;
		XPathNavigator navigator4 = default;
		navigator4 = SyncToNavigator(navigator4, context);
		if (navigator4.MoveToAttribute(runtime.GetAtomizedName(519), runtime.GetAtomizedName(1))) {
			target4.AddClone(navigator4);
			target4 = sequence4;
		}
		c(runtime4, sequence4);
		ElementContentIterator children = default;
		// The iterator yields only child elements of the context whose local name and namespace
		// match indices 277 and 407. Text, other elements and deeper descendants are skipped.
		children.Create(context, runtime.GetAtomizedName(277), runtime.GetAtomizedName(407));
		// These sequences and navigators are declared outside the loop so that each child can
		// reuse the previous child's objects instead of allocating new ones.
		XmlQueryNodeSequence itemSequence1 = default;
		XPathNavigator itemNavigator1 = default;
		XmlQueryNodeSequence itemSequence2 = default;
		XPathNavigator itemNavigator2 = default;
		XmlQueryNodeSequence itemSequence3 = default;
		XPathNavigator itemNavigator3 = default;
		XmlQueryNodeSequence itemSequence4 = default;
		XPathNavigator itemNavigator4 = default;
		XmlQueryNodeSequence itemSequence5 = default;
		XPathNavigator itemNavigator5 = default;
		XmlQueryNodeSequence itemSequence6 = default;
		XPathNavigator itemNavigator6 = default;
		XmlQueryNodeSequence itemSequence7 = default;
		XPathNavigator itemNavigator7 = default;
		XmlQueryNodeSequence itemSequence8 = default;
		XPathNavigator itemNavigator8 = default;
		XmlQueryNodeSequence itemSequence9 = default;
		XPathNavigator itemNavigator9 = default;
		XmlQueryNodeSequence itemSequence10 = default;
		XPathNavigator itemNavigator10 = default;
		// When the context has no matching child, the loop body never runs, and only the four
		// calls above take place.
		while (children.MoveNext()) {
			XmlQueryRuntime itemRuntime1 = runtime;
			// Because itemSequence1 still holds the previous child's attribute, CreateOrReuse
			// clears it first. Without this, an attribute from an earlier child could reach b when
			// the current child lacks it.
			itemSequence1 = XmlQueryNodeSequence.CreateOrReuse(itemSequence1);
			XmlQueryNodeSequence itemTarget1 = itemSequence1;
			// The previous iteration's navigator is passed back in together with the current
			// child, and the returned navigator is the one searched for the attribute.
			itemNavigator1 = SyncToNavigator(itemNavigator1, children.Current);
			if (itemNavigator1.MoveToAttribute(runtime.GetAtomizedName(182), runtime.GetAtomizedName(1))) {
				itemTarget1.AddClone(itemNavigator1);
				itemTarget1 = itemSequence1;
			}
			// Per child, the helpers are called in the order b, then c six times, then b three
			// times. For example, a child with attribute 182 but not 281 gives b a one-node
			// sequence and then gives c an empty one.
			b(itemRuntime1, itemSequence1);
			XmlQueryRuntime itemRuntime2 = runtime;
			itemSequence2 = XmlQueryNodeSequence.CreateOrReuse(itemSequence2);
			XmlQueryNodeSequence itemTarget2 = itemSequence2;
			itemNavigator2 = SyncToNavigator(itemNavigator2, children.Current);
			if (itemNavigator2.MoveToAttribute(runtime.GetAtomizedName(281), runtime.GetAtomizedName(1))) {
				itemTarget2.AddClone(itemNavigator2);
				itemTarget2 = itemSequence2;
			}
			// Attributes 281 and 282 come between 182 and the run 185 to 188. This call order is
			// kept as written and is the same in ez.
			c(itemRuntime2, itemSequence2);
			XmlQueryRuntime itemRuntime3 = runtime;
			itemSequence3 = XmlQueryNodeSequence.CreateOrReuse(itemSequence3);
			XmlQueryNodeSequence itemTarget3 = itemSequence3;
			itemNavigator3 = SyncToNavigator(itemNavigator3, children.Current);
			if (itemNavigator3.MoveToAttribute(runtime.GetAtomizedName(282), runtime.GetAtomizedName(1))) {
				itemTarget3.AddClone(itemNavigator3);
				itemTarget3 = itemSequence3;
			}
			c(itemRuntime3, itemSequence3);
			XmlQueryRuntime itemRuntime4 = runtime;
			itemSequence4 = XmlQueryNodeSequence.CreateOrReuse(itemSequence4);
			XmlQueryNodeSequence itemTarget4 = itemSequence4;
			itemNavigator4 = SyncToNavigator(itemNavigator4, children.Current);
			if (itemNavigator4.MoveToAttribute(runtime.GetAtomizedName(185), runtime.GetAtomizedName(1))) {
				itemTarget4.AddClone(itemNavigator4);
				itemTarget4 = itemSequence4;
			}
			c(itemRuntime4, itemSequence4);
			XmlQueryRuntime itemRuntime5 = runtime;
			itemSequence5 = XmlQueryNodeSequence.CreateOrReuse(itemSequence5);
			XmlQueryNodeSequence itemTarget5 = itemSequence5;
			itemNavigator5 = SyncToNavigator(itemNavigator5, children.Current);
			if (itemNavigator5.MoveToAttribute(runtime.GetAtomizedName(186), runtime.GetAtomizedName(1))) {
				itemTarget5.AddClone(itemNavigator5);
				itemTarget5 = itemSequence5;
			}
			c(itemRuntime5, itemSequence5);
			XmlQueryRuntime itemRuntime6 = runtime;
			itemSequence6 = XmlQueryNodeSequence.CreateOrReuse(itemSequence6);
			XmlQueryNodeSequence itemTarget6 = itemSequence6;
			itemNavigator6 = SyncToNavigator(itemNavigator6, children.Current);
			if (itemNavigator6.MoveToAttribute(runtime.GetAtomizedName(187), runtime.GetAtomizedName(1))) {
				itemTarget6.AddClone(itemNavigator6);
				itemTarget6 = itemSequence6;
			}
			c(itemRuntime6, itemSequence6);
			XmlQueryRuntime itemRuntime7 = runtime;
			itemSequence7 = XmlQueryNodeSequence.CreateOrReuse(itemSequence7);
			XmlQueryNodeSequence itemTarget7 = itemSequence7;
			itemNavigator7 = SyncToNavigator(itemNavigator7, children.Current);
			if (itemNavigator7.MoveToAttribute(runtime.GetAtomizedName(188), runtime.GetAtomizedName(1))) {
				itemTarget7.AddClone(itemNavigator7);
				itemTarget7 = itemSequence7;
			}
			c(itemRuntime7, itemSequence7);
			XmlQueryRuntime itemRuntime8 = runtime;
			itemSequence8 = XmlQueryNodeSequence.CreateOrReuse(itemSequence8);
			XmlQueryNodeSequence itemTarget8 = itemSequence8;
			itemNavigator8 = SyncToNavigator(itemNavigator8, children.Current);
			if (itemNavigator8.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1))) {
				itemTarget8.AddClone(itemNavigator8);
				itemTarget8 = itemSequence8;
			}
			// From here the last three attributes (189, 190, 191) go to b rather than c.
			b(itemRuntime8, itemSequence8);
			XmlQueryRuntime itemRuntime9 = runtime;
			itemSequence9 = XmlQueryNodeSequence.CreateOrReuse(itemSequence9);
			XmlQueryNodeSequence itemTarget9 = itemSequence9;
			itemNavigator9 = SyncToNavigator(itemNavigator9, children.Current);
			if (itemNavigator9.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
				itemTarget9.AddClone(itemNavigator9);
				itemTarget9 = itemSequence9;
			}
			b(itemRuntime9, itemSequence9);
			XmlQueryRuntime itemRuntime10 = runtime;
			itemSequence10 = XmlQueryNodeSequence.CreateOrReuse(itemSequence10);
			XmlQueryNodeSequence itemTarget10 = itemSequence10;
			itemNavigator10 = SyncToNavigator(itemNavigator10, children.Current);
			if (itemNavigator10.MoveToAttribute(runtime.GetAtomizedName(191), runtime.GetAtomizedName(1))) {
				itemTarget10.AddClone(itemNavigator10);
				itemTarget10 = itemSequence10;
			}
			// This is the last call for each child; the loop then moves on to the next matching
			// sibling.
			b(itemRuntime10, itemSequence10);
		}
	}
	/// <summary>
	/// Works the same way as ey but reads context attributes 520 to 523 instead of 516 to 519. The
	/// child-element loop below matches ey's exactly: the same child names, the same ten attributes
	/// and the same b/c order.
	/// </summary>
	private static void ez (XmlQueryRuntime runtime, XPathNavigator context) {
		XmlQueryOutput output = runtime.Output;
		XmlQueryRuntime runtime1 = runtime;
		XmlQueryNodeSequence sequence1 = default;
		sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
		XmlQueryNodeSequence target1 = sequence1;
		XPathNavigator navigator1 = default;
		navigator1 = SyncToNavigator(navigator1, context);
		// As in ey, an attribute that is absent leaves the sequence empty, and c is still called.
		if (navigator1.MoveToAttribute(runtime.GetAtomizedName(520), runtime.GetAtomizedName(1))) {
			target1.AddClone(navigator1);
			target1 = sequence1;
		}
		c(runtime1, sequence1);
		XmlQueryRuntime runtime2 = runtime;
		XmlQueryNodeSequence sequence2 = default;
		sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
		XmlQueryNodeSequence target2 = sequence2;
		XPathNavigator navigator2 = default;
		navigator2 = SyncToNavigator(navigator2, context);
		if (navigator2.MoveToAttribute(runtime.GetAtomizedName(521), runtime.GetAtomizedName(1))) {
			target2.AddClone(navigator2);
			target2 = sequence2;
		}
		c(runtime2, sequence2);
		XmlQueryRuntime runtime3 = runtime;
		XmlQueryNodeSequence sequence3 = default;
		sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
		XmlQueryNodeSequence target3 = sequence3;
		XPathNavigator navigator3 = default;
		navigator3 = SyncToNavigator(navigator3, context);
		if (navigator3.MoveToAttribute(runtime.GetAtomizedName(522), runtime.GetAtomizedName(1))) {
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
		if (navigator4.MoveToAttribute(runtime.GetAtomizedName(523), runtime.GetAtomizedName(1))) {
			target4.AddClone(navigator4);
			target4 = sequence4;
		}
		c(runtime4, sequence4);
		ElementContentIterator children = default;
		// The child filter uses the same indices 277 and 407 as in ey, so both methods select the
		// same kind of child element.
		children.Create(context, runtime.GetAtomizedName(277), runtime.GetAtomizedName(407));
		// These per-item objects are declared outside the loop so they are reused across children,
		// and CreateOrReuse clears each one before it is refilled.
		XmlQueryNodeSequence itemSequence1 = default;
		XPathNavigator itemNavigator1 = default;
		XmlQueryNodeSequence itemSequence2 = default;
		XPathNavigator itemNavigator2 = default;
		XmlQueryNodeSequence itemSequence3 = default;
		XPathNavigator itemNavigator3 = default;
		XmlQueryNodeSequence itemSequence4 = default;
		XPathNavigator itemNavigator4 = default;
		XmlQueryNodeSequence itemSequence5 = default;
		XPathNavigator itemNavigator5 = default;
		XmlQueryNodeSequence itemSequence6 = default;
		XPathNavigator itemNavigator6 = default;
		XmlQueryNodeSequence itemSequence7 = default;
		XPathNavigator itemNavigator7 = default;
		XmlQueryNodeSequence itemSequence8 = default;
		XPathNavigator itemNavigator8 = default;
		XmlQueryNodeSequence itemSequence9 = default;
		XPathNavigator itemNavigator9 = default;
		XmlQueryNodeSequence itemSequence10 = default;
		XPathNavigator itemNavigator10 = default;
		// Each matching child is handled completely, all ten attributes, before the iterator
		// advances.
		while (children.MoveNext()) {
			XmlQueryRuntime itemRuntime1 = runtime;
			itemSequence1 = XmlQueryNodeSequence.CreateOrReuse(itemSequence1);
			XmlQueryNodeSequence itemTarget1 = itemSequence1;
			itemNavigator1 = SyncToNavigator(itemNavigator1, children.Current);
			if (itemNavigator1.MoveToAttribute(runtime.GetAtomizedName(182), runtime.GetAtomizedName(1))) {
				itemTarget1.AddClone(itemNavigator1);
				itemTarget1 = itemSequence1;
			}
			// The pattern of b and c per attribute mirrors ey; any change to one loop needs the
			// same change in the other to keep the two methods in step.
			b(itemRuntime1, itemSequence1);
			XmlQueryRuntime itemRuntime2 = runtime;
			itemSequence2 = XmlQueryNodeSequence.CreateOrReuse(itemSequence2);
			XmlQueryNodeSequence itemTarget2 = itemSequence2;
			itemNavigator2 = SyncToNavigator(itemNavigator2, children.Current);
			if (itemNavigator2.MoveToAttribute(runtime.GetAtomizedName(281), runtime.GetAtomizedName(1))) {
				itemTarget2.AddClone(itemNavigator2);
				itemTarget2 = itemSequence2;
			}
			c(itemRuntime2, itemSequence2);
			XmlQueryRuntime itemRuntime3 = runtime;
			itemSequence3 = XmlQueryNodeSequence.CreateOrReuse(itemSequence3);
			XmlQueryNodeSequence itemTarget3 = itemSequence3;
			itemNavigator3 = SyncToNavigator(itemNavigator3, children.Current);
			if (itemNavigator3.MoveToAttribute(runtime.GetAtomizedName(282), runtime.GetAtomizedName(1))) {
				itemTarget3.AddClone(itemNavigator3);
				itemTarget3 = itemSequence3;
			}
			c(itemRuntime3, itemSequence3);
			XmlQueryRuntime itemRuntime4 = runtime;
			itemSequence4 = XmlQueryNodeSequence.CreateOrReuse(itemSequence4);
			XmlQueryNodeSequence itemTarget4 = itemSequence4;
			itemNavigator4 = SyncToNavigator(itemNavigator4, children.Current);
			if (itemNavigator4.MoveToAttribute(runtime.GetAtomizedName(185), runtime.GetAtomizedName(1))) {
				itemTarget4.AddClone(itemNavigator4);
				itemTarget4 = itemSequence4;
			}
			c(itemRuntime4, itemSequence4);
			XmlQueryRuntime itemRuntime5 = runtime;
			itemSequence5 = XmlQueryNodeSequence.CreateOrReuse(itemSequence5);
			XmlQueryNodeSequence itemTarget5 = itemSequence5;
			itemNavigator5 = SyncToNavigator(itemNavigator5, children.Current);
			if (itemNavigator5.MoveToAttribute(runtime.GetAtomizedName(186), runtime.GetAtomizedName(1))) {
				itemTarget5.AddClone(itemNavigator5);
				itemTarget5 = itemSequence5;
			}
			c(itemRuntime5, itemSequence5);
			XmlQueryRuntime itemRuntime6 = runtime;
			itemSequence6 = XmlQueryNodeSequence.CreateOrReuse(itemSequence6);
			XmlQueryNodeSequence itemTarget6 = itemSequence6;
			itemNavigator6 = SyncToNavigator(itemNavigator6, children.Current);
			if (itemNavigator6.MoveToAttribute(runtime.GetAtomizedName(187), runtime.GetAtomizedName(1))) {
				itemTarget6.AddClone(itemNavigator6);
				itemTarget6 = itemSequence6;
			}
			c(itemRuntime6, itemSequence6);
			XmlQueryRuntime itemRuntime7 = runtime;
			itemSequence7 = XmlQueryNodeSequence.CreateOrReuse(itemSequence7);
			XmlQueryNodeSequence itemTarget7 = itemSequence7;
			itemNavigator7 = SyncToNavigator(itemNavigator7, children.Current);
			if (itemNavigator7.MoveToAttribute(runtime.GetAtomizedName(188), runtime.GetAtomizedName(1))) {
				itemTarget7.AddClone(itemNavigator7);
				itemTarget7 = itemSequence7;
			}
			c(itemRuntime7, itemSequence7);
			XmlQueryRuntime itemRuntime8 = runtime;
			itemSequence8 = XmlQueryNodeSequence.CreateOrReuse(itemSequence8);
			XmlQueryNodeSequence itemTarget8 = itemSequence8;
			itemNavigator8 = SyncToNavigator(itemNavigator8, children.Current);
			if (itemNavigator8.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1))) {
				itemTarget8.AddClone(itemNavigator8);
				itemTarget8 = itemSequence8;
			}
			b(itemRuntime8, itemSequence8);
			XmlQueryRuntime itemRuntime9 = runtime;
			itemSequence9 = XmlQueryNodeSequence.CreateOrReuse(itemSequence9);
			XmlQueryNodeSequence itemTarget9 = itemSequence9;
			itemNavigator9 = SyncToNavigator(itemNavigator9, children.Current);
			if (itemNavigator9.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
				itemTarget9.AddClone(itemNavigator9);
				itemTarget9 = itemSequence9;
			}
			b(itemRuntime9, itemSequence9);
			XmlQueryRuntime itemRuntime10 = runtime;
			itemSequence10 = XmlQueryNodeSequence.CreateOrReuse(itemSequence10);
			XmlQueryNodeSequence itemTarget10 = itemSequence10;
			itemNavigator10 = SyncToNavigator(itemNavigator10, children.Current);
			if (itemNavigator10.MoveToAttribute(runtime.GetAtomizedName(191), runtime.GetAtomizedName(1))) {
				itemTarget10.AddClone(itemNavigator10);
				itemTarget10 = itemSequence10;
			}
			b(itemRuntime10, itemSequence10);
		}
	}
	/// <summary>
	/// Reads six attributes of the context node, giving the first two to b and the other four to c.
	/// It then sends every matching child element of three different names to gv, one name group at
	/// a time.
	/// </summary>
	private static void fa (XmlQueryRuntime runtime, XPathNavigator context) {
		XmlQueryOutput output = runtime.Output;
		XmlQueryRuntime runtime1 = runtime;
		XmlQueryNodeSequence sequence1 = default;
		sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
		XmlQueryNodeSequence target1 = sequence1;
		XPathNavigator navigator1 = default;
		navigator1 = SyncToNavigator(navigator1, context);
		// Attribute index 0 and index 402 both go to b; every other context attribute in this
		// method goes to c.
		if (navigator1.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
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
		if (navigator2.MoveToAttribute(runtime.GetAtomizedName(402), runtime.GetAtomizedName(1))) {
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
		// From this block on, attributes 403, 524, 404 and 405 are handed to c in that order.
		if (navigator3.MoveToAttribute(runtime.GetAtomizedName(403), runtime.GetAtomizedName(1))) {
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
		if (navigator4.MoveToAttribute(runtime.GetAtomizedName(524), runtime.GetAtomizedName(1))) {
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
		if (navigator5.MoveToAttribute(runtime.GetAtomizedName(404), runtime.GetAtomizedName(1))) {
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
		if (navigator6.MoveToAttribute(runtime.GetAtomizedName(405), runtime.GetAtomizedName(1))) {
			target6.AddClone(navigator6);
			target6 = sequence6;
		}
		c(runtime6, sequence6);
		// Each element name gets its own iterator and loop. As a result, all children named 406
		// are processed before any named 408, whatever their order in the document.
		ElementContentIterator children1 = default;
		// All three child filters use namespace index 525 and differ only in the local name (406,
		// 408, 409).
		children1.Create(context, runtime.GetAtomizedName(406), runtime.GetAtomizedName(525));
		while (children1.MoveNext()) {
			// gv receives the child element itself, positioned by the iterator, not a sequence.
			// When no child matches, gv is never called for that name.
			gv(runtime, children1.Current);
		}
		// The second group, children named 408, is visited only after the first loop has finished.
		ElementContentIterator children2 = default;
		children2.Create(context, runtime.GetAtomizedName(408), runtime.GetAtomizedName(525));
		while (children2.MoveNext()) {
			gv(runtime, children2.Current);
		}
		// The third group, children named 409, comes last.
		ElementContentIterator children3 = default;
		children3.Create(context, runtime.GetAtomizedName(409), runtime.GetAtomizedName(525));
		while (children3.MoveNext()) {
			gv(runtime, children3.Current);
		}
	}
	/// <summary>
	/// Has no attribute step: it only sends each child element named 410 in namespace 525 to gv, in
	/// document order. When there are no such children, it does nothing.
	/// </summary>
	private static void fb (XmlQueryRuntime runtime, XPathNavigator context) {
		XmlQueryOutput output = runtime.Output;
		ElementContentIterator children = default;
		children.Create(context, runtime.GetAtomizedName(410), runtime.GetAtomizedName(525));
		while (children.MoveNext()) {
			// Each matching child is passed to gv directly; children with other names are skipped
			// by the iterator's filter.
			gv(runtime, children.Current);
		}
	}
}
