public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
  private static void Write(game.net.data.StoC.db_nation_card __pbn__instance, ProtoBuf.ProtoWriter dest)
  {
    #pragma warning disable 675
    // Only the exact type is accepted. A subclass instance could carry fields this method doesn't
    // know, so the library's ThrowUnexpectedSubtype is called instead of writing part of the
    // object.
    if(((object)__pbn__instance).GetType() != typeof(game.net.data.StoC.db_nation_card)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_card), ((object)__pbn__instance).GetType());
    // Scratch value shared by every 32-bit unsigned field below. Each condition assigns to it and
    // tests it in one expression, so the value is read from the instance only once.
    uint val;
    // Zero values are skipped, so a reader sees them as absent. For idnation = 300 the bytes are
    // the header 0x08, which is (1<<3)|0 for tag 1 with wire type Variant, then the varint 0xAC
    // 0x02. For idnation = 0 nothing is written.
    if((val = (uint)__pbn__instance.idnation) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.idwar) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    // A separate 64-bit scratch is needed because iduser goes through WriteUInt64. That keeps the
    // full unsigned 64-bit range, and its varint can take up to ten bytes.
    ulong val64;
    if((val64 = (ulong)__pbn__instance.iduser) != default(ulong)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt64(val64, dest); }
    else ;
    // The header for tag 4 with wire type Variant is (4<<3)|0 = 0x20, still one byte. Tags 1 to 15
    // always fit a one-byte header.
    if((val = (uint)__pbn__instance.id) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.idcard) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    // Runs after every known field. It re-emits any unknown fields that Read stored through
    // AppendExtensionData, so tags this code doesn't handle survive a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)__pbn__instance, dest);
    #pragma warning restore 675
  }
  
  /// <summary>
  /// __pbn__value may be null or an existing object. For an existing object, only fields present on
  /// the wire are assigned. Because Write omits zeros, a field that is zero on the sender leaves
  /// the receiver's old value in place rather than resetting it.
  /// </summary>
  private static game.net.data.StoC.db_nation_card Read(game.net.data.StoC.db_nation_card __pbn__value, ProtoBuf.ProtoReader source)
  {
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may arrive
    // in any order. If a tag repeats, its later value overwrites the earlier one, so the last
    // occurrence wins.
    for(int tag; (tag = source.ReadFieldHeader()) > 0; ) switch(tag)
    {
      // The object is created only when the first field arrives. NoteObject registers it with the
      // reader before any field is set. Every case repeats this same guard because any tag may
      // come first.
      case 1: if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
        // ReadUInt32 decodes the plain varint that Write produced for tag 1 with WireType.Variant.
        __pbn__value.idnation = source.ReadUInt32();
        continue;
      case 2: if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
        __pbn__value.idwar = source.ReadUInt32();
        continue;
      case 3: if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
        // Tag 3 pairs with WriteUInt64 on the writing side. Reading it as 64 bits keeps values
        // above the 32-bit range intact.
        __pbn__value.iduser = source.ReadUInt64();
        continue;
      case 4: if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
        __pbn__value.id = source.ReadUInt32();
        continue;
      case 5: if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
        __pbn__value.idcard = source.ReadUInt32();
        continue;
      // Any tag other than 1 to 5 is not treated as an error. Its raw data is kept on the object
      // as extension data, which the Write method emits again at its end.
      default:
        if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
        source.AppendExtensionData((ProtoBuf.IExtensible)__pbn__value);
        // This break leaves only the switch, not the for loop, so reading goes on with the next
        // field header just as continue does.
        break;
    }
    // For an empty message with null input, the loop never runs. This still produces a default
    // object, so the method returns a non-null value in every path shown.
    if(((object)__pbn__value) == null) {game.net.data.StoC.db_nation_card newvalue = new game.net.data.StoC.db_nation_card(); ProtoBuf.ProtoReader.NoteObject(newvalue, source); __pbn__value = newvalue;}
    return __pbn__value;
  }

  /// <summary>
  /// Writes db_nation_character in ascending tag order, from 1 to 50 with 28 absent. It uses the
  /// same rules as the card writer: zero, false, null and empty values are omitted, and unknown
  /// extension data is appended at the end.
  /// </summary>
  private static void Write(game.net.data.StoC.db_nation_character __pbn__instance, ProtoBuf.ProtoWriter dest)
  {
    #pragma warning disable 675
    // Same exact-type guard as for db_nation_card: a subclass instance makes
    // ThrowUnexpectedSubtype fire before any field is written.
    if(((object)__pbn__instance).GetType() != typeof(game.net.data.StoC.db_nation_character)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_character), ((object)__pbn__instance).GetType());
    uint val;
    if((val = (uint)__pbn__instance.idnation) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.idwar) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    ulong val64;
    if((val64 = (ulong)__pbn__instance.iduser) != default(ulong)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt64(val64, dest); }
    else ;
    if((val = (uint)__pbn__instance.idserver) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    // One string scratch serves both string fields, name (tag 5) and next_citys (tag 21).
    string str;
    // Null and "" are both omitted, so a reader cannot tell them apart. A non-empty value goes out
    // length-delimited: a header, a varint byte length, then the UTF-8 bytes.
    if((str = (string)__pbn__instance.name) == null) ;
    else if(str != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(str, dest); }
    else ;
    // Signed scratch, used only for icon and battle_score.
    int val32;
    // SignedVariant uses zigzag encoding. For example, -1 becomes 1, 1 becomes 2 and -2 becomes 3,
    // each a single byte, whereas a plain varint of a negative int32 takes ten bytes. A reader
    // must decode this tag as zigzag too.
    if((val32 = (int)__pbn__instance.icon) != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest); ProtoBuf.ProtoWriter.WriteInt32(val32, dest); }
    else ;
    if((val32 = (int)__pbn__instance.battle_score) != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest); ProtoBuf.ProtoWriter.WriteInt32(val32, dest); }
    else ;
    if((val = (uint)__pbn__instance.level) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.side) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.token) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.stamina) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.max_soldier) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.soldier) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.resource) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.last_token_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.last_stamina_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.status) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.city) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.last_city) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    // Scratch for the boolean fields. True is written as varint 1 and false is omitted, so every
    // flag here costs nothing on the wire when unset.
    bool bval;
    // Tag 20 needs a two-byte header: (20<<3)|0 = 160 encodes as the varint 0xA0 0x01. Every tag
    // from 16 upward pays this extra byte.
    if((bval = (bool)__pbn__instance.attacking) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    // The assignment is a separate statement here, unlike for name, but the same null-or-empty
    // omission rule follows it.
    str = (string)__pbn__instance.next_citys;
    if(str == null) ;
    else if(str != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(str, dest); }
    else ;
    if((val = (uint)__pbn__instance.next_city_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.dest_city) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.last_command_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.last_resource_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.relive_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.last_soldier_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    // The tag jumps from 27 to 29. Fields are matched by tag number, not by position, so the gap
    // shifts no other field.
    if((val = (uint)__pbn__instance.last_legion_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.dest_city_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.armyid) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((bval = (bool)__pbn__instance.sex) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    if((val = (uint)__pbn__instance.token_buy_times) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.kill_count) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.kill_count_event) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    // Like every flag in this method, the reader only learns that contribution_buff is true. A
    // false value sends nothing and leaves the reader's existing value as it was.
    if((bval = (bool)__pbn__instance.contribution_buff) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    if((val = (uint)__pbn__instance.summon_count) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.duel_count) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((bval = (bool)__pbn__instance.summon_try) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    if((val = (uint)__pbn__instance.next_summon_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.person_num) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.resource_buy_times) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.next_phantom_time) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.resource_token_times) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.portal_times) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((val = (uint)__pbn__instance.phantom_times) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((bval = (bool)__pbn__instance.phantom_try) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    // kill_count_total is written independently of kill_count (tag 34) and kill_count_event (tag
    // 35). This method derives none of the three from the others.
    if((val = (uint)__pbn__instance.kill_count_total) != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
    else ;
    if((bval = (bool)__pbn__instance.clear_opponent) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    if((bval = (bool)__pbn__instance.contribution_buff_want) != default(bool)) { ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(bval, dest); }
    else ;
    // Extension data goes last, after tag 50. If the object holds fields it read from a sender
    // with tags this code doesn't know, they are written back unchanged.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)__pbn__instance, dest);
    #pragma warning restore 675
  }
}
