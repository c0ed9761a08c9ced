using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// The precompiled serializers of 005 (core) and 006 (map): every type each knows is written and
// read back through it, every field of every message holding a value of its own.
public class ProtocolSerializerTests
{
    static IEnumerable<PropertyInfo> Fields(Type type)
    {
        return type.GetProperties().Where(p => p.IsDefined(typeof(ProtoMemberAttribute)));
    }

    // A value for a field of the type, never the one it holds unset (which is not written): each a
    // new number, a bool true, an enum one of its other members (in turn), a message with each of
    // its fields filled, a list two of its items.
    static object Sample(Type type, ref int next, int depth = 0, object unset = null)
    {
        next++;
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(string)) return "s" + next;
        if (type == typeof(bool)) return true;
        if (type == typeof(byte[])) return new byte[] { (byte)next, 7 };
        if (type.IsEnum)
        {
            var members = Enum.GetValues(type).Cast<object>().Where(m => !m.Equals(unset ?? Activator.CreateInstance(type))).ToArray();
            return members[next % members.Length];
        }
        if (type.IsPrimitive) return Convert.ChangeType(next, type);
        var message = Activator.CreateInstance(type);
        if (depth > 3) return message;
        foreach (var field in Fields(type))
        {
            if (field.GetValue(message) is IList list && !(list is Array))
                for (int i = 0; i < 2; i++) list.Add(Sample(field.PropertyType.GetGenericArguments()[0], ref next, depth + 1));
            else
                field.SetValue(message, Sample(field.PropertyType, ref next, depth + 1, field.GetValue(message)));
        }
        return message;
    }

    static void AssertSame(object expected, object actual, string path)
    {
        if (expected is IList list)
        {
            var back = (IList)actual;
            Assert.True(list.Count == back.Count, path + ": " + list.Count + " items, read back " + back.Count);
            for (int i = 0; i < list.Count; i++) AssertSame(list[i], back[i], path + "[" + i + "]");
        }
        else if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
            Assert.True(Equals(expected, actual), path + ": wrote " + expected + ", read back " + actual);
        else
            foreach (var field in Fields(expected.GetType()))
                AssertSame(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name);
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

    // Every contract of the serializer's assembly is known to it; each enum member goes out as its
    // own value and comes back as itself; each message, every field filled, comes back field by field.
    [Theory]
    [InlineData(typeof(ProtoBufModelCoreSerializer))]
    [InlineData(typeof(ProtoBufModelSerializer))]
    public void EveryKnownTypeRoundTripsFieldByField(Type modelType)
    {
        var model = (TypeModel)Activator.CreateInstance(modelType);
        var known = (Dictionary<Type, int>)modelType.GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.Empty(modelType.Assembly.GetTypes().Where(t => t.IsDefined(typeof(ProtoContractAttribute), false)).Except(known.Keys));
        int next = 0;
        foreach (var type in known.Keys)
        {
            var values = type.IsEnum ? Enum.GetValues(type).Cast<object>() : new[] { Sample(type, ref next) };
            foreach (var value in values)
            {
                using (var ms = new MemoryStream())
                {
                    model.Serialize(ms, value);
                    if (type.IsEnum) Assert.Equal(Convert.ToInt64(value), WireNumber(ms.ToArray()));
                    ms.Position = 0;
                    var back = model.Deserialize(ms, null, type);
                    Assert.Equal(type, back.GetType());
                    AssertSame(value, back, type.Name);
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
