// The device: stands in for the phone. It launches Miratix on the Android stand-in, reads the user's
// touches and typing from standard input, one a line, and prints the screen on `show`.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using StandIn;

string data = args.Length > 1 && args[0] == "--data" ? args[1] : Environment.GetEnvironmentVariable("MIRATIX_DATA") ?? "miratix-data";
Host host = Host.Launch(Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "Miratix.dll")), data);
Stopwatch clock = Stopwatch.StartNew();
string line;
while (!host.Ended && (line = Console.ReadLine()) != null)
{
    host.Advance(clock.ElapsedMilliseconds - host.Clock);
    string[] word = line.Split(' ', 3);
    try
    {
        switch (word[0])
        {
            case "type": host.Type(word[1], word.Length > 2 ? word[2] : ""); break;
            case "tap": host.Tap(word[1]); break;
            case "menu": host.ChooseMenu(line.Substring(5)); break;
            case "press": host.Press(line.Substring(6)); break;
            case "back": host.Back(); break;
            case "scroll": host.Scroll(int.Parse(word[1])); break;
            case "swipe": host.Swipe(word[1], float.Parse(word[2].Split(' ')[0]), float.Parse(word[2].Split(' ')[1])); break;
            case "show": Console.Write(host.Show()); break;
            case "": break;
            default: Console.WriteLine("error: unknown command " + word[0]); break;
        }
    }
    catch (Exception e) when (e is InvalidOperationException || e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
    {
        Console.WriteLine("error: " + e.Message);
    }
}
if (host.Ended) Console.WriteLine("(the app has exited)");
else host.Stop();
