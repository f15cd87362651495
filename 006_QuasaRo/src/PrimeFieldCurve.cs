/*
 * Defines a prime-field elliptic curve over the fixed modulus Prime. Its coefficients a and b,
 * group order and modulus are parsed from hex strings into positive BigIntegers, and its cofactor
 * is 1. Field values become Field521Element instances, and raw points, including the single
 * infinity made per curve, are built as ac instances.
 */
using QuasaRo.Crypto.math;
using QuasaRo.Crypto.math.ec;
using QuasaRo.Crypto.util.encoders;

namespace QuasaRo {
        internal sealed class PrimeFieldCurve : AbstractFpCurve {
                protected readonly ac infinity;
                public static readonly BigInteger Prime = new BigInteger(1, Hex.Decode(fm.arn(927036775)));
                /// <summary>
                /// Infinity is created only after base(Prime) has run, with null coordinates. The
                /// coordinate system is set to 2, the only value SupportsCoordinateSystem accepts.
                /// </summary>
                public PrimeFieldCurve() : base(Prime) { infinity = new ac(this, null, null); m_a = FromBigInteger(new BigInteger(1, Hex.Decode(fm.arn(927036815)))); m_b = FromBigInteger(new BigInteger(1, Hex.Decode(fm.arn(927036887)))); m_order = new BigInteger(1, Hex.Decode(fm.arn(927036561))); m_cofactor = BigInteger.One; m_coord = 2; }
                /// <summary>
                /// Cloning builds a fresh curve from the same constants rather than copying state.
                /// </summary>
                protected override ECCurve CloneCurve() { return new PrimeFieldCurve(); }
                public override bool SupportsCoordinateSystem(int x) { if (x == 2) { return true; } return false; }
                public BigInteger GetPrime() { return Prime; }
                public override ECPoint Infinity { get { return infinity; } }
                /// <summary>
                /// This reports the bit length of Prime, not of the group order.
                /// </summary>
                public override int FieldSize { get { return Prime.BitLength; } }
                public override ECFieldElement FromBigInteger(BigInteger value) { return new Field521Element(value); }
                protected internal override ECPoint CreateRawPoint(ECFieldElement a, ECFieldElement b, bool withCompression) { return new ac(this, a, b, withCompression); }
                protected internal override ECPoint CreateRawPoint(ECFieldElement a, ECFieldElement b, ECFieldElement[] c, bool withCompression) { return new ac(this, a, b, c, withCompression); }
        }
}
