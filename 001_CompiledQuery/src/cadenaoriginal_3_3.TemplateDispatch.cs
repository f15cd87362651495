[System.CodeDom.Compiler.GeneratedCode("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
public static partial class cadenaoriginal_3_3
{
    private static void gv(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (node.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            
            if (runtime.IsQNameEqual(node, 571, 555)) {
                templateIndex = 180;
            }
            else 
            if (runtime.IsQNameEqual(node, 578, 555)) {
                templateIndex = 179;
            }
            else 
            if (runtime.IsQNameEqual(node, 576, 555)) {
                templateIndex = 178;
            }
            else 
            if (runtime.IsQNameEqual(node, 575, 555)) {
                templateIndex = 177;
            }
            else 
            if (runtime.IsQNameEqual(node, 307, 555)) {
                templateIndex = 176;
            }
            else 
            if (runtime.IsQNameEqual(node, 225, 555)) {
                templateIndex = 175;
            }
            else 
            if (runtime.IsQNameEqual(node, 104, 555)) {
                templateIndex = 174;
            }
            else 
            if (runtime.IsQNameEqual(node, 6, 555)) {
                templateIndex = 173;
            }
            else 
            if (runtime.IsQNameEqual(node, 67, 555)) {
                templateIndex = 172;
            }
            else 
            if (runtime.IsQNameEqual(node, 65, 555)) {
                templateIndex = 171;
            }
            else 
            if (runtime.IsQNameEqual(node, 577, 555)) {
                templateIndex = 170;
            }
            else 
            if (runtime.IsQNameEqual(node, 554, 555)) {
                templateIndex = 169;
            }
            else 
            if (runtime.IsQNameEqual(node, 552, 525)) {
                templateIndex = 168;
            }
            else 
            if (runtime.IsQNameEqual(node, 546, 525)) {
                templateIndex = 167;
            }
            else 
            if (runtime.IsQNameEqual(node, 409, 525)) {
                templateIndex = 166;
            }
            else 
            if (runtime.IsQNameEqual(node, 491, 525)) {
                templateIndex = 165;
            }
            else 
            if (runtime.IsQNameEqual(node, 490, 525)) {
                templateIndex = 164;
            }
            else 
            if (runtime.IsQNameEqual(node, 434, 525)) {
                templateIndex = 163;
            }
            else 
            if (runtime.IsQNameEqual(node, 433, 525)) {
                templateIndex = 162;
            }
            else 
            if (runtime.IsQNameEqual(node, 432, 525)) {
                templateIndex = 161;
            }
            else 
            if (runtime.IsQNameEqual(node, 462, 525)) {
                templateIndex = 160;
            }
            else 
            if (runtime.IsQNameEqual(node, 458, 525)) {
                templateIndex = 159;
            }
            else 
            if (runtime.IsQNameEqual(node, 537, 525)) {
                templateIndex = 158;
            }
            else 
            if (runtime.IsQNameEqual(node, 457, 525)) {
                templateIndex = 157;
            }
            else 
            if (runtime.IsQNameEqual(node, 531, 525)) {
                templateIndex = 156;
            }
            else 
            if (runtime.IsQNameEqual(node, 589, 525)) {
                templateIndex = 155;
            }
            else 
            if (runtime.IsQNameEqual(node, 588, 525)) {
                templateIndex = 154;
            }
            else 
            if (runtime.IsQNameEqual(node, 587, 525)) {
                templateIndex = 153;
            }
            else 
            if (runtime.IsQNameEqual(node, 586, 525)) {
                templateIndex = 152;
            }
            else 
            if (runtime.IsQNameEqual(node, 280, 525)) {
                templateIndex = 151;
            }
            else 
            if (runtime.IsQNameEqual(node, 408, 525)) {
                templateIndex = 150;
            }
            else 
            if (runtime.IsQNameEqual(node, 410, 525)) {
                templateIndex = 149;
            }
            else 
            if (runtime.IsQNameEqual(node, 406, 525)) {
                templateIndex = 148;
            }
            else 
            if (runtime.IsQNameEqual(node, 594, 525)) {
                templateIndex = 147;
            }
            else 
            if (runtime.IsQNameEqual(node, 505, 407)) {
                templateIndex = 146;
            }
            else 
            if (runtime.IsQNameEqual(node, 504, 407)) {
                templateIndex = 145;
            }
            else 
            if (runtime.IsQNameEqual(node, 275, 407)) {
                templateIndex = 144;
            }
            else 
            if (runtime.IsQNameEqual(node, 506, 407)) {
                templateIndex = 143;
            }
            else 
            if (runtime.IsQNameEqual(node, 503, 407)) {
                templateIndex = 142;
            }
            else 
            if (runtime.IsQNameEqual(node, 409, 407)) {
                templateIndex = 141;
            }
            else 
            if (runtime.IsQNameEqual(node, 491, 407)) {
                templateIndex = 140;
            }
            else 
            if (runtime.IsQNameEqual(node, 490, 407)) {
                templateIndex = 139;
            }
            else 
            if (runtime.IsQNameEqual(node, 434, 407)) {
                templateIndex = 138;
            }
            else 
            if (runtime.IsQNameEqual(node, 433, 407)) {
                templateIndex = 137;
            }
            else 
            if (runtime.IsQNameEqual(node, 432, 407)) {
                templateIndex = 136;
            }
            else 
            if (runtime.IsQNameEqual(node, 462, 407)) {
                templateIndex = 135;
            }
            else 
            if (runtime.IsQNameEqual(node, 458, 407)) {
                templateIndex = 134;
            }
            else 
            if (runtime.IsQNameEqual(node, 457, 407)) {
                templateIndex = 133;
            }
            else 
            if (runtime.IsQNameEqual(node, 431, 407)) {
                templateIndex = 132;
            }
            else 
            if (runtime.IsQNameEqual(node, 589, 407)) {
                templateIndex = 131;
            }
            else 
            if (runtime.IsQNameEqual(node, 588, 407)) {
                templateIndex = 130;
            }
            else 
            if (runtime.IsQNameEqual(node, 280, 407)) {
                templateIndex = 129;
            }
            else 
            if (runtime.IsQNameEqual(node, 408, 407)) {
                templateIndex = 128;
            }
            else 
            if (runtime.IsQNameEqual(node, 414, 407)) {
                templateIndex = 127;
            }
            else 
            if (runtime.IsQNameEqual(node, 413, 407)) {
                templateIndex = 126;
            }
            else 
            if (runtime.IsQNameEqual(node, 410, 407)) {
                templateIndex = 125;
            }
            else 
            if (runtime.IsQNameEqual(node, 406, 407)) {
                templateIndex = 124;
            }
            else 
            if (runtime.IsQNameEqual(node, 594, 407)) {
                templateIndex = 123;
            }
            else 
            if (runtime.IsQNameEqual(node, 372, 401)) {
                templateIndex = 122;
            }
            else 
            if (runtime.IsQNameEqual(node, 595, 401)) {
                templateIndex = 121;
            }
            else 
            if (runtime.IsQNameEqual(node, 398, 369)) {
                templateIndex = 120;
            }
            else 
            if (runtime.IsQNameEqual(node, 396, 369)) {
                templateIndex = 119;
            }
            else 
            if (runtime.IsQNameEqual(node, 374, 369)) {
                templateIndex = 118;
            }
            else 
            if (runtime.IsQNameEqual(node, 393, 369)) {
                templateIndex = 117;
            }
            else 
            if (runtime.IsQNameEqual(node, 391, 369)) {
                templateIndex = 116;
            }
            else 
            if (runtime.IsQNameEqual(node, 373, 369)) {
                templateIndex = 115;
            }
            else 
            if (runtime.IsQNameEqual(node, 372, 369)) {
                templateIndex = 114;
            }
            else 
            if (runtime.IsQNameEqual(node, 368, 369)) {
                templateIndex = 113;
            }
            else 
            if (runtime.IsQNameEqual(node, 596, 369)) {
                templateIndex = 112;
            }
            else 
            if (runtime.IsQNameEqual(node, 171, 363)) {
                templateIndex = 111;
            }
            else 
            if (runtime.IsQNameEqual(node, 170, 363)) {
                templateIndex = 110;
            }
            else 
            if (runtime.IsQNameEqual(node, 164, 363)) {
                templateIndex = 109;
            }
            else 
            if (runtime.IsQNameEqual(node, 6, 363)) {
                templateIndex = 108;
            }
            else 
            if (runtime.IsQNameEqual(node, 597, 363)) {
                templateIndex = 107;
            }
            else 
            if (runtime.IsQNameEqual(node, 9, 361)) {
                templateIndex = 106;
            }
            else 
            if (runtime.IsQNameEqual(node, 8, 361)) {
                templateIndex = 105;
            }
            else 
            if (runtime.IsQNameEqual(node, 22, 361)) {
                templateIndex = 104;
            }
            else 
            if (runtime.IsQNameEqual(node, 6, 361)) {
                templateIndex = 103;
            }
            else 
            if (runtime.IsQNameEqual(node, 598, 361)) {
                templateIndex = 102;
            }
            else 
            if (runtime.IsQNameEqual(node, 599, 350)) {
                templateIndex = 101;
            }
            else 
            if (runtime.IsQNameEqual(node, 9, 321)) {
                templateIndex = 100;
            }
            else 
            if (runtime.IsQNameEqual(node, 308, 321)) {
                templateIndex = 99;
            }
            else 
            if (runtime.IsQNameEqual(node, 22, 321)) {
                templateIndex = 98;
            }
            else 
            if (runtime.IsQNameEqual(node, 309, 321)) {
                templateIndex = 97;
            }
            else 
            if (runtime.IsQNameEqual(node, 571, 321)) {
                templateIndex = 96;
            }
            else 
            if (runtime.IsQNameEqual(node, 336, 321)) {
                templateIndex = 95;
            }
            else 
            if (runtime.IsQNameEqual(node, 320, 321)) {
                templateIndex = 94;
            }
            else 
            if (runtime.IsQNameEqual(node, 600, 321)) {
                templateIndex = 93;
            }
            else 
            if (runtime.IsQNameEqual(node, 305, 306)) {
                templateIndex = 92;
            }
            else 
            if (runtime.IsQNameEqual(node, 307, 306)) {
                templateIndex = 91;
            }
            else 
            if (runtime.IsQNameEqual(node, 225, 306)) {
                templateIndex = 90;
            }
            else 
            if (runtime.IsQNameEqual(node, 9, 306)) {
                templateIndex = 89;
            }
            else 
            if (runtime.IsQNameEqual(node, 308, 306)) {
                templateIndex = 88;
            }
            else 
            if (runtime.IsQNameEqual(node, 601, 306)) {
                templateIndex = 87;
            }
            else 
            if (runtime.IsQNameEqual(node, 225, 304)) {
                templateIndex = 86;
            }
            else 
            if (runtime.IsQNameEqual(node, 602, 304)) {
                templateIndex = 85;
            }
            else 
            if (runtime.IsQNameEqual(node, 603, 604)) {
                templateIndex = 84;
            }
            else 
            if (runtime.IsQNameEqual(node, 298, 295)) {
                templateIndex = 83;
            }
            else 
            if (runtime.IsQNameEqual(node, 294, 295)) {
                templateIndex = 82;
            }
            else 
            if (runtime.IsQNameEqual(node, 605, 295)) {
                templateIndex = 81;
            }
            else 
            if (runtime.IsQNameEqual(node, 288, 274)) {
                templateIndex = 80;
            }
            else 
            if (runtime.IsQNameEqual(node, 280, 274)) {
                templateIndex = 79;
            }
            else 
            if (runtime.IsQNameEqual(node, 277, 274)) {
                templateIndex = 78;
            }
            else 
            if (runtime.IsQNameEqual(node, 408, 274)) {
                templateIndex = 77;
            }
            else 
            if (runtime.IsQNameEqual(node, 276, 274)) {
                templateIndex = 76;
            }
            else 
            if (runtime.IsQNameEqual(node, 67, 274)) {
                templateIndex = 75;
            }
            else 
            if (runtime.IsQNameEqual(node, 275, 274)) {
                templateIndex = 74;
            }
            else 
            if (runtime.IsQNameEqual(node, 65, 274)) {
                templateIndex = 73;
            }
            else 
            if (runtime.IsQNameEqual(node, 606, 274)) {
                templateIndex = 72;
            }
            else 
            if (runtime.IsQNameEqual(node, 607, 608)) {
                templateIndex = 71;
            }
            else 
            if (runtime.IsQNameEqual(node, 225, 256)) {
                templateIndex = 70;
            }
            else 
            if (runtime.IsQNameEqual(node, 255, 256)) {
                templateIndex = 69;
            }
            else 
            if (runtime.IsQNameEqual(node, 609, 256)) {
                templateIndex = 68;
            }
            else 
            if (runtime.IsQNameEqual(node, 238, 233)) {
                templateIndex = 67;
            }
            else 
            if (runtime.IsQNameEqual(node, 237, 233)) {
                templateIndex = 66;
            }
            else 
            if (runtime.IsQNameEqual(node, 236, 233)) {
                templateIndex = 65;
            }
            else 
            if (runtime.IsQNameEqual(node, 234, 233)) {
                templateIndex = 64;
            }
            else 
            if (runtime.IsQNameEqual(node, 232, 233)) {
                templateIndex = 63;
            }
            else 
            if (runtime.IsQNameEqual(node, 610, 233)) {
                templateIndex = 62;
            }
            else 
            if (runtime.IsQNameEqual(node, 229, 230)) {
                templateIndex = 61;
            }
            else 
            if (runtime.IsQNameEqual(node, 611, 230)) {
                templateIndex = 60;
            }
            else 
            if (runtime.IsQNameEqual(node, 225, 214)) {
                templateIndex = 59;
            }
            else 
            if (runtime.IsQNameEqual(node, 213, 214)) {
                templateIndex = 58;
            }
            else 
            if (runtime.IsQNameEqual(node, 212, 175)) {
                templateIndex = 57;
            }
            else 
            if (runtime.IsQNameEqual(node, 211, 175)) {
                templateIndex = 56;
            }
            else 
            if (runtime.IsQNameEqual(node, 210, 175)) {
                templateIndex = 55;
            }
            else 
            if (runtime.IsQNameEqual(node, 179, 175)) {
                templateIndex = 54;
            }
            else 
            if (runtime.IsQNameEqual(node, 208, 175)) {
                templateIndex = 53;
            }
            else 
            if (runtime.IsQNameEqual(node, 203, 175)) {
                templateIndex = 52;
            }
            else 
            if (runtime.IsQNameEqual(node, 202, 175)) {
                templateIndex = 51;
            }
            else 
            if (runtime.IsQNameEqual(node, 178, 175)) {
                templateIndex = 50;
            }
            else 
            if (runtime.IsQNameEqual(node, 177, 175)) {
                templateIndex = 49;
            }
            else 
            if (runtime.IsQNameEqual(node, 176, 175)) {
                templateIndex = 48;
            }
            else 
            if (runtime.IsQNameEqual(node, 180, 175)) {
                templateIndex = 47;
            }
            else 
            if (runtime.IsQNameEqual(node, 174, 175)) {
                templateIndex = 46;
            }
            else 
            if (runtime.IsQNameEqual(node, 612, 175)) {
                templateIndex = 45;
            }
            else 
            if (runtime.IsQNameEqual(node, 171, 163)) {
                templateIndex = 44;
            }
            else 
            if (runtime.IsQNameEqual(node, 170, 163)) {
                templateIndex = 43;
            }
            else 
            if (runtime.IsQNameEqual(node, 164, 163)) {
                templateIndex = 42;
            }
            else 
            if (runtime.IsQNameEqual(node, 6, 163)) {
                templateIndex = 41;
            }
            else 
            if (runtime.IsQNameEqual(node, 597, 163)) {
                templateIndex = 40;
            }
            else 
            if (runtime.IsQNameEqual(node, 104, 154)) {
                templateIndex = 39;
            }
            else 
            if (runtime.IsQNameEqual(node, 6, 154)) {
                templateIndex = 38;
            }
            else 
            if (runtime.IsQNameEqual(node, 613, 154)) {
                templateIndex = 37;
            }
            else 
            if (runtime.IsQNameEqual(node, 149, 147)) {
                templateIndex = 36;
            }
            else 
            if (runtime.IsQNameEqual(node, 146, 147)) {
                templateIndex = 35;
            }
            else 
            if (runtime.IsQNameEqual(node, 614, 147)) {
                templateIndex = 34;
            }
            else 
            if (runtime.IsQNameEqual(node, 615, 616)) {
                templateIndex = 33;
            }
            else 
            if (runtime.IsQNameEqual(node, 617, 618)) {
                templateIndex = 32;
            }
            else 
            if (runtime.IsQNameEqual(node, 134, 66)) {
                templateIndex = 31;
            }
            else 
            if (runtime.IsQNameEqual(node, 593, 66)) {
                templateIndex = 30;
            }
            else 
            if (runtime.IsQNameEqual(node, 129, 66)) {
                templateIndex = 29;
            }
            else 
            if (runtime.IsQNameEqual(node, 128, 66)) {
                templateIndex = 28;
            }
            else 
            if (runtime.IsQNameEqual(node, 126, 66)) {
                templateIndex = 27;
            }
            else 
            if (runtime.IsQNameEqual(node, 70, 66)) {
                templateIndex = 26;
            }
            else 
            if (runtime.IsQNameEqual(node, 124, 66)) {
                templateIndex = 25;
            }
            else 
            if (runtime.IsQNameEqual(node, 69, 66)) {
                templateIndex = 24;
            }
            else 
            if (runtime.IsQNameEqual(node, 101, 66)) {
                templateIndex = 23;
            }
            else 
            if (runtime.IsQNameEqual(node, 100, 66)) {
                templateIndex = 22;
            }
            else 
            if (runtime.IsQNameEqual(node, 108, 66)) {
                templateIndex = 21;
            }
            else 
            if (runtime.IsQNameEqual(node, 107, 66)) {
                templateIndex = 20;
            }
            else 
            if (runtime.IsQNameEqual(node, 99, 66)) {
                templateIndex = 19;
            }
            else 
            if (runtime.IsQNameEqual(node, 68, 66)) {
                templateIndex = 18;
            }
            else 
            if (runtime.IsQNameEqual(node, 592, 66)) {
                templateIndex = 17;
            }
            else 
            if (runtime.IsQNameEqual(node, 67, 66)) {
                templateIndex = 16;
            }
            else 
            if (runtime.IsQNameEqual(node, 74, 66)) {
                templateIndex = 15;
            }
            else 
            if (runtime.IsQNameEqual(node, 65, 66)) {
                templateIndex = 14;
            }
            else 
            if (runtime.IsQNameEqual(node, 619, 66)) {
                templateIndex = 13;
            }
            else 
            if (runtime.IsQNameEqual(node, 49, 50)) {
                templateIndex = 12;
            }
            else 
            if (runtime.IsQNameEqual(node, 620, 50)) {
                templateIndex = 11;
            }
            else 
            if (runtime.IsQNameEqual(node, 621, 622)) {
                templateIndex = 10;
            }
            else 
            if (runtime.IsQNameEqual(node, 39, 40)) {
                templateIndex = 9;
            }
            else 
            if (runtime.IsQNameEqual(node, 623, 40)) {
                templateIndex = 8;
            }
            else 
            if (runtime.IsQNameEqual(node, 624, 33)) {
                templateIndex = 7;
            }
            else 
            if (runtime.IsQNameEqual(node, 625, 626)) {
                templateIndex = 6;
            }
            else 
            if (runtime.IsQNameEqual(node, 627, 628)) {
                templateIndex = 5;
            }
            else 
            if (runtime.IsQNameEqual(node, 9, 7)) {
                templateIndex = 4;
            }
            else 
            if (runtime.IsQNameEqual(node, 8, 7)) {
                templateIndex = 3;
            }
            else 
            if (runtime.IsQNameEqual(node, 22, 7)) {
                templateIndex = 2;
            }
            else 
            if (runtime.IsQNameEqual(node, 6, 7)) {
                templateIndex = 1;
            }
            else 
            if (runtime.IsQNameEqual(node, 598, 7)) {
                templateIndex = 0;
            }
            else {
                templateIndex = -1;
            }
        }
        else {
            if (node.NodeType == System.Xml.XPath.XPathNodeType.Root) {
                templateIndex = 182;
            }
            else {
                templateIndex = -1;
            }
        }

        System.Xml.Xsl.Runtime.ContentIterator childIterator = default;
        switch (templateIndex) {
            case 0:
                e(runtime, node);
                break;
            case 1:
                f(runtime, node);
                break;
            case 2:
                g(runtime, node);
                break;
            case 3:
                h(runtime, node);
                break;
            case 4:
                i(runtime, node);
                break;
            case 5:
                j(runtime, node);
                break;
            case 6:
                k(runtime, node);
                break;
            case 7:
                l(runtime, node);
                break;
            case 8:
                m(runtime, node);
                break;
            case 9:
                n(runtime, node);
                break;
            case 10:
                o(runtime, node);
                break;
            case 11:
                p(runtime, node);
                break;
            case 12:
                q(runtime, node);
                break;
            case 13:
                r(runtime, node);
                break;
            case 14:
                t(runtime, node);
                break;
            case 15:
                u(runtime, node);
                break;
            case 16:
                v(runtime, node);
                break;
            case 17:
                w(runtime, node);
                break;
            case 18:
                x(runtime, node);
                break;
            case 19:
                y(runtime, node);
                break;
            case 20:
                z(runtime, node);
                break;
            case 21:
                aa(runtime, node);
                break;
            case 22:
                ab(runtime, node);
                break;
            case 23:
                ac(runtime, node);
                break;
            case 24:
                ad(runtime, node);
                break;
            case 25:
                ae(runtime, node);
                break;
            case 26:
                af(runtime, node);
                break;
            case 27:
                ag(runtime, node);
                break;
            case 28:
                ah(runtime, node);
                break;
            case 29:
                ai(runtime, node);
                break;
            case 30:
                aj(runtime, node);
                break;
            case 31:
                ak(runtime, node);
                break;
            case 32:
                al(runtime, node);
                break;
            case 33:
                am(runtime, node);
                break;
            case 34:
                an(runtime, node);
                break;
            case 35:
                ao(runtime, node);
                break;
            case 36:
                ap(runtime, node);
                break;
            case 37:
                aq(runtime, node);
                break;
            case 38:
                ar(runtime, node);
                break;
            case 39:
                at(runtime, node);
                break;
            case 40:
                au(runtime, node);
                break;
            case 41:
                av(runtime, node);
                break;
            case 42:
                aw(runtime, node);
                break;
            case 43:
                ax(runtime, node);
                break;
            case 44:
                ay(runtime, node);
                break;
            case 45:
                az(runtime, node);
                break;
            case 46:
                ba(runtime, node);
                break;
            case 47:
                bb(runtime, node);
                break;
            case 48:
                bc(runtime, node);
                break;
            case 49:
                bd(runtime, node);
                break;
            case 50:
                be(runtime, node);
                break;
            case 51:
                bf(runtime, node);
                break;
            case 52:
                bg(runtime, node);
                break;
            case 53:
                bh(runtime, node);
                break;
            case 54:
                bi(runtime, node);
                break;
            case 55:
                bj(runtime, node);
                break;
            case 56:
                bk(runtime, node);
                break;
            case 57:
                bl(runtime, node);
                break;
            case 58:
                bn(runtime, node);
                break;
            case 59:
                bo(runtime, node);
                break;
            case 60:
                bp(runtime, node);
                break;
            case 61:
                bq(runtime, node);
                break;
            case 62:
                br(runtime, node);
                break;
            case 63:
                bs(runtime, node);
                break;
            case 64:
                bt(runtime, node);
                break;
            case 65:
                bu(runtime, node);
                break;
            case 66:
                bv(runtime, node);
                break;
            case 67:
                bw(runtime, node);
                break;
            case 68:
                bx(runtime, node);
                break;
            case 69:
                bz(runtime, node);
                break;
            case 70:
                ca(runtime, node);
                break;
            case 71:
                cb(runtime, node);
                break;
            case 72:
                cc(runtime, node);
                break;
            case 73:
                cd(runtime, node);
                break;
            case 74:
                ce(runtime, node);
                break;
            case 75:
                cf(runtime, node);
                break;
            case 76:
                cg(runtime, node);
                break;
            case 77:
                ch(runtime, node);
                break;
            case 78:
                ci(runtime, node);
                break;
            case 79:
                cj(runtime, node);
                break;
            case 80:
                ck(runtime, node);
                break;
            case 81:
                cl(runtime, node);
                break;
            case 82:
                cm(runtime, node);
                break;
            case 83:
                cn(runtime, node);
                break;
            case 84:
                co(runtime, node);
                break;
            case 85:
                cp(runtime, node);
                break;
            case 86:
                cq(runtime, node);
                break;
            case 87:
                cr(runtime, node);
                break;
            case 88:
                cs(runtime, node);
                break;
            case 89:
                ct(runtime, node);
                break;
            case 90:
                cu(runtime, node);
                break;
            case 91:
                cv(runtime, node);
                break;
            case 92:
                cw(runtime, node);
                break;
            case 93:
                cx(runtime, node);
                break;
            case 94:
                cy(runtime, node);
                break;
            case 95:
                cz(runtime, node);
                break;
            case 96:
                da(runtime, node);
                break;
            case 97:
                db(runtime, node);
                break;
            case 98:
                dc(runtime, node);
                break;
            case 99:
                dd(runtime, node);
                break;
            case 100:
                de(runtime, node);
                break;
            case 101:
                df(runtime, node);
                break;
            case 102:
                dg(runtime, node);
                break;
            case 103:
                dh(runtime, node);
                break;
            case 104:
                di(runtime, node);
                break;
            case 105:
                dj(runtime, node);
                break;
            case 106:
                dk(runtime, node);
                break;
            case 107:
                dl(runtime, node);
                break;
            case 108:
                dm(runtime, node);
                break;
            case 109:
                Executes2(runtime, node);
                break;
            case 110:
                Execute3(runtime, node);
                break;
            case 111:
                Execute5(runtime, node);
                break;
            case 112:
                Executes6(runtime, node);
                break;
            case 113:
                Execute7(runtime, node);
                break;
            case 114:
                Execute10(runtime, node);
                break;
            case 115:
                Execute11(runtime, node);
                break;
            case 116:
                Execute12(runtime, node);
                break;
            case 117:
                Execute13(runtime, node);
                break;
            case 118:
                Execute14(runtime, node);
                break;
            case 119:
                Execute15(runtime, node);
                break;
            case 120:
                Execute16(runtime, node);
                break;
            case 121:
                ProcessRootAttributesAndItems(runtime, node);
                break;
            case 122:
                ProcessThreeRequiredAttributes(runtime, node);
                break;
            case 123:
                ProcessVersionedAttributesAndGroups(runtime, node);
                break;
            case 124:
                ProcessItemList(runtime, node);
                break;
            case 125:
                ProcessOptionalAttributesAndEntries(runtime, node);
                break;
            case 126:
                ProcessFirstAttributeBlock(runtime, node);
                break;
            case 127:
                ProcessSecondAttributeBlock(runtime, node);
                break;
            case 128:
                eh(runtime, node);
                break;
            case 129:
                ei(runtime, node);
                break;
            case 130:
                ej(runtime, node);
                break;
            case 131:
                ek(runtime, node);
                break;
            case 132:
                el(runtime, node);
                break;
            case 133:
                em(runtime, node);
                break;
            case 134:
                en(runtime, node);
                break;
            case 135:
                eo(runtime, node);
                break;
            case 136:
                ep(runtime, node);
                break;
            case 137:
                eq(runtime, node);
                break;
            case 138:
                er(runtime, node);
                break;
            case 139:
                es(runtime, node);
                break;
            case 140:
                et(runtime, node);
                break;
            case 141:
                WriteNodeWithChildren(runtime, node);
                break;
            case 142:
                ApplyChildTemplates(runtime, node);
                break;
            case 143:
                WriteNodeWithFiveAttributesAndItems(runtime, node);
                break;
            case 144:
                WriteNodeWithFourAttributesAndItems(runtime, node);
                break;
            case 145:
                ey(runtime, node);
                break;
            case 146:
                ez(runtime, node);
                break;
            case 147:
                fa(runtime, node);
                break;
            case 148:
                fb(runtime, node);
                break;
            case 149:
                fc(runtime, node);
                break;
            case 150:
                fd(runtime, node);
                break;
            case 151:
                fe(runtime, node);
                break;
            case 152:
                ff(runtime, node);
                break;
            case 153:
                fg(runtime, node);
                break;
            case 154:
                fh(runtime, node);
                break;
            case 155:
                fi(runtime, node);
                break;
            case 156:
                fj(runtime, node);
                break;
            case 157:
                fk(runtime, node);
                break;
            case 158:
                fl(runtime, node);
                break;
            case 159:
                fm(runtime, node);
                break;
            case 160:
                fn(runtime, node);
                break;
            case 161:
                fo(runtime, node);
                break;
            case 162:
                fp(runtime, node);
                break;
            case 163:
                fq(runtime, node);
                break;
            case 164:
                fr(runtime, node);
                break;
            case 165:
                fs(runtime, node);
                break;
            case 166:
                ft(runtime, node);
                break;
            case 167:
                fu(runtime, node);
                break;
            case 168:
                fv(runtime, node);
                break;
            case 169:
                fx(runtime, node);
                break;
            case 170:
                fy(runtime, node);
                break;
            case 171:
                fz(runtime, node);
                break;
            case 172:
                ga(runtime, node);
                break;
            case 173:
                gb(runtime, node);
                break;
            case 174:
                gc(runtime, node);
                break;
            case 175:
                gd(runtime, node);
                break;
            case 176:
                ge(runtime, node);
                break;
            case 177:
                gf(runtime, node);
                break;
            case 178:
                gg(runtime, node);
                break;
            case 179:
                gh(runtime, node);
                break;
            case 180:
                gi(runtime, node);
                break;
            case 181:
                bm(runtime, node);
                break;
            case 182:
                fw(runtime, node);
                break;
            default:
                if (((1 << ((int)(node.NodeType) & 0x1F)) & 0x1FC) == 0) {
                    childIterator.Create(node);
                    while (childIterator.MoveNext()) {
                        gv(runtime, childIterator.Current);
                    }
                }
                else 
                if (((1 << ((int)(node.NodeType) & 0x1F)) & 0x18B) == 0) {
                    output.WriteString(node.Value);
                }
                break;
        }
    }
}
