/*
 * Checks that the generated protocol buffer classes round-trip a ranking reply through binary
 * encoding and through the text format, and that parsing refuses bytes lacking a required field,
 * both at top level and inside a nested item.
 */
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;
using Xunit;

public class ProtobufTests
{
    [Fact]
    public void RankListResponseRoundTripsThroughBytesAndText()
    {
        // The quote and newline in the nickname must be escaped and restored by the text form, and
        // -1 and 0 put a negative and a zero value through the same field.
        RankListResponse response = RankListResponse.CreateBuilder()
            .AddItem(RankListItem.CreateBuilder().SetUserId(7).SetNickName("Ann \"A\"\n").SetNextSendHeartTime(-1))
            .AddItem(RankListItem.CreateBuilder().SetUserId(8).SetFacebookId("fb8").SetNextSendHeartTime(0))
            .AddWeekItem(WeekRankListItem.CreateBuilder().SetNickName("Bo").SetScore(300))
            .SetUserInfo(UserInfo.CreateBuilder().SetId(7).SetGold(120))
            .SetMailNum(2)
            .Build();

        Assert.Equal(response, RankListResponse.ParseFrom(response.ToByteArray()));

        string text = response.ToString();
        Assert.Contains("item {\n  userId: 7\n", text);
        RankListResponse.Builder fromText = RankListResponse.CreateBuilder();
        // The comment and the unknown field, with a brace inside its quoted string, must both be
        // skipped for the merged builder to equal the original.
        TextFormat.Merge(text + "# a comment\nunknownField { a: 1 b: \"}\" }\n", fromText);
        Assert.Equal(response, fromText.Build());
    }

    [Fact]
    public void MessageMissingRequiredFieldIsRefused()
    {
        // BuildPartial builds the item even though a required field is unset, which gives bytes
        // that ParseFrom is expected to reject.
        RankListItem partial = RankListItem.CreateBuilder().SetUserId(7).BuildPartial();
        Assert.Throws<InvalidProtocolBufferException>(() => RankListItem.ParseFrom(partial.ToByteArray()));

        byte[] nested = RankListResponse.CreateBuilder().AddItem(partial).BuildPartial().ToByteArray();
        Assert.Throws<InvalidProtocolBufferException>(() => RankListResponse.ParseFrom(nested));
    }
}
