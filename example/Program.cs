using System;

/// <summary>
/// Starts the game and reads commands from standard input, one a line. GAME_SAVE_DIR names the
/// save folder; GAME_LANGUAGE the device language (for example French).
/// </summary>
public static class Program
{
    public static void Main()
    {
        Host host = new Host(Environment.GetEnvironmentVariable("GAME_SAVE_DIR"), Environment.GetEnvironmentVariable("GAME_LANGUAGE"));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string output = host.Run(line);
            if (output == null)
            {
                return;
            }
            Console.Write(output);
        }
        host.Quit();
    }
}
