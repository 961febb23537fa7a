// Stands in for Google's street view images, which can't be had here: a plain picture of the size asked
// (sky over street), the same for every location.
namespace DalleRio.Application.Client.Components.Maps.GoogleMapService;

[Binding(typeof(IStreetViewService))]
public class StreetViewService : IStreetViewService
{
    public Task<Stream> GetStreetViewImageAsync(float latitude, float longitude, int height, int width)
    {
        // A 24-bit bitmap, its rows bottom-up and padded to four bytes.
        var rowSize = (width * 3 + 3) / 4 * 4;
        var stream = new MemoryStream();
        var writer = new BinaryWriter(stream);
        writer.Write((byte)'B');
        writer.Write((byte)'M');
        writer.Write(54 + rowSize * height);
        writer.Write(0);
        writer.Write(54);
        writer.Write(40);
        writer.Write(width);
        writer.Write(height);
        writer.Write((short)1);
        writer.Write((short)24);
        writer.Write(new byte[24]);
        for (var y = 0; y < height; y++)
        {
            var row = new byte[rowSize];
            var (blue, green, red) = y < height / 2 ? ((byte)120, (byte)120, (byte)120) : ((byte)235, (byte)206, (byte)135);
            for (var x = 0; x < width; x++)
            {
                row[x * 3] = blue;
                row[x * 3 + 1] = green;
                row[x * 3 + 2] = red;
            }
            writer.Write(row);
        }
        stream.Position = 0;
        return Task.FromResult<Stream>(stream);
    }
}
