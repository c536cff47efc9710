using DriftwoodIsland.Data;
using Xunit;

public class RoundTripTests
{
    [Fact]
    public void GameRoundTripsWithEveryMember()
    {
        var game = ModelGraph.Fill<GameData>();
        Assert.Equal(2, game.Objects.Count);
        Assert.NotNull(game.World.LaborTracking);

        var back = ModelGraph.RoundTrip(game);

        ModelGraph.AssertEqual(game, back);
    }
}
