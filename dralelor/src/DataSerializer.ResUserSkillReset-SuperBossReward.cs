/*
 * Converts several game message types between objects and the protobuf wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method emits the known fields
 * as numbered varints or length-delimited sub-messages, then the unknown fields kept from an
 * earlier read. Each Read method loops over field headers, fills the matching member, and keeps
 * unrecognised tags as extension data so they survive a round trip. Enum members are pinned to
 * fixed wire numbers by explicit switches, so reordering an enum does not change the encoding, and
 * numbers outside a mapping throw. SuperBossReward nests Reward records by calling Reward's Write
 * and Read between sub-item start and end calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DataSerializer : TypeModel
{
	/// <summary>
	/// Reads headers until ReadFieldHeader returns 0 at the end of the current message or sub-item.
	/// A caller may pass an existing object to merge into. With null, the object is created only
	/// when the first field arrives, and NoteObject registers it with the reader before its fields
	/// are filled.
	/// </summary>
	private static dralelor.ResUserSkillReset Read(dralelor.ResUserSkillReset object_, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			// Creation is lazy and sits inside the loop, so an object passed in by the caller is
			// reused and no second instance is made.
			if ((object_ == null))
			{
				object_ = new dralelor.ResUserSkillReset();
				ProtoReader.NoteObject(object_, source);
			}
			switch (tag)
			{
				case 1:
				{
					// The result code arrives as a plain int32 and the switch below translates it.
					// For example, wire value 2 gives NOT_ENOUGH_GOLD, and any value outside 0 to
					// 3 throws instead of being stored.
					int rawValue = source.ReadInt32();
					dralelor.ResUserSkillReset.ResultCode resultCode = default(dralelor.ResUserSkillReset.ResultCode);
					switch (rawValue)
					{
						case 0:
							resultCode = dralelor.ResUserSkillReset.ResultCode.SUCCESS;
							break;
						case 1:
							resultCode = dralelor.ResUserSkillReset.ResultCode.SUCCESS_REFUND_TOMETO;
							break;
						case 2:
							resultCode = dralelor.ResUserSkillReset.ResultCode.NOT_ENOUGH_GOLD;
							break;
						case 3:
							resultCode = dralelor.ResUserSkillReset.ResultCode.NOT_ENOUGH_USER_SP;
							break;
						default:
							source.ThrowEnumException(typeof(dralelor.ResUserSkillReset.ResultCode), rawValue);
							break;
					}
					object_.result = resultCode;
					break;
				}
				// Scalars are assigned directly, so if a tag appears twice in the stream, the last
				// value read wins.
				case 2:
					object_.spend_gold = source.ReadInt32();
					break;
				case 3:
					object_.current_gold = source.ReadInt32();
					break;
				case 4:
					object_.current_usp = source.ReadInt32();
					break;
				// Tags not handled above are stored on the object as extension data, not
				// discarded, and the Write methods append them back after the known fields.
				default:
					source.AppendExtensionData(object_);
					break;
			}
		}
		// An empty message yields no headers, so this fallback returns a fresh default instance
		// rather than null. A zero-length payload therefore gives a ResUserSkillReset with every
		// field at its default.
		if ((object_ == null))
		{
			object_ = new dralelor.ResUserSkillReset();
			ProtoReader.NoteObject(object_, source);
		}
		return object_;
	}
	/// <summary>
	/// Encodes the result code alone as field 1 with its fixed wire number. The header is written
	/// before the switch, so an unmapped value throws after the header has already reached the
	/// stream.
	/// </summary>
	private static void Write(dralelor.ResUserSkillReset.ResultCode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case dralelor.ResUserSkillReset.ResultCode.SUCCESS:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case dralelor.ResUserSkillReset.ResultCode.SUCCESS_REFUND_TOMETO:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case dralelor.ResUserSkillReset.ResultCode.NOT_ENOUGH_GOLD:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case dralelor.ResUserSkillReset.ResultCode.NOT_ENOUGH_USER_SP:
				ProtoWriter.WriteInt32(3, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Standalone decoder for the enum. The value argument is ignored, and the result comes only
	/// from the int32 read from the stream, mapped 0 to 3 as in the message reader above.
	/// </summary>
	private static dralelor.ResUserSkillReset.ResultCode Read(dralelor.ResUserSkillReset.ResultCode value, ProtoReader source)
	{
		dralelor.ResUserSkillReset.ResultCode result = default(dralelor.ResUserSkillReset.ResultCode);
		int rawValue = source.ReadInt32();
		switch (rawValue)
		{
			case 0:
				result = dralelor.ResUserSkillReset.ResultCode.SUCCESS;
				break;
			case 1:
				result = dralelor.ResUserSkillReset.ResultCode.SUCCESS_REFUND_TOMETO;
				break;
			case 2:
				result = dralelor.ResUserSkillReset.ResultCode.NOT_ENOUGH_GOLD;
				break;
			case 3:
				result = dralelor.ResUserSkillReset.ResultCode.NOT_ENOUGH_USER_SP;
				break;
			default:
				source.ThrowEnumException(typeof(dralelor.ResUserSkillReset.ResultCode), rawValue);
				break;
		}
		return result;
	}
	/// <summary>
	/// Rejects any instance whose runtime type is derived from ResUseSkill, because only the
	/// members of ResUseSkill itself are encoded here.
	/// </summary>
	private static void Write(dralelor.ResUseSkill object_, ProtoWriter dest)
	{
		if ((object_.GetType() != typeof(dralelor.ResUseSkill)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResUseSkill), object_.GetType());
		}
		dralelor.ResUseSkill.ResultCode result = object_.result;
		// The result is written even when it is SUCCESS, which is wire value 0, so field 1 is
		// always present in the output.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (result)
		{
			case dralelor.ResUseSkill.ResultCode.SUCCESS:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case dralelor.ResUseSkill.ResultCode.ALREADY_USE:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case dralelor.ResUseSkill.ResultCode.FAIL:
				ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, result);
				break;
		}
		// Extension data gathered by an earlier Read is written after the known field, so tags
		// this code does not understand are passed through unchanged.
		ProtoWriter.AppendExtensionData(object_, dest);
	}
	/// <summary>
	/// Only tag 1 is known to this reader. Every other tag is stored as extension data, and
	/// continue moves straight to the next header.
	/// </summary>
	private static dralelor.ResUseSkill Read(dralelor.ResUseSkill object_, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if ((object_ == null))
			{
				object_ = new dralelor.ResUseSkill();
				ProtoReader.NoteObject(object_, source);
			}
			if ((tag != 1))
			{
				source.AppendExtensionData(object_);
				continue;
			}
			int rawValue = source.ReadInt32();
			dralelor.ResUseSkill.ResultCode resultCode = default(dralelor.ResUseSkill.ResultCode);
			// Wire value 0 maps to SUCCESS, 1 to ALREADY_USE and 2 to FAIL. Any other number
			// throws, and the writers use the same table, so the two directions must be changed
			// together.
			switch (rawValue)
			{
				case 0:
					resultCode = dralelor.ResUseSkill.ResultCode.SUCCESS;
					break;
				case 1:
					resultCode = dralelor.ResUseSkill.ResultCode.ALREADY_USE;
					break;
				case 2:
					resultCode = dralelor.ResUseSkill.ResultCode.FAIL;
					break;
				default:
					source.ThrowEnumException(typeof(dralelor.ResUseSkill.ResultCode), rawValue);
					break;
			}
			object_.result = resultCode;
		}
		if ((object_ == null))
		{
			object_ = new dralelor.ResUseSkill();
			ProtoReader.NoteObject(object_, source);
		}
		return object_;
	}
	/// <summary>
	/// Same mapping as in the message writer, but for the bare enum: the field 1 header is written
	/// first, then the wire number.
	/// </summary>
	private static void Write(dralelor.ResUseSkill.ResultCode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case dralelor.ResUseSkill.ResultCode.SUCCESS:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case dralelor.ResUseSkill.ResultCode.ALREADY_USE:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case dralelor.ResUseSkill.ResultCode.FAIL:
				ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// The value argument is ignored; the enum is rebuilt only from the int32 in the stream.
	/// </summary>
	private static dralelor.ResUseSkill.ResultCode Read(dralelor.ResUseSkill.ResultCode value, ProtoReader source)
	{
		dralelor.ResUseSkill.ResultCode result = default(dralelor.ResUseSkill.ResultCode);
		int rawValue = source.ReadInt32();
		switch (rawValue)
		{
			case 0:
				result = dralelor.ResUseSkill.ResultCode.SUCCESS;
				break;
			case 1:
				result = dralelor.ResUseSkill.ResultCode.ALREADY_USE;
				break;
			case 2:
				result = dralelor.ResUseSkill.ResultCode.FAIL;
				break;
			default:
				source.ThrowEnumException(typeof(dralelor.ResUseSkill.ResultCode), rawValue);
				break;
		}
		return result;
	}
	/// <summary>
	/// Writes type, index and count as fields 1, 2 and 3. For example, a TOMETO reward with index 3
	/// and count 50 encodes as header 0x08 then 7, header 0x10 then 3, and header 0x18 then 50.
	/// Each header byte is the field number shifted left by three, with varint wire type 0.
	/// </summary>
	private static void Write(dralelor.Reward object_, ProtoWriter dest)
	{
		if ((object_.GetType() != typeof(dralelor.Reward)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.Reward), object_.GetType());
		}
		dralelor.eRewardType rewardType = object_.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Each reward type is pinned to a wire number from 0 to 15. A new enum member needs a
		// matching case here and in Read below, or writing it throws.
		switch (rewardType)
		{
			case dralelor.eRewardType.GOLD:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case dralelor.eRewardType.RUBY:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case dralelor.eRewardType.GEM:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case dralelor.eRewardType.EXP:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case dralelor.eRewardType.KEY:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case dralelor.eRewardType.SP:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case dralelor.eRewardType.USP:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case dralelor.eRewardType.TOMETO:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case dralelor.eRewardType.ECTOPLASM:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case dralelor.eRewardType.PVP_PIECE:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case dralelor.eRewardType.TWITTER_PROMOTION_PIECE:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case dralelor.eRewardType.FACEBOOK_PROMOTION_PIECE:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case dralelor.eRewardType.ITEM:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case dralelor.eRewardType.CHARACTER:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case dralelor.eRewardType.RECIPE:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case dralelor.eRewardType.PUZZLE_PIECE:
				ProtoWriter.WriteInt32(15, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, rewardType);
				break;
		}
		// Index and count are written even when zero. As varint int32, a negative value takes ten
		// bytes on the wire because it is sign-extended to 64 bits.
		int index = object_.index;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(index, dest);
		int count = object_.count;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		ProtoWriter.AppendExtensionData(object_, dest);
	}
	/// <summary>
	/// Decodes a single Reward. When SuperBossReward's reader calls this for a nested entry, the
	/// loop ends at the sub-item boundary set by StartSubItem.
	/// </summary>
	private static dralelor.Reward Read(dralelor.Reward object_, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if ((object_ == null))
			{
				object_ = new dralelor.Reward();
				ProtoReader.NoteObject(object_, source);
			}
			switch (tag)
			{
				case 1:
				{
					// This inverts the writer's table. For example, wire value 7 becomes TOMETO,
					// and 16 or higher throws.
					int rawValue = source.ReadInt32();
					dralelor.eRewardType rewardType = default(dralelor.eRewardType);
					switch (rawValue)
					{
						case 0:
							rewardType = dralelor.eRewardType.GOLD;
							break;
						case 1:
							rewardType = dralelor.eRewardType.RUBY;
							break;
						case 2:
							rewardType = dralelor.eRewardType.GEM;
							break;
						case 3:
							rewardType = dralelor.eRewardType.EXP;
							break;
						case 4:
							rewardType = dralelor.eRewardType.KEY;
							break;
						case 5:
							rewardType = dralelor.eRewardType.SP;
							break;
						case 6:
							rewardType = dralelor.eRewardType.USP;
							break;
						case 7:
							rewardType = dralelor.eRewardType.TOMETO;
							break;
						case 8:
							rewardType = dralelor.eRewardType.ECTOPLASM;
							break;
						case 9:
							rewardType = dralelor.eRewardType.PVP_PIECE;
							break;
						case 10:
							rewardType = dralelor.eRewardType.TWITTER_PROMOTION_PIECE;
							break;
						case 11:
							rewardType = dralelor.eRewardType.FACEBOOK_PROMOTION_PIECE;
							break;
						case 12:
							rewardType = dralelor.eRewardType.ITEM;
							break;
						case 13:
							rewardType = dralelor.eRewardType.CHARACTER;
							break;
						case 14:
							rewardType = dralelor.eRewardType.RECIPE;
							break;
						case 15:
							rewardType = dralelor.eRewardType.PUZZLE_PIECE;
							break;
						default:
							source.ThrowEnumException(typeof(dralelor.eRewardType), rawValue);
							break;
					}
					object_.type = rewardType;
					break;
				}
				// Index and count are stored as read, with no range check, so any int32 including
				// negatives is accepted.
				case 2:
					object_.index = source.ReadInt32();
					break;
				case 3:
					object_.count = source.ReadInt32();
					break;
				default:
					source.AppendExtensionData(object_);
					break;
			}
		}
		if ((object_ == null))
		{
			object_ = new dralelor.Reward();
			ProtoReader.NoteObject(object_, source);
		}
		return object_;
	}
	/// <summary>
	/// Writes the five int members at tags 1 to 5 in a fixed order. Zero values are still emitted,
	/// so every Skill encodes all five fields.
	/// </summary>
	private static void Write(dralelor.Skill object_, ProtoWriter dest)
	{
		if ((object_.GetType() != typeof(dralelor.Skill)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.Skill), object_.GetType());
		}
		int index = object_.index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(index, dest);
		int enchantLevel = object_.enchant_level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(enchantLevel, dest);
		int enchantBonus = object_.enchant_bonus;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(enchantBonus, dest);
		int learnSkillIndex = object_.learn_skill_index;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(learnSkillIndex, dest);
		int enchantBonusGrade = object_.enchant_bonus_grade;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(enchantBonusGrade, dest);
		ProtoWriter.AppendExtensionData(object_, dest);
	}
	/// <summary>
	/// The nested tag tests work like a switch. Tag 1 sets index, 2 enchant_level, 3 enchant_bonus,
	/// 4 learn_skill_index and 5 enchant_bonus_grade, and anything else goes to extension data.
	/// Branches without continue simply reach the end of the loop body, which has the same effect.
	/// </summary>
	private static dralelor.Skill Read(dralelor.Skill object_, ProtoReader source)
	{

		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if ((tag != 1))
			{
				if ((tag != 2))
				{
					if ((tag != 3))
					{
						if ((tag != 4))
						{
							if ((tag != 5))
							{
								// Each branch repeats the lazy creation, so the object exists
								// whichever tag happens to arrive first.
								if ((object_ == null))
								{
									object_ = new dralelor.Skill();
									ProtoReader.NoteObject(object_, source);
								}
								source.AppendExtensionData(object_);
								continue;
							}
							if ((object_ == null))
							{
								object_ = new dralelor.Skill();
								ProtoReader.NoteObject(object_, source);
							}
							int value = source.ReadInt32();
							object_.enchant_bonus_grade = value;
							continue;
						}
						else
						{
							if ((object_ == null))
							{
								object_ = new dralelor.Skill();
								ProtoReader.NoteObject(object_, source);
							}
							int value = source.ReadInt32();
							object_.learn_skill_index = value;
						}
					}
					else
					{
						if ((object_ == null))
						{
							object_ = new dralelor.Skill();
							ProtoReader.NoteObject(object_, source);
						}
						int value = source.ReadInt32();
						object_.enchant_bonus = value;
					}
				}
				else
				{
					if ((object_ == null))
					{
						object_ = new dralelor.Skill();
						ProtoReader.NoteObject(object_, source);
					}
					int value = source.ReadInt32();
					object_.enchant_level = value;
				}
			}
			else
			{
				if ((object_ == null))
				{
					object_ = new dralelor.Skill();
					ProtoReader.NoteObject(object_, source);
				}
				int value = source.ReadInt32();
				object_.index = value;
			}
		}
		if ((object_ == null))
		{
			object_ = new dralelor.Skill();
			ProtoReader.NoteObject(object_, source);
		}
		return object_;
	}
	/// <summary>
	/// Writes the seven stat values as tags 1 to 7 in that order, including zeros, followed by any
	/// stored extension data.
	/// </summary>
	private static void Write(dralelor.Stat object_, ProtoWriter dest)
	{
		if ((object_.GetType() != typeof(dralelor.Stat)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.Stat), object_.GetType());
		}
		int hp = object_.hp;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(hp, dest);
		int maxHp = object_.max_hp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(maxHp, dest);
		int attack = object_.attack;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(attack, dest);
		int defence = object_.defence;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(defence, dest);
		int attackSpeed = object_.attack_speed;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(attackSpeed, dest);
		int critical = object_.critical;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(critical, dest);
		int evade = object_.evade;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(evade, dest);
		ProtoWriter.AppendExtensionData(object_, dest);
	}
	/// <summary>
	/// Same nested layout as the Skill reader. Tag 1 sets hp, 2 max_hp, 3 attack, 4 defence, 5
	/// attack_speed, 6 critical and 7 evade.
	/// </summary>
	private static dralelor.Stat Read(dralelor.Stat object_, ProtoReader source)
	{

		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if ((tag != 1))
			{
				if ((tag != 2))
				{
					if ((tag != 3))
					{
						if ((tag != 4))
						{
							if ((tag != 5))
							{
								if ((tag != 6))
								{
									if ((tag != 7))
									{
										// Tags above 7 or otherwise unknown are kept as extension
										// data on the Stat.
										if ((object_ == null))
										{
											object_ = new dralelor.Stat();
											ProtoReader.NoteObject(object_, source);
										}
										source.AppendExtensionData(object_);
										continue;
									}
									if ((object_ == null))
									{
										object_ = new dralelor.Stat();
										ProtoReader.NoteObject(object_, source);
									}
									int value = source.ReadInt32();
									object_.evade = value;
									continue;
								}
								else
								{
									if ((object_ == null))
									{
										object_ = new dralelor.Stat();
										ProtoReader.NoteObject(object_, source);
									}
									int value = source.ReadInt32();
									object_.critical = value;
								}
							}
							else
							{
								if ((object_ == null))
								{
									object_ = new dralelor.Stat();
									ProtoReader.NoteObject(object_, source);
								}
								int value = source.ReadInt32();
								object_.attack_speed = value;
							}
						}
						else
						{
							if ((object_ == null))
							{
								object_ = new dralelor.Stat();
								ProtoReader.NoteObject(object_, source);
							}
							int value = source.ReadInt32();
							object_.defence = value;
						}
					}
					else
					{
						if ((object_ == null))
						{
							object_ = new dralelor.Stat();
							ProtoReader.NoteObject(object_, source);
						}
						int value = source.ReadInt32();
						object_.attack = value;
					}
				}
				else
				{
					if ((object_ == null))
					{
						object_ = new dralelor.Stat();
						ProtoReader.NoteObject(object_, source);
					}
					int value = source.ReadInt32();
					object_.max_hp = value;
				}
			}
			else
			{
				if ((object_ == null))
				{
					object_ = new dralelor.Stat();
					ProtoReader.NoteObject(object_, source);
				}
				int value = source.ReadInt32();
				object_.hp = value;
			}
		}
		// A Stat message with no fields still returns a default instance, never null.
		if ((object_ == null))
		{
			object_ = new dralelor.Stat();
			ProtoReader.NoteObject(object_, source);
		}
		return object_;
	}
	/// <summary>
	/// Writes the reward list as a repeated field 1, one sub-message per entry, followed by
	/// extension data.
	/// </summary>
	private static void Write(dralelor.SuperBossReward object_, ProtoWriter dest)
	{
		if ((object_.GetType() != typeof(dralelor.SuperBossReward)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.SuperBossReward), object_.GetType());
		}
		List<dralelor.Reward> reward = object_.reward;
		// A null list and an empty list both produce no field 1 entries.
		if ((reward != null))
		{
			foreach (dralelor.Reward entry in reward)
			{
				// Each reward is its own field 1 entry of wire type 2, header byte 0x0A. Three
				// rewards therefore produce three headers, not one packed block.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested Reward so the writer can emit its
				// byte length as the length prefix. The token must be handed back to EndSubItem
				// for the same entry.
				SubItemToken token = ProtoWriter.StartSubItem(entry, dest);
				DataSerializer.Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(object_, dest);
	}
	/// <summary>
	/// Only tag 1 is known. Runs of consecutive field 1 entries are consumed by the inner do-while,
	/// and other tags go to extension data.
	/// </summary>
	private static dralelor.SuperBossReward Read(dralelor.SuperBossReward object_, ProtoReader source)
	{

		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if ((tag != 1))
			{
				if ((object_ == null))
				{
					object_ = new dralelor.SuperBossReward();
					ProtoReader.NoteObject(object_, source);
				}
				source.AppendExtensionData(object_);
			}
			else
			{
				if ((object_ == null))
				{
					object_ = new dralelor.SuperBossReward();
					ProtoReader.NoteObject(object_, source);
				}
				// When the object already holds a list, new items are appended after the existing
				// ones rather than replacing them.
				List<dralelor.Reward> rewards = object_.reward;
				if ((rewards == null))
				{
					rewards = new List<dralelor.Reward>();
				}
				// The field number is remembered so that TryReadFieldHeader consumes the next
				// header only if it is another field 1 entry. Any other header is left for the
				// outer loop, so entries interleaved with other tags are still read.
				int fieldNumber = source.FieldNumber;
				do
				{
					// Each entry is a length-prefixed sub-message. StartSubItem limits the nested
					// read to that length, and EndSubItem restores the outer limit, so calls must
					// stay paired in this order.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes Reward's Read create a new instance for every entry, so
					// even an entry with no fields contributes a default Reward.
					dralelor.Reward item = DataSerializer.Read((dralelor.Reward)null, source);
					ProtoReader.EndSubItem(token, source);
					rewards.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		// A message with no reward entries and no other fields still returns a fresh
		// SuperBossReward instead of null.
		if ((object_ == null))
		{
			object_ = new dralelor.SuperBossReward();
			ProtoReader.NoteObject(object_, source);
		}
		return object_;
	}
}
