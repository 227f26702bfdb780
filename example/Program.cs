using System;
using System.Globalization;

// Starts the game in a terminal and plays it from one command a line on standard input:
// tap X Y | tap NAME | drag X1 Y1 X2 Y2 | key K | hold K N | click | type TEXT | wait N | show | quit
public static class Program
{
    public static void Main()
    {
        var host = new SafariHost();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) continue;
            float F(int i) => float.Parse(w[i], CultureInfo.InvariantCulture);
            try
            {
                switch (w[0])
                {
                    case "tap" when w.Length == 3: host.Tap(F(1), F(2)); break;
                    case "tap" when w.Length == 2:
                        if (!host.Tap(w[1])) Console.WriteLine("no element " + w[1]);
                        break;
                    case "drag": host.Drag(F(1), F(2), F(3), F(4)); break;
                    case "key": host.Key(w[1]); break;
                    case "hold": host.Key(w[1], int.Parse(w[2])); break;
                    case "click": host.Click(); break;
                    case "type": host.Type(line.Trim().Substring(4).Trim()); break;
                    case "wait": host.Wait(int.Parse(w[1])); break;
                    case "show":
                        foreach (var s in host.Show()) Console.WriteLine(s);
                        Console.WriteLine("--");
                        break;
                    case "quit": host.Quit(); return;
                    default: Console.WriteLine("unknown: " + line); break;
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                Console.WriteLine("bad command: " + line);
            }
        }
        host.Quit();
    }
}
