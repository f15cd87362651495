/*
 * Modular arithmetic on 192-bit numbers held as six little-endian 32-bit words, with twelve-word
 * forms for unreduced products. Most single-width operations compute a raw result and then correct
 * it once with WordReductionConstant if it carried out or reached P. Multiply and the squaring
 * methods compute a double-width product and pass it to Reduce. Randomize draws values below P by
 * rejection.
 */
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

internal sealed class Secp192Field {
    private const uint WordReductionConstant = 4553u;

    internal static readonly uint[] P = new uint[] { 4294962743u, 4294967294u, 4294967295u, 4294967295u, 4294967295u, 4294967295u };
    private static readonly uint[] PDoubleWidth = new uint[] { 20729809u, 9106u, 1u, 0u, 0u, 0u, 4294958190u, 4294967293u, 4294967295u, 4294967295u, 4294967295u, 4294967295u };
    private static readonly uint[] PDoubleWidthInverse = new uint[] { 4274237487u, 4294958189u, 4294967294u, 4294967295u, 4294967295u, 4294967295u, 9105u, 2u };

    public static void Add(uint[] x, uint[] y, uint[] z) {
        // P's top word is all ones, so a 192-bit value can reach P only when z[5] is also all
        // ones; that cheap check guards the full comparison.
        if (NatHelper.Add(x, y, z) != 0u || z[5] == uint.MaxValue && NatHelper.GreaterOrEqual(z, P)) {
            BigIntHelper.AddConstantTo(6, WordReductionConstant, z);
        }
    }

    public static void AddDoubleWidth(uint[] xx, uint[] yy, uint[] zz) {
        if (BigIntHelper.Add(12, xx, yy, zz) != 0u || zz[11] == uint.MaxValue && BigIntHelper.GreaterOrEqual(12, zz, PDoubleWidth)) {
            // PDoubleWidthInverse covers only eight words, so a carry out of them is pushed up
            // from word 8 by IncrementAt.
            if (BigIntHelper.AddTo(PDoubleWidthInverse.Length, PDoubleWidthInverse, zz) != 0u) {
                BigIntHelper.IncrementAt(12, zz, PDoubleWidthInverse.Length);
            }
        }
    }

    public static void Double(uint[] x, uint[] z) {
        // Despite the name, this adds one to x via Increment and corrects on carry or on reaching
        // P.
        if (BigIntHelper.Increment(6, x, z) != 0u || z[5] == uint.MaxValue && NatHelper.GreaterOrEqual(z, P)) {
            BigIntHelper.AddConstantTo(6, WordReductionConstant, z);
        }
    }

    public static uint[] FromBigInteger(BigInteger x) {
        uint[] z = BigIntHelper.FromBigInteger(192, x);
        // A single subtraction of P is enough only if the 192-bit value is below 2P.
        if (z[5] == uint.MaxValue && NatHelper.GreaterOrEqual(z, P)) {
            NatHelper.SubtractFrom(P, z);
        }
        return z;
    }

    public static void Half(uint[] x, uint[] z) {
        // An even x halves by a plain shift. An odd x first gets P added, making it even, and the
        // carry from that addition is shifted back in as the top bit.
        if ((x[0] & 1u) == 0u) {
            BigIntHelper.ShiftDownBit(6, x, 0u, z);
            return;
        }
        uint c = NatHelper.Add(x, P, z);
        BigIntHelper.ShiftDownBitInPlace(6, z, c);
    }

    public static void Invert(uint[] x, uint[] z) {
        ModularInverter.Invert(P, x, z);
    }

    public static int IsZero(uint[] x) {
        uint d = 0u;
        for (int i = 0; i < 6; i++) {
            d |= x[i];
        }
        // Folding bit 0 into the shifted value keeps d nonzero exactly when any word was nonzero,
        // with its top bit clear. Then d - 1 is negative only for d = 0, so the result is -1 for
        // zero and 0 otherwise; for example, d = 1 gives 0 - 1 >> 31 = 0.
        d = d >> 1 | d & 1u;
        return (int)d - 1 >> 31;
    }

    public static void Multiply(uint[] x, uint[] y, uint[] z) {
        uint[] tt = NatHelper.CreateDoubleWidth();
        NatHelper.Multiply(x, y, tt);
        Reduce(tt, z);
    }

