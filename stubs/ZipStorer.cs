// Stand-in for ZipStorer, the single-file zip library the project calls (not served by NuGet):
// only the members the project calls, over System.IO.Compression.ZipArchive.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

internal class ZipStorer : IDisposable
{
    public enum Compression : ushort { Store = 0, Deflate = 8 }

    public class ZipFileEntry
    {
        public Compression Method;
        public string FilenameInZip;
        public long FileSize;
        public long CompressedSize;
        public DateTime ModifyTime;
        public string Comment;
        public override string ToString() { return FilenameInZip; }
    }

    private readonly Stream stream;
    private ZipArchive archivo;

    /// <summary>Names in UTF-8: ZipArchive writes a non-ASCII name in UTF-8 (with its flag) and reads it back either way.</summary>
    public bool EncodeUTF8 { get; set; }

    /// <summary>When true, Close also closes the underlying stream.</summary>
    public bool IsStreamOwner { get; set; }

    private ZipStorer(Stream stream, ZipArchiveMode modo)
    {
        this.stream = stream;
        archivo = new ZipArchive(stream, modo, true);
    }

    public static ZipStorer Create(Stream stream, string comment)
    {
        return new ZipStorer(stream, ZipArchiveMode.Create);
    }

    public static ZipStorer Open(Stream stream, FileAccess access)
    {
        return new ZipStorer(stream, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update);
    }

    public void AddStream(Compression method, string filenameInZip, Stream source, DateTime modTime, string comment)
    {
        ZipArchiveEntry entrada = archivo.CreateEntry(filenameInZip,
            method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
        entrada.LastWriteTime = modTime;
        using (Stream destino = entrada.Open())
            source.CopyTo(destino);
    }

    public List<ZipFileEntry> ReadCentralDir()
    {
        var lista = new List<ZipFileEntry>();
        foreach (ZipArchiveEntry e in archivo.Entries)
            lista.Add(new ZipFileEntry
            {
                FilenameInZip = e.FullName,
                FileSize = e.Length,
                CompressedSize = e.CompressedLength,
                ModifyTime = e.LastWriteTime.DateTime,
                Method = e.Length == e.CompressedLength ? Compression.Store : Compression.Deflate
            });
        return lista;
    }

    public bool ExtractFile(ZipFileEntry zfe, Stream destino)
    {
        ZipArchiveEntry e = archivo.GetEntry(zfe.FilenameInZip);
        if (e == null || !destino.CanWrite) return false;
        using (Stream origen = e.Open())
            origen.CopyTo(destino);
        return true;
    }

    public void Close()
    {
        if (archivo == null) return;
        archivo.Dispose();
        archivo = null;
        if (IsStreamOwner) stream.Dispose();
    }

    public void Dispose()
    {
        Close();
    }
}
