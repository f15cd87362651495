/*
 * Routes one XPath navigator node to a handler, the way an XSLT apply-templates step with no mode
 * does. For an element, the code compares its local name and namespace against a fixed list of
 * index pairs into the XmlQueryRuntime name tables. The first pair that matches sets a template
 * index, and a switch then calls that index's handler with the same runtime and node. The document
 * root always goes to one fixed handler. Nodes given index -1 fall to a built-in rule: unmatched
 * elements recurse into their children through this same method, and text, whitespace and
 * attribute nodes have their string value written to the runtime's output.
 */
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class cadenaoriginal_4_0 {
    /// <summary>
    /// Returns nothing. Any result leaves through the runtime, which is passed unchanged to
    /// whichever handler is chosen and to every recursive call, so they all share one runtime and
    /// its output writer.
    /// </summary>
    private static void fj(XmlQueryRuntime runtime, XPathNavigator node) {
        // The output writer is fetched once per call, but only the built-in default branch uses
        // it, to write a node's string value.
        XmlQueryOutput output=runtime.Output;
        // Ends up between 0 and 143 for a matched element, 145 for the root, or -1 when no rule
        // applies. The value -1 has no case of its own and lands in the default branch.
        int templateIndex;
        // Only elements go through the name tests. A root node gets 145, and every other node
        // type, such as text, attribute or comment, gets -1 without any name being compared.
        if (node.NodeType==XPathNodeType.Element) {
            // IsQNameEqual compares the node's local name and namespace URI with the names stored
            // at the two given indexes in the runtime's name table. The chain stops at the first
            // match, and indexes are assigned from 143 down to 0 in test order. The namespace
            // argument matters: local-name index 132 appears with namespace indexes 526, 307, 291
            // and 133, giving 135, 84, 79 and 33. Example: an element matching the pair 16 and 17
            // gets index 4 and is passed to WriteGroup5.
            if (runtime.IsQNameEqual(node,548,526)) templateIndex=143;
            else if (runtime.IsQNameEqual(node,567,526)) templateIndex=142;
            else if (runtime.IsQNameEqual(node,563,526)) templateIndex=141;
            else if (runtime.IsQNameEqual(node,562,526)) templateIndex=140;
            else if (runtime.IsQNameEqual(node,561,526)) templateIndex=139;
            else if (runtime.IsQNameEqual(node,192,526)) templateIndex=138;
            else if (runtime.IsQNameEqual(node,560,526)) templateIndex=137;
            else if (runtime.IsQNameEqual(node,82,526)) templateIndex=136;
            else if (runtime.IsQNameEqual(node,132,526)) templateIndex=135;
            else if (runtime.IsQNameEqual(node,45,526)) templateIndex=134;
            else if (runtime.IsQNameEqual(node,43,526)) templateIndex=133;
            else if (runtime.IsQNameEqual(node,566,526)) templateIndex=132;
            else if (runtime.IsQNameEqual(node,565,526)) templateIndex=131;
            else if (runtime.IsQNameEqual(node,525,526)) templateIndex=130;
            else if (runtime.IsQNameEqual(node,519,472)) templateIndex=129;
            else if (runtime.IsQNameEqual(node,518,472)) templateIndex=128;
            else if (runtime.IsQNameEqual(node,517,472)) templateIndex=127;
            else if (runtime.IsQNameEqual(node,516,472)) templateIndex=126;
            else if (runtime.IsQNameEqual(node,570,472)) templateIndex=125;
            else if (runtime.IsQNameEqual(node,499,472)) templateIndex=124;
            else if (runtime.IsQNameEqual(node,473,472)) templateIndex=123;
            else if (runtime.IsQNameEqual(node,471,472)) templateIndex=122;
            else if (runtime.IsQNameEqual(node,586,472)) templateIndex=121;
            else if (runtime.IsQNameEqual(node,469,361)) templateIndex=120;
            else if (runtime.IsQNameEqual(node,462,361)) templateIndex=119;
            else if (runtime.IsQNameEqual(node,363,361)) templateIndex=118;
            else if (runtime.IsQNameEqual(node,451,361)) templateIndex=117;
            else if (runtime.IsQNameEqual(node,450,361)) templateIndex=116;
            else if (runtime.IsQNameEqual(node,383,361)) templateIndex=115;
            else if (runtime.IsQNameEqual(node,382,361)) templateIndex=114;
            else if (runtime.IsQNameEqual(node,381,361)) templateIndex=113;
            else if (runtime.IsQNameEqual(node,424,361)) templateIndex=112;
            else if (runtime.IsQNameEqual(node,413,361)) templateIndex=111;
            else if (runtime.IsQNameEqual(node,412,361)) templateIndex=110;
            else if (runtime.IsQNameEqual(node,411,361)) templateIndex=109;
            else if (runtime.IsQNameEqual(node,380,361)) templateIndex=108;
            else if (runtime.IsQNameEqual(node,581,361)) templateIndex=107;
            else if (runtime.IsQNameEqual(node,580,361)) templateIndex=106;
            else if (runtime.IsQNameEqual(node,579,361)) templateIndex=105;
            else if (runtime.IsQNameEqual(node,578,361)) templateIndex=104;
            else if (runtime.IsQNameEqual(node,249,361)) templateIndex=103;
            else if (runtime.IsQNameEqual(node,362,361)) templateIndex=102;
            else if (runtime.IsQNameEqual(node,364,361)) templateIndex=101;
            else if (runtime.IsQNameEqual(node,360,361)) templateIndex=100;
            else if (runtime.IsQNameEqual(node,587,361)) templateIndex=99;
            else if (runtime.IsQNameEqual(node,325,354)) templateIndex=98;
            else if (runtime.IsQNameEqual(node,588,354)) templateIndex=97;
            else if (runtime.IsQNameEqual(node,351,322)) templateIndex=96;
            else if (runtime.IsQNameEqual(node,349,322)) templateIndex=95;
            else if (runtime.IsQNameEqual(node,327,322)) templateIndex=94;
            else if (runtime.IsQNameEqual(node,346,322)) templateIndex=93;
            else if (runtime.IsQNameEqual(node,344,322)) templateIndex=92;
            else if (runtime.IsQNameEqual(node,326,322)) templateIndex=91;
            else if (runtime.IsQNameEqual(node,325,322)) templateIndex=90;
            else if (runtime.IsQNameEqual(node,321,322)) templateIndex=89;
            else if (runtime.IsQNameEqual(node,589,322)) templateIndex=88;
            else if (runtime.IsQNameEqual(node,316,307)) templateIndex=87;
            else if (runtime.IsQNameEqual(node,315,307)) templateIndex=86;
            else if (runtime.IsQNameEqual(node,308,307)) templateIndex=85;
            else if (runtime.IsQNameEqual(node,132,307)) templateIndex=84;
            else if (runtime.IsQNameEqual(node,590,307)) templateIndex=83;
            else if (runtime.IsQNameEqual(node,293,291)) templateIndex=82;
            else if (runtime.IsQNameEqual(node,292,291)) templateIndex=81;
            else if (runtime.IsQNameEqual(node,303,291)) templateIndex=80;
            else if (runtime.IsQNameEqual(node,132,291)) templateIndex=79;
            else if (runtime.IsQNameEqual(node,591,291)) templateIndex=78;
            else if (runtime.IsQNameEqual(node,592,277)) templateIndex=77;
            else if (runtime.IsQNameEqual(node,192,274)) templateIndex=76;
            else if (runtime.IsQNameEqual(node,593,274)) templateIndex=75;
            else if (runtime.IsQNameEqual(node,594,595)) templateIndex=74;
            else if (runtime.IsQNameEqual(node,268,265)) templateIndex=73;
            else if (runtime.IsQNameEqual(node,264,265)) templateIndex=72;
            else if (runtime.IsQNameEqual(node,596,265)) templateIndex=71;
            else if (runtime.IsQNameEqual(node,258,243)) templateIndex=70;
            else if (runtime.IsQNameEqual(node,249,243)) templateIndex=69;
            else if (runtime.IsQNameEqual(node,246,243)) templateIndex=68;
            else if (runtime.IsQNameEqual(node,362,243)) templateIndex=67;
            else if (runtime.IsQNameEqual(node,245,243)) templateIndex=66;
            else if (runtime.IsQNameEqual(node,45,243)) templateIndex=65;
            else if (runtime.IsQNameEqual(node,244,243)) templateIndex=64;
            else if (runtime.IsQNameEqual(node,43,243)) templateIndex=63;
            else if (runtime.IsQNameEqual(node,597,243)) templateIndex=62;
            else if (runtime.IsQNameEqual(node,598,599)) templateIndex=61;
            else if (runtime.IsQNameEqual(node,192,223)) templateIndex=60;
            else if (runtime.IsQNameEqual(node,222,223)) templateIndex=59;
            else if (runtime.IsQNameEqual(node,600,223)) templateIndex=58;
            else if (runtime.IsQNameEqual(node,205,200)) templateIndex=57;
            else if (runtime.IsQNameEqual(node,204,200)) templateIndex=56;
            else if (runtime.IsQNameEqual(node,203,200)) templateIndex=55;
            else if (runtime.IsQNameEqual(node,201,200)) templateIndex=54;
            else if (runtime.IsQNameEqual(node,199,200)) templateIndex=53;
            else if (runtime.IsQNameEqual(node,601,200)) templateIndex=52;
            else if (runtime.IsQNameEqual(node,196,197)) templateIndex=51;
            else if (runtime.IsQNameEqual(node,602,197)) templateIndex=50;
            else if (runtime.IsQNameEqual(node,192,181)) templateIndex=49;
            else if (runtime.IsQNameEqual(node,180,181)) templateIndex=48;
            else if (runtime.IsQNameEqual(node,179,142)) templateIndex=47;
            else if (runtime.IsQNameEqual(node,178,142)) templateIndex=46;
            else if (runtime.IsQNameEqual(node,177,142)) templateIndex=45;
            else if (runtime.IsQNameEqual(node,146,142)) templateIndex=44;
            else if (runtime.IsQNameEqual(node,175,142)) templateIndex=43;
            else if (runtime.IsQNameEqual(node,170,142)) templateIndex=42;
            else if (runtime.IsQNameEqual(node,169,142)) templateIndex=41;
            else if (runtime.IsQNameEqual(node,145,142)) templateIndex=40;
            else if (runtime.IsQNameEqual(node,144,142)) templateIndex=39;
            else if (runtime.IsQNameEqual(node,143,142)) templateIndex=38;
            else if (runtime.IsQNameEqual(node,147,142)) templateIndex=37;
            else if (runtime.IsQNameEqual(node,141,142)) templateIndex=36;
            else if (runtime.IsQNameEqual(node,603,142)) templateIndex=35;
            else if (runtime.IsQNameEqual(node,82,133)) templateIndex=34;
            else if (runtime.IsQNameEqual(node,132,133)) templateIndex=33;
            else if (runtime.IsQNameEqual(node,604,133)) templateIndex=32;
            else if (runtime.IsQNameEqual(node,127,125)) templateIndex=31;
            else if (runtime.IsQNameEqual(node,124,125)) templateIndex=30;
            else if (runtime.IsQNameEqual(node,605,125)) templateIndex=29;
            else if (runtime.IsQNameEqual(node,606,607)) templateIndex=28;
            else if (runtime.IsQNameEqual(node,608,609)) templateIndex=27;
            else if (runtime.IsQNameEqual(node,112,44)) templateIndex=26;
            else if (runtime.IsQNameEqual(node,585,44)) templateIndex=25;
            else if (runtime.IsQNameEqual(node,107,44)) templateIndex=24;
            else if (runtime.IsQNameEqual(node,106,44)) templateIndex=23;
            else if (runtime.IsQNameEqual(node,104,44)) templateIndex=22;
            else if (runtime.IsQNameEqual(node,48,44)) templateIndex=21;
            else if (runtime.IsQNameEqual(node,102,44)) templateIndex=20;
            else if (runtime.IsQNameEqual(node,47,44)) templateIndex=19;
            else if (runtime.IsQNameEqual(node,79,44)) templateIndex=18;
            else if (runtime.IsQNameEqual(node,78,44)) templateIndex=17;
            else if (runtime.IsQNameEqual(node,86,44)) templateIndex=16;
            else if (runtime.IsQNameEqual(node,85,44)) templateIndex=15;
            else if (runtime.IsQNameEqual(node,77,44)) templateIndex=14;
            else if (runtime.IsQNameEqual(node,46,44)) templateIndex=13;
            else if (runtime.IsQNameEqual(node,584,44)) templateIndex=12;
            else if (runtime.IsQNameEqual(node,45,44)) templateIndex=11;
            else if (runtime.IsQNameEqual(node,52,44)) templateIndex=10;
            else if (runtime.IsQNameEqual(node,43,44)) templateIndex=9;
            else if (runtime.IsQNameEqual(node,610,44)) templateIndex=8;
            else if (runtime.IsQNameEqual(node,26,27)) templateIndex=7;
            else if (runtime.IsQNameEqual(node,611,27)) templateIndex=6;
            else if (runtime.IsQNameEqual(node,612,613)) templateIndex=5;
            else if (runtime.IsQNameEqual(node,16,17)) templateIndex=4;
            else if (runtime.IsQNameEqual(node,614,17)) templateIndex=3;
            else if (runtime.IsQNameEqual(node,615,9)) templateIndex=2;
            else if (runtime.IsQNameEqual(node,616,617)) templateIndex=1;
            else if (runtime.IsQNameEqual(node,618,619)) templateIndex=0;
            else templateIndex=-1;
        }
        else templateIndex=node.NodeType==XPathNodeType.Root ? 145 : -1;
        // Every case from 0 to 145 calls one handler with the unchanged runtime and node and then
        // returns, so exactly one handler runs per call and nothing follows the switch. The index
        // numbers here must stay in step with the assignments in the chain above, because changing
        // a number there changes which handler an element reaches.
        switch (templateIndex) {
            case 0:
                // Index 0 comes from the last pair tested, 618 and 619. This handler therefore
                // runs only for an element that failed every earlier pair in the chain.
                WriteGroup1(runtime,node);
                return;
            case 1:
                WriteGroup2(runtime,node);
                return;
            case 2:
                WriteGroup3(runtime,node);
                return;
            case 3:
                WriteGroup4(runtime,node);
                return;
            case 4:
                WriteGroup5(runtime,node);
                return;
            case 5:
                WriteGroup6(runtime,node);
                return;
            case 6:
                WriteGroup7(runtime,node);
                return;
            case 7:
                WriteGroup8(runtime,node);
                return;
            case 8:
                // Index 8 comes from the pair 610 and 44. That pair is the last of the nineteen
                // tests that use namespace index 44, which together cover indexes 26 down to 8.
                m(runtime,node);
                return;
            case 9:
                n(runtime,node);
                return;
            case 10:
                o(runtime,node);
                return;
            case 11:
                p(runtime,node);
                return;
            case 12:
                q(runtime,node);
                return;
            case 13:
                r(runtime,node);
                return;
            case 14:
                t(runtime,node);
                return;
            case 15:
                u(runtime,node);
                return;
            case 16:
                v(runtime,node);
                return;
            case 17:
                w(runtime,node);
                return;
            case 18:
                x(runtime,node);
                return;
            case 19:
                y(runtime,node);
                return;
            case 20:
                z(runtime,node);
                return;
            case 21:
                aa(runtime,node);
                return;
            case 22:
                ab(runtime,node);
                return;
            case 23:
                ac(runtime,node);
                return;
            case 24:
                ad(runtime,node);
                return;
            case 25:
                ae(runtime,node);
                return;
            case 26:
                af(runtime,node);
                return;
            case 27:
                ag(runtime,node);
                return;
            case 28:
                ah(runtime,node);
                return;
            case 29:
                ai(runtime,node);
                return;
            case 30:
                aj(runtime,node);
                return;
            case 31:
                ak(runtime,node);
                return;
            case 32:
                al(runtime,node);
                return;
            case 33:
                am(runtime,node);
                return;
            case 34:
                an(runtime,node);
                return;
            case 35:
                ao(runtime,node);
                return;
            case 36:
                ap(runtime,node);
                return;
            case 37:
                aq(runtime,node);
                return;
            case 38:
                ar(runtime,node);
                return;
            case 39:
                at(runtime,node);
                return;
            case 40:
                au(runtime,node);
                return;
            case 41:
                av(runtime,node);
                return;
            case 42:
                aw(runtime,node);
                return;
            case 43:
                ax(runtime,node);
                return;
            case 44:
                ay(runtime,node);
                return;
            case 45:
                az(runtime,node);
                return;
            case 46:
                ba(runtime,node);
                return;
            case 47:
                bb(runtime,node);
                return;
            case 48:
                bd(runtime,node);
                return;
            case 49:
                be(runtime,node);
                return;
            case 50:
                bf(runtime,node);
                return;
            case 51:
                bg(runtime,node);
                return;
            case 52:
                bh(runtime,node);
                return;
            case 53:
                bi(runtime,node);
                return;
            case 54:
                bj(runtime,node);
                return;
            case 55:
                bk(runtime,node);
                return;
            case 56:
                bl(runtime,node);
                return;
            case 57:
                bm(runtime,node);
                return;
            case 58:
                bn(runtime,node);
                return;
            case 59:
                bo(runtime,node);
                return;
            case 60:
                bp(runtime,node);
                return;
            case 61:
                bq(runtime,node);
                return;
            case 62:
                br(runtime,node);
                return;
            case 63:
                bs(runtime,node);
                return;
            case 64:
                bt(runtime,node);
                return;
            case 65:
                bu(runtime,node);
                return;
            case 66:
                bv(runtime,node);
                return;
            case 67:
                bw(runtime,node);
                return;
            case 68:
                bx(runtime,node);
                return;
            case 69:
                bz(runtime,node);
                return;
            case 70:
                ca(runtime,node);
                return;
            case 71:
                cb(runtime,node);
                return;
            case 72:
                cc(runtime,node);
                return;
            case 73:
                cd(runtime,node);
                return;
            case 74:
                ce(runtime,node);
                return;
            case 75:
                cf(runtime,node);
                return;
            case 76:
                cg(runtime,node);
                return;
            case 77:
                ch(runtime,node);
                return;
            case 78:
                ci(runtime,node);
                return;
            case 79:
                cj(runtime,node);
                return;
            case 80:
                ck(runtime,node);
                return;
            case 81:
                cl(runtime,node);
                return;
            case 82:
                cm(runtime,node);
                return;
            case 83:
                cn(runtime,node);
                return;
            case 84:
                co(runtime,node);
                return;
            case 85:
                cp(runtime,node);
                return;
            case 86:
                cq(runtime,node);
                return;
            case 87:
                cr(runtime,node);
                return;
            case 88:
                cs(runtime,node);
                return;
            case 89:
                ct(runtime,node);
                return;
            case 90:
                cu(runtime,node);
                return;
            case 91:
                cv(runtime,node);
                return;
            case 92:
                cw(runtime,node);
                return;
            case 93:
                cx(runtime,node);
                return;
            case 94:
                cy(runtime,node);
                return;
            case 95:
                cz(runtime,node);
                return;
            case 96:
                da(runtime,node);
                return;
            case 97:
                db(runtime,node);
                return;
            case 98:
                dc(runtime,node);
                return;
            case 99:
                dd(runtime,node);
                return;
            case 100:
                de(runtime,node);
                return;
            case 101:
                df(runtime,node);
                return;
            case 102:
                dg(runtime,node);
                return;
            case 103:
                dh(runtime,node);
                return;
            case 104:
                di(runtime,node);
                return;
            case 105:
                dj(runtime,node);
                return;
            case 106:
                dk(runtime,node);
                return;
            case 107:
                dl(runtime,node);
                return;
            case 108:
                dm(runtime,node);
                return;
            case 109:
                dn(runtime,node);
                return;
            case 110:
                dp(runtime,node);
                return;
            case 111:
                dq(runtime,node);
                return;
            case 112:
                dr(runtime,node);
                return;
            case 113:
                ds(runtime,node);
                return;
            case 114:
                dt(runtime,node);
                return;
            case 115:
                du(runtime,node);
                return;
            case 116:
                dv(runtime,node);
                return;
            case 117:
                dw(runtime,node);
                return;
            case 118:
                dx(runtime,node);
                return;
            case 119:
                dy(runtime,node);
                return;
            case 120:
                dz(runtime,node);
                return;
            case 121:
                ea(runtime,node);
                return;
            case 122:
                eb(runtime,node);
                return;
            case 123:
                ec(runtime,node);
                return;
            case 124:
                ed(runtime,node);
                return;
            case 125:
                ee(runtime,node);
                return;
            case 126:
                ef(runtime,node);
                return;
            case 127:
                eg(runtime,node);
                return;
            case 128:
                eh(runtime,node);
                return;
            case 129:
                ei(runtime,node);
                return;
            case 130:
                ek(runtime,node);
                return;
            case 131:
                el(runtime,node);
                return;
            case 132:
                em(runtime,node);
                return;
            case 133:
                en(runtime,node);
                return;
            case 134:
                eo(runtime,node);
                return;
            case 135:
                ep(runtime,node);
                return;
            case 136:
                eq(runtime,node);
                return;
            case 137:
                er(runtime,node);
                return;
            case 138:
                es(runtime,node);
                return;
            case 139:
                et(runtime,node);
                return;
            case 140:
                eu(runtime,node);
                return;
            case 141:
                ev(runtime,node);
                return;
            case 142:
                ew(runtime,node);
                return;
            case 143:
                // The pair 548 and 526 is tested first, so an element matching it reaches ex
                // before any other comparison runs. The fourteen tests with namespace index 526
                // cover indexes 143 down to 130.
                ex(runtime,node);
                return;
            case 144:
                bc(runtime,node);
                return;
            // A document root always arrives here, whatever its content, because the root check
            // runs before the switch and never yields -1. As a result, the root never enters the
            // built-in recursion below.
            case 145:
                ej(runtime,node);
                return;
            // Built-in rule for index -1. If the first test below fails, the second test uses 395,
            // which has bits 0, 1, 3, 7 and 8 set. That test is zero for Attribute (2), Text (4),
            // SignificantWhitespace (5) and Whitespace (6), so their Value is written, while
            // Namespace, ProcessingInstruction and Comment nodes write nothing. Example: a Text
            // node gives 1<<4 = 16. Then 16 & 508 = 16, so there is no recursion, and 16 & 395 =
            // 0, so its text is written.
            default:
                // Shifting 1 by the XPathNodeType value gives one bit per node type. Because 508
                // has bits 2 to 8 set (Attribute through Comment), the result is zero only for
                // Root (bit 0) and Element (bit 1). Since the root always maps to 145, this branch
                // in practice walks unmatched elements. Example: an Element gives 1<<1 = 2, and 2
                // & 508 = 0, so its children are visited.
                if (((1<<(int)node.NodeType)&508)==0) {
                    // ContentIterator is a struct, so default leaves it unset. Create must prepare
                    // it before MoveNext is called.
                    ContentIterator children=default(ContentIterator);
                    // Iterates the node's content children. In the XPath data model, attributes
                    // and namespace nodes are not children, so an unmatched element's attributes
                    // are not dispatched or written by this loop.
                    children.Create(node);
                    // MoveNext returns false once the last child has been passed. An element with
                    // no children, such as an empty one, ends the loop at once and writes nothing.
                    while (children.MoveNext()) {
                        // Each child goes back through the full dispatch, so a child element can
                        // still reach a named handler even though its parent matched none. Every
                        // level of unmatched elements adds one nested call to the stack.
                        fj(runtime,children.Current);
                    }
                }
                else if (((1<<(int)node.NodeType)&395)==0) output.WriteString(node.Value);
                // The method returns after the built-in rule whether or not anything was written.
                // An unmatched comment, processing instruction or namespace node therefore
                // produces no output at all.
                return;
        }
    }
}
