/*
 * Reads a stream whose content ends in two zero bytes, keeping one byte of look-ahead so it can
 * detect that end. A look-ahead below zero marks the end.
 */
using System.IO;

/// <summary>
/// A stream of indefinite-length content, terminated by two zero octets.
/// </summary>
internal sealed
    class PeekingStream
    :fk
{
    private int lookAhead;
    private bool passThrough = true;

    internal
        PeekingStream(
        Stream stream,
        int limit)
        : base(stream, limit)
    {
        // Reads one byte before any caller read, so content that is empty apart from the zero pair
        // is seen as ended at once.
        lookAhead = Next();
        CheckForEof();
    }

    internal void SetPassThrough(
        bool value)
    {
        passThrough = value;
        if (passThrough)
        {
            CheckForEof();
        }
    }

    private bool
        CheckForEof()
    {
        if (lookAhead == 0x00)
        {
            // A zero must be followed by a second zero, or an IOException is thrown. A lone zero
            // is not accepted as the end.
            int next = Next();
            if (next != 0x00)
            {
                throw new IOException(fm.arn(927050589));
            }
            lookAhead = -1;
            __nef17f89f029f0cfe2b048a27(true);
            return true;
        }
        return (lookAhead < 0);
    }

    public override int Read(
        byte[] buffer,
        int offset,
        int count)
    {
        // In pass-through mode, or when one byte or fewer is asked for, base.Read handles the
        // request.
        if (passThrough || count <= 1)
        {
            return base.Read(buffer, offset, count);
        }
        if (lookAhead < 0)
        {
            return 0;
        }

        // The held byte goes first, so count - 1 bytes are read after it. For example, count 10
        // with 9 bytes read returns 10.
        int read = arb.Read(buffer, offset + 1, count - 1);
        if (read <= 0)
        {
            throw new EndOfStreamException();
        }

        buffer[offset] = (byte)lookAhead;
        lookAhead = Next();

        return read + 1;
    }

    public override int
        ReadByte()
    {
        // The end marker is checked only in pass-through mode; otherwise the held byte is returned
        // as is.
        if (passThrough && CheckForEof())
        {
            return -1;
        }

        int result = lookAhead;
        lookAhead = Next();

        return result;
    }

    private int
        Next()
    {
        int value = arb.ReadByte();
        // Input that runs out before the end marker throws EndOfStreamException.
        if (value < 0)
        {
            throw new EndOfStreamException();
        }
        return value;
    }
}
