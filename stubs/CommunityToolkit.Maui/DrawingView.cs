// Stand-in for CommunityToolkit.Maui's DrawingView: there is no touch screen here, so the host
// draws lines into it, and GetImageStream renders those lines as a real PNG image.
using System.IO.Compression;
using Microsoft.Maui.Graphics;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class DrawingView : View
{
    public bool IsMultiLineModeEnabled { get; set; }
    /// <summary>
    /// LineColor is kept but never used. The stub's image is always black lines on white, whereas
    /// the toolkit draws with the line color.
    /// </summary>
    public Color LineColor { get; set; } = Colors.Black;
    public float LineWidth { get; set; } = 5;

    /// <summary>The lines drawn so far, each a list of points in the view's own coordinates.</summary>
    public List<List<Point>> Lines { get; } = new();

    public void Clear() => Lines.Clear();

    /// <summary>Adds one line; without multi-line mode a new line replaces the last one.</summary>
    public void Draw(IEnumerable<Point> points)
    {
        if (!IsMultiLineModeEnabled) Lines.Clear();
        Lines.Add(points.ToList());
    }

    public Task<Stream> GetImageStream(double desiredWidth, double desiredHeight, CancellationToken token = default)
    {
        int width = (int)desiredWidth, height = (int)desiredHeight;
        double sourceWidth = WidthRequest > 0 ? WidthRequest : desiredWidth, sourceHeight = HeightRequest > 0 ? HeightRequest : desiredHeight;
        var pixels = new byte[height, width];
        int radius = Math.Max(1, (int)(LineWidth * width / sourceWidth / 2));
        foreach (var line in Lines)
            for (int i = 0; i < line.Count; i++)
            {
                var from = line[Math.Max(0, i - 1)];
                var to = line[i];
                int steps = (int)Math.Max(1, from.Distance(to));
                for (int s = 0; s <= steps; s++)
                {
                    int x = (int)((from.X + (to.X - from.X) * s / steps) * width / sourceWidth);
                    int y = (int)((from.Y + (to.Y - from.Y) * s / steps) * height / sourceHeight);
                    for (int dy = -radius; dy <= radius; dy++)
                        for (int dx = -radius; dx <= radius; dx++)
                            if (x + dx >= 0 && x + dx < width && y + dy >= 0 && y + dy < height)
                                pixels[y + dy, x + dx] = 1;
                }
            }
        return Task.FromResult<Stream>(new MemoryStream(Png(pixels, width, height)));
    }

    // PNG, 8-bit greyscale: lines black on white.
    static byte[] Png(byte[,] pixels, int width, int height)
    {
        var raw = new MemoryStream();
        using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            for (int y = 0; y < height; y++)
            {
                z.WriteByte(0);
                for (int x = 0; x < width; x++) z.WriteByte(pixels[y, x] == 1 ? (byte)0 : (byte)255);
            }
        var png = new MemoryStream();
        png.Write([0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A]);
        var header = new byte[13];
        System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header, width);
        System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
        header[8] = 8;
        Chunk(png, "IHDR", header);
        Chunk(png, "IDAT", raw.ToArray());
        Chunk(png, "IEND", []);
        return png.ToArray();
    }

    static void Chunk(Stream png, string type, byte[] data)
    {
        var body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        var length = new byte[4];
        System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(length, data.Length);
        png.Write(length);
        png.Write(body);
        uint crc = 0xFFFFFFFF;
        foreach (var b in body)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(length, ~crc);
        png.Write(length);
    }
}
