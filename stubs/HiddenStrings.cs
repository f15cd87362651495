// Stand-in for the string decoders that the project's code calls and that are not in the repo
// (fm.arn, cs.cs, QuasaRo.StringTable.arn, kj.bor, StringDecoder.GetString). The strings stay
// hidden: every call throws, and a job that reaches one stops there.
global using cs = HiddenStringDecoder;

using System;

internal static class HiddenStringDecoder
{
    internal static NotSupportedException Oculto()
    {
        return new NotSupportedException("This string is hidden in this build and is not decoded.");
    }

    internal static string cs(string cifrado) { throw Oculto(); }
}

internal static class fm
{
    internal static string arn(int indice) { throw HiddenStringDecoder.Oculto(); }
}

internal static class kj
{
    internal static string bor(int indice) { throw HiddenStringDecoder.Oculto(); }
}

internal static class StringDecoder
{
    internal static string GetString(int indice) { throw HiddenStringDecoder.Oculto(); }
}

namespace QuasaRo
{
    internal static class StringTable
    {
        internal static string arn(int indice) { throw HiddenStringDecoder.Oculto(); }
    }
}
