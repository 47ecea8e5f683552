using System;

// The start: `dotnet run --project example [-- SCENE]`. Shows each screen, reads a button name, or
// a dropdown's name and a value, a line at a time, until Quit or the end of input.
var player = new Player();
player.Load(args.Length > 0 ? args[0] : "MenuScene");
player.Settle();
string shown = null;
Show();
string line;
while (!player.ended && (line = Console.ReadLine()) != null)
{
    var command = line.Trim();
    var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    bool done = words.Length == 2 && int.TryParse(words[1], out var value)
        ? player.Choose(words[0], value)
        : player.Click(command);
    if (!done)
        Console.WriteLine("There is no " + command + " here.");
    else
    {
        player.Settle();
        if (!player.ended)
            Show();
    }
}

// The scene's name when it loads, then its texts and buttons.
void Show()
{
    if (player.scene != shown)
        Console.WriteLine("== " + (shown = player.scene) + " ==");
    Console.WriteLine(player.Screen());
}
