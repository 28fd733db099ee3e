using System;

public static class IntExtensions
{
    /// <summary>
    /// The quotient rounded down, also for negative values: 256 / 62 gives 4, -7 / 2 gives -4.
    /// </summary>
    public static int FloorDivide(this int dividend, int divisor)
    {
        return (int)Math.Floor((double)dividend / divisor);
    }
}
