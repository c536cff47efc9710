public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes a Location, or any of the six listed subtypes, as protobuf. The most-derived part
	/// goes first, as a nested length-prefixed message under one of fields 600 to 605. The
	/// Location's own fields follow in the same message. The is-checks run in a fixed order and the
	/// first match wins. A subtype that derives from one tested earlier is therefore written under
	/// the earlier type's field number.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Location source, ProtoBuf.ProtoWriter writer)
	{
		DriftwoodIsland.Data.Explore explore = source as DriftwoodIsland.Data.Explore;
		// For an Explore, field 600 wraps the Explore-specific fields. StartSubItem and EndSubItem
		// must pair around the nested Write so the length prefix covers exactly those bytes.
		if (source is DriftwoodIsland.Data.Explore)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(600, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			DriftwoodIslandSerializer.Write(explore, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		else
		{
			DriftwoodIsland.Data.Forage forage = source as DriftwoodIsland.Data.Forage;
			if (source is DriftwoodIsland.Data.Forage)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(601, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				DriftwoodIslandSerializer.Write(forage, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			else
			{
				DriftwoodIsland.Data.Build build = source as DriftwoodIsland.Data.Build;
				if (source is DriftwoodIsland.Data.Build)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(602, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					DriftwoodIslandSerializer.Write(build, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
				else
				{
					DriftwoodIsland.Data.Consume consume = source as DriftwoodIsland.Data.Consume;
					if (source is DriftwoodIsland.Data.Consume)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(603, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
						DriftwoodIslandSerializer.Write(consume, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
					else
					{
						DriftwoodIsland.Data.Rehab rehab = source as DriftwoodIsland.Data.Rehab;
						if (source is DriftwoodIsland.Data.Rehab)
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(604, ProtoBuf.WireType.String, writer);
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
							DriftwoodIslandSerializer.Write(rehab, writer);
							ProtoBuf.ProtoWriter.EndSubItem(token, writer);
						}
						else
						{
							DriftwoodIsland.Data.Labor labor = source as DriftwoodIsland.Data.Labor;
							if (source is DriftwoodIsland.Data.Labor)
							{
								ProtoBuf.ProtoWriter.WriteFieldHeader(605, ProtoBuf.WireType.String, writer);
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
								DriftwoodIslandSerializer.Write(labor, writer);
								ProtoBuf.ProtoWriter.EndSubItem(token, writer);
							}
							else
							{
								// No listed subtype matched. A plain Location writes no subtype
								// wrapper. Any other runtime type throws here, before any of the
								// Location's own fields are written.
								if (source.GetType() != typeof(DriftwoodIsland.Data.Location))
								{
									ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Location), source.GetType());
								}
							}
						}
					}
				}
			}
		}
		// The Location's own fields start here, as field numbers 1 to 8. Field 4 is not written.
		// Each reference-typed member is written only when non-null, so a null member produces no
		// bytes at all.
		DriftwoodIsland.Data.Assignment assignment = source.Assignment;
		if (assignment != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// WriteNetObject with AsReference lets the same Assignment instance reached twice in a
			// graph be emitted once and referenced afterwards. The key 47 selects the type's
			// serializer in this model, and the reader must use the same key.
			ProtoBuf.BclHelpers.WriteNetObject(assignment, writer, 47, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		DriftwoodIsland.Data.Amount amount = source.Amount;
		if (amount != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(amount, writer, 46, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		DriftwoodIsland.Data.Duration duration = source.Duration;
		if (duration != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(duration, writer, 45, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		DriftwoodIsland.Data.DescriptionInfo descriptionInfo = source.DescriptionInfo;
		if (descriptionInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(descriptionInfo, writer, 42, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		DriftwoodIsland.Data.IconInfo iconInfo = source.IconInfo;
		if (iconInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(iconInfo, writer, 43, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Each cost entry is written under its own field-7 header as a group rather than a
		// length-prefixed string. A list with three entries emits three field-7 headers. An empty
		// list writes nothing, exactly as a null list does.
		System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount> cost = source.Cost;
		if (cost != null)
		{
			System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount> costItems = cost;

			foreach (DriftwoodIsland.Data.ItemAmount itemAmount in costItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.StartGroup, writer);
				ProtoBuf.BclHelpers.WriteNetObject(itemAmount, writer, 46, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		// Stories follow the same repeated-group pattern as cost, under field 8 with key 50.
		System.Collections.Generic.List<DriftwoodIsland.Data.Story> stories = source.Stories;
		if (stories != null)
		{
			System.Collections.Generic.List<DriftwoodIsland.Data.Story> storyItems = stories;

			foreach (DriftwoodIsland.Data.Story story in storyItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.StartGroup, writer);
				ProtoBuf.BclHelpers.WriteNetObject(story, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
	}

	/// <summary>
	/// Reads one Location message, or one of its subtypes, from the current reader position. It
	/// returns target, or the instance that replaced it. The loop runs until ReadFieldHeader
	/// returns 0 or less, which ends the message. The nested field != chains work as a switch: 1 to
	/// 8 are Location's own fields, 600 to 605 select a subtype, and anything else is skipped. The
	/// method never returns null.
	/// </summary>
	private static DriftwoodIsland.Data.Location Read(DriftwoodIsland.Data.Location target, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 5)
						{
							if (field != 6)
							{
								if (field != 7)
								{
									if (field != 8)
									{
										if (field != 600)
										{
											if (field != 601)
											{
												if (field != 602)
												{
													if (field != 603)
													{
														if (field != 604)
														{
															if (field != 605)
															{
																// This is an unknown field number. A Location is
																// still created if none exists yet, so the object is
																// registered with the reader. The field's payload is
																// then skipped rather than rejected.
																if (target == null)
																{
																	DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
																	// NoteObject registers the new instance with the
																	// reader before any nested data is read. Later
																	// AsReference back-references can then resolve to
																	// this same object.
																	ProtoBuf.ProtoReader.NoteObject(created, reader);
																	target = created;
																}
																reader.SkipField();
															}
															else
															{
																// Field 605 means the object is a Labor. If a
																// base-typed object was already built from earlier
																// fields, a new Labor is created and registered.
																// ProtoReader.Merge then carries the existing data
																// over to it, and the Labor takes the object's
																// place. Data from Write above puts the subtype
																// field first, so target is normally still null here
																// and no Merge runs.
																if (target != null && !(target is DriftwoodIsland.Data.Labor))
																{
																	ProtoBuf.ProtoReader proto = reader;
																	DriftwoodIsland.Data.Location from = target;
																	DriftwoodIsland.Data.Labor to = new DriftwoodIsland.Data.Labor();
																	ProtoBuf.ProtoReader.NoteObject(to, reader);
																	target = (DriftwoodIsland.Data.Location)ProtoBuf.ProtoReader.Merge(proto, from, to);
																}
																// The cast cannot fail: target is either null,
																// already a Labor, or the Labor just created. A null
																// target is passed to the Labor reader unchanged.
																DriftwoodIsland.Data.Labor labor = (DriftwoodIsland.Data.Labor)target;
																ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
																// The nested Labor message is read between
																// StartSubItem and EndSubItem, which confine the
																// inner reader to the sub-item's length. target then
																// takes the returned Labor, so the base fields read
																// afterwards land on that same object.
																DriftwoodIsland.Data.Labor value = DriftwoodIslandSerializer.Read(labor, reader);
																ProtoBuf.ProtoReader.EndSubItem(token, reader);
																target = value;
															}
														}
														else
														{
															// Field 604 follows the same promote-then-read
															// pattern as Labor, for Rehab.
															if (target != null && !(target is DriftwoodIsland.Data.Rehab))
															{
																ProtoBuf.ProtoReader proto = reader;
																DriftwoodIsland.Data.Location from = target;
																DriftwoodIsland.Data.Rehab to = new DriftwoodIsland.Data.Rehab();
																ProtoBuf.ProtoReader.NoteObject(to, reader);
																target = (DriftwoodIsland.Data.Location)ProtoBuf.ProtoReader.Merge(proto, from, to);
															}
															DriftwoodIsland.Data.Rehab rehab = (DriftwoodIsland.Data.Rehab)target;
															ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
															DriftwoodIsland.Data.Rehab value = DriftwoodIslandSerializer.Read(rehab, reader);
															ProtoBuf.ProtoReader.EndSubItem(token, reader);
															target = value;
														}
													}
													else
													{
														// Field 603 follows the promote-then-read pattern
														// for Consume.
														if (target != null && !(target is DriftwoodIsland.Data.Consume))
														{
															ProtoBuf.ProtoReader proto = reader;
															DriftwoodIsland.Data.Location from = target;
															DriftwoodIsland.Data.Consume to = new DriftwoodIsland.Data.Consume();
															ProtoBuf.ProtoReader.NoteObject(to, reader);
															target = (DriftwoodIsland.Data.Location)ProtoBuf.ProtoReader.Merge(proto, from, to);
														}
														DriftwoodIsland.Data.Consume consume = (DriftwoodIsland.Data.Consume)target;
														ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
														DriftwoodIsland.Data.Consume value = DriftwoodIslandSerializer.Read(consume, reader);
														ProtoBuf.ProtoReader.EndSubItem(token, reader);
														target = value;
													}
												}
												else
												{
													// Field 602 follows the promote-then-read pattern
													// for Build.
													if (target != null && !(target is DriftwoodIsland.Data.Build))
													{
														ProtoBuf.ProtoReader proto = reader;
														DriftwoodIsland.Data.Location from = target;
														DriftwoodIsland.Data.Build to = new DriftwoodIsland.Data.Build();
														ProtoBuf.ProtoReader.NoteObject(to, reader);
														target = (DriftwoodIsland.Data.Location)ProtoBuf.ProtoReader.Merge(proto, from, to);
													}
													DriftwoodIsland.Data.Build build = (DriftwoodIsland.Data.Build)target;
													ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
													DriftwoodIsland.Data.Build value = DriftwoodIslandSerializer.Read(build, reader);
													ProtoBuf.ProtoReader.EndSubItem(token, reader);
													target = value;
												}
											}
											else
											{
												// Field 601 follows the promote-then-read pattern
												// for Forage.
												if (target != null && !(target is DriftwoodIsland.Data.Forage))
												{
													ProtoBuf.ProtoReader proto = reader;
													DriftwoodIsland.Data.Location from = target;
													DriftwoodIsland.Data.Forage to = new DriftwoodIsland.Data.Forage();
													ProtoBuf.ProtoReader.NoteObject(to, reader);
													target = (DriftwoodIsland.Data.Location)ProtoBuf.ProtoReader.Merge(proto, from, to);
												}
												DriftwoodIsland.Data.Forage forage = (DriftwoodIsland.Data.Forage)target;
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
												DriftwoodIsland.Data.Forage value = DriftwoodIslandSerializer.Read(forage, reader);
												ProtoBuf.ProtoReader.EndSubItem(token, reader);
												target = value;
											}
										}
										else
										{
											// Field 600 follows the promote-then-read pattern for
											// Explore, the first subtype checked by Write.
											if (target != null && !(target is DriftwoodIsland.Data.Explore))
											{
												ProtoBuf.ProtoReader proto = reader;
												DriftwoodIsland.Data.Location from = target;
												DriftwoodIsland.Data.Explore to = new DriftwoodIsland.Data.Explore();
												ProtoBuf.ProtoReader.NoteObject(to, reader);
												target = (DriftwoodIsland.Data.Location)ProtoBuf.ProtoReader.Merge(proto, from, to);
											}
											DriftwoodIsland.Data.Explore explore = (DriftwoodIsland.Data.Explore)target;
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
											DriftwoodIsland.Data.Explore value = DriftwoodIslandSerializer.Read(explore, reader);
											ProtoBuf.ProtoReader.EndSubItem(token, reader);
											target = value;
										}
									}
									else
									{
										// This is field 8, Stories. A base Location is created on
										// demand if no object exists yet, since list fields need a
										// target to attach to.
										if (target == null)
										{
											DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											target = created;
										}
										// originalStories remembers the list that was already on
										// the object. Entries read now are appended to it rather
										// than replacing it. For example, an existing list of 2
										// stories followed by three field-8 entries ends with 5
										// stories.
										System.Collections.Generic.List<DriftwoodIsland.Data.Story> stories = target.Stories;
										System.Collections.Generic.List<DriftwoodIsland.Data.Story> originalStories = stories;
										if (stories == null)
										{
											stories = new System.Collections.Generic.List<DriftwoodIsland.Data.Story>();
										}
										// After the first element, TryReadFieldHeader consumes
										// further headers only while they repeat this same field
										// number. Consecutive field-8 groups are therefore
										// gathered in one pass. A different field ends the inner
										// loop and returns to the outer loop.
										int fieldNumber = reader.FieldNumber;
										do
										{
											stories.Add((DriftwoodIsland.Data.Story)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 50, typeof(DriftwoodIsland.Data.Story), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
										}
										while (reader.TryReadFieldHeader(fieldNumber));
										// The property is written back only when a new list was
										// created here because Stories was null. An existing list
										// was mutated in place and needs no reassignment.
										originalStories = ((object)originalStories == (object)stories ? null : stories);
										if (originalStories != null)
										{
											target.Stories = originalStories;
										}
									}
								}
								else
								{
									// This is field 7, Cost. It is handled exactly like Stories,
									// with key 46 and ItemAmount elements. A null Cost with three
									// field-7 entries ends as a new three-item list assigned to
									// the object.
									if (target == null)
									{
										DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										target = created;
									}
									System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount> cost = target.Cost;
									System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount> originalCost = cost;
									if (cost == null)
									{
										cost = new System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount>();
									}
									int fieldNumber = reader.FieldNumber;
									do
									{
										cost.Add((DriftwoodIsland.Data.ItemAmount)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 46, typeof(DriftwoodIsland.Data.ItemAmount), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
									}
									while (reader.TryReadFieldHeader(fieldNumber));
									originalCost = ((object)originalCost == (object)cost ? null : cost);
									if (originalCost != null)
									{
										target.Cost = originalCost;
									}
								}
							}
							else
							{
								// This is field 6, IconInfo. The current value is passed into
								// ReadNetObject so the incoming data can merge into it. The
								// property is assigned only when the result is non-null, so this
								// read never clears an existing IconInfo.
								if (target == null)
								{
									DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									target = created;
								}
								DriftwoodIsland.Data.IconInfo iconInfo = (DriftwoodIsland.Data.IconInfo)ProtoBuf.BclHelpers.ReadNetObject(target.IconInfo, reader, 43, typeof(DriftwoodIsland.Data.IconInfo), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
								if (iconInfo != null)
								{
									target.IconInfo = iconInfo;
								}
							}
						}
						else
						{
							// This is field 5, DescriptionInfo, read with key 42 under the same
							// merge-then-assign-if-non-null rule as IconInfo.
							if (target == null)
							{
								DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								target = created;
							}
							DriftwoodIsland.Data.DescriptionInfo descriptionInfo = (DriftwoodIsland.Data.DescriptionInfo)ProtoBuf.BclHelpers.ReadNetObject(target.DescriptionInfo, reader, 42, typeof(DriftwoodIsland.Data.DescriptionInfo), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
							if (descriptionInfo != null)
							{
								target.DescriptionInfo = descriptionInfo;
							}
						}
					}
					else
					{
						// This is field 3, Duration, read with key 45. A null result leaves any
						// existing Duration in place.
						if (target == null)
						{
							DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							target = created;
						}
						DriftwoodIsland.Data.Duration duration = (DriftwoodIsland.Data.Duration)ProtoBuf.BclHelpers.ReadNetObject(target.Duration, reader, 45, typeof(DriftwoodIsland.Data.Duration), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
						if (duration != null)
						{
							target.Duration = duration;
						}
					}
				}
				else
				{
					// This is field 2, Amount, read with key 46 and merged into the current value
					// when one exists.
					if (target == null)
					{
						DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						target = created;
					}
					DriftwoodIsland.Data.Amount amount = (DriftwoodIsland.Data.Amount)ProtoBuf.BclHelpers.ReadNetObject(target.Amount, reader, 46, typeof(DriftwoodIsland.Data.Amount), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
					if (amount != null)
					{
						target.Amount = amount;
					}
				}
			}
			else
			{
				// This is field 1, Assignment, read with key 47, matching the key Write uses for
				// the same field.
				if (target == null)
				{
					DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					target = created;
				}
				DriftwoodIsland.Data.Assignment assignment = (DriftwoodIsland.Data.Assignment)ProtoBuf.BclHelpers.ReadNetObject(target.Assignment, reader, 47, typeof(DriftwoodIsland.Data.Assignment), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (assignment != null)
				{
					target.Assignment = assignment;
				}
			}
		}
		// An empty message with no target still yields a new, registered Location. Callers can
		// rely on a non-null result.
		if (target == null)
		{
			DriftwoodIsland.Data.Location created = new DriftwoodIsland.Data.Location();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			target = created;
		}
		return target;
	}

	/// <summary>
	/// Writes any Base-derived object. Its concrete branch is wrapped first, under fields 400 to
	/// 408, then the Base fields follow in the same message. Nesting stacks up: an Explore is
	/// written as field 400 holding a Location message. That message holds field 600 with the
	/// Explore fields, then the Location fields, and finally the Base fields after field 400
	/// closes.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Base source, ProtoBuf.ProtoWriter writer)
	{
		DriftwoodIsland.Data.Location location = source as DriftwoodIsland.Data.Location;
		// Location is checked first. Any subtype of Location goes down this branch, and
		// Write(Location) then picks its own inner subtype field.
		if (source is DriftwoodIsland.Data.Location)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(400, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			DriftwoodIslandSerializer.Write(location, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		else
		{
			DriftwoodIsland.Data.Item item = source as DriftwoodIsland.Data.Item;
			if (source is DriftwoodIsland.Data.Item)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(401, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				DriftwoodIslandSerializer.Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			else
			{
				DriftwoodIsland.Data.Person person = source as DriftwoodIsland.Data.Person;
				if (source is DriftwoodIsland.Data.Person)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(402, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					DriftwoodIslandSerializer.Write(person, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
				else
				{
					DriftwoodIsland.Data.Recipe recipe = source as DriftwoodIsland.Data.Recipe;
					if (source is DriftwoodIsland.Data.Recipe)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(403, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
						DriftwoodIslandSerializer.Write(recipe, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
					else
					{
						DriftwoodIsland.Data.Slot slot = source as DriftwoodIsland.Data.Slot;
						if (source is DriftwoodIsland.Data.Slot)
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(404, ProtoBuf.WireType.String, writer);
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
							DriftwoodIslandSerializer.Write(slot, writer);
							ProtoBuf.ProtoWriter.EndSubItem(token, writer);
						}
						else
						{
							DriftwoodIsland.Data.Map map = source as DriftwoodIsland.Data.Map;
							if (source is DriftwoodIsland.Data.Map)
							{
								ProtoBuf.ProtoWriter.WriteFieldHeader(405, ProtoBuf.WireType.String, writer);
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
								DriftwoodIslandSerializer.Write(map, writer);
								ProtoBuf.ProtoWriter.EndSubItem(token, writer);
							}
							else
							{
								DriftwoodIsland.Data.Camp camp = source as DriftwoodIsland.Data.Camp;
								if (source is DriftwoodIsland.Data.Camp)
								{
									ProtoBuf.ProtoWriter.WriteFieldHeader(406, ProtoBuf.WireType.String, writer);
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
									DriftwoodIslandSerializer.Write(camp, writer);
									ProtoBuf.ProtoWriter.EndSubItem(token, writer);
								}
								else
								{
									DriftwoodIsland.Data.Search search = source as DriftwoodIsland.Data.Search;
									if (source is DriftwoodIsland.Data.Search)
									{
										ProtoBuf.ProtoWriter.WriteFieldHeader(407, ProtoBuf.WireType.String, writer);
										ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
										DriftwoodIslandSerializer.Write(search, writer);
										ProtoBuf.ProtoWriter.EndSubItem(token, writer);
									}
									else
									{
										DriftwoodIsland.Data.Discover discover = source as DriftwoodIsland.Data.Discover;
										if (source is DriftwoodIsland.Data.Discover)
										{
											ProtoBuf.ProtoWriter.WriteFieldHeader(408, ProtoBuf.WireType.String, writer);
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
											DriftwoodIslandSerializer.Write(discover, writer);
											ProtoBuf.ProtoWriter.EndSubItem(token, writer);
										}
										else
										{
											// Only a plain Base writes no wrapper. An unlisted
											// derived type throws before any Base field is
											// emitted.
											if (source.GetType() != typeof(DriftwoodIsland.Data.Base))
											{
												ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Base), source.GetType());
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// The Base fields reuse numbers 1 to 4, which Location also uses. They sit in the outer
		// message, while Location's sit in the nested field-400 message, so the numbers do not
		// collide.
		string id = source.Id;
		if (id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		string group = source.Group;
		if (group != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(group, writer);
		}
		DriftwoodIsland.Data.Lock @lock = source.Lock;
		if (@lock != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			// Lock is written with AsReference only, without the UseConstructor flag that the
			// Location fields pass. Its reader must use the same key 48 and options.
			ProtoBuf.BclHelpers.WriteNetObject(@lock, writer, 48, ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		string _generated = source.Generated;
		if (_generated != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(_generated, writer);
		}
		// IsNew is emitted only when true, and UseCount only when non-zero. False and 0 produce no
		// bytes. A reader then leaves those members at whatever the constructed object starts
		// with.
		bool _isNew = source.IsNew;
		if (_isNew)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(_isNew, writer);
		}
		int _useCount = source.UseCount;
		if (_useCount != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(_useCount, writer);
		}
		// CreationTime has no default check and is always written under field 20, even for
		// default(DateTime). It uses BclHelpers.WriteDateTime's nested encoding, which is why the
		// wire type is String.
		System.DateTime creationTime = source.CreationTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
		ProtoBuf.BclHelpers.WriteDateTime(creationTime, writer);
		// Each memory string gets its own field-30 header, so the strings' order in the list is
		// the order on the wire. A null or empty list writes nothing.
		System.Collections.Generic.List<string> memory = source.Memory;
		if (memory != null)
		{
			System.Collections.Generic.List<string> memoryItems = memory;

			foreach (string entry in memoryItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(entry, writer);
			}
		}
	}
}
