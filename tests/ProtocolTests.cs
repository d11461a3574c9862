/*
 * Checks the serializer shared by both slices of message types. Nested messages and lists must
 * round-trip, and an enum number outside its type's list is refused both when reading and when
 * writing. Subclasses of message types are refused, unknown fields are kept byte for byte, and two
 * enum names with one number read back as equal. Bytes and Read wrap one DataSerializer instance
 * used by every test.
 */
using System;
using System.IO;
using dralelor;
using ProtoBuf;
using Xunit;

public class ProtocolTests
{
	static readonly DataSerializer Model = new DataSerializer();

	/// <summary>
	/// Derived types passed where the base message is expected, so the writer's refusal of subtypes
	/// can be checked.
	/// </summary>
	class SubHero : Hero { }
	class SubShopList : ResShopList { }

	static byte[] Bytes(object message)
	{
		MemoryStream stream = new MemoryStream();
		Model.Serialize(stream, message);
		return stream.ToArray();
	}

	static T Read<T>(byte[] bytes)
	{
		// With no existing object passed, a new T is built from the bytes.
		return (T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T));
	}

	[Fact]
	public void NestedMessagesAndListsRoundTrip()
	{
		// A former dralelor slice whose lists go through the UserSkillInfo pair of a global slice.
		ReqDevilCastleBattleStatus sent = new ReqDevilCastleBattleStatus { is_win = true };
		sent.myUserSkillList.Add(new UserSkillInfo { code = 3, count = 2 });
		sent.myUserSkillList.Add(new UserSkillInfo { code = 7, count = -1 });
		sent.vsHeros.Add(new BattleStatusHero());

		ReqDevilCastleBattleStatus back = Read<ReqDevilCastleBattleStatus>(Bytes(sent));

		Assert.True(back.is_win);
		// The list keeps its order, so the codes come back as 3 then 7, and the -1 count shows
		// negative values survive.
		Assert.Equal(new[] { 3, 7 }, back.myUserSkillList.ConvertAll(s => s.code));
		Assert.Equal(-1, back.myUserSkillList[1].count);
		Assert.Single(back.vsHeros);
		// A list left untouched reads back empty, not null.
		Assert.Empty(back.myHeros);
	}

	[Theory]
	[InlineData(typeof(ResShopList), "0803")]               // ResultCode 0-2 only
	[InlineData(typeof(ResBaseTable), "08011033")]          // eBaseTableType 51 is past BP_UP
	[InlineData(typeof(ResShopInappBuyKey), "08001000")]    // eProviderType starts at 1
	[InlineData(typeof(ResDailyReset), "08005009")]         // eTowerWeek 0-8 only
	public void ReaderRefusesNumberOutsideItsList(Type type, string hex)
	{
		// Each hex string is a short message whose enum field holds a number missing from that
		// enum, as the trailing comments say; reading must throw rather than store it.
		Assert.Throws<ProtoException>(() => Model.Deserialize(new MemoryStream(Convert.FromHexString(hex)), null, type));
	}

	[Fact]
	public void WriterRefusesValueOutsideItsList()
	{
		// Result code 3, a default ResShopInappBuyKey (its provider is 0, below the list's start
		// at 1) and tower type 14 each lie outside their lists.
		Assert.Throws<ProtoException>(() => Bytes(new ResShopList { result = (ResShopList.ResultCode)3 }));
		Assert.Throws<ProtoException>(() => Bytes(new ResShopInappBuyKey()));
		Assert.Throws<ProtoException>(() => Bytes(new ResSimulation { type = (dralelor.eTowerType)14 }));
	}

	[Fact]
	public void SubtypeIsRefused()
	{
		ResFloorMissionReward reward = new ResFloorMissionReward();
		reward.hero.Add(new SubHero());
		// A subtype inside a list member is refused with a message naming the sub-type, and a
		// subtype as the root message is refused too.
		Assert.Contains("sub-type", Assert.Throws<InvalidOperationException>(() => Bytes(reward)).Message);
		Assert.Throws<InvalidOperationException>(() => Bytes(new SubShopList()));
	}

	[Fact]
	public void UnknownFieldsSurviveRoundTrip()
	{
		// ResHeroLevelUpGroup: result 1, one hero { hero_sn 5, unknown f2 = 9, unknown f3 = "A" },
		// then an unknown field 111 = 42 on the outer message.
		byte[] bytes = Convert.FromHexString("0801" + "1207" + "0805" + "1009" + "1A0141" + "F8062A");

		ResHeroLevelUpGroup group = Read<ResHeroLevelUpGroup>(bytes);

		Assert.Equal(5, group.hero[0].hero_sn);
		// Writing the read message back must give the same bytes, so the nested and the outer
		// unknown fields are kept and written out again.
		Assert.Equal(bytes, Bytes(group));
	}

	[Fact]
	public void TwoSlicesNamesForOneNumberReadBackEqual()
	{
		// Enum members sharing one number are the same value, so each assertion holds whichever of
		// the two names was written.
		ResDailyReset daily = Read<ResDailyReset>(Bytes(new ResDailyReset { result = ResDailyReset.ResultCode.FAILED_SYNC, today_week = eTowerWeek.SAT }));
		Assert.Equal(ResDailyReset.ResultCode.AllSuccess, daily.result);
		Assert.Equal(eTowerWeek.TowerWeek7, daily.today_week);

		ResShopBuy buy = Read<ResShopBuy>(Bytes(new ResShopBuy { result = ResShopBuy.ResultCode.LackOfGold }));
		Assert.Equal(ResShopBuy.ResultCode.BUY_EXCEED_LIMIT, buy.result);

		ResUserLevelUp levelUp = Read<ResUserLevelUp>(Bytes(new ResUserLevelUp { result = ResUserLevelUp.ResultCode.INVALID_PARAM }));
		Assert.Equal(ResUserLevelUp.ResultCode.RESULT_NEED_MORE_EXP, levelUp.result);
	}
}
