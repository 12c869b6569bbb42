/*
 * Writes a JPEG to disk whose pixels come from System.Drawing and whose metadata is a hand-built
 * Exif block. Write encodes a solid bitmap, lists the IFD0 tags and the Exif sub-IFD tags, and has
 * Ifd serialize each list with offsets counted from the start of the TIFF header. IFD0 is laid out
 * first, so its end gives the sub-IFD's offset, which is then patched into IFD0's pointer entry.
 * The TIFF data is wrapped in an APP1 segment and spliced between the encoder's first two bytes
 * and the rest of its output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace miniPictureManager.Tests
{
    // Writes test JPEGs with the Exif tags that readmetadata reads. Mono's System.Drawing does not
    // write Exif, so the APP1 segment is built here and put right after the start marker.
    static class ExifJpeg
    {
        /// <summary>
        /// Returns the full path of the written file, overwriting any file of that name. An
        /// orientation of 0 drops the orientation tag. Width and height are also stored as 16-bit
        /// SHORT tags, so values above 32767 wrap in the metadata while the pixels keep the true
        /// size.
        /// </summary>
        public static string Write(string dir, string file, int width, int height, short orientation = 1,
            short flash = 1, short program = 2, int exposureN = 1, int exposureD = 250)
        {
            byte[] jpeg;
            using (Bitmap b = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(b))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(40, 60, 80));
                b.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }

            // The last entry is the pointer to the Exif sub-IFD; its four zero bytes are a
            // placeholder until the sub-IFD's offset is known.
            List<Tag> ifd0 = new List<Tag> {
                Ascii(271, "Canon"), Ascii(272, "EOS 5D"), Short(274, orientation), new Tag(34665, 4, 1, new byte[4]) };
            // Index 2 is the Short(274, orientation) entry; removing it keeps the pointer entry
            // last, which the patch below relies on.
            if (orientation == 0) ifd0.RemoveAt(2); // a picture without the orientation tag
            List<Tag> exif = new List<Tag> {
                Rational(33434, exposureN, exposureD), Rational(33437, 28, 10), Short(34855, 400),
                Ascii(36867, "2024:05:17 14:33:09"), Short(37383, 5), Short(37384, program), Short(37385, flash),
                Rational(37386, 50, 1), Short(40962, (short)width), Short(40963, (short)height) };

            // TIFF header, IFD0 at 8, the Exif IFD after IFD0 and its data.
            byte[] first = Ifd(ifd0, 8, out int exifAt);
            // The offset lands on the value field of the last entry: 2 count bytes, then 12 bytes
            // for each earlier entry, then 8 bytes of id, type and count. With 4 tags that is 2 +
            // 36 + 8 = 46.
            BitConverter.GetBytes(exifAt).CopyTo(first, 2 + (ifd0.Count - 1) * 12 + 8);
            // The sub-IFD starts where IFD0 ends. With 4 tags, IFD0 is 2 + 48 + 4 bytes plus 6
            // bytes of make and 8 bytes of padded model, so it ends at 8 + 68 = 76.
            byte[] second = Ifd(exif, exifAt, out _);
            MemoryStream tiff = new MemoryStream();
            // "II" declares little-endian order, which matches what BitConverter writes on a
            // little-endian machine. 42 is the TIFF marker, and 8 is IFD0's offset, right after
            // this header.
            tiff.Write(new byte[] { (byte)'I', (byte)'I', 42, 0, 8, 0, 0, 0 }, 0, 8);
            tiff.Write(first, 0, first.Length);
            tiff.Write(second, 0, second.Length);

            byte[] body = Encoding.ASCII.GetBytes("Exif\0\0");
            // The JPEG segment length counts its own two length bytes plus the payload, but not
            // the FF E1 marker. It is written as two bytes, so it must stay under 65536.
            int length = 2 + body.Length + (int)tiff.Length;
            string path = Path.Combine(dir, file);
            using (FileStream fs = File.Create(path))
            {
                // The first two bytes are the JPEG start-of-image marker; APP1 must follow it
                // before the encoder's own segments.
                fs.Write(jpeg, 0, 2);
                fs.Write(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }, 0, 4);
                fs.Write(body, 0, body.Length);
                tiff.WriteTo(fs);
                fs.Write(jpeg, 2, jpeg.Length - 2);
            }
            return path;
        }

        /// <summary>
        /// Type is the TIFF field type: 2 ASCII, 3 SHORT, 4 LONG, 5 RATIONAL. Count is in units of
        /// that type, not in bytes.
        /// </summary>
        class Tag
        {
            public ushort Id, Type; public int Count; public byte[] Value;
            public Tag(ushort id, ushort type, int count, byte[] value) { Id = id; Type = type; Count = count; Value = value; }
        }

        /// <summary>
        /// The count includes the terminating NUL, so "Canon" gives 6 bytes and goes to the data
        /// area.
        /// </summary>
        static Tag Ascii(ushort id, string s) { byte[] v = Encoding.ASCII.GetBytes(s + "\0"); return new Tag(id, 2, v.Length, v); }
        static Tag Short(ushort id, short s) { return new Tag(id, 3, 1, BitConverter.GetBytes(s)); }
        /// <summary>
        /// Numerator then denominator, 8 bytes, so it is always stored out of line. For example,
        /// 1/250 is read back as an exposure of 1 / 250 sec.
        /// </summary>
        static Tag Rational(ushort id, int n, int d)
        {
            byte[] v = new byte[8];
            BitConverter.GetBytes(n).CopyTo(v, 0);
            BitConverter.GetBytes(d).CopyTo(v, 4);
            return new Tag(id, 5, 1, v);
        }

        // One IFD placed at offset at: count, 12-byte entries, next-IFD 0, then the values over 4 bytes.
        static byte[] Ifd(List<Tag> tags, int at, out int end)
        {
            MemoryStream entries = new MemoryStream(), data = new MemoryStream();
            // Out-of-line values start right after the entries and the 4-byte next-IFD link. For
            // IFD0 at 8 with 4 tags, that is 8 + 2 + 48 + 4 = 62.
            int dataAt = at + 2 + tags.Count * 12 + 4;
            foreach (Tag t in tags)
            {
                entries.Write(BitConverter.GetBytes(t.Id), 0, 2);
                entries.Write(BitConverter.GetBytes(t.Type), 0, 2);
                entries.Write(BitConverter.GetBytes(t.Count), 0, 4);
                byte[] field = new byte[4];
                // Values of up to 4 bytes sit left-aligned in the entry itself; the rest of the
                // field stays zero.
                if (t.Value.Length <= 4)
                {
                    t.Value.CopyTo(field, 0);
                }
                else
                {
                    // The stored offset is absolute from the TIFF header, since at and dataAt are
                    // given in header coordinates.
                    BitConverter.GetBytes(dataAt + (int)data.Length).CopyTo(field, 0);
                    data.Write(t.Value, 0, t.Value.Length);
                    // Pads to an even offset so the next value starts on a word boundary; the
                    // 7-byte model becomes 8 bytes.
                    if (data.Length % 2 == 1) data.WriteByte(0);
                }
                entries.Write(field, 0, 4);
            }
            MemoryStream all = new MemoryStream();
            all.Write(BitConverter.GetBytes((ushort)tags.Count), 0, 2);
            entries.WriteTo(all);
            all.Write(new byte[4], 0, 4);
            data.WriteTo(all);
            // end is the first offset after this IFD, where the caller places the next one.
            end = at + (int)all.Length;
            return all.ToArray();
        }
    }
}
