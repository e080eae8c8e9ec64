using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Proto;
using Xunit;

public class ProtoTests
{
    static MemoryStream Encode(ProtoMessage msg)
    {
        MemoryStream stream = new MemoryStream();
        ProtoFactory.Instance().Serialize(stream, msg);
        // Rewinds so Deserialize reads from the first byte.
        stream.Position = 0;
        return stream;
    }

    static T Decode<T>(byte[] bytes) where T : ProtoMessage
    {
        // The type's name is the factory key.
        return (T)ProtoFactory.Instance().Deserialize(new MemoryStream(bytes), typeof(T).Name);
    }

    [Fact]
    public void J11_MessageRoundTripsThroughTheFactory()
    {
        ProtoItem item = (ProtoItem)ProtoFactory.Instance().create_instance("ProtoItem");
        item.id = 1001;
        // Values past 32 bits and ulong.MaxValue check that 64-bit fields keep every bit; -4
        // checks a negative list entry.
        item.use_tick = 1L << 40;
        item.timeout = ulong.MaxValue;
        // A fresh instance from the factory already holds its nested equipment message.
        item.equipment.refine_level = 7;
        item.tips_time_map.AddRange(new[] { 3, -4 });

        ProtoItem back = (ProtoItem)ProtoFactory.Instance().Deserialize(Encode(item), "ProtoItem");

        Assert.Equal(1001, back.id);
        Assert.Equal(1L << 40, back.use_tick);
        Assert.Equal(ulong.MaxValue, back.timeout);
        Assert.Equal(7, back.equipment.refine_level);
        Assert.Equal(new[] { 3, -4 }, back.tips_time_map);

        Proto80400385 boss = new Proto80400385();
        boss.boss_name = "龙王";
        // With a null name, the Type picks the message.
        Proto80400385 byType = (Proto80400385)ProtoFactory.Instance().Deserialize(Encode(boss), null, typeof(Proto80400385));
        Assert.Equal("龙王", byType.boss_name);
    }

    [Fact]
    public void J11_EachSlotKindAndTheWireRules()
    {
        Proto80400385 boss = new Proto80400385();
        boss.total_blood = 12.5;
        boss.league_rank = 3;
        Assert.Equal(12.5, Decode<Proto80400385>(Encode(boss).ToArray()).total_blood);

        ProtoFBReadyInfo ready = new ProtoFBReadyInfo();
        ready.is_ready = true;
        Assert.True(Decode<ProtoFBReadyInfo>(Encode(ready).ToArray()).is_ready);

        Proto10100309 roles = new Proto10100309();
        roles.role_id.AddRange(new[] { 1L << 33, 5L });
        Assert.Equal(new[] { 1L << 33, 5L }, Decode<Proto10100309>(Encode(roles).ToArray()).role_id);

        Proto50405021 players = new Proto50405021();
        // The empty string must come back as an entry, not be dropped.
        players.player_list.AddRange(new[] { "a", "" });
        Assert.Equal(new[] { "a", "" }, Decode<Proto50405021>(Encode(players).ToArray()).player_list);

        Proto51400662 bag = new Proto51400662();
        ProtoItem first = new ProtoItem();
        first.amount = 9;
        bag.item_list.Add(first);
        // An item holding only default values still comes back, keeping the list at two entries.
        bag.item_list.Add(new ProtoItem());
        List<ProtoItem> items = Decode<Proto51400662>(Encode(bag).ToArray()).item_list;
        Assert.Equal(new[] { 9, 0 }, items.ConvertAll(i => i.amount));

        // A pooled instance that held a value reads an absent field back as its default.
        Proto80400385 used = Decode<Proto80400385>(Encode(boss).ToArray());
        // Dispose returns the instance to the pool; the next decode of this type takes it back.
        used.Dispose();
        Proto80400385 reused = Decode<Proto80400385>(new byte[0]);
        Assert.Same(used, reused);
        Assert.Equal(0, reused.league_rank);

        // Field 9 is unknown to ProtoCoord and skipped; a packed int32 list is read.
        ProtoCoord coord = Decode<ProtoCoord>(new byte[] { 0x4A, 0x01, 0x07, 0x10, 0x05 });
        Assert.Equal(5, coord.pixel_y);
        Proto50405021 packed = Decode<Proto50405021>(new byte[] { 0x1A, 0x02, 0x03, 0x04 });
        Assert.Equal(new[] { 3, 4 }, packed.player_score_list);

        // Proto10100159 (int64, int32) travels as Google.Protobuf's Timestamp (seconds, nanos).
        Proto10100159 remove = new Proto10100159();
        remove.role_id = 1L << 35;
        remove.remove_type = 2;
        Timestamp same = new Timestamp { Seconds = 1L << 35, Nanos = 2 };
        Assert.Equal(same.ToByteArray(), Encode(remove).ToArray());
    }

    [Fact]
    public void J12_DisposedMessageComesBackResetAndUnknownNamesFail()
    {
        ProtoCoord coord = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");
        coord.pixel_x = 40;
        coord.Dispose();
        ProtoCoord again = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");
        // The factory hands back the disposed object with its fields cleared.
        Assert.Same(coord, again);
        Assert.Equal(0, again.pixel_x);

        // An unknown name gives null or -1 rather than throwing.
        Assert.Null(ProtoFactory.Instance().create_instance("NoSuchProto"));
        Assert.Equal(-1, ProtoFactory.Instance().find_key_index("NoSuchProto"));
        Assert.Equal(-1, ProtoFactory.Instance().recycle_instance("NoSuchProto", again));
    }
}
