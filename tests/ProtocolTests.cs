/*
 * Checks that the precompiled serializer and protobuf-net's attribute model agree byte for byte on
 * message encodings. Write and Read pick a model, with null meaning the attribute model. RoundTrip
 * writes with both, reads each output with the other model and writes it again, demanding
 * identical bytes every time. The other tests expect a subclass value to be refused on write, an
 * unknown enum wire number to be refused on read, and an unknown field to come back out unchanged.
 */
using System;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// The job: what the precompiled model (ProtoBuf.MessageSerializer, as QProtoMessage.ToArray writes) puts on the wire,
// protobuf-net's attribute model (Serializer.NonGeneric, as QMessageDecoder reads) reads back to an equal object, and
// the other way round.
public class ProtocolTests
{
    static readonly TypeModel Precompiled = new MessageSerializer();

    static byte[] Write(TypeModel model, object msg)
    {
        var s = new MemoryStream();
        // A null model sends the call to Serializer.NonGeneric, the attribute model; any other
        // model serializes directly.
        if (model == null) Serializer.NonGeneric.Serialize(s, msg); else model.Serialize(s, msg);
        return s.ToArray();
    }

    static object Read(TypeModel model, Type type, byte[] bytes)
    {
        // Passing null as the existing value makes the model build a new instance of type.
        return model == null ? Serializer.NonGeneric.Deserialize(type, new MemoryStream(bytes))
                             : model.Deserialize(new MemoryStream(bytes), null, type);
    }

    // Both writers give the same bytes, and each reader gives back an object that writes them again.
    static T RoundTrip<T>(T msg)
    {
        byte[] wire = Write(Precompiled, msg);
        Assert.NotEmpty(wire);
        // Comparing whole byte arrays catches any difference in field order, encoding or defaults
        // between the two writers.
        Assert.Equal(wire, Write(null, msg));
        var byAttributes = (T)Read(null, typeof(T), wire);
        // Writing the attribute-read copy through the other model must give the same bytes, so
        // neither reader may drop or change a field.
        Assert.Equal(wire, Write(Precompiled, byAttributes));
        var byPrecompiled = (T)Read(Precompiled, typeof(T), Write(null, msg));
        Assert.Equal(wire, Write(null, byPrecompiled));
        return byAttributes;
    }

    [Fact]
    public void ClientMessagesCrossBothModels()
    {
        var login = new LoginLsRequest { login_platform_type = LoginPlatformType.LOGIN_WINDOWS,
            win_login_info = new WinLoginDto { account_name = "tester", password = "secret" } };
        Assert.Equal("tester", RoundTrip(login).win_login_info.account_name);

        var chat = new SendChatRequest { channel = ChannelType.CHANNEL_WORLD, msg = "hello", sound_time = 1.5f };
        chat.player_id.Add(7); chat.player_id.Add(9);
        chat.hyper_link.Add(new ChatHyperlinkDto { hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_PET, pet_id = 4 });
        var chatBack = RoundTrip(chat);
        Assert.Equal(ChannelType.CHANNEL_WORLD, chatBack.channel);
        Assert.Equal(new[] { 7, 9 }, chatBack.player_id);

        var marry = new GetMyMarryInfoResponse { marry_state = 2, marry_id = 5, is_main_player = true,
            other_info = new MarryPlayerDto { player_id = 11 } };
        marry.invite_list.Add(new MarryPlayerDto { player_id = 12 });
        var marryBack = RoundTrip(marry);
        Assert.Equal(11, marryBack.other_info.player_id);
        Assert.Equal(12, marryBack.invite_list[0].player_id);
        // engage_time was never set, so it must read back as 0.
        Assert.Equal(0, marryBack.engage_time);

        var exchange = new ExchangeItemResponse { result = ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY };
        exchange.exchange_infos.Add(new RareMonsterExchangeInfoDto { exchange_id = 3 });
        Assert.Equal(ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY, RoundTrip(exchange).result);
    }

    [Fact]
    public void SubclassIsRefused()
    {
        var msg = new LoginLsRequest { login_platform_type = LoginPlatformType.INNER, win_login_info = new SubWinLogin() };
        Assert.Throws<InvalidOperationException>(() => Write(Precompiled, msg));
    }

    class SubWinLogin : WinLoginDto { }

    [Fact]
    public void UnknownEnumWireValueIsRefused()
    {
        // field 1 (result), varint 99: no ExchangeItemResult has that wire number
        var bytes = new byte[] { 0x08, 99, 0x18, 1 };
        Assert.Throws<ProtoException>(() => Read(Precompiled, typeof(ExchangeItemResponse), bytes));
    }

    [Fact]
    public void UnknownFieldSurvivesRoundTrip()
    {
        // LoginGsRequest {account_id = 5} plus field 15 (varint 42) that the contract does not know
        var bytes = new byte[] { 0x08, 5, 0x78, 42 };
        // A tag byte is field number shifted left 3 plus wire type 0 (varint): 0x08 is (1<<3) for
        // account_id, 0x78 is (15<<3), which is 120.
        var msg = (LoginGsRequest)Read(Precompiled, typeof(LoginGsRequest), bytes);
        Assert.Equal(5, msg.account_id);
        // Field 15 is kept on read and written back after account_id, so the output equals the
        // input.
        Assert.Equal(bytes, Write(Precompiled, msg));
        // The attribute model must keep the unknown field the same way.
        Assert.Equal(bytes, Write(null, Read(null, typeof(LoginGsRequest), bytes)));
    }
}
