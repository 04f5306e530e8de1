// Stand-in for the engine's player: builds the scene asked for, then reads commands
// (wait N, click LABEL, dump [NAME]) from standard input until it ends or the game quits.
string scene = "Logo", data = ".";
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--data") data = args[++i];
    else scene = args[i];
}
Player player = new Player(Console.Out, data);
player.Start(scene);
string line;
while (!player.Quit && (line = Console.ReadLine()) != null)
    player.Command(line);
