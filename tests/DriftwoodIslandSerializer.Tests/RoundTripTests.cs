/*
 * Checks that the serializer returns model graphs unchanged: a filled GameData and CookBook, every
 * other model type as the root, a deep clone sharing no instance with its source, and a graph with
 * shared objects and a cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DriftwoodIsland.Data;
using Xunit;

public class RoundTripTests
{
    [Fact]
    public void GameRoundTripsWithEveryMember()
    {
        var game = ModelGraph.Fill<GameData>();
        // Fill puts two entries in each collection, so Objects holding two shows that the filler
        // ran as expected before anything is serialized.
        Assert.Equal(2, game.Objects.Count);
        Assert.NotNull(game.World.LaborTracking);

        var back = ModelGraph.RoundTrip(game);

        ModelGraph.AssertEqual(game, back);
    }

    [Fact]
    public void CookbookKeepsEveryObjectWithItsOwnType()
    {
        var cookBook = ModelGraph.Fill<CookBook>();
        // Each Base type is filled as exactly itself and keyed by its type name, so every subtype
        // is written at least once.
        foreach (var type in ModelGraph.ModelTypes.Where(typeof(Base).IsAssignableFrom))
        {
            cookBook.Objects.Add(type.Name, (Base)ModelGraph.Fill(type));
        }
        var buff = ModelGraph.Fill<Buff>();
        buff.Modifiers = ModelGraph.ModelTypes.Where(typeof(Modifier).IsAssignableFrom).Select(t => (Modifier)ModelGraph.Fill(t)).ToList();
        cookBook.Objects.Add("every modifier", buff);

        var back = ModelGraph.RoundTrip(cookBook);

        ModelGraph.AssertEqual(cookBook, back);
    }

    /// <summary>
    /// Every other type of the namespace becomes one test case, the enums and the AchievementInfo
    /// struct included.
    /// </summary>
    public static IEnumerable<object[]> Records => ModelGraph.ModelTypes
        .Where(t => t != typeof(GameData) && t != typeof(CookBook))
        .Select(t => new object[] { t });

    [Theory]
    [MemberData(nameof(Records))]
    public void EachRecordRoundTripsAsTheRoot(Type type)
    {
        var record = ModelGraph.Fill(type);

        var back = ModelGraph.RoundTrip(record);

        ModelGraph.AssertEqual(record, back);
    }

    [Fact]
    public void DeepCloneCopiesTheWholeGraph()
    {
        var game = ModelGraph.Fill<GameData>();

        var clone = new DriftwoodIslandSerializer().DeepClone(game);

        // With distinct set, the comparison fails if the clone reuses any object of the original.
        ModelGraph.AssertEqual(game, clone, distinct: true);
    }

    [Fact]
    public void SharedObjectsAndCyclesComeBackAsOneInstance()
    {
        var shared = new Forage { Id = "shore", ItemAmount = new ItemAmount { Chance = 0.5f } };
        var story = new Story { Id = "wreck", Telling = "a ship ran aground" };
        // The story's location lists the story again, closing a cycle of two objects.
        story.Location = new Explore { Id = "reef", Stories = new List<Story> { story } };
        var game = new GameData
        {
            Objects = new Dictionary<string, Base> { ["a"] = shared, ["b"] = shared },
            Selected = new Dictionary<string, Base> { ["picked"] = shared },
            Stories = new Dictionary<string, Story> { ["wreck"] = story },
        };

        var back = ModelGraph.RoundTrip(game);

        // The same Forage under two keys and in Selected must come back as one object, not three
        // copies.
        Assert.Same(back.Objects["a"], back.Objects["b"]);
        Assert.Same(back.Objects["a"], back.Selected["picked"]);
        var backStory = back.Stories["wreck"];
        Assert.Same(backStory, backStory.Location.Stories.Single());
        ModelGraph.AssertEqual(game, back);
    }
}
