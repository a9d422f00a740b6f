// Stand-in for the Unity engine (UnityEngine): the assets: Texture and Texture2D (with real pixels), Sprite,
// Material, AudioClip and TextAsset. Blank placeholders are 100x100 and a blank clip lasts one second.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public enum TextureFormat
    {
        ARGB32 = 5
    }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 100;
        public virtual int height { get; set; } = 100;
    }

    public class Texture2D : Texture
    {
        private Color[] _pixels;

        internal Texture2D()
        {
        }

        /// <summary>
        /// The format and mipmap arguments are ignored, and the pixels are always held as one Color
        /// per texel, created blank on first use. Unity instead stores the texture in the given
        /// format and adds mip levels when mipmap is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            this.height = height;
        }

        private Color[] Pixels
        {
            get { return _pixels ??= new Color[width * height]; }
        }

        // Reads outside the texture are clamped to its edge; writes outside it are ignored.
        public Color GetPixel(int x, int y)
        {
            x = Math.Clamp(x, 0, width - 1);
            y = Math.Clamp(y, 0, height - 1);
            return Pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && x < width && y >= 0 && y < height)
            {
                Pixels[y * width + x] = color;
            }
        }

        /// <summary>
        /// Does nothing in this stub, because GetPixel and EncodeToPNG read the same Color array
        /// that SetPixel writes. Unity's Apply uploads the changed pixels to the GPU.
        /// </summary>
        public void Apply()
        {
        }

        // Nothing is drawn to a screen here, so there is nothing to read: the pixels stay as they are.
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        // Reads only the size of a PNG (its pixels stay blank); other data is refused, as Unity does.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G')
            {
                return false;
            }
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            _pixels = null;
            return true;
        }

        // A real PNG (8-bit RGBA, rows from the top as PNG stores them).
        public byte[] EncodeToPNG()
        {
            MemoryStream raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color c = Pixels[y * width + x];
                    raw.Write(new[] { ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a) });
                }
            }
            MemoryStream packed = new MemoryStream();
            using (ZLibStream z = new ZLibStream(packed, CompressionLevel.Fastest, true))
            {
                raw.WriteTo(z);
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            WriteChunk(png, "IHDR", new byte[] { (byte)(width >> 24), (byte)(width >> 16), (byte)(width >> 8), (byte)width,
                (byte)(height >> 24), (byte)(height >> 16), (byte)(height >> 8), (byte)height, 8, 6, 0, 0, 0 });
            WriteChunk(png, "IDAT", packed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static byte ToByte(float v)
        {
            return (byte)Math.Round(Math.Clamp(v, 0, 1) * 255);
        }

        private static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] body = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, body, 0);
            data.CopyTo(body, 4);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            crc = ~crc;
            s.Write(new[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length });
            s.Write(body);
            s.Write(new[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc });
        }

        internal override Object CloneAsset()
        {
            Texture2D copy = (Texture2D)base.CloneAsset();
            copy._pixels = (Color[])_pixels?.Clone();
            return copy;
        }
    }

    public sealed class Sprite : Object
    {
        internal Sprite()
        {
        }

        /// <summary>
        /// This stub ignores the texture and the pivot and keeps only the rect. Unity's Sprite
        /// keeps its texture and pivot as well.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { textureRect = rect, name = "" };
        }

        public Rect rect
        {
            get { return textureRect; }
        }

        public Rect textureRect { get; internal set; } = new Rect(0, 0, 100, 100);
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Texture> _textures = new Dictionary<string, Texture>();

        public void SetTexture(string name, Texture value)
        {
            _textures[name] = value;
        }
    }

    public sealed class AudioClip : Object
    {
        internal AudioClip()
        {
        }

        public float length { get; } = 1f;
    }

    public class TextAsset : Object
    {
        internal TextAsset()
        {
        }

        public string text { get; internal set; }
    }
}