    public static void Subtract(uint[] x, uint[] y, uint[] zz) {
        // Despite the name, this adds the product of x and y into the twelve-word zz and reduces
        // it against PDoubleWidth.
        if (NatHelper.MultiplyAddTo(x, y, zz) != 0u || zz[11] == uint.MaxValue && BigIntHelper.GreaterOrEqual(12, zz, PDoubleWidth)) {
            if (BigIntHelper.AddTo(PDoubleWidthInverse.Length, PDoubleWidthInverse, zz) != 0u) {
                BigIntHelper.IncrementAt(12, zz, PDoubleWidthInverse.Length);
            }
        }
    }

    public static void Negate(uint[] x, uint[] z) {
        if (IsZero(x) != 0) {
            // P - P gives a zero result, so negating zero does not yield P.
            NatHelper.Subtract(P, P, z);
            return;
        }
        NatHelper.Subtract(P, x, z);
    }

    public static void Randomize(SecureRandom random, uint[] z) {
        byte[] bytes = new byte[24];
        do {
            random.NextBytes(bytes);
            ByteConverter.LittleEndianToUInt32(bytes, 0, z, 0, 6);
        } while (BigIntHelper.LessThan(6, z, P) == 0);
    }

    public static void RandomizeNonZero(SecureRandom random, uint[] z) {
        do {
            Randomize(random, z);
        } while (IsZero(z) != 0);
    }

    public static void Reduce(uint[] xx, uint[] z) {
        // Folds the high six words, multiplied by the constant, into the low six. The returned
        // carry is then folded in again before the final one-step correction.
        ulong cc = NatHelper.MultiplyWordAdd(WordReductionConstant, xx, 6, xx, 0, z, 0);
        if (NatHelper.MultiplyDoubleWordAdd(WordReductionConstant, cc, z, 0) != 0u || z[5] == uint.MaxValue && NatHelper.GreaterOrEqual(z, P)) {
            BigIntHelper.AddConstantTo(6, WordReductionConstant, z);
        }
    }

    public static void MultiplyByWord(uint x, uint[] z) {
        // By precedence, the multiply runs only for nonzero x, while the comparison against P is
        // checked in either case.
        if (x != 0u && NatHelper.MultiplyWordAddAt(WordReductionConstant, x, z, 0) != 0u || z[5] == uint.MaxValue && NatHelper.GreaterOrEqual(z, P)) {
            BigIntHelper.AddConstantTo(6, WordReductionConstant, z);
        }
    }

    public static void Square(uint[] x, uint[] z) {
        uint[] tt = NatHelper.CreateDoubleWidth();
        NatHelper.Square(x, tt);
        Reduce(tt, z);
    }

    public static void SquareN(uint[] x, int n, uint[] z) {
        uint[] tt = NatHelper.CreateDoubleWidth();
        NatHelper.Square(x, tt);
        Reduce(tt, z);
        // Any n of 1 or less still squares once; for n = 3 there is one square before the loop and
        // two inside it.
        while (--n > 0) {
            NatHelper.Square(z, tt);
            Reduce(tt, z);
        }
    }

    public static void AddMod(uint[] x, uint[] y, uint[] z) {
        // Despite the name, this subtracts y from x, applying SubtractConstantFrom only when the
        // subtraction borrows.
        if (NatHelper.Subtract(x, y, z) != 0) {
            BigIntHelper.SubtractConstantFrom(6, WordReductionConstant, z);
        }
    }

    public static void MultiplyMod(uint[] xx, uint[] yy, uint[] zz) {
        // Subtracts yy from xx across twelve words. Only on a borrow are the eight inverse words
        // subtracted, and a further borrow is taken from word 8 onward.
        if (BigIntHelper.Subtract(12, xx, yy, zz) != 0 && BigIntHelper.SubtractFrom(PDoubleWidthInverse.Length, PDoubleWidthInverse, zz) != 0) {
            BigIntHelper.DecrementAt(12, zz, PDoubleWidthInverse.Length);
        }
    }

    public static void Twice(uint[] x, uint[] z) {
        if (BigIntHelper.ShiftUpBit(6, x, 0u, z) != 0u || z[5] == uint.MaxValue && NatHelper.GreaterOrEqual(z, P)) {
            BigIntHelper.AddConstantTo(6, WordReductionConstant, z);
        }
    }
}
