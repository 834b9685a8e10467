using System;

public static class GENCODE
{
    private static readonly object gate = new object();
    private static long lastTicks;

    /// <summary>
    /// Builds an uppercase code from the current UTC ticks plus a random number, both written in
    /// base 36.
    /// </summary>
    public static string Generate(int length = 10)
    {
       
        long ticksPart;
        // A 10-character code drops the last two base-36 ticks digits, so each code is taken at
        // least 36 * 36 ticks after the one before: codes made in the same instant differ and keep
        // the order they were made in.
        lock (gate)
        {
            ticksPart = Math.Max(DateTime.UtcNow.Ticks, lastTicks + 36 * 36);
            lastTicks = ticksPart;
        }
      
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
