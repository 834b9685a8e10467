using System;

public static class GENCODE
{
    /// <summary>
    /// Builds an uppercase code from the current UTC ticks plus a random number, both written in
    /// base 36.
    /// </summary>
    public static string Generate(int length = 10)
    {
       
        long ticksPart = DateTime.UtcNow.Ticks;
      
        int randPart = new Random().Next(1000, 9999);

     
        string base36Ticks = Base36Encode(ticksPart);
        string base36Rand = Base36Encode(randPart);

        string code = (base36Ticks + base36Rand).ToUpper();

      
        // Longer codes are cut to length, so most of the random part is dropped; shorter ones are
        // padded on the left with '0'.
        return code.Length >= length ? code.Substring(0, length) : code.PadLeft(length, '0');
    }

    private static string Base36Encode(long value)
    {
        const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        string result = "";

        // Zero and negative values give an empty string.
        while (value > 0)
        {
            result = chars[(int)(value % 36)] + result;
            value /= 36;
        }
        return result;
    }
}
