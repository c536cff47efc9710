/*
 * Converts island item and recipe objects to and from protobuf-net streams, with one Read and
 * often one Write per class. Each Read loops over field headers. It creates its object only when
 * the first field arrives, or at the end of input, and registers that object with the reader. When
 * a subtype field number such as 450 or 650 turns up, the object is switched to that subtype and
 * the recursive Read for that subtype fills it. Write for Recipe writes the subtype's fields
 * first, inside a nested sub-item, and then its own fields, and the matching Read accepts them in
 * that order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel {
    /// <summary>
    /// Returns an Item, or an Item subtype when one of the fields 450 to 456 appears. The caller
    /// may pass null, and then the object is created lazily. It never returns null: with no fields
    /// at all, the final check still builds a plain Item.
    /// </summary>
    private static global::DriftwoodIsland.Data.Item Read(global::DriftwoodIsland.Data.Item instance, ProtoReader reader) {
        int num;
        // A header of 0 or below ends the loop. For a nested call, that is the point where the
        // sub-item's bounds are reached.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        // The object is created on the first field rather than before the loop. A
                        // subtype field arriving first can then build the right subtype directly,
                        // and no plain Item has to be converted.
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Item();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // The current Amount is passed in so the reader can fill the existing
                        // object. The key 46 and the AsReference option must match what writers
                        // use for Amount, and Write for Want passes the same 46.
                        global::DriftwoodIsland.Data.Amount amount = (global::DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(instance.Amount, reader, 46, typeof(global::DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        // A null result leaves the property as it was, so an existing value is
                        // never cleared by this field.
                        if (amount != null) {
                            instance.Amount = amount;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Item();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        global::DriftwoodIsland.Data.Duration duration = (global::DriftwoodIsland.Data.Duration)BclHelpers.ReadNetObject(instance.Duration, reader, 45, typeof(global::DriftwoodIsland.Data.Duration), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (duration != null) {
                            instance.Duration = duration;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Item();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        global::DriftwoodIsland.Data.DescriptionInfo descriptionInfo = (global::DriftwoodIsland.Data.DescriptionInfo)BclHelpers.ReadNetObject(instance.DescriptionInfo, reader, 42, typeof(global::DriftwoodIsland.Data.DescriptionInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (descriptionInfo != null) {
                            instance.DescriptionInfo = descriptionInfo;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Item();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        global::DriftwoodIsland.Data.IconInfo iconInfo = (global::DriftwoodIsland.Data.IconInfo)BclHelpers.ReadNetObject(instance.IconInfo, reader, 43, typeof(global::DriftwoodIsland.Data.IconInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (iconInfo != null) {
                            instance.IconInfo = iconInfo;
                        }
                        continue;
                    }
                // Field 450 marks a Resource. Cases 451 to 456 repeat this pattern for Food, Buff,
                // Tool, Key, Part and Hat.
                case 450:
                    {
                        // Base fields read earlier into a plain Item are moved onto a new Resource
                        // through Merge, and that Resource replaces the instance. The new object
                        // is registered with the reader before the merge, so references resolve to
                        // the object that is actually returned.
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Resource)) {
                            global::DriftwoodIsland.Data.Resource mergeTarget = new global::DriftwoodIsland.Data.Resource();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        // If instance is still null, the cast gives null, and the Resource Read
                        // builds a fresh Resource. StartSubItem and EndSubItem limit that nested
                        // Read to this field's bytes.
                        var subitem = (global::DriftwoodIsland.Data.Resource)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Resource result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        // Later base fields, such as 1 to 4, are then set on the subtype object,
                        // because the loop continues with the returned instance.
                        instance = result;
                        continue;
                    }
                case 451:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Food)) {
                            global::DriftwoodIsland.Data.Food mergeTarget = new global::DriftwoodIsland.Data.Food();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Food)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Food result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
                case 452:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Buff)) {
                            global::DriftwoodIsland.Data.Buff mergeTarget = new global::DriftwoodIsland.Data.Buff();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Buff)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Buff result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
                case 453:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Tool)) {
                            global::DriftwoodIsland.Data.Tool mergeTarget = new global::DriftwoodIsland.Data.Tool();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Tool)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Tool result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
                case 454:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Key)) {
                            global::DriftwoodIsland.Data.Key mergeTarget = new global::DriftwoodIsland.Data.Key();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Key)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Key result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
                case 455:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Part)) {
                            global::DriftwoodIsland.Data.Part mergeTarget = new global::DriftwoodIsland.Data.Part();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Part)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Part result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
                case 456:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Hat)) {
                            global::DriftwoodIsland.Data.Hat mergeTarget = new global::DriftwoodIsland.Data.Hat();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Item)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Hat)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Hat result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
            }
            // Unknown field numbers still cause the object to be created and registered before the
            // field is skipped. Input made only of unknown fields therefore yields an empty Item
            // rather than null.
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Item();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        // Covers empty input. If the loop ends without any field, a default Item is built, so
        // callers never receive null.
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Item();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the two modifier lists of a Food as repeated fields 1 and 2. A null list writes
    /// nothing, and so does an empty one.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Food value, ProtoWriter writer) {
        // Only an object whose type is exactly Food is accepted. An instance of any class derived
        // from Food throws, rather than losing its extra fields.
        if (value.GetType() != typeof(global::DriftwoodIsland.Data.Food)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Food), value.GetType()); }
        if (value.HealthModifiers != null) {
            List<global::DriftwoodIsland.Data.HealthModifier> healthModifiers = value.HealthModifiers;
            foreach (var healthModifier in healthModifiers) {
                // Each element gets its own header with the same field number. This is the
                // repeated layout that the Read loop below collects with TryReadFieldHeader.
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
                // Key 49 and these options are also used for EnergyModifier, Modifier and
                // SkillModifier. The matching Read calls must pass the same key for each list.
                BclHelpers.WriteNetObject(healthModifier, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        if (value.EnergyModifiers != null) {
            List<global::DriftwoodIsland.Data.EnergyModifier> energyModifiers = value.EnergyModifiers;
            foreach (var energyModifier in energyModifiers) {
                ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, writer);
                BclHelpers.WriteNetObject(energyModifier, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    /// <summary>
    /// Fills a Food with health modifiers from field 1 and energy modifiers from field 2. It
    /// creates the Food lazily, as the Item Read does, and returns a new Food when there is no
    /// input.
    /// </summary>
    private static global::DriftwoodIsland.Data.Food Read(global::DriftwoodIsland.Data.Food instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Food();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        List<global::DriftwoodIsland.Data.HealthModifier> healthModifiers = instance.HealthModifiers;
                        // The loop reads one element, then consumes the next header only if it has
                        // the same field number. For example, headers 1, 1, 2 add two health
                        // modifiers and stop, and case 2 then handles the energy list. New
                        // elements are appended, so an existing list keeps its earlier entries.
                        List<global::DriftwoodIsland.Data.HealthModifier> originalHealthModifiers = healthModifiers; if (healthModifiers == null) healthModifiers = new List<global::DriftwoodIsland.Data.HealthModifier>(); int listFieldNumber = reader.FieldNumber; do { healthModifiers.Add((global::DriftwoodIsland.Data.HealthModifier)BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.HealthModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor)); if (!reader.TryReadFieldHeader(listFieldNumber)) break; } while (true); originalHealthModifiers = ReferenceEquals(originalHealthModifiers, healthModifiers) ? null : healthModifiers; if (originalHealthModifiers != null) {
                            // The property is assigned only when a new list was created because it
                            // was null. An existing list was filled in place, so no assignment is
                            // needed.
                            instance.HealthModifiers = originalHealthModifiers;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Food();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        List<global::DriftwoodIsland.Data.EnergyModifier> energyModifiers = instance.EnergyModifiers;
                        List<global::DriftwoodIsland.Data.EnergyModifier> originalEnergyModifiers = energyModifiers; if (energyModifiers == null) energyModifiers = new List<global::DriftwoodIsland.Data.EnergyModifier>(); int listFieldNumber = reader.FieldNumber; do { energyModifiers.Add((global::DriftwoodIsland.Data.EnergyModifier)BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.EnergyModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor)); if (!reader.TryReadFieldHeader(listFieldNumber)) break; } while (true); originalEnergyModifiers = ReferenceEquals(originalEnergyModifiers, energyModifiers) ? null : energyModifiers; if (originalEnergyModifiers != null) {
                            instance.EnergyModifiers = originalEnergyModifiers;
                        }
                        continue;
                    }
            }
            // An unknown field leaves both lists untouched. It still creates the Food so that the
            // object is registered before the field is skipped.
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Food();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Food();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the Buff's Modifiers as repeated field 1, one header per element. Only an exact Buff
    /// is accepted.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Buff value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::DriftwoodIsland.Data.Buff)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Buff), value.GetType()); }
        if (value.Modifiers != null) {
            List<global::DriftwoodIsland.Data.Modifier> modifiers = value.Modifiers;
            foreach (var modifier in modifiers) {
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
                BclHelpers.WriteNetObject(modifier, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    /// <summary>
    /// Reads field 1 into Modifiers. It appends to an existing list or assigns a new one, and it
    /// returns a fresh Buff when there are no fields.
    /// </summary>
    private static global::DriftwoodIsland.Data.Buff Read(global::DriftwoodIsland.Data.Buff instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Buff();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        List<global::DriftwoodIsland.Data.Modifier> modifiers = instance.Modifiers;
                        // The same run-collecting loop as in the Food Read. A following header
                        // with another number ends the run without being consumed here.
                        List<global::DriftwoodIsland.Data.Modifier> originalModifiers = modifiers; if (modifiers == null) modifiers = new List<global::DriftwoodIsland.Data.Modifier>(); int listFieldNumber = reader.FieldNumber; do { modifiers.Add((global::DriftwoodIsland.Data.Modifier)BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.Modifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor)); if (!reader.TryReadFieldHeader(listFieldNumber)) break; } while (true); originalModifiers = ReferenceEquals(originalModifiers, modifiers) ? null : modifiers; if (originalModifiers != null) {
                            instance.Modifiers = originalModifiers;
                        }
                        continue;
                    }
            }
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Buff();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Buff();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes SkillModifiers as repeated field 1 for an exact Tool. A null or empty list produces
    /// no bytes.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Tool value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::DriftwoodIsland.Data.Tool)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Tool), value.GetType()); }
        if (value.SkillModifiers != null) {
            List<global::DriftwoodIsland.Data.SkillModifier> skillModifiers = value.SkillModifiers;
            foreach (var skillModifier in skillModifiers) {
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
                BclHelpers.WriteNetObject(skillModifier, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    /// <summary>
    /// Reads SkillModifiers from field 1. It creates the Tool on the first field, or at the end of
    /// input, and never returns null.
    /// </summary>
    private static global::DriftwoodIsland.Data.Tool Read(global::DriftwoodIsland.Data.Tool instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Tool();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        List<global::DriftwoodIsland.Data.SkillModifier> skillModifiers = instance.SkillModifiers;
                        // Elements are appended until the next header is not field 1. The property
                        // is set only if it was null to begin with.
                        List<global::DriftwoodIsland.Data.SkillModifier> originalSkillModifiers = skillModifiers; if (skillModifiers == null) skillModifiers = new List<global::DriftwoodIsland.Data.SkillModifier>(); int listFieldNumber = reader.FieldNumber; do { skillModifiers.Add((global::DriftwoodIsland.Data.SkillModifier)BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.SkillModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor)); if (!reader.TryReadFieldHeader(listFieldNumber)) break; } while (true); originalSkillModifiers = ReferenceEquals(originalSkillModifiers, skillModifiers) ? null : skillModifiers; if (originalSkillModifiers != null) {
                            instance.SkillModifiers = originalSkillModifiers;
                        }
                        continue;
                    }
            }
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Tool();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Tool();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes Visible as field 1, and only when it is true. A Key with Visible false produces an
    /// empty message.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Key value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::DriftwoodIsland.Data.Key)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Key), value.GetType()); }
        bool visible = value.Visible;
        // False is left out because an absent field reads back as the Key's default. That assumes
        // the Key constructor leaves Visible false.
        if (visible != false) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(visible, writer);
        }
    }

    /// <summary>
    /// Reads Visible from field 1. When the field is absent, the value set by the Key constructor
    /// is kept.
    /// </summary>
    private static global::DriftwoodIsland.Data.Key Read(global::DriftwoodIsland.Data.Key instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Key();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Later copies of field 1 overwrite earlier ones, so the last value in the
                        // stream wins.
                        bool visible = reader.ReadBoolean();
                        instance.Visible = visible;
                        continue;
                    }
            }
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Key();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Key();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the Want's Amount as field 1, using the same key 46 as the Item Read. It is reached
    /// through the Recipe Write, which has already opened the sub-item for field 650.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Want value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::DriftwoodIsland.Data.Want)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Want), value.GetType()); }
        if (value.Amount != null) {
            global::DriftwoodIsland.Data.Amount amount = value.Amount;
            // The field is declared with the String wire type, meaning length-delimited, while the
            // list elements elsewhere use StartGroup. The matching Read must accept the Amount in
            // this form.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            BclHelpers.WriteNetObject(amount, writer, 46, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
    }

    /// <summary>
    /// Reads a Want inside the sub-item opened by the Recipe Read. The Want may be passed in as
    /// null and is then created on the first field.
    /// </summary>
    private static global::DriftwoodIsland.Data.Want Read(global::DriftwoodIsland.Data.Want instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Want();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // The existing Amount is handed in, so repeated field-1 entries fill the
                        // same object rather than replacing it. A null result keeps the old value.
                        global::DriftwoodIsland.Data.Amount amount = (global::DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(instance.Amount, reader, 46, typeof(global::DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (amount != null) {
                            instance.Amount = amount;
                        }
                        continue;
                    }
            }
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Want();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Want();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// The subtype's own fields go first, in a nested message numbered 650 to 652, and the Recipe's
    /// fields follow. For example, a Want with Content "x" is written as field 650 holding its
    /// Amount, then field 1 "x".
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Recipe value, ProtoWriter writer) {
        // The is-checks run in this order, and the first match wins. A class that derives from
        // more than one of these subtypes would be written as the first one it matches.
        if (value is global::DriftwoodIsland.Data.Want) {
            var instance = value as global::DriftwoodIsland.Data.Want;
            // The sub-item is opened before the nested Write and closed after it, so the nested
            // fields are length-prefixed within field 650. The Recipe Read uses that length prefix
            // to find the end of the nested fields.
            ProtoWriter.WriteFieldHeader(650, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(instance, writer); ProtoWriter.EndSubItem(token, writer);
        } else if (value is global::DriftwoodIsland.Data.Story) {
            var instance = value as global::DriftwoodIsland.Data.Story;
            ProtoWriter.WriteFieldHeader(651, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(instance, writer); ProtoWriter.EndSubItem(token, writer);
        } else if (value is global::DriftwoodIsland.Data.ShopItem) {
            var instance = value as global::DriftwoodIsland.Data.ShopItem;
            ProtoWriter.WriteFieldHeader(652, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(instance, writer); ProtoWriter.EndSubItem(token, writer);
        } else { if (value.GetType() != typeof(global::DriftwoodIsland.Data.Recipe)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Recipe), value.GetType()); } }
        // Null Content is left out entirely, so reading back keeps whatever Content the new object
        // already has.
        if (value.Content != null) {
            string content = value.Content;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(content, writer);
        }
        bool forceUpgrade = value.ForceUpgrade;
        if (forceUpgrade != false) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(forceUpgrade, writer);
        }
    }

    /// <summary>
    /// Rebuilds a Recipe or one of its subtypes. When field 650 arrives first, as the Recipe Write
    /// produces it, instance is still null. The Want Read then builds a Want, and the following
    /// fields 1 and 2 are set on that Want.
    /// </summary>
    private static global::DriftwoodIsland.Data.Recipe Read(global::DriftwoodIsland.Data.Recipe instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Recipe();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // A null string does not overwrite Content, matching the Write, which
                        // omits null Content.
                        string content = reader.ReadString();
                        if (content != null) {
                            instance.Content = content;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) {
                            instance = new global::DriftwoodIsland.Data.Recipe();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // The last ForceUpgrade value in the stream wins. When the field is
                        // absent, the constructor's value stays.
                        bool forceUpgrade = reader.ReadBoolean();
                        instance.ForceUpgrade = forceUpgrade;
                        continue;
                    }
                // Field 650 selects Want, 651 Story and 652 ShopItem. These numbers must stay the
                // same as those the Recipe Write uses.
                case 650:
                    {
                        // Only a Recipe already built as some other type is merged into a new
                        // Want. A Want continues as it is, and null falls through to the nested
                        // Read.
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Want)) {
                            global::DriftwoodIsland.Data.Want mergeTarget = new global::DriftwoodIsland.Data.Want();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Recipe)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Want)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Want result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        // The Want replaces instance, so any base fields read afterwards land on
                        // the subtype object.
                        instance = result;
                        continue;
                    }
                case 651:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.Story)) {
                            global::DriftwoodIsland.Data.Story mergeTarget = new global::DriftwoodIsland.Data.Story();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Recipe)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.Story)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.Story result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
                case 652:
                    {
                        if (instance != null && !(instance is global::DriftwoodIsland.Data.ShopItem)) {
                            global::DriftwoodIsland.Data.ShopItem mergeTarget = new global::DriftwoodIsland.Data.ShopItem();
                            ProtoReader.NoteObject(mergeTarget, reader);
                            instance = (global::DriftwoodIsland.Data.Recipe)ProtoReader.Merge(reader, instance, mergeTarget);
                        }
                        var subitem = (global::DriftwoodIsland.Data.ShopItem)instance; SubItemToken token = ProtoReader.StartSubItem(reader); global::DriftwoodIsland.Data.ShopItem result = Read(subitem, reader); ProtoReader.EndSubItem(token, reader);
                        instance = result;
                        continue;
                    }
            }
            if (instance == null) {
                instance = new global::DriftwoodIsland.Data.Recipe();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null) {
            instance = new global::DriftwoodIsland.Data.Recipe();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Story's own fields, numbered 9 to 12, for an exact Story. The Recipe Write places
    /// them inside its field 651.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Story value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::DriftwoodIsland.Data.Story)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Story), value.GetType()); }
        // Null Telling is omitted. An empty string is still written, as a zero-length field.
        if (value.Telling != null) {
            string telling = value.Telling;
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(telling, writer);
        }
        if (value.Location != null) {
            global::DriftwoodIsland.Data.Location location = value.Location;
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            // Key -1 together with DynamicType stores the Location's runtime type with the object.
            // A value of a class derived from Location can then be rebuilt as that type.
            BclHelpers.WriteNetObject(location, writer, -1, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
        }
        if (value.People != null) {
            List<global::DriftwoodIsland.Data.Person> people = value.People;
            foreach (var person in people) {
                // Each Person gets its own field-11 header, written as a group with key 50. An
                // empty or null People list writes nothing.
                ProtoWriter.WriteFieldHeader(11, WireType.StartGroup, writer);
                BclHelpers.WriteNetObject(person, writer, 50, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        float progress = value.Progress;
        // The comparison is false for both 0 and -0, so neither is written. NaN compares unequal
        // to 0 and is therefore written as four fixed bytes.
        if (progress != 0F) {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(progress, writer);
        }
    }
}
