/*
 * Defines protobuf-net request messages for castle battles, matching and ranks, login, mailbox
 * posts, point raises, PvP battle results and in-app purchases. Each class maps its properties to
 * numbered fields through ProtoMember. Those numbers, not the property names, identify fields on
 * the wire, so renumbering breaks agreement with the other side. Optional scalars equal to their
 * DefaultValue are not written, so a one-field request whose temp is 0 serializes to an empty
 * body. Repeated fields are read-only lists created with the object, and every class implements
 * IExtensible, which keeps unknown fields across a read and a later write.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dralelor
{
    [ProtoContract()]
    public partial class ReqDevilCastleBattleNextVsParty : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only field of this request. With DefaultValue 0 and IsRequired false, a temp of 0 is
        /// not written, so an untouched instance produces zero bytes and a reader still sees 0.
        /// </summary>
        private int _temp;
        /// <summary>
        /// TwosComplement writes temp as a plain varint: 5 takes one byte after the tag, while any
        /// negative value takes ten, because it is sign-extended to 64 bits first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        /// <summary>
        /// Starts null. Storage is created only when GetExtensionObject is called with
        /// createIfMissing true, which protobuf-net does while reading a field number this class
        /// does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IExtensible
        /// reference. Extensible.GetExtensionObject assigns the field through the ref when it
        /// creates storage.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleBattleStart : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same one-field layout as ReqDevilCastleBattleNextVsParty. The bytes carry no type name,
        /// so the receiver must know from outside the message which of the two it holds.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        /// <summary>
        /// Never written as a field of its own. It only holds the raw bytes of unrecognised fields,
        /// and protobuf-net writes them back out when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleBattleStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created with the object, so the property never returns null and has no
        /// setter. Callers fill it with Add, and a reader appends decoded heroes to whatever the
        /// list already holds.
        /// </summary>
        private readonly List<BattleStatusHero> _myHeros = new List<BattleStatusHero>();
        /// <summary>
        /// Each element is a nested message written as its own length-prefixed entry with tag 1, so
        /// two heroes produce two separate field-1 entries in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"myHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BattleStatusHero> myHeros
        {
            get { return _myHeros; }
        }

        /// <summary>
        /// Field 2 holds the opposing side's heroes. An empty list writes nothing, so a reader
        /// cannot tell an empty list from a missing one.
        /// </summary>
        private readonly List<BattleStatusHero> _vsHeros = new List<BattleStatusHero>();
        [global::ProtoBuf.ProtoMember(2, Name=@"vsHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BattleStatusHero> vsHeros
        {
            get { return _vsHeros; }
        }

        /// <summary>
        /// Fields 3 and 4 pair the two sides' skill lists the same way fields 1 and 2 pair the hero
        /// lists.
        /// </summary>
        private readonly List<UserSkillInfo> _myUserSkillList = new List<UserSkillInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"myUserSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserSkillInfo> myUserSkillList
        {
            get { return _myUserSkillList; }
        }

        private readonly List<UserSkillInfo> _vsUserSkillList = new List<UserSkillInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"vsUserSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserSkillInfo> vsUserSkillList
        {
            get { return _vsUserSkillList; }
        }

        /// <summary>
        /// false is the declared default, so only true is written. A reader that meets no field 5
        /// leaves the flag false.
        /// </summary>
        private bool _is_final;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_final", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_final
        {
            get { return _is_final; }
            set { _is_final = value; }
        }

        /// <summary>
        /// Field 6 follows the same rule as is_final. The two flags are independent, so all four
        /// combinations can be sent.
        /// </summary>
        private bool _is_win;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another request whose only content is temp, so a default instance sends an empty body.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleLevelUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same one-field layout as the other castle requests here. Only the type the receiver
        /// reads into separates it from them.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleMatching : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// temp is omitted at 0, like every other temp field in this file.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleMatchingLobby : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape as ReqDevilCastleMatching, so identical instances of the two produce
        /// identical bytes.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleOn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int at field 1. It is written only when it is nonzero.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastlePartyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An instance with temp 0 sends no data at all.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleRankList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only paged request among the castle messages. Page 0 is the default and is not
        /// written, so a request for page 0 and an empty request produce the same bytes.
        /// </summary>
        private int _page;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int field. Default instances produce an empty body.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleSetParty : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only input of this request. Each DevilCastleParty is written as a separate field-1
        /// entry in list order, and a reader appends them in the order met, so the order survives a
        /// round trip.
        /// </summary>
        private readonly List<DevilCastleParty> _list = new List<DevilCastleParty>();
        [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DevilCastleParty> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDevilCastleVSSearch : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// temp is the only declared field, so any other field number read here lands in the
        /// extension object.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDpUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An empty body when temp is 0. Only the type handed the bytes tells it apart from
        /// ReqPpUp.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPlugLogin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Strings have no DefaultValue. protobuf-net skips null but writes any other value, empty
        /// included, so null and an empty string arrive differently.
        /// </summary>
        private string _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Field 2 is skipped only when null, like id.
        /// </summary>
        private string _pw;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pw
        {
            get { return _pw; }
            set { _pw = value; }
        }

        /// <summary>
        /// Defaults to 0 and is omitted at 0, so a sender that never sets it looks the same as one
        /// sending version 0.
        /// </summary>
        private int _client_version;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int client_version
        {
            get { return _client_version; }
            set { _client_version = value; }
        }

        /// <summary>
        /// The default User (0) means a User login sends no field 4. Kakao, value 2, is written as
        /// the tag byte 0x20 followed by 0x02.
        /// </summary>
        private eUserType _user_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"user_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eUserType.User)]
        public eUserType user_type
        {
            get { return _user_type; }
            set { _user_type = value; }
        }

        /// <summary>
        /// Field 5 is written whenever it is non-null.
        /// </summary>
        private string _country_code;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"country_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }

        /// <summary>
        /// Field 6 follows the same rule as the other strings: it is left out only when null.
        /// </summary>
        private string _session_key;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"session_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_key
        {
            get { return _session_key; }
            set { _session_key = value; }
        }

        /// <summary>
        /// A value equal to eUserFirstType.none is left out when writing. A reader that sees no
        /// field 7 keeps the field's initial default(eUserFirstType), which matches none only if
        /// none is 0.
        /// </summary>
        private eUserFirstType _user_first_type;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"user_first_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eUserFirstType.none)]
        public eUserFirstType user_first_type
        {
            get { return _user_first_type; }
            set { _user_first_type = value; }
        }

        /// <summary>
        /// A nested message written only when non-null. Fields 8 and 9 are separate, so both,
        /// either or neither may be present.
        /// </summary>
        private OnlyKakaoLoginInfo _only_kakao;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"only_kakao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OnlyKakaoLoginInfo only_kakao
        {
            get { return _only_kakao; }
            set { _only_kakao = value; }
        }

        private OnlyJapanCommSeed _only_japan_commseed;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"only_japan_commseed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OnlyJapanCommSeed only_japan_commseed
        {
            get { return _only_japan_commseed; }
            set { _only_japan_commseed = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPostCount : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int, omitted at 0.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPostList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A long with TwosComplement is a varint like the ints. A post_sn of 0 is the default and
        /// is not sent, so a reader gets 0 both for zero and for absent.
        /// </summary>
        private long _post_sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"post_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long post_sn
        {
            get { return _post_sn; }
            set { _post_sn = value; }
        }

        /// <summary>
        /// Field 2 is likewise omitted at 0.
        /// </summary>
        private int _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPostTake : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Names one post by post_sn and carries job_index at field 2. Both are omitted at 0, so an
        /// instance with both at 0 sends an empty body.
        /// </summary>
        private long _post_sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"post_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long post_sn
        {
            get { return _post_sn; }
            set { _post_sn = value; }
        }

        private int _job_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"job_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job_index
        {
            get { return _job_index; }
            set { _job_index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPostTakeGroup : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A repeated long with no IsPacked, so each number gets its own tag: post numbers 7, 8, 9
        /// are written as 08 07 08 08 08 09. Duplicates are kept as sent.
        /// </summary>
        private readonly List<long> _post_sn = new List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"post_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> post_sn
        {
            get { return _post_sn; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPpUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape as ReqDpUp, so the bytes alone cannot tell the two apart.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPreviousDungeonBattleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// temp at field 1 is its only declared content.
        /// </summary>
        private int _temp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqPvPBattleStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A reference field with no default attribute. protobuf-net skips it when null, so a
        /// reader sees null when the sender never set it.
        /// </summary>
        private BattleStatus _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Carries the same hero lists, skill lists and flags as ReqDevilCastleBattleStatus, but
        /// each is one field number higher because status takes 1. Reading one class's bytes as the
        /// other would put values under the wrong properties.
        /// </summary>
        private readonly List<BattleStatusHero> _myHeros = new List<BattleStatusHero>();
        [global::ProtoBuf.ProtoMember(2, Name=@"myHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BattleStatusHero> myHeros
        {
            get { return _myHeros; }
        }

        private readonly List<BattleStatusHero> _vsHeros = new List<BattleStatusHero>();
        [global::ProtoBuf.ProtoMember(3, Name=@"vsHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BattleStatusHero> vsHeros
        {
            get { return _vsHeros; }
        }

        /// <summary>
        /// Fields 4 and 5 hold the two sides' skill lists. A reader appends to these existing
        /// lists.
        /// </summary>
        private readonly List<UserSkillInfo> _myUserSkillList = new List<UserSkillInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"myUserSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserSkillInfo> myUserSkillList
        {
            get { return _myUserSkillList; }
        }

        private readonly List<UserSkillInfo> _vsUserSkillList = new List<UserSkillInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"vsUserSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserSkillInfo> vsUserSkillList
        {
            get { return _vsUserSkillList; }
        }

        /// <summary>
        /// Field 6 here, not 5 as in the castle variant. It is written only when true.
        /// </summary>
        private bool _is_final;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_final", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_final
        {
            get { return _is_final; }
            set { _is_final = value; }
        }

        /// <summary>
        /// Field 7, written only when true.
        /// </summary>
        private bool _is_win;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqShopInappBuyKey : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the enum fields in ReqPlugLogin, provider_type has no DefaultValue. A new
        /// instance holds 0, which no eProviderType member names, and because codes are shared,
        /// SKP_APPLE and RET_FAIL_WRONG_CLIENT_TIME send the same 2.
        /// </summary>
        private eProviderType _provider_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"provider_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eProviderType provider_type
        {
            get { return _provider_type; }
            set { _provider_type = value; }
        }

        /// <summary>
        /// Field 2 is written whenever it is non-null.
        /// </summary>
        private string _product_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqShopInappBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same fields 1 and 2 as ReqShopInappBuyKey and adds key at 3 and receipt at 4.
        /// If these bytes were read as ReqShopInappBuyKey, provider_type and product_id would fill
        /// in and key and receipt would go to its extension object.
        /// </summary>
        private eProviderType _provider_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"provider_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eProviderType provider_type
        {
            get { return _provider_type; }
            set { _provider_type = value; }
        }

        private string _product_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        /// <summary>
        /// Field 3 is skipped only when null, so an empty key still goes out as a zero-length
        /// entry.
        /// </summary>
        private string _key;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Field 4 is written whenever it is non-null.
        /// </summary>
        private string _receipt;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqShopInappBuyConsume : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeats fields 1 to 3 of ReqShopInappBuy with the same numbers and types, without
        /// receipt. Bytes from that class read here keep receipt only in the extension object.
        /// </summary>
        private eProviderType _provider_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"provider_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eProviderType provider_type
        {
            get { return _provider_type; }
            set { _provider_type = value; }
        }

        private string _product_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        /// <summary>
        /// Same number and rule as key in ReqShopInappBuy: it is written unless null.
        /// </summary>
        private string _key;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Unrecognised fields, such as a receipt at 4, are held here and written back when this
        /// object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
