// Builds a small game, saves it with the serializer to the file named by the first argument (or
// save.bin), loads it back and prints what it read.
using System;
using System.Collections.Generic;
using System.IO;
using DriftwoodIsland.Data;

// With no argument the save goes to save.bin, a path relative to the working directory.
var path = args.Length > 0 ? args[0] : "save.bin";
var game = new GameData
{
    UID = "castaway-1",
    World = new World { UseParts = true, UseBottle = true, PearlLevel = 2, GameStart = new DateTime(2026, 12, 1, 8, 0, 0) },
    Settings = new Settings
    {
        Strings = new Dictionary<string, string> { ["language"] = "en", ["name"] = "Robin" },
        Ints = new Dictionary<string, int> { ["volume"] = 7, ["speed"] = 2 },
    },
    Objects = new Dictionary<string, Base>
    {
        ["beach"] = new Forage { Id = "beach", DescriptionInfo = new DescriptionInfo { Title = "Beach", Description = "Driftwood washes up here." } },
        ["coconut"] = new Food { Id = "coconut" },
        ["gull"] = new Bird { Id = "gull", Type = SkillType.Explore, Rarity = RarityType.rare },
    },
};

var model = new DriftwoodIslandSerializer();
// File.Create replaces any file already at the path, and the using block closes it before the same
// path is opened again for reading.
using (var file = File.Create(path))
{
    model.Serialize(file, game);
}
GameData back;
using (var file = File.OpenRead(path))
{
    // Deserialize takes null as its second argument and the type to build as the root, and it
    // returns object, so the result is cast back to GameData.
    back = (GameData)model.Deserialize(file, null, typeof(GameData));
}

Console.WriteLine($"Read {path}: game {back.UID}");
foreach (var item in back.Objects.Values)
{
    // Printing the runtime type name shows whether each Forage, Food and Bird came back as its own
    // subtype rather than as plain Base.
    Console.WriteLine($"  object {item.Id}: {item.GetType().Name}");
}
foreach (var setting in back.Settings.Strings)
{
    Console.WriteLine($"  setting {setting.Key} = {setting.Value}");
}
foreach (var setting in back.Settings.Ints)
{
    Console.WriteLine($"  setting {setting.Key} = {setting.Value}");
}
