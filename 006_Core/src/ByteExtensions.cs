/// <summary>
/// Byte checks for ASCII codes: lower-case letters are 97–122, upper-case letters 65–90 and digits
/// 48–57, and the alphanumeric check accepts any of the three. IsFairDraw accepts a draw only below
/// setSize times 256.FloorDivide(setSize). IsEqualTo returns false at the first length or element
/// mismatch.
/// </summary>
public static class ByteExtensions
{
    public static bool IsLowerCaseChar(this byte value)
        => value >= 97 && value <= 122;

    public static bool IsUpperCaseChar(this byte value)
        => value >= 65 && value <= 90;

    public static bool IsNumericChar(this byte value)
        => value >= 48 && value <= 57;

    public static bool IsAlphaNumericChar(this byte value)
        => value.IsLowerCaseChar() || value.IsUpperCaseChar() || value.IsNumericChar();

    public static bool IsFairDraw(this byte draw, int setSize)
    {
        var limit = 256.FloorDivide(setSize) * setSize;
        return draw < limit;
    }

    public static bool IsEqualTo(this byte[] array1, byte[] array2)
    {
        if (array1.Length != array2.Length)
        {
            return false;
        }

        for (int i = 0; i < array1.Length; i++)
        {
            if (array1[i] != array2[i])
            {
                return false;
            }
        }
        return true;
    }
}
