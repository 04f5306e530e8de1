// A run of the player over a save of its own, as `dotnet run --project stubs/Player` starts it.
public class Run
{
    readonly StringWriter output = new StringWriter();
    public readonly Player Player;
    public readonly string Dir = Directory.CreateTempSubdirectory().FullName;

    public Run(string scene, params string[] save)
    {
        if (save.Length > 0) File.WriteAllLines(Path.Combine(Dir, "record.txt"), save);
        Player = new Player(output, Dir);
        Player.Start(scene);
    }

    // Runs the commands, one a line, and returns what they printed.
    public string Do(string commands)
    {
        output.GetStringBuilder().Clear();
        foreach (string line in commands.Split('\n')) Player.Command(line);
        return output.ToString();
    }
}
