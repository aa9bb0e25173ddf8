/*
 * Reads and writes protobuf messages for a set of server-to-client types using protobuf-net's
 * low-level ProtoReader and ProtoWriter, with one static Read or Write overload per type. Each
 * Write checks the exact runtime type and emits each field as a tag followed by its value. It
 * wraps nested messages between StartSubItem and EndSubItem and ends with any stored unknown
 * fields. Each Read loops over field headers until ReadFieldHeader returns 0, creates its object
 * lazily, registers it with NoteObject, dispatches on the field number and passes unmatched
 * numbers to AppendExtensionData. Nested and repeated fields call the overload for the element
 * type, chosen by C# overload resolution.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : TypeModel
{
    #region Read Write methods

	    /// <summary>
	    /// Merges fields 1 to 5 into instance, or into a new object when instance is null, and
	    /// returns it, so a caller can layer the stream over an existing object. Fields may arrive
	    /// in any order and a number may repeat, because each header is dispatched on its own pass
	    /// of the loop.
	    /// </summary>
	    private static game.net.data.StoC.SCEarthPavilionBattle_0x39A Read(game.net.data.StoC.SCEarthPavilionBattle_0x39A instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        // ReadFieldHeader yields the next field number, or 0 at the end of the message or of
	        // the enclosing sub-item, which ends the loop.
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            SubItemToken token;
	            game.net.data.StoC.SCEarthPavilionBattle_0x39A rst_battle;
	            if (num == 1)
	            {
	                // The object is created only when the first field arrives. NoteObject
	                // registers it with the reader at once, so reference tracking knows it before
	                // any nested item is read; the same guard recurs in every branch below.
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                // Field 1 is a plain varint whose header byte is (1 << 3) | 0 = 0x08.
	                instance.result = source.ReadUInt32();
	            }
	            else if (num == 2)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                instance.iswin = source.ReadBoolean();
	            }
	            else if (num == 3)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                rst_battle = instance;
	
	                // AppendBytes joins the incoming bytes to the existing report array, so report
	                // data split over repeated field 3 entries is concatenated; the field is
	                // replaced only by a non-null result.
	                byte[] opt_report = ProtoReader.AppendBytes(instance.report, source);
	                if (opt_report != null)
	                {
	                    rst_battle.report = opt_report;
	                }
	            }
	            else if (num == 4)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                // Elements are added to the current bonuses list, or to a new list when
	                // bonuses is null.
	                List<game.net.data.StoC.Treasure> lst_bonuses = instance.bonuses;
	                if (lst_bonuses == null)
	                {
	                    lst_bonuses = new List<game.net.data.StoC.Treasure>();
	                }
	                // The field number is kept so the do-while below can keep consuming
	                // consecutive elements of the same field.
	                int num_bonuses_tag = source.FieldNumber;
	                // The outer loop has already consumed the first element's header, so the body
	                // runs at least once; TryReadFieldHeader then consumes the next header only if
	                // it is field 4 again. Example: headers 0x22, 0x22, 0x2A read two bonuses here
	                // and leave field 5 (0x2A) for the outer loop.
	                do
	                {
	                    List<game.net.data.StoC.Treasure> fill_bonuses = lst_bonuses;
	                    // StartSubItem reads the length prefix and confines the reader to that
	                    // span; EndSubItem must follow the element's Read to return the reader to
	                    // the outer message.
	                    token = ProtoReader.StartSubItem(source);
	                    // Passing null makes the Treasure overload build a fresh object, so each
	                    // element is a new instance.
	                    game.net.data.StoC.Treasure subinst4 = Read((game.net.data.StoC.Treasure)null, source);
	                    ProtoReader.EndSubItem(token, source);
	                    fill_bonuses.Add(subinst4);
	                }
	                while (source.TryReadFieldHeader(num_bonuses_tag));
	            }
	            else if (num == 5)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                rst_battle = instance;
	
	                // The current earthpavilion is passed down so a repeated field 5 merges into
	                // it instead of replacing it.
	                game.net.data.StoC.db_character_earthpavilion opt_earthpavilion = instance.earthpavilion;
	                token = ProtoReader.StartSubItem(source);
	                game.net.data.StoC.db_character_earthpavilion subinst5 = Read(opt_earthpavilion, source);
	                ProtoReader.EndSubItem(token, source);
	
	                // A null result leaves the existing value as it was.
	                if (subinst5 != null)
	                {
	                    rst_battle.earthpavilion = subinst5;
	                }
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	                    ProtoReader.NoteObject(instance, source);
	                }
	
	                // Numbers this method does not handle are kept as extension data on the
	                // instance, where the matching Write can re-emit them through
	                // AppendExtensionData.
	                source.AppendExtensionData(instance);
	            }
	        }
	        // A message with no fields still yields an object with default values, never null.
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCEarthPavilionBattle_0x39A();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// Writes field 1 on every call, field 2 only when the nested object exists and field 3
	    /// only when it is non-zero, then appends stored unknown fields.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCEarthPavilionRevive_0x39B instance, ProtoBuf.ProtoWriter dest)
	    {
	        // Only the exact type is accepted; a subclass would carry members these fixed field
	        // writes cannot cover, so ThrowUnexpectedSubtype raises an error instead.
	        if (instance.GetType() != typeof(game.net.data.StoC.SCEarthPavilionRevive_0x39B))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEarthPavilionRevive_0x39B), instance.GetType());
	        }
	        uint val_result = instance.result;
	        // result is emitted even when 0, so the reader always receives field 1; a result of 0
	        // encodes as the bytes 0x08 0x00.
	        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	        ProtoWriter.WriteUInt32(val_result, dest);
	        game.net.data.StoC.db_character_earthpavilion opt_earthpavilion = instance.earthpavilion;
	        if (opt_earthpavilion != null)
	        {
	            // Field 2 is length-delimited, and its header byte is (2 << 3) | 2 = 0x12.
	            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
	            // StartSubItem reserves room for the length prefix and EndSubItem fills it in once
	            // the nested Write is done, so the nested Write must run between the two.
	            SubItemToken token_earthpavilion = ProtoWriter.StartSubItem(opt_earthpavilion, dest);
	            Write(opt_earthpavilion, dest);
	            ProtoWriter.EndSubItem(token_earthpavilion, dest);
	        }
	        uint opt_goldcost = instance.goldcost;
	        // Zero is skipped, so a goldcost of 0 sends no bytes and the Read side leaves goldcost
	        // at whatever value its object already holds.
	        if (opt_goldcost != 0u)
	        {
	            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
	            ProtoWriter.WriteUInt32(opt_goldcost, dest);
	        }
	        // Unknown fields captured by an earlier Read are written last, after the known fields.
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Decodes what the Write above produces: fields 1 and 3 are unsigned varints, field 2
	    /// merges into the existing earthpavilion sub-message, and any other number goes to
	    /// extension data.
	    /// </summary>
	    private static game.net.data.StoC.SCEarthPavilionRevive_0x39B Read(game.net.data.StoC.SCEarthPavilionRevive_0x39B instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            game.net.data.StoC.SCEarthPavilionRevive_0x39B rst_revive;
	            if (num == 1)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionRevive_0x39B();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                instance.result = source.ReadUInt32();
	            }
	            else if (num == 2)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionRevive_0x39B();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                rst_revive = instance;
	
	                // Passing the current earthpavilion lets several field 2 entries merge into
	                // one object.
	                game.net.data.StoC.db_character_earthpavilion opt_earthpavilion = instance.earthpavilion;
	                SubItemToken token = ProtoReader.StartSubItem(source);
	                game.net.data.StoC.db_character_earthpavilion subinst2 = Read(opt_earthpavilion, source);
	                ProtoReader.EndSubItem(token, source);
	
	                if (subinst2 != null)
	                {
	                    rst_revive.earthpavilion = subinst2;
	                }
	            }
	            else if (num == 3)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionRevive_0x39B();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                // When the sender's goldcost was 0 this branch never runs, because that field
	                // was never written.
	                instance.goldcost = source.ReadUInt32();
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCEarthPavilionRevive_0x39B();
	                    ProtoReader.NoteObject(instance, source);
	                }
	
	                // Unknown numbers are stored rather than dropped, so a later Write can pass
	                // them on.
	                source.AppendExtensionData(instance);
	            }
	        }
	        // An empty message still returns a new default object.
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCEarthPavilionRevive_0x39B();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// Only field 1 is known; when map is null nothing but stored extension data is written,
	    /// and the reader's map stays as its object had it.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCFormationScoutPlayer_0x104 instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCFormationScoutPlayer_0x104))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFormationScoutPlayer_0x104), instance.GetType());
	        }
	        game.net.data.StoC.FormMap opt_map = instance.map;
	        if (opt_map != null)
	        {
	            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
	            SubItemToken token_map = ProtoWriter.StartSubItem(opt_map, dest);
	            Write(opt_map, dest);
	            ProtoWriter.EndSubItem(token_map, dest);
	        }
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Field 1 is read into the map sub-message and every other number is stored as extension
	    /// data; the continue skips the unknown-field path that follows.
	    /// </summary>
	    private static game.net.data.StoC.SCFormationScoutPlayer_0x104 Read(game.net.data.StoC.SCFormationScoutPlayer_0x104 instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            if (num == 1)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCFormationScoutPlayer_0x104();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                game.net.data.StoC.SCFormationScoutPlayer_0x104 rst_scout = instance;
	
	                game.net.data.StoC.FormMap opt_map = instance.map;
	                SubItemToken token = ProtoReader.StartSubItem(source);
	                game.net.data.StoC.FormMap subinst1 = Read(opt_map, source);
	                ProtoReader.EndSubItem(token, source);
	
	                if (subinst1 != null)
	                {
	                    rst_scout.map = subinst1;
	                }
	                continue;
	            }
	            if (instance == null)
	            {
	                instance = new game.net.data.StoC.SCFormationScoutPlayer_0x104();
	                ProtoReader.NoteObject(instance, source);
	            }
	
	            source.AppendExtensionData(instance);
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCFormationScoutPlayer_0x104();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// Writes every quest as its own field 1 sub-message, then every activity as field 2, so
	    /// all quests come before all acts in the output. A null or empty list writes no entries
	    /// for that field.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCQuest_0x106 instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCQuest_0x106))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuest_0x106), instance.GetType());
	        }
	        List<game.net.data.StoC.SCQuestOne> arr_quests = instance.quests;
	        if (arr_quests != null)
	        {
	            // Each element gets its own header and length prefix; the list is not packed, so
	            // three quests yield three sub-messages each tagged 0x0A, which is (1 << 3) | 2.
	            using (List<game.net.data.StoC.SCQuestOne>.Enumerator enumerator = arr_quests.GetEnumerator())
	            {
	                while (enumerator.MoveNext())
	                {
	                    game.net.data.StoC.SCQuestOne subitem1 = enumerator.Current;
	                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
	                    SubItemToken token_quests = ProtoWriter.StartSubItem(subitem1, dest);
	                    Write(subitem1, dest);
	                    ProtoWriter.EndSubItem(token_quests, dest);
	                }
	            }
	        }
	        List<game.net.data.StoC.db_character_activity> arr_acts = instance.acts;
	        if (arr_acts != null)
	        {
	            using (List<game.net.data.StoC.db_character_activity>.Enumerator enumerator2 = arr_acts.GetEnumerator())
	            {
	                while (enumerator2.MoveNext())
	                {
	                    game.net.data.StoC.db_character_activity subitem2 = enumerator2.Current;
	                    // Each activity is preceded by the header byte 0x12 for field 2.
	                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
	                    SubItemToken token_acts = ProtoWriter.StartSubItem(subitem2, dest);
	                    Write(subitem2, dest);
	                    ProtoWriter.EndSubItem(token_acts, dest);
	                }
	            }
	        }
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Dispatch is written as nested inequality tests: field 1 fills quests, field 2 fills acts
	    /// and any other number goes to extension data. Since the outer loop handles each run of
	    /// equal numbers on its own, interleaved quests and acts are both accepted.
	    /// </summary>
	    private static game.net.data.StoC.SCQuest_0x106 Read(game.net.data.StoC.SCQuest_0x106 instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            // Nothing but 1 and 2 is handled; every other number ends in the extension-data
	            // branch.
	            if (num != 1)
	            {
	                if (num != 2)
	                {
	                    if (instance == null)
	                    {
	                        instance = new game.net.data.StoC.SCQuest_0x106();
	                        ProtoReader.NoteObject(instance, source);
	                    }
	
	                    source.AppendExtensionData(instance);
	                }
	                else
	                {
	                    if (instance == null)
	                    {
	                        instance = new game.net.data.StoC.SCQuest_0x106();
	                        ProtoReader.NoteObject(instance, source);
	                    }
	                    // Activities are added to the current acts list, or to a new list when
	                    // acts is null.
	                    List<game.net.data.StoC.db_character_activity> lst_acts = instance.acts;
	                    if (lst_acts == null)
	                    {
	                        lst_acts = new List<game.net.data.StoC.db_character_activity>();
	                    }
	                    int num_acts_tag = source.FieldNumber;
	                    // Consumes consecutive field 2 entries in one pass; a different next
	                    // header is left for the outer loop.
	                    do
	                    {
	                        List<game.net.data.StoC.db_character_activity> fill_acts = lst_acts;
	                        SubItemToken token = ProtoReader.StartSubItem(source);
	                        // Passing null makes each activity a new object.
	                        game.net.data.StoC.db_character_activity subinst2 = Read((game.net.data.StoC.db_character_activity)null, source);
	                        ProtoReader.EndSubItem(token, source);
	                        fill_acts.Add(subinst2);
	                    }
	                    while (source.TryReadFieldHeader(num_acts_tag));
	                }
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCQuest_0x106();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                // Quests are added to the current quests list, or to a new list when quests is
	                // null.
	                List<game.net.data.StoC.SCQuestOne> lst_quests = instance.quests;
	                if (lst_quests == null)
	                {
	                    lst_quests = new List<game.net.data.StoC.SCQuestOne>();
	                }
	                int num_quests_tag = source.FieldNumber;
	                // The same run-reading loop as for acts, keyed on field 1.
	                do
	                {
	                    List<game.net.data.StoC.SCQuestOne> fill_quests = lst_quests;
	                    SubItemToken token2 = ProtoReader.StartSubItem(source);
	                    game.net.data.StoC.SCQuestOne subinst = Read((game.net.data.StoC.SCQuestOne)null, source);
	                    ProtoReader.EndSubItem(token2, source);
	                    fill_quests.Add(subinst);
	                }
	                while (source.TryReadFieldHeader(num_quests_tag));
	            }
	        }
	        // A message with no fields returns a new, empty SCQuest.
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCQuest_0x106();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// Wraps at most one quest in field 1; with no quest only extension data is written.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCQuestUpdate_0x107 instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCQuestUpdate_0x107))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuestUpdate_0x107), instance.GetType());
	        }
	        game.net.data.StoC.SCQuestOne opt_quest = instance.quest;
	        if (opt_quest != null)
	        {
	            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
	            SubItemToken token_quest = ProtoWriter.StartSubItem(opt_quest, dest);
	            Write(opt_quest, dest);
	            ProtoWriter.EndSubItem(token_quest, dest);
	        }
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Field 1 merges into the existing quest, so several field 1 entries combine into one
	    /// SCQuestOne rather than the last one replacing the others.
	    /// </summary>
	    private static game.net.data.StoC.SCQuestUpdate_0x107 Read(game.net.data.StoC.SCQuestUpdate_0x107 instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            if (num == 1)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCQuestUpdate_0x107();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                game.net.data.StoC.SCQuestUpdate_0x107 rst_update = instance;
	
	                game.net.data.StoC.SCQuestOne opt_quest = instance.quest;
	                SubItemToken token = ProtoReader.StartSubItem(source);
	                game.net.data.StoC.SCQuestOne subinst1 = Read(opt_quest, source);
	                ProtoReader.EndSubItem(token, source);
	
	                if (subinst1 != null)
	                {
	                    rst_update.quest = subinst1;
	                }
	                continue;
	            }
	            if (instance == null)
	            {
	                instance = new game.net.data.StoC.SCQuestUpdate_0x107();
	                ProtoReader.NoteObject(instance, source);
	            }
	
	            source.AppendExtensionData(instance);
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCQuestUpdate_0x107();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// state is written on every call, false included, as a varint bool: false gives the bytes
	    /// 0x08 0x00 and true gives 0x08 0x01.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCQuestFinish_0x108 instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCQuestFinish_0x108))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuestFinish_0x108), instance.GetType());
	        }
	        bool val_state = instance.state;
	        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	        ProtoWriter.WriteBoolean(val_state, dest);
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Reads state from field 1; a message without field 1 leaves state as the object already
	    /// had it.
	    /// </summary>
	    private static game.net.data.StoC.SCQuestFinish_0x108 Read(game.net.data.StoC.SCQuestFinish_0x108 instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            if (num == 1)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCQuestFinish_0x108();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                instance.state = source.ReadBoolean();
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCQuestFinish_0x108();
	                    ProtoReader.NoteObject(instance, source);
	                }
	
	                source.AppendExtensionData(instance);
	            }
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCQuestFinish_0x108();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// All three ints are written on every call, zero included, as SignedVariant,
	    /// protobuf-net's zigzag form: n becomes (n &lt;&lt; 1) ^ (n &gt;&gt; 31), so -1 is sent as
	    /// 1, 1 as 2 and -3 as 5. Small negative numbers stay short, whereas a plain varint would
	    /// spend ten bytes on each.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCActivityOne instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCActivityOne))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityOne), instance.GetType());
	        }
	        int val_id = instance.id;
	        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_id, dest);
	        int val_refresh = instance.refresh;
	        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_refresh, dest);
	        int val_condition_param = instance.condition_param;
	        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_condition_param, dest);
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Each branch sets the SignedVariant hint before ReadInt32 because the wire carries only a
	    /// plain varint; without the hint the zigzag value 5 would be read back as 5 instead of -3.
	    /// </summary>
	    private static game.net.data.StoC.SCActivityOne Read(game.net.data.StoC.SCActivityOne instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            // Field numbers 1, 2 and 3 map to id, refresh and condition_param; the nesting
	            // works like a switch with a default that stores extension data.
	            if (num != 1)
	            {
	                if (num != 2)
	                {
	                    if (num != 3)
	                    {
	                        if (instance == null)
	                        {
	                            instance = new game.net.data.StoC.SCActivityOne();
	                            ProtoReader.NoteObject(instance, source);
	                        }
	
	                        source.AppendExtensionData(instance);
	                    }
	                    else
	                    {
	                        if (instance == null)
	                        {
	                            instance = new game.net.data.StoC.SCActivityOne();
	                            ProtoReader.NoteObject(instance, source);
	                        }
	                        game.net.data.StoC.SCActivityOne rst_activity = instance;
	
	                        // The hint must come before the read, as in the other two branches, or
	                        // a negative condition_param decodes wrongly.
	                        source.Hint(WireType.SignedVariant);
	                        rst_activity.condition_param = source.ReadInt32();
	                    }
	                }
	                else
	                {
	                    if (instance == null)
	                    {
	                        instance = new game.net.data.StoC.SCActivityOne();
	                        ProtoReader.NoteObject(instance, source);
	                    }
	                    game.net.data.StoC.SCActivityOne rst_activity = instance;
	
	                    source.Hint(WireType.SignedVariant);
	                    rst_activity.refresh = source.ReadInt32();
	                }
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCActivityOne();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                game.net.data.StoC.SCActivityOne rst_activity = instance;
	
	                source.Hint(WireType.SignedVariant);
	                rst_activity.id = source.ReadInt32();
	            }
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCActivityOne();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// refresh is the only field and is always written as a zigzag int in field 1, so a refresh
	    /// of 0 costs the two bytes 0x08 0x00.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCActivityChest instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCActivityChest))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityChest), instance.GetType());
	        }
	        int val_refresh = instance.refresh;
	        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_refresh, dest);
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Reads refresh with the same zigzag hint the writer uses; both sides must agree on that
	    /// encoding or every negative value changes.
	    /// </summary>
	    private static game.net.data.StoC.SCActivityChest Read(game.net.data.StoC.SCActivityChest instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            if (num == 1)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCActivityChest();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                game.net.data.StoC.SCActivityChest rst_chest = instance;
	
	                source.Hint(WireType.SignedVariant);
	                rst_chest.refresh = source.ReadInt32();
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCActivityChest();
	                    ProtoReader.NoteObject(instance, source);
	                }
	
	                source.AppendExtensionData(instance);
	            }
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCActivityChest();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// Nests one SCActivityOne in field 1, and skips the field when activity is null.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCActivityUpdate_0x110 instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCActivityUpdate_0x110))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityUpdate_0x110), instance.GetType());
	        }
	        game.net.data.StoC.SCActivityOne opt_activity = instance.activity;
	        if (opt_activity != null)
	        {
	            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
	            SubItemToken token_activity = ProtoWriter.StartSubItem(opt_activity, dest);
	            Write(opt_activity, dest);
	            ProtoWriter.EndSubItem(token_activity, dest);
	        }
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// Merges field 1 into the current activity through the SCActivityOne reader, which applies
	    /// the zigzag hint to each of its ints.
	    /// </summary>
	    private static game.net.data.StoC.SCActivityUpdate_0x110 Read(game.net.data.StoC.SCActivityUpdate_0x110 instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            if (num == 1)
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCActivityUpdate_0x110();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                game.net.data.StoC.SCActivityUpdate_0x110 rst_update = instance;
	
	                game.net.data.StoC.SCActivityOne opt_activity = instance.activity;
	                SubItemToken token = ProtoReader.StartSubItem(source);
	                game.net.data.StoC.SCActivityOne subinst1 = Read(opt_activity, source);
	                ProtoReader.EndSubItem(token, source);
	
	                if (subinst1 != null)
	                {
	                    rst_update.activity = subinst1;
	                }
	                continue;
	            }
	            if (instance == null)
	            {
	                instance = new game.net.data.StoC.SCActivityUpdate_0x110();
	                ProtoReader.NoteObject(instance, source);
	            }
	
	            source.AppendExtensionData(instance);
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCActivityUpdate_0x110();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// state goes out as a plain varint bool, while level and refresh use zigzag; all three are
	    /// written even at zero or false.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCActivityLottery_0x10a instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCActivityLottery_0x10a))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityLottery_0x10a), instance.GetType());
	        }
	        bool val_state = instance.state;
	        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	        ProtoWriter.WriteBoolean(val_state, dest);
	        int val_level = instance.level;
	        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_level, dest);
	        int val_refresh = instance.refresh;
	        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_refresh, dest);
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }

	    /// <summary>
	    /// The reader must match the writer's encoding field by field: field 1 is a bool read
	    /// without a hint, while fields 2 and 3 need the SignedVariant hint.
	    /// </summary>
	    private static game.net.data.StoC.SCActivityLottery_0x10a Read(game.net.data.StoC.SCActivityLottery_0x10a instance, ProtoBuf.ProtoReader source)
	    {
	        int num;
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
	            if (num != 1)
	            {
	                if (num != 2)
	                {
	                    if (num != 3)
	                    {
	                        if (instance == null)
	                        {
	                            instance = new game.net.data.StoC.SCActivityLottery_0x10a();
	                            ProtoReader.NoteObject(instance, source);
	                        }
	
	                        source.AppendExtensionData(instance);
	                    }
	                    else
	                    {
	                        if (instance == null)
	                        {
	                            instance = new game.net.data.StoC.SCActivityLottery_0x10a();
	                            ProtoReader.NoteObject(instance, source);
	                        }
	                        game.net.data.StoC.SCActivityLottery_0x10a rst_lottery = instance;
	
	                        source.Hint(WireType.SignedVariant);
	                        rst_lottery.refresh = source.ReadInt32();
	                    }
	                }
	                else
	                {
	                    if (instance == null)
	                    {
	                        instance = new game.net.data.StoC.SCActivityLottery_0x10a();
	                        ProtoReader.NoteObject(instance, source);
	                    }
	                    game.net.data.StoC.SCActivityLottery_0x10a rst_lottery = instance;
	
	                    source.Hint(WireType.SignedVariant);
	                    rst_lottery.level = source.ReadInt32();
	                }
	            }
	            else
	            {
	                if (instance == null)
	                {
	                    instance = new game.net.data.StoC.SCActivityLottery_0x10a();
	                    ProtoReader.NoteObject(instance, source);
	                }
	                // Read as a bool with no hint, matching the plain Variant the writer emits for
	                // state.
	                instance.state = source.ReadBoolean();
	            }
	        }
	        if (instance == null)
	        {
	            instance = new game.net.data.StoC.SCActivityLottery_0x10a();
	            ProtoReader.NoteObject(instance, source);
	        }
	        return instance;
	    }

	    /// <summary>
	    /// id is a zigzag varint in field 1, and value is a 32-bit float in field 2 with wire type
	    /// Fixed32, whose header byte is (2 &lt;&lt; 3) | 5 = 0x15.
	    /// </summary>
	    private static void Write(game.net.data.StoC.SCGeneralParamOneParam instance, ProtoBuf.ProtoWriter dest)
	    {
	        if (instance.GetType() != typeof(game.net.data.StoC.SCGeneralParamOneParam))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralParamOneParam), instance.GetType());
	        }
	        int val_id = instance.id;
	        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
	        ProtoWriter.WriteInt32(val_id, dest);
	        float val_value = instance.value;
	        // Fixed32 means value always takes exactly four bytes after its header, whatever its
	        // magnitude.
	        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
	        ProtoWriter.WriteSingle(val_value, dest);
	        ProtoWriter.AppendExtensionData(instance, dest);
	    }
    #endregion
}
