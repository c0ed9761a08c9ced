using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// The precompiled serializers of 005 (core) and 006 (map), each written and read back by itself.
public class ProtocolSerializerTests
{
    static T RoundTrip<T>(TypeModel model, T value)
    {
        using (var ms = new MemoryStream())
        {
            model.Serialize(ms, value);
            ms.Position = 0;
            return (T)model.Deserialize(ms, null, typeof(T));
        }
    }

    [Fact]
    public void MapMessageWithNestedListAndEnumRoundTrips()
    {
        var msg = new protocolMap.PRT_GET_BONUS_ARG { Type = protocolMap.BonusType.LUCKY_WHEEL, Money = 1234567890123L, Action = "wheel" };
        msg.Items.Add(new protocolMap.PRT_GET_BONUS_ARG.Item { Id = 7, Num = 3 });
        msg.Items.Add(new protocolMap.PRT_GET_BONUS_ARG.Item { Id = 9, Num = 1 });

        var back = RoundTrip(new ProtoBufModelSerializer(), msg);

        Assert.Equal(protocolMap.BonusType.LUCKY_WHEEL, back.Type);
        Assert.Equal(1234567890123L, back.Money);
        Assert.Equal("wheel", back.Action);
        Assert.Equal(new[] { 7, 9 }, back.Items.Select(i => i.Id));
        Assert.Equal(new[] { 3, 1 }, back.Items.Select(i => i.Num));
    }

    [Fact]
    public void CoreMessageWithNestedListAndEnumRoundTrips()
    {
        var core = new ProtoBufModelCoreSerializer();
        var info = new protocolCoreMap.PRT_GAME_INFO_ARG { Version = 4 };
        var game = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo { Id = "g1", Title = "Fruit", Flags = (int)protocolCoreMap.PRT_GAME_INFO_ARG.Flags.Flags_Offline };
        game.BundlePrefix.Add("com.a");
        game.BundlePrefix.Add("com.b");
        info.Games.Add(game);

        var back = RoundTrip(core, info);
        Assert.Equal(4, back.Version);
        Assert.Equal("Fruit", back.Games.Single().Title);
        Assert.Equal(new[] { "com.a", "com.b" }, back.Games.Single().BundlePrefix);
        Assert.Equal(1, back.Games.Single().Flags);

        // PURCHASE is the default and is not sent: it must still read back as PURCHASE.
        foreach (var action in new[] { protocolCoreMap.IAPAction.PURCHASE, protocolCoreMap.IAPAction.CONFIRM })
        {
            var confirm = RoundTrip(core, new protocolCoreMap.PRT_IAP_CONFIRM_ARG { Ack = 1, Action = action, OrderId = "GPA.1" });
            Assert.Equal(action, confirm.Action);
            Assert.Equal("GPA.1", confirm.OrderId);
        }
    }

    // The number an enum goes out as: field 1, then a varint.
    static long WireNumber(byte[] bytes)
    {
        Assert.Equal(0x08, bytes[0]);
        long result = 0;
        for (int i = 1, shift = 0; i < bytes.Length; i++, shift += 7)
            result |= (long)(bytes[i] & 0x7f) << shift;
        return bytes.Length > 10 ? (int)result : result;
    }

    // Every type either serializer knows: each enum member goes out as its own value and comes back as itself,
    // and each new message is written and read back as its own type.
    [Theory]
    [InlineData(typeof(ProtoBufModelCoreSerializer))]
    [InlineData(typeof(ProtoBufModelSerializer))]
    public void EveryKnownTypeRoundTrips(Type modelType)
    {
        var model = (TypeModel)Activator.CreateInstance(modelType);
        var known = (Dictionary<Type, int>)modelType.GetField("knownTypes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        foreach (var type in known.Keys)
        {
            var values = type.IsEnum ? Enum.GetValues(type).Cast<object>() : new[] { Activator.CreateInstance(type) };
            foreach (var value in values)
            {
                using (var ms = new MemoryStream())
                {
                    try { model.Serialize(ms, value); }
                    // A new message whose enum field holds 0, a number that enum lacks, is refused.
                    catch (ProtoException) when (!type.IsEnum) { continue; }
                    if (type.IsEnum) Assert.Equal(Convert.ToInt64(value), WireNumber(ms.ToArray()));
                    ms.Position = 0;
                    var back = model.Deserialize(ms, null, type);
                    Assert.Equal(type, back.GetType());
                    if (type.IsEnum) Assert.Equal(value, back);
                }
            }
        }
    }

    class DerivedGameInfo : protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo { }

    [Fact]
    public void SubclassAndUnknownEnumNumberAreRefused()
    {
        var core = new ProtoBufModelCoreSerializer();
        var info = new protocolCoreMap.PRT_GAME_INFO_ARG();
        info.Games.Add(new DerivedGameInfo { Id = "x" });
        Assert.ThrowsAny<InvalidOperationException>(() => core.Serialize(new MemoryStream(), info));

        // Field 1, varint 99: no protocolMap.BonusType has that number.
        var bytes = new MemoryStream(new byte[] { 0x08, 99 });
        Assert.ThrowsAny<ProtoException>(() => new ProtoBufModelSerializer().Deserialize(bytes, null, typeof(protocolMap.PRT_GET_BONUS_ARG)));
        Assert.ThrowsAny<ProtoException>(() => core.Serialize(new MemoryStream(), (protocolCoreMap.IAPAction)42));
    }
}
