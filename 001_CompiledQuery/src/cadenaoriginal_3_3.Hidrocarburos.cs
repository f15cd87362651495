public static partial class cadenaoriginal_3_3 {
    
    /// <summary>
    /// Hands nine attributes of the context node to Execute1, one call per attribute, in a fixed
    /// order: 155, 156, 157, 165, 364, 166, 167, 168, 161. It then passes each child element with
    /// local name 170 in namespace 363 to Execute6. The order comes from the statements, not from
    /// the input, so attributes written in any order produce the same sequence of calls. Moving a
    /// block moves its call. Each number is an index into the runtime's atomized name table, read
    /// through GetAtomizedName.
    /// </summary>
    private static void Executes2(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            // VAR7 is the runtime reference given to Execute1 with this block's sequence. Each
            // later block takes its own alias in the same way, so the sequence and the runtime
            // always travel into the call together.
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR7 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            // var3 is still null at this point, so CreateOrReuse returns a new, empty sequence
            // rather than clearing an earlier one. Each attribute block therefore starts from its
            // own empty list, and nothing collected for one Execute1 call carries into the next.
            var3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue10 = var3;
            System.Xml.XPath.XPathNavigator var4 = default(System.Xml.XPath.XPathNavigator);
            // The attribute lookup below runs on var4, the navigator returned by SyncToNavigator
            // for parameterXsltNav, not on parameterXsltNav itself. parameterXsltNav is the
            // navigator that later blocks and the child loop read from.
            var4 = SyncToNavigator(var4, parameterXsltNav);
            {
                // MoveToAttribute must match both the local name (index 155) and the namespace
                // (index 1). If no such attribute exists, it returns false and leaves the
                // navigator where it was, and the sequence stays empty. For example, an element
                // carrying the attribute yields a one-item sequence; an element without it yields
                // zero items.
                if (var4.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
                    // AddClone stores a copy of var4's current position, the attribute node, so
                    // the entry in the sequence is not tied to var4 afterwards. At most one item
                    // is added, because one element cannot carry the same attribute twice.
                    rtfLValue10.AddClone(var4);
                    rtfLValue10 = var3;
                }
            }
            // Execute1 runs whether or not the attribute was found. A missing attribute reaches it
            // as an empty sequence, not as a skipped call, so the number of Execute1 calls here is
            // fixed at nine whatever the input holds.
            Execute1(VAR7, var3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR8 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue11 = var5;
            System.Xml.XPath.XPathNavigator var6 = default(System.Xml.XPath.XPathNavigator);
            var6 = SyncToNavigator(var6, parameterXsltNav);
            {
                // Same test for attribute 156. Every attribute lookup in this file uses atomized
                // name 1 as the namespace argument, so only the local-name index changes from
                // block to block.
                if (var6.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
                    rtfLValue11.AddClone(var6);
                    rtfLValue11 = var5;
                }
            }
            Execute1(VAR8, var5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR9 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue12 = var7;
            System.Xml.XPath.XPathNavigator var8 = default(System.Xml.XPath.XPathNavigator);
            var8 = SyncToNavigator(var8, parameterXsltNav);
            {
                if (var8.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
                    rtfLValue12.AddClone(var8);
                    rtfLValue12 = var7;
                }
            }
            Execute1(VAR9, var7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR10 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue13 = var9;
            System.Xml.XPath.XPathNavigator var10 = default(System.Xml.XPath.XPathNavigator);
            var10 = SyncToNavigator(var10, parameterXsltNav);
            {
                if (var10.MoveToAttribute(runtime.GetAtomizedName(165), runtime.GetAtomizedName(1))) {
                    rtfLValue13.AddClone(var10);
                    rtfLValue13 = var9;
                }
            }
            Execute1(VAR10, var9);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR11 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var11);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue14 = var11;
            System.Xml.XPath.XPathNavigator var12 = default(System.Xml.XPath.XPathNavigator);
            var12 = SyncToNavigator(var12, parameterXsltNav);
            {
                // Attribute 364 follows the same steps as its neighbours. It is the fifth Execute1
                // call, placed between 165 and 166.
                if (var12.MoveToAttribute(runtime.GetAtomizedName(364), runtime.GetAtomizedName(1))) {
                    rtfLValue14.AddClone(var12);
                    rtfLValue14 = var11;
                }
            }
            Execute1(VAR11, var11);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR12 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var13 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var13);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue15 = var13;
            System.Xml.XPath.XPathNavigator var14 = default(System.Xml.XPath.XPathNavigator);
            var14 = SyncToNavigator(var14, parameterXsltNav);
            {
                if (var14.MoveToAttribute(runtime.GetAtomizedName(166), runtime.GetAtomizedName(1))) {
                    rtfLValue15.AddClone(var14);
                    rtfLValue15 = var13;
                }
            }
            Execute1(VAR12, var13);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR13 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var15 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var15 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var15);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue16 = var15;
            System.Xml.XPath.XPathNavigator var16 = default(System.Xml.XPath.XPathNavigator);
            var16 = SyncToNavigator(var16, parameterXsltNav);
            {
                if (var16.MoveToAttribute(runtime.GetAtomizedName(167), runtime.GetAtomizedName(1))) {
                    rtfLValue16.AddClone(var16);
                    rtfLValue16 = var15;
                }
            }
            Execute1(VAR13, var15);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR14 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var17 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var17 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var17);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue17 = var17;
            System.Xml.XPath.XPathNavigator var18 = default(System.Xml.XPath.XPathNavigator);
            var18 = SyncToNavigator(var18, parameterXsltNav);
            {
                if (var18.MoveToAttribute(runtime.GetAtomizedName(168), runtime.GetAtomizedName(1))) {
                    rtfLValue17.AddClone(var18);
                    rtfLValue17 = var17;
                }
            }
            Execute1(VAR14, var17);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR15 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var19 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var19 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var19);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue18 = var19;
            System.Xml.XPath.XPathNavigator var20 = default(System.Xml.XPath.XPathNavigator);
            var20 = SyncToNavigator(var20, parameterXsltNav);
            {
                if (var20.MoveToAttribute(runtime.GetAtomizedName(169), runtime.GetAtomizedName(1))) {
                    rtfLValue18.AddClone(var20);
                    rtfLValue18 = var19;
                }
            }
            Execute1(VAR15, var19);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR16 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var21 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var21 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var21);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue19 = var21;
            System.Xml.XPath.XPathNavigator var22 = default(System.Xml.XPath.XPathNavigator);
            var22 = SyncToNavigator(var22, parameterXsltNav);
            {
                // Attribute 161 is the last of the nine. Execute5 also checks it, as its final
                // attribute, with the same namespace.
                if (var22.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
                    rtfLValue19.AddClone(var22);
                    rtfLValue19 = var21;
                }
            }
            Execute1(VAR16, var21);
        }
        {
            // ElementContentIterator is a struct, so default() yields an unset value that Create
            // must set up before the first MoveNext. Here Create points it at the child elements
            // of parameterXsltNav whose local name is index 170 and whose namespace is index 363.
            System.Xml.Xsl.Runtime.ElementContentIterator VAR17 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR17.Create(parameterXsltNav, runtime.GetAtomizedName(170), runtime.GetAtomizedName(363));
            // The loop runs once per matching child, in document order, and not at all when there
            // are none. For example, three such children give three Execute6 calls, each with the
            // iterator's Current navigator. Children with another name or namespace are passed
            // over.
            while (VAR17.MoveNext()) {
                Execute6(runtime, VAR17.Current);
            }
        }
    }
    
    /// <summary>
    /// Does no attribute work. It walks the child elements of the context node with local name 171
    /// in namespace 363 and hands each one, in document order, to Execute6. When the context node
    /// has no such child, the method returns without calling anything.
    /// </summary>
    private static void Execute3(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR18 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // Executes2 uses namespace 363 too, while the other child loops in this file use index
            // 369. A child that matches the local name but sits in the other namespace is not
            // visited here.
            VAR18.Create(parameterXsltNav, runtime.GetAtomizedName(171), runtime.GetAtomizedName(363));
            while (VAR18.MoveNext()) {
                Execute6(runtime, VAR18.Current);
            }
        }
    }
    
    /// <summary>
    /// Passes three attributes of the context node to Execute1, one at a time, in the order 172,
    /// 365, 161. Each one arrives as a sequence holding the attribute node, or as an empty sequence
    /// when it is absent. The method has no child-element loop, so the children of the context node
    /// are not visited from here.
    /// </summary>
    private static void Execute5(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR19 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var23 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var23 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var23);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue20 = var23;
            System.Xml.XPath.XPathNavigator var24 = default(System.Xml.XPath.XPathNavigator);
            var24 = SyncToNavigator(var24, parameterXsltNav);
            {
                // If attribute 172 is missing, var23 stays empty and Execute1 below still runs
                // with it. The calls for 365 and 161 follow whatever the outcome here.
                if (var24.MoveToAttribute(runtime.GetAtomizedName(172), runtime.GetAtomizedName(1))) {
                    rtfLValue20.AddClone(var24);
                    rtfLValue20 = var23;
                }
            }
            Execute1(VAR19, var23);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR20 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var25 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var25 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var25);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue21 = var25;
            System.Xml.XPath.XPathNavigator var26 = default(System.Xml.XPath.XPathNavigator);
            var26 = SyncToNavigator(var26, parameterXsltNav);
            {
                if (var26.MoveToAttribute(runtime.GetAtomizedName(365), runtime.GetAtomizedName(1))) {
                    rtfLValue21.AddClone(var26);
                    rtfLValue21 = var25;
                }
            }
            Execute1(VAR20, var25);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR21 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var27 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var27 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var27);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue22 = var27;
            System.Xml.XPath.XPathNavigator var28 = default(System.Xml.XPath.XPathNavigator);
            var28 = SyncToNavigator(var28, parameterXsltNav);
            {
                // Attribute 161 is the one Executes2 checks last. Here it is the third and final
                // Execute1 call.
                if (var28.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
                    rtfLValue22.AddClone(var28);
                    rtfLValue22 = var27;
                }
            }
            Execute1(VAR21, var27);
        }
    }
    
    /// <summary>
    /// Sends attributes 0 and 366 to Execute1 and attribute 367 to Execute2, in that order. It then
    /// passes every child element with local name 368 in namespace 369 to Execute6. Which callee
    /// gets which attribute is fixed per block, so moving an attribute to the other routine means
    /// changing that block's final call.
    /// </summary>
    private static void Executes6(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR22 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var29 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var29 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var29);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue23 = var29;
            System.Xml.XPath.XPathNavigator var30 = default(System.Xml.XPath.XPathNavigator);
            var30 = SyncToNavigator(var30, parameterXsltNav);
            {
                // Index 0 is used as a local name here like any other index; the namespace
                // argument is still index 1.
                if (var30.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
                    rtfLValue23.AddClone(var30);
                    rtfLValue23 = var29;
                }
            }
            Execute1(VAR22, var29);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR23 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var31 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var31 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var31);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue24 = var31;
            System.Xml.XPath.XPathNavigator var32 = default(System.Xml.XPath.XPathNavigator);
            var32 = SyncToNavigator(var32, parameterXsltNav);
            {
                if (var32.MoveToAttribute(runtime.GetAtomizedName(366), runtime.GetAtomizedName(1))) {
                    rtfLValue24.AddClone(var32);
                    rtfLValue24 = var31;
                }
            }
            Execute1(VAR23, var31);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR24 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var33 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var33 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var33);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue25 = var33;
            System.Xml.XPath.XPathNavigator var34 = default(System.Xml.XPath.XPathNavigator);
            var34 = SyncToNavigator(var34, parameterXsltNav);
            {
                // Unlike the two blocks above, this one ends in Execute2 rather than Execute1. The
                // sequence is built the same way, empty or holding one attribute node.
                if (var34.MoveToAttribute(runtime.GetAtomizedName(367), runtime.GetAtomizedName(1))) {
                    rtfLValue25.AddClone(var34);
                    rtfLValue25 = var33;
                }
            }
            Execute2(VAR24, var33);
        }
        {
            // The child loop starts only after all three attribute calls have returned. Anything
            // the callees do for the attributes therefore comes before any Execute6 call for a
            // child.
            System.Xml.Xsl.Runtime.ElementContentIterator VAR25 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR25.Create(parameterXsltNav, runtime.GetAtomizedName(368), runtime.GetAtomizedName(369));
            while (VAR25.MoveNext()) {
                // Execute6 gets the current child, not the context node. So its attribute checks
                // and its own child loop apply one level down from this method's node.
                Execute6(runtime, VAR25.Current);
            }
        }
    }
    
    /// <summary>
    /// Passes attributes 370, 371 and 209 to Execute1 in that order. It then walks three separate
    /// groups of child elements, local names 372, 373 and 374, all in namespace 369, and hands each
    /// child to Execute6. Each group is finished before the next one starts.
    /// </summary>
    private static void Execute7(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR26 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var35 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var35 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var35);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue26 = var35;
            System.Xml.XPath.XPathNavigator var36 = default(System.Xml.XPath.XPathNavigator);
            var36 = SyncToNavigator(var36, parameterXsltNav);
            {
                // Each of the three attribute blocks gives Execute1 either an empty sequence or
                // one attribute node; none of them depends on what an earlier block found.
                if (var36.MoveToAttribute(runtime.GetAtomizedName(370), runtime.GetAtomizedName(1))) {
                    rtfLValue26.AddClone(var36);
                    rtfLValue26 = var35;
                }
            }
            Execute1(VAR26, var35);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR27 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var37 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var37 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var37);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue27 = var37;
            System.Xml.XPath.XPathNavigator var38 = default(System.Xml.XPath.XPathNavigator);
            var38 = SyncToNavigator(var38, parameterXsltNav);
            {
                if (var38.MoveToAttribute(runtime.GetAtomizedName(371), runtime.GetAtomizedName(1))) {
                    rtfLValue27.AddClone(var38);
                    rtfLValue27 = var37;
                }
            }
            Execute1(VAR27, var37);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR28 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var39 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var39 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var39);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue28 = var39;
            System.Xml.XPath.XPathNavigator var40 = default(System.Xml.XPath.XPathNavigator);
            var40 = SyncToNavigator(var40, parameterXsltNav);
            {
                if (var40.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1))) {
                    rtfLValue28.AddClone(var40);
                    rtfLValue28 = var39;
                }
            }
            Execute1(VAR28, var39);
        }
        {
            // Each child loop is a full pass over the children for one name. For example, children
            // in document order 372, 373, 372 lead to Execute6 for both 372 elements first, then
            // for the 373 element. The calls follow name groups, not the interleaved input order.
            System.Xml.Xsl.Runtime.ElementContentIterator VAR29 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR29.Create(parameterXsltNav, runtime.GetAtomizedName(372), runtime.GetAtomizedName(369));
            while (VAR29.MoveNext()) {
                Execute6(runtime, VAR29.Current);
            }
        }
        {
            // Second pass, for local name 373, starting again from parameterXsltNav. Its Create
            // sets up a fresh iterator, so the earlier loop's end position has no effect on this
            // one.
            System.Xml.Xsl.Runtime.ElementContentIterator VAR30 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR30.Create(parameterXsltNav, runtime.GetAtomizedName(373), runtime.GetAtomizedName(369));
            while (VAR30.MoveNext()) {
                Execute6(runtime, VAR30.Current);
            }
        }
        {
            // Third and last pass, for local name 374. If a child name is added to this method,
            // where its loop goes decides where its Execute6 calls fall relative to these groups.
            System.Xml.Xsl.Runtime.ElementContentIterator VAR31 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            VAR31.Create(parameterXsltNav, runtime.GetAtomizedName(374), runtime.GetAtomizedName(369));
            while (VAR31.MoveNext()) {
                Execute6(runtime, VAR31.Current);
            }
        }
    }
    
    /// <summary>
    /// Checks fifteen attributes of the context node in a fixed order and routes each one to
    /// Execute1 or Execute2. Indexes 375, 378, 387, 388 and 389 go to Execute1. Indexes 376, 377
    /// and 379 through 386 go to Execute2. Each call gets a sequence holding the attribute node, or
    /// an empty sequence when the attribute is absent. The method has no child-element loop.
    /// </summary>
    private static void Execute10(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR32 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var41 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var41 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var41);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue29 = var41;
            System.Xml.XPath.XPathNavigator var42 = default(System.Xml.XPath.XPathNavigator);
            var42 = SyncToNavigator(var42, parameterXsltNav);
            {
                // The first attribute, 375, goes to Execute1. The next two blocks switch to
                // Execute2, so the callee has to be checked block by block rather than assumed
                // from the position in the list.
                if (var42.MoveToAttribute(runtime.GetAtomizedName(375), runtime.GetAtomizedName(1))) {
                    rtfLValue29.AddClone(var42);
                    rtfLValue29 = var41;
                }
            }
            Execute1(VAR32, var41);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR33 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var43 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var43 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var43);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue30 = var43;
            System.Xml.XPath.XPathNavigator var44 = default(System.Xml.XPath.XPathNavigator);
            var44 = SyncToNavigator(var44, parameterXsltNav);
            {
                if (var44.MoveToAttribute(runtime.GetAtomizedName(376), runtime.GetAtomizedName(1))) {
                    rtfLValue30.AddClone(var44);
                    rtfLValue30 = var43;
                }
            }
            // Attribute 376 goes to Execute2. Its sequence is filled exactly as in the Execute1
            // blocks; only the receiving routine differs.
            Execute2(VAR33, var43);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR34 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var45 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var45 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var45);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue31 = var45;
            System.Xml.XPath.XPathNavigator var46 = default(System.Xml.XPath.XPathNavigator);
            var46 = SyncToNavigator(var46, parameterXsltNav);
            {
                if (var46.MoveToAttribute(runtime.GetAtomizedName(377), runtime.GetAtomizedName(1))) {
                    rtfLValue31.AddClone(var46);
                    rtfLValue31 = var45;
                }
            }
            Execute2(VAR34, var45);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR35 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var47 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var47 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var47);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue32 = var47;
            System.Xml.XPath.XPathNavigator var48 = default(System.Xml.XPath.XPathNavigator);
            var48 = SyncToNavigator(var48, parameterXsltNav);
            {
                if (var48.MoveToAttribute(runtime.GetAtomizedName(378), runtime.GetAtomizedName(1))) {
                    rtfLValue32.AddClone(var48);
                    rtfLValue32 = var47;
                }
            }
            // Attribute 378 breaks the run of Execute2 calls. It is the only Execute1 call between
            // 376 and 386.
            Execute1(VAR35, var47);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR36 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var49 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var49 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var49);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue33 = var49;
            System.Xml.XPath.XPathNavigator var50 = default(System.Xml.XPath.XPathNavigator);
            var50 = SyncToNavigator(var50, parameterXsltNav);
            {
                if (var50.MoveToAttribute(runtime.GetAtomizedName(379), runtime.GetAtomizedName(1))) {
                    rtfLValue33.AddClone(var50);
                    rtfLValue33 = var49;
                }
            }
            // From 379 through 386, eight attributes in a row go to Execute2, each with its own
            // new sequence, in ascending index order.
            Execute2(VAR36, var49);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR37 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var51 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var51 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var51);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue34 = var51;
            System.Xml.XPath.XPathNavigator var52 = default(System.Xml.XPath.XPathNavigator);
            var52 = SyncToNavigator(var52, parameterXsltNav);
            {
                if (var52.MoveToAttribute(runtime.GetAtomizedName(380), runtime.GetAtomizedName(1))) {
                    rtfLValue34.AddClone(var52);
                    rtfLValue34 = var51;
                }
            }
            Execute2(VAR37, var51);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR38 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var53 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var53 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var53);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue35 = var53;
            System.Xml.XPath.XPathNavigator var54 = default(System.Xml.XPath.XPathNavigator);
            var54 = SyncToNavigator(var54, parameterXsltNav);
            {
                if (var54.MoveToAttribute(runtime.GetAtomizedName(381), runtime.GetAtomizedName(1))) {
                    rtfLValue35.AddClone(var54);
                    rtfLValue35 = var53;
                }
            }
            Execute2(VAR38, var53);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR39 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var55 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var55 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var55);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue36 = var55;
            System.Xml.XPath.XPathNavigator var56 = default(System.Xml.XPath.XPathNavigator);
            var56 = SyncToNavigator(var56, parameterXsltNav);
            {
                if (var56.MoveToAttribute(runtime.GetAtomizedName(382), runtime.GetAtomizedName(1))) {
                    rtfLValue36.AddClone(var56);
                    rtfLValue36 = var55;
                }
            }
            Execute2(VAR39, var55);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR40 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var57 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var57 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var57);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue37 = var57;
            System.Xml.XPath.XPathNavigator var58 = default(System.Xml.XPath.XPathNavigator);
            var58 = SyncToNavigator(var58, parameterXsltNav);
            {
                if (var58.MoveToAttribute(runtime.GetAtomizedName(383), runtime.GetAtomizedName(1))) {
                    rtfLValue37.AddClone(var58);
                    rtfLValue37 = var57;
                }
            }
            Execute2(VAR40, var57);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR41 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var59 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var59 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var59);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue38 = var59;
            System.Xml.XPath.XPathNavigator var60 = default(System.Xml.XPath.XPathNavigator);
            var60 = SyncToNavigator(var60, parameterXsltNav);
            {
                if (var60.MoveToAttribute(runtime.GetAtomizedName(384), runtime.GetAtomizedName(1))) {
                    rtfLValue38.AddClone(var60);
                    rtfLValue38 = var59;
                }
            }
            Execute2(VAR41, var59);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR42 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var61 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var61 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var61);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue39 = var61;
            System.Xml.XPath.XPathNavigator var62 = default(System.Xml.XPath.XPathNavigator);
            var62 = SyncToNavigator(var62, parameterXsltNav);
            {
                if (var62.MoveToAttribute(runtime.GetAtomizedName(385), runtime.GetAtomizedName(1))) {
                    rtfLValue39.AddClone(var62);
                    rtfLValue39 = var61;
                }
            }
            Execute2(VAR42, var61);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR43 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var63 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var63 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var63);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue40 = var63;
            System.Xml.XPath.XPathNavigator var64 = default(System.Xml.XPath.XPathNavigator);
            var64 = SyncToNavigator(var64, parameterXsltNav);
            {
                if (var64.MoveToAttribute(runtime.GetAtomizedName(386), runtime.GetAtomizedName(1))) {
                    rtfLValue40.AddClone(var64);
                    rtfLValue40 = var63;
                }
            }
            Execute2(VAR43, var63);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR44 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var65 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var65 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var65);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue41 = var65;
            System.Xml.XPath.XPathNavigator var66 = default(System.Xml.XPath.XPathNavigator);
            var66 = SyncToNavigator(var66, parameterXsltNav);
            {
                if (var66.MoveToAttribute(runtime.GetAtomizedName(387), runtime.GetAtomizedName(1))) {
                    rtfLValue41.AddClone(var66);
                    rtfLValue41 = var65;
                }
            }
            // The last three attributes, 387, 388 and 389, go back to Execute1. A node missing all
            // fifteen attributes still produces fifteen calls, each with an empty sequence.
            Execute1(VAR44, var65);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR45 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var67 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var67 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var67);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue42 = var67;
            System.Xml.XPath.XPathNavigator var68 = default(System.Xml.XPath.XPathNavigator);
            var68 = SyncToNavigator(var68, parameterXsltNav);
            {
                if (var68.MoveToAttribute(runtime.GetAtomizedName(388), runtime.GetAtomizedName(1))) {
                    rtfLValue42.AddClone(var68);
                    rtfLValue42 = var67;
                }
            }
            Execute1(VAR45, var67);
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR46 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var69 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var69 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var69);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue43 = var69;
            System.Xml.XPath.XPathNavigator var70 = default(System.Xml.XPath.XPathNavigator);
            var70 = SyncToNavigator(var70, parameterXsltNav);
            {
                if (var70.MoveToAttribute(runtime.GetAtomizedName(389), runtime.GetAtomizedName(1))) {
                    rtfLValue43.AddClone(var70);
                    rtfLValue43 = var69;
                }
            }
            Execute1(VAR46, var69);
        }
    }
    
    /// <summary>
    /// Passes attribute 390 to Execute2 as a sequence of zero or one nodes. It then hands every
    /// child element named 391 in namespace 369 to Execute6, in document order. The attribute call
    /// always comes before any child is visited.
    /// </summary>
    private static void Execute11(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR47 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var71 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var71 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var71);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue44 = var71;
            System.Xml.XPath.XPathNavigator var72 = default(System.Xml.XPath.XPathNavigator);
            var72 = SyncToNavigator(var72, parameterXsltNav);
            {
                // When attribute 390 is absent, var71 reaches Execute2 empty. The child loop below
                // runs either way.
                if (var72.MoveToAttribute(runtime.GetAtomizedName(390), runtime.GetAtomizedName(1))) {
                    rtfLValue44.AddClone(var72);
                    rtfLValue44 = var71;
                }
            }
            Execute2(VAR47, var71);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR48 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // Only direct children that match both the local name and the namespace are visited.
            // Deeper descendants are reached only if Execute6 itself walks further down.
            VAR48.Create(parameterXsltNav, runtime.GetAtomizedName(391), runtime.GetAtomizedName(369));
            while (VAR48.MoveNext()) {
                Execute6(runtime, VAR48.Current);
            }
        }
    }
    
    /// <summary>
    /// Same shape as Execute11, with its own names. Attribute 392 goes to Execute2, then each child
    /// element named 393 in namespace 369 goes to Execute6 in document order. With no matching
    /// children, only the Execute2 call happens.
    /// </summary>
    private static void Execute12(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR49 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var73 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var73 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var73);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue45 = var73;
            System.Xml.XPath.XPathNavigator var74 = default(System.Xml.XPath.XPathNavigator);
            var74 = SyncToNavigator(var74, parameterXsltNav);
            {
                // The lookup matches local name 392 together with namespace index 1. An attribute
                // with that local name in any other namespace is not found and leaves var73 empty.
                if (var74.MoveToAttribute(runtime.GetAtomizedName(392), runtime.GetAtomizedName(1))) {
                    rtfLValue45.AddClone(var74);
                    rtfLValue45 = var73;
                }
            }
            Execute2(VAR49, var73);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR50 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // The children are read from parameterXsltNav, the same context node the attribute
            // came from, so the attribute and the children belong to one element.
            VAR50.Create(parameterXsltNav, runtime.GetAtomizedName(393), runtime.GetAtomizedName(369));
            while (VAR50.MoveNext()) {
                Execute6(runtime, VAR50.Current);
            }
        }
    }
    
    /// <summary>
    /// Hands attribute 394 of the context node to Execute2, as a sequence holding the attribute
    /// node or as an empty sequence, and does nothing else. It has no child loop, so this element's
    /// children are not visited from here.
    /// </summary>
    private static void Execute13(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR51 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var75 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var75 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var75);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue46 = var75;
            System.Xml.XPath.XPathNavigator var76 = default(System.Xml.XPath.XPathNavigator);
            var76 = SyncToNavigator(var76, parameterXsltNav);
            {
                // Exactly one Execute2 call results from this method, whether or not the attribute
                // exists.
                if (var76.MoveToAttribute(runtime.GetAtomizedName(394), runtime.GetAtomizedName(1))) {
                    rtfLValue46.AddClone(var76);
                    rtfLValue46 = var75;
                }
            }
            Execute2(VAR51, var75);
        }
    }
    
    /// <summary>
    /// Passes attribute 395 to Execute2. It then passes each child element with local name 396 in
    /// namespace 369 to Execute6, in document order, so the attribute is handled before any of the
    /// children.
    /// </summary>
    private static void Execute14(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR52 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var77 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var77 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var77);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue47 = var77;
            System.Xml.XPath.XPathNavigator var78 = default(System.Xml.XPath.XPathNavigator);
            var78 = SyncToNavigator(var78, parameterXsltNav);
            {
                // An absent attribute 395 leaves var77 empty, and Execute2 is still called once.
                if (var78.MoveToAttribute(runtime.GetAtomizedName(395), runtime.GetAtomizedName(1))) {
                    rtfLValue47.AddClone(var78);
                    rtfLValue47 = var77;
                }
            }
            Execute2(VAR52, var77);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR53 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // A context node with, say, two children named 396 and one named something else
            // produces two Execute6 calls. The third child is skipped.
            VAR53.Create(parameterXsltNav, runtime.GetAtomizedName(396), runtime.GetAtomizedName(369));
            while (VAR53.MoveNext()) {
                Execute6(runtime, VAR53.Current);
            }
        }
    }
    
    /// <summary>
    /// Passes attribute 397 to Execute2, then each child element named 398 in namespace 369 to
    /// Execute6. This is the same attribute-then-children order that Execute11, Execute12 and
    /// Execute14 follow.
    /// </summary>
    private static void Execute15(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR54 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var79 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var79 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var79);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue48 = var79;
            System.Xml.XPath.XPathNavigator var80 = default(System.Xml.XPath.XPathNavigator);
            var80 = SyncToNavigator(var80, parameterXsltNav);
            {
                // The test moves var80, not parameterXsltNav, onto the attribute. The child loop
                // below still builds its iterator from parameterXsltNav.
                if (var80.MoveToAttribute(runtime.GetAtomizedName(397), runtime.GetAtomizedName(1))) {
                    rtfLValue48.AddClone(var80);
                    rtfLValue48 = var79;
                }
            }
            Execute2(VAR54, var79);
        }
        {
            System.Xml.Xsl.Runtime.ElementContentIterator VAR55 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // If no child matches 398, MoveNext returns false on the first try and Execute6 is
            // never reached from this method.
            VAR55.Create(parameterXsltNav, runtime.GetAtomizedName(398), runtime.GetAtomizedName(369));
            while (VAR55.MoveNext()) {
                Execute6(runtime, VAR55.Current);
            }
        }
    }
    
    /// <summary>
    /// Hands attribute 399 of the context node to Execute2 and returns, like Execute13. The
    /// sequence holds the attribute node when present and is empty otherwise, and there is no
    /// child-element loop.
    /// </summary>
    private static void Execute16(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator parameterXsltNav) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime VAR56 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence var81 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            var81 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(var81);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence rtfLValue49 = var81;
            System.Xml.XPath.XPathNavigator var82 = default(System.Xml.XPath.XPathNavigator);
            var82 = SyncToNavigator(var82, parameterXsltNav);
            {
                // Matching needs local name 399 and namespace index 1. A miss still leads to
                // exactly one Execute2 call, with an empty sequence.
                if (var82.MoveToAttribute(runtime.GetAtomizedName(399), runtime.GetAtomizedName(1))) {
                    rtfLValue49.AddClone(var82);
                    rtfLValue49 = var81;
                }
            }
            Execute2(VAR56, var81);
        }
    }
}
