/// <summary>
/// Reverses a per-character encoding: each character's two bytes are XOR-ed with a key-offset mask
/// that rises per byte, then swapped, and the result interned.
/// </summary>
internal class Module
{
    internal static string DecodeString(string encoded, int key)
    {
        char[] chars = encoded.ToCharArray();
        int mask = 0x6d0651e6 + key;
        for (int i = 0; i < chars.Length; i++)
        {
            short value = (short)chars[i];
            // Only the mask's low byte matters, so overflow from incrementing is harmless.
            byte low = (byte)(((value & 0xff) ^ mask++) & 0xff);
            byte high = (byte)(((value >> 8) ^ mask++) & 0xff);
            chars[i] = (char)((low << 8) | high);
        }
        return string.Intern(new string(chars));
    }
}
