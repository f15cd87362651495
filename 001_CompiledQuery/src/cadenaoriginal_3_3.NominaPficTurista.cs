/*
 * Runs a fixed list of attribute and child-element lookups on one XML element and hands each
 * result to helper routines in a set order. Each of the methods o, p, q, r, t, u and v takes the
 * shared XmlQueryRuntime and a navigator on the current element. For each attribute a method
 * builds a fresh node sequence holding a clone of that attribute, or nothing when it is absent,
 * and passes it to b or c. Some methods then loop over child elements of one name and call gv for
 * each, and r and v finish by calling gu or gt on the same context. Every call gets the same
 * runtime and runs in code order, so reordering blocks changes the order in which b, c, gv, gu and
 * gt see their inputs.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3
{

  /// <summary>
  /// Looks up four attributes in turn, passing the first three to b and the last to c; an absent
  /// attribute still produces a call, with an empty sequence.
  /// </summary>
  private static void o(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      // f_states is the same runtime object as states; each block pairs its lookup with the call
      // that ends the block in this way.
      XmlQueryRuntime f_states = states;
      // CreateOrReuse with null builds a new empty sequence, so no two blocks share a sequence and
      // b cannot see a node left over from an earlier lookup.
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      // The attribute move below repositions the navigator it is called on, so it runs on f_node,
      // obtained from context through SyncToNavigator, rather than on context itself, which the
      // later blocks still read from.
      f_node = SyncToNavigator(f_node, context);
      {
        // Looks for the attribute whose local name is atomized name 25, in the namespace at index
        // 1; every attribute lookup in this file uses index 1 for the namespace. When the
        // attribute is missing, MoveToAttribute returns false and leaves the navigator where it
        // was.
        if (f_node.MoveToAttribute(states.GetAtomizedName(25), states.GetAtomizedName(1)))
        {
          // A clone is stored because f_node now sits on the attribute. An element holds at most
          // one attribute with a given name, so the sequence ends up with zero or one node.
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // Example: on an element that lacks attribute 25, f_input is still empty here and b is
      // called with it anyway.
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      // Each block builds its own sequence and navigator from context instead of reusing the
      // previous block's, because f_node was left on the previous attribute whenever that
      // attribute was found.
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(44), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(45), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(46), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // Only this fourth lookup, index 46, goes to c instead of b. The helper for each attribute
      // is fixed per block, so a moved block must keep its own call.
      c(f_states, f_input);
    }
  }

  /// <summary>
  /// Checks three attributes, all passed to b, and then visits the child elements of one name. Its
  /// first lookup uses index 25, the same name o starts with.
  /// </summary>
  private static void p(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(25), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(47), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(48), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      // ElementContentIterator yields the element children of context that match local name 49 in
      // namespace 50, in document order. Unlike the attribute blocks, no match means gv is never
      // called rather than called with nothing.
      ElementContentIterator f_iter = new ElementContentIterator();
      f_iter.Create(context, states.GetAtomizedName(49), states.GetAtomizedName(50));
      // gv receives the iterator's current position before the next MoveNext advances it. The loop
      // ends when MoveNext finds no further matching child.
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
  }

  /// <summary>
  /// Reads six attributes, index 51 through 56; the first five go to b and the last to c. Nothing
  /// else is read, so q has no child-element step.
  /// </summary>
  private static void q(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(51), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(52), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(53), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(54), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(55), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(56), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // As in o, the last attribute lookup in the method is the one handed to c.
      c(f_states, f_input);
    }
  }

  /// <summary>
  /// Reads nine attributes, six passed to b and then three to c, next visits five kinds of child
  /// elements, and ends with gu. It is the only method here whose lookups start at atomized name 0.
  /// </summary>
  private static void r(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(0), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(57), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(58), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(59), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(60), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(61), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(62), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // From index 62 onward the attributes go to c, whereas index 0 and indexes 57 to 61 went to
      // b.
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(63), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(64), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      // The five iterators that follow each match a different local name (65, 67, 68, 69, 70) but
      // share namespace index 66. Each runs to completion before the next starts, so every child
      // named 65 reaches gv before any child named 67, whatever their order in the document.
      ElementContentIterator f_iter = new ElementContentIterator();
      f_iter.Create(context, states.GetAtomizedName(65), states.GetAtomizedName(66));
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
    {
      ElementContentIterator f_iter = new ElementContentIterator();
      f_iter.Create(context, states.GetAtomizedName(67), states.GetAtomizedName(66));
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
    {
      ElementContentIterator f_iter = new ElementContentIterator();
      f_iter.Create(context, states.GetAtomizedName(68), states.GetAtomizedName(66));
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
    {
      ElementContentIterator f_iter = new ElementContentIterator();
      f_iter.Create(context, states.GetAtomizedName(69), states.GetAtomizedName(66));
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
    {
      ElementContentIterator f_iter = new ElementContentIterator();
      f_iter.Create(context, states.GetAtomizedName(70), states.GetAtomizedName(66));
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
    // gu runs last, after every attribute and child lookup, and receives the same context
    // navigator the method was called with.
    gu(states, context);
  }

  /// <summary>
  /// Reads three attributes, all passed to c, then visits child elements named 74 in namespace 66,
  /// the same namespace r's iterators use.
  /// </summary>
  private static void t(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        // Index 71 is also the first name v reads, but v passes that attribute to b while t passes
        // it to c.
        if (f_node.MoveToAttribute(states.GetAtomizedName(71), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // Every attribute in t goes to c, so in t an absent one reaches c as an empty sequence.
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(72), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(73), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      ElementContentIterator f_iter = new ElementContentIterator();
      // Matching children reach gv one by one in document order. If none exist, the method ends
      // after the three c calls.
      f_iter.Create(context, states.GetAtomizedName(74), states.GetAtomizedName(66));
      while (f_iter.MoveNext())
      {
        gv(states, f_iter.Current);
      }
    }
  }

  /// <summary>
  /// Shortest method here: attribute 75 goes to b and attribute 76 goes to c, with no child-element
  /// step and no closing call.
  /// </summary>
  private static void u(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(75), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(76), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
  }

  /// <summary>
  /// Reads sixteen attributes, index 71 and 77 through 91, and switches between b and c block by
  /// block rather than grouping them; it then calls gt on the context.
  /// </summary>
  private static void v(XmlQueryRuntime states, XPathNavigator context)
  {
    XmlQueryOutput results = states.Output;
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        // The helpers called across the sixteen blocks run b, c, c, c, b, c, c, b, b, c, c, c, b,
        // c, c, c. A lookup inserted in the middle must keep this interleaving for the others.
        if (f_node.MoveToAttribute(states.GetAtomizedName(71), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(77), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(78), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(79), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(80), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // Attribute 80 breaks the run of c calls. Its block must stay between the blocks for 79 and
      // 81 to keep the call order.
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(81), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(82), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(83), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // Attributes 83 and 84 are the only two neighbouring lookups in v that both go to b.
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(84), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(85), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(86), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(87), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(88), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      // Attribute 88 is the last one in v handed to b; the three blocks after it all call c.
      b(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(89), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(90), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    {
      XmlQueryRuntime f_states = states;
      XmlQueryNodeSequence f_input = XmlQueryNodeSequence.CreateOrReuse(null);
      XmlQueryNodeSequence f_sequence = f_input;
      XPathNavigator f_node = null;
      f_node = SyncToNavigator(f_node, context);
      {
        if (f_node.MoveToAttribute(states.GetAtomizedName(91), states.GetAtomizedName(1)))
        {
          f_sequence.AddClone(f_node);
          f_sequence = f_input;
        }
      }
      c(f_states, f_input);
    }
    // gt is called once, after all sixteen attribute blocks, with the original context. Unlike r,
    // v visits no child elements before its closing call.
    gt(states, context);
  }
}
