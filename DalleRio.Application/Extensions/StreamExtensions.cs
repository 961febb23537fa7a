/*
 * Reads a stream from its current position to its end and returns those bytes as Base64 text.
 */
namespace DalleRio;

public static class StreamExtensions
{
    public static async Task<string> ConvertStreamToBase64Async(this Stream stream)
    {
        using var memoryStream = new MemoryStream();
        await stream.CopyToAsync(memoryStream);
        return Convert.ToBase64String(memoryStream.ToArray());
    }
}
