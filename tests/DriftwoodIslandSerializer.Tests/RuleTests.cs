/*
 * Checks two rules of the serializer: it refuses values and types that the model does not hold,
 * and it writes a DescriptionInfo's ids in place of its texts while leaving the texts on the
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DriftwoodIsland.Data;
using ProtoBuf;
using Xunit;

public class RuleTests
{
    /// <summary>
    /// A Forage subclass declared outside the model's namespace.
    /// </summary>
    class WildForage : Forage
    {
    }

    class Outsider
    {
    }

    [Fact]
    public void SerializerRefusesWhatTheModelDoesNotHold()
    {
        var model = new DriftwoodIslandSerializer();
        // 99 matches no RarityType member.
        var unnamedRarity = new GameData { Objects = new Dictionary<string, Base> { ["bird"] = new Bird { Rarity = (RarityType)99 } } };
        var unknownSubclass = new GameData { Objects = new Dictionary<string, Base> { ["wild"] = new WildForage() } };

        // An unnamed enum number fails with ProtoException, while an unknown subclass or an
        // unrelated root type fails with InvalidOperationException.
        Assert.Throws<ProtoException>(() => model.Serialize(new MemoryStream(), unnamedRarity));
        Assert.Throws<InvalidOperationException>(() => model.Serialize(new MemoryStream(), unknownSubclass));
        Assert.Throws<InvalidOperationException>(() => model.Serialize(new MemoryStream(), new Outsider()));
        // Field 1, varint 99: a SkillType number with no member.
        Assert.Throws<ProtoException>(() => model.Deserialize(new MemoryStream(new byte[] { 0x08, 99 }), null, typeof(SkillType)));
    }

    [Fact]
    public void DescriptionStoresTheIdInPlaceOfItsText()
    {
        var model = new DriftwoodIslandSerializer();
        // All three ids are nonzero, so every text should be replaced by its id.
        var described = new DescriptionInfo { Title = "Driftwood", TitleId = 7, Description = "Sandbar", DescriptionId = 8, Subtitle = "Lagoon", SubtitleId = 9 };
        var stream = new MemoryStream();

        model.Serialize(stream, described);

        var text = Encoding.UTF8.GetString(stream.ToArray());
        Assert.DoesNotContain("Driftwood", text);
        Assert.DoesNotContain("Sandbar", text);
        Assert.DoesNotContain("Lagoon", text);
        // After the write, the original object has its texts back.
        Assert.Equal(("Driftwood", "Sandbar", "Lagoon"), (described.Title, described.Description, described.Subtitle));
        stream.Position = 0;
        var back = (DescriptionInfo)model.Deserialize(stream, null, typeof(DescriptionInfo));
        // Read back, only the ids survive and each text is null.
        Assert.Equal((null, null, null, 7, 8, 9), (back.Title, back.Description, back.Subtitle, back.TitleId, back.DescriptionId, back.SubtitleId));

        // With every id left at 0, the texts are kept and the record round-trips whole.
        var plain = new DescriptionInfo { Title = "Driftwood", Description = "Sandbar", Subtitle = "Lagoon", IsTip = true };
        ModelGraph.AssertEqual(plain, ModelGraph.RoundTrip(plain));
    }
}
