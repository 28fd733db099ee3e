/*
 * Writes a console line in a colour chosen by message level: cyan for info, green for success,
 * dark yellow for warning and red for danger. Each method saves the current foreground colour,
 * sets its own, writes, and then puts the saved colour back, so the caller's colour setting
 * survives. Each level has a format overload that passes its arguments on to Console.WriteLine,
 * and a plain-text overload.
 */
using System;

public static class ColoredConsole
{
    public static void WriteInfoLine(string format, params object[] arg)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Cyan;
        Console.WriteLine(format, arg);
        // If WriteLine throws, for example on a format with {1} but only one argument, this line
        // is not reached and the console stays cyan.
        Console.ForegroundColor = consoleColor;
    }

    /// <summary>
    /// With no arguments, the text goes to WriteLine(string) and is not parsed as a format, so
    /// braces are printed as they are.
    /// </summary>
    public static void WriteInfoLine(string format)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Cyan;
        Console.WriteLine(format);
        Console.ForegroundColor = consoleColor;
    }

    public static void WriteSuccessLine(string format, params object[] arg)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Green;
        Console.WriteLine(format, arg);
        Console.ForegroundColor = consoleColor;
    }

    public static void WriteSuccessLine(string format)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Green;
        Console.WriteLine(format);
        Console.ForegroundColor = consoleColor;
    }

    public static void WriteWarningLine(string format, params object[] arg)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.DarkYellow;
        Console.WriteLine(format, arg);
        Console.ForegroundColor = consoleColor;
    }

    public static void WriteWarningLine(string format)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.DarkYellow;
        Console.WriteLine(format);
        Console.ForegroundColor = consoleColor;
    }

    public static void WriteDangerLine(string format, params object[] arg)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Red;
        Console.WriteLine(format, arg);
        Console.ForegroundColor = consoleColor;
    }

    public static void WriteDangerLine(string format)
    {
        ConsoleColor consoleColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Red;
        Console.WriteLine(format);
        Console.ForegroundColor = consoleColor;
    }
}
