/*
 * Turns a type and some text into enum values, either by parsing the text or by picking one from
 * the clock. Every public path first rejects types that are not enums with ArgumentException.
 */
using System;

internal abstract class EnumUtilities
{
    protected EnumUtilities()
    {
    }

    internal static Enum ParseEnum(Type type, string text)
    {
        if (!IsEnumType(type))
        {
            throw new ArgumentException(fm.arn(926947621), fm.arn(926947587));
        }

        // Only non-empty text that starts with a letter and has no comma is parsed. So "3" and
        // "A,B" throw, and "ab-cd/ef" becomes "ab_cd_ef". The parse is case-sensitive.
        if (text.Length > 0 && Char.IsLetter(text[0]) && text.IndexOf(',') < 0)
        {
            text = text.Replace('-', '_');
            text = text.Replace('/', '_');
            return (Enum)Enum.Parse(type, text, false);
        }

        throw new ArgumentException();
    }

    internal static Array GetEnumValues(Type type)
    {
        if (!IsEnumType(type))
        {
            throw new ArgumentException(fm.arn(926947621), fm.arn(926947614));
        }

        return Enum.GetValues(type);
    }

    internal static Enum GetRandomEnumValue(Type type)
    {
        Array values = GetEnumValues(type);
        // The milliseconds are masked to a non-negative int, then reduced modulo the count; for
        // example, 1000 with 3 values picks index 1. An enum with no members throws
        // DivideByZeroException here.
        int index = (int)(QuasaRo.Crypto.util.date.DateTimeUtilities.CurrentUnixMs() & 0x7fffffff) %
            values.Length;
        return (Enum)values.GetValue(index);
    }

    internal static bool IsEnumType(Type type)
    {
        return type.IsEnum;
    }
}
