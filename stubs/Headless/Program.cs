// The start command: runs the app as the phone would and reads the user's commands from standard
// input (or a script file), printing the screen after each.
using Headless;

var manufacturer = "TalvaVel";
TextReader input = Console.In;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--manufacturer") manufacturer = args[++i];
    else input = new StreamReader(args[i]);
}

var driver = Driver.Start(manufacturer);
Console.WriteLine(Driver.Help);
Console.Write(driver.Screen());
string? line;
while ((line = input.ReadLine()) != null)
{
    if (line.Trim() == "quit") break;
    if (line.Trim() == "" || line.TrimStart().StartsWith('#')) continue;
    Console.WriteLine("> " + line);
    try { Console.Write(driver.Do(line)); }
    catch (Exception e) { Console.WriteLine("! " + e.Message); }
}
