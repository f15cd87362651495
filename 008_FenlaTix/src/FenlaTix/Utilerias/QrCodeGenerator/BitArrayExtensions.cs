/*
 * Appends bits to a BitArray by growing its Length and setting only the new positions that are 1.
 * The bits come either from the low bits of an integer or from another array.
 */
using System;
using System.Collections;

namespace FenlaTix.Utilerias.QrCodeGenerator
{
    public static class BitArrayExtensions
    {
        /// <summary>
        /// Writes the len low bits of val, most significant first. len must be 0 to 31 and val must
        /// fit in it, so val 5 with len 3 appends 1, 0, 1.
        /// </summary>
        public static void AppendBits(this BitArray bitArray, uint val, int len)
        {
            if (len < 0 || len > 31 || val >> len != 0)
                throw new ArgumentOutOfRangeException("len", "Value out of range.");

            if (len < 0 || len > 31 || val >> len != 0)
                throw new ArgumentOutOfRangeException("len");  // Value out of range
            
            int prevBitLength = bitArray.Length;
            // Growing Length fills the new positions with false, so only set bits need writing.
            bitArray.Length += len;

            uint bitMask = 1U << (len - 1);
            for (int i = prevBitLength; i < prevBitLength + len; i++) 
            {
                if ((val & bitMask) != 0)
                    bitArray.Set(i, true);
                bitMask >>= 1;
            }
        }

        public static void AppendData(this BitArray bitArray, BitArray otherArray)
        {
            if (otherArray == null)
                throw new ArgumentNullException("otherArray", "Argument is null");

            int prevBitLength = bitArray.Length;
            bitArray.Length += otherArray.Length;

            for (int i = 0; i < otherArray.Length; i++,prevBitLength++) 
            {
                if (otherArray[i])
                    bitArray.Set(prevBitLength, true);
            }
        }
    }
}
