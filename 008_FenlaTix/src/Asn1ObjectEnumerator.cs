/*
 * Walks a byte array as a sequence of ASN.1 objects read one after another from a lazy input
 * stream. Reset starts a fresh stream over the same bytes, and Current throws until MoveNext has
 * produced an object.
 */
using System;
using System.Collections;
using System.IO;
using Org.BouncyCastle.Asn1;

internal sealed class Asn1ObjectEnumerator : IEnumerator {
    private readonly byte[] data;
    private Asn1InputStream stream;
    private Asn1Object current;

    internal Asn1ObjectEnumerator(byte[] data) {
        this.data = data;
        Reset();
    }

    public object Current {
        get {
            if (current == null) {
                throw new InvalidOperationException();
            }
            return current;
        }
    }

    public bool MoveNext() {
        // ReadObject yields null at the end of data, which both ends the loop and puts Current
        // back into its throwing state.
        return (current = ReadNext()) != null;
    }

    public void Reset() {
        stream = new LazyAsn1InputStream(data);
        current = null;
    }

    private Asn1Object ReadNext() {
        try {
            return stream.ReadObject();
        } catch (IOException e) {
            // The IOException is wrapped so callers see one parsing exception type, with the
            // original message appended and kept as the inner exception.
            throw new Asn1ParsingException(StringDecoder.GetString(-1324932321) + e.Message, e);
        }
    }
}
