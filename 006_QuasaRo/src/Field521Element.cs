/*
 * Holds one element of the field given by PrimeFieldCurve.Prime as an array of 17 words, and
 * implements the ECFieldElement operations by passing those arrays to helper routines. Each
 * operation wraps its output array in a new element. Each binary operation casts its argument to
 * Field521Element, so mixing element types throws InvalidCastException.
 */
using System;

using QuasaRo.Crypto.math;
using QuasaRo.Crypto.math.ec;

/// <remarks>Element of the prime field of the 521-bit curve,
/// held as 17 32-bit words.
/// </remarks>
internal sealed
    class Field521Element : ECFieldElement
{
    /// <summary>
    /// Every helper call here passes the count 17; 17 × 32 = 544 bits, which covers a 521-bit
    /// value.
    /// </summary>
    protected internal readonly uint[] words;

    public Field521Element(
        BigInteger value)
    {
        // Only values in [0, Modulus) are accepted; null, negative or too-large values throw
        // ArgumentException.
        if (value == null || value.SignValue < 0 || value.CompareTo(Modulus) >= 0)
        {
            throw new ArgumentException(fm.arn(926988645), fm.arn(926988627));
        }
        this.words = hs.awu(value);
    }

    public Field521Element()
    {
        this.words = ge.asy(17);
    }

    /// <summary>
    /// Stores the caller's array by reference, so later changes to that array change this element.
    /// </summary>
    protected internal Field521Element(
        uint[] words)
    {
        this.words = words;
    }

    public static readonly BigInteger Modulus = PrimeFieldCurve.Prime;

    public override bool IsZero
    {
        get
        {
            return ge.asz(17, words);
        }
    }

    public override bool IsOne
    {
        get
        {
            return ge.hiw(17, words);
        }
    }

    public override bool TestBitZero()
    {
        return ge.asy(words, 0) == 1U;
    }

    public override BigInteger ToBigInteger()
    {
        return ge.hix(17, words);
    }

    public override string FieldName
    {
        get
        {
            return fm.arn(926988718);
        }
    }

    public override int FieldSize
    {
        get
        {
            return Modulus.BitLength;
        }
    }

    public override ECFieldElement Add(
        ECFieldElement other)
    {
        uint[] result = ge.asy(17);
        hs.awu(words, ((Field521Element)other).words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement AddOne()
    {
        uint[] result = ge.asy(17);
        hs.awu(words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Subtract(
        ECFieldElement other)
    {
        uint[] result = ge.asy(17);
        hs.aww(words, ((Field521Element)other).words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Multiply(
        ECFieldElement other)
    {
        uint[] result = ge.asy(17);
        hs.awv(words, ((Field521Element)other).words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Divide(
        ECFieldElement other)
    {
        uint[] result = ge.asy(17);
        // Inverts other with the same call Invert uses, then multiplies by this element with the
        // routine Multiply uses, giving this divided by other.
        hl.avx(hs.awt, ((Field521Element)other).words, result);
        hs.awv(result, words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Negate()
    {
        uint[] result = ge.asy(17);
        hs.aww(words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Square()
    {
        uint[] result = ge.asy(17);
        hs.awy(words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Invert()
    {
        uint[] result = ge.asy(17);
        hl.avx(hs.awt, words, result);
        return new Field521Element(result);
    }

    public override ECFieldElement Sqrt()
    {
        uint[] x = words;

        // Zero and one are their own roots, so they return this element directly, using the same
        // tests as IsZero and IsOne.
        if (ge.asz(17, x) || ge.hiw(17, x))
        {
            return this;
        }

        uint[] root = ge.asy(17);
        uint[] check = ge.asy(17);

        // The candidate is squared with the routine Square uses so that it can be verified against
        // x.
        hs.awu(x, 519, root);
        hs.awy(root, check);

        // A candidate whose square differs from x means no root exists, and null is returned.
        if (!ge.hin(17, x, check))
        {
            return null;
        }

        return new Field521Element(root);
    }

    public override bool Equals(
        object obj)
    {
        return IsEqualTo(obj as Field521Element);	// follow Microsoft recommendation
    }

    public override bool Equals( ECFieldElement value )
    {
    	return IsEqualTo(value as Field521Element);	// follow Microsoft recommendation
    }
    public bool IsEqualTo(
        Field521Element other)
    {
        if ((object)this == (object)other)
        {
            return true;
        }

        if (other == null)
        {
            return false;
        }

        return ge.hin(17, words, other.words);
    }

    public override int GetHashCode()
    {
        // Hashes the same 17 words that IsEqualTo compares, so equal elements hash alike.
        return Modulus.GetHashCode() ^ QuasaRo.Crypto.util.Arrays.GetHashCode(words, 0, 17);
    }
}
