// Stand-in for the Spine runtime (spine-csharp): skeleton data read from the skeleton JSON, Skeleton, AnimationState and TrackEntry timing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;

namespace Spine
{
	public class ExposedList<T> : IEnumerable<T>
	{
		public T[] Items;
		public int Count;

		public ExposedList() : this(4) { }
		public ExposedList(int capacity) => Items = new T[Math.Max(capacity, 0)];
		public ExposedList(IEnumerable<T> collection) : this() { foreach (T item in collection) Add(item); }

		public void Add(T item)
		{
			if (Count == Items.Length)
				Array.Resize(ref Items, Math.Max(4, Items.Length * 2));
			Items[Count++] = item;
		}

		public void Clear(bool clearArray = true)
		{
			if (clearArray)
				Array.Clear(Items, 0, Count);
			Count = 0;
		}

		public T this[int index] { get => Items[index]; set => Items[index] = value; }
		public int IndexOf(T item) => Array.IndexOf(Items, item, 0, Count);
		public bool Contains(T item) => IndexOf(item) >= 0;
		public T[] ToArray() { T[] a = new T[Count]; Array.Copy(Items, a, Count); return a; }

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return Items[i];
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class EventData
	{
		public EventData(string name) => Name = name ?? throw new ArgumentNullException(nameof(name));
		public string Name { get; }
		public int Int { get; set; }
		public float Float { get; set; }
		public string String { get; set; }
		public string AudioPath { get; set; }
		public override string ToString() => Name;
	}

	public class Event
	{
		public Event(float time, EventData data)
		{
			Time = time;
			Data = data ?? throw new ArgumentNullException(nameof(data));
			Int = data.Int;
			Float = data.Float;
			String = data.String;
		}

		public EventData Data { get; }
		public float Time { get; }
		public int Int { get; set; }
		public float Float { get; set; }
		public string String { get; set; }
		public override string ToString() => Data.Name;
	}

	/// <summary>
	/// Holds only a name, a duration and key events, with no timelines, unlike spine-csharp, whose
	/// Animation poses the skeleton through its timelines.
	/// </summary>
	public class Animation
	{
		internal readonly List<Event> events = new List<Event>();

		public Animation(string name, float duration)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Duration = duration;
		}

		public string Name { get; }
		public float Duration { get; set; }
		public override string ToString() => Name;
	}

	public class BoneData
	{
		public BoneData(int index, string name, BoneData parent) { Index = index; Name = name; Parent = parent; }
		public int Index { get; }
		public string Name { get; }
		public BoneData Parent { get; }
		public override string ToString() => Name;
	}

	public class SlotData
	{
		public SlotData(int index, string name, BoneData boneData) { Index = index; Name = name; BoneData = boneData; }
		public int Index { get; }
		public string Name { get; }
		public BoneData BoneData { get; }
		public string AttachmentName { get; set; }
		public override string ToString() => Name;
	}

	public abstract class Attachment
	{
		protected Attachment(string name) => Name = name ?? throw new ArgumentNullException(nameof(name));
		public string Name { get; }
		public override string ToString() => Name;
	}

	/// <summary>An attachment known by name only (no mesh, nothing drawn).</summary>
	public class PointAttachment : Attachment
	{
		public PointAttachment(string name) : base(name) { }
	}

	public class Skin
	{
		internal readonly Dictionary<(int, string), Attachment> attachments = new Dictionary<(int, string), Attachment>();
		public Skin(string name) => Name = name ?? throw new ArgumentNullException(nameof(name));
		public string Name { get; }
		public void SetAttachment(int slotIndex, string name, Attachment attachment) => attachments[(slotIndex, name)] = attachment;
		public Attachment GetAttachment(int slotIndex, string name) => attachments.TryGetValue((slotIndex, name), out Attachment a) ? a : null;
		public override string ToString() => Name;
	}

	public interface AttachmentLoader { }

	public class Atlas { }

	public class AtlasAttachmentLoader : AttachmentLoader
	{
		public AtlasAttachmentLoader(params Atlas[] atlasArray) { }
	}

	public class SkeletonData
	{
		public string Name { get; set; }
		public ExposedList<BoneData> Bones { get; } = new ExposedList<BoneData>();
		public ExposedList<SlotData> Slots { get; } = new ExposedList<SlotData>();
		public ExposedList<Skin> Skins { get; } = new ExposedList<Skin>();
		public Skin DefaultSkin { get; set; }
		public ExposedList<EventData> Events { get; } = new ExposedList<EventData>();
		public ExposedList<Animation> Animations { get; } = new ExposedList<Animation>();
		public float Width { get; set; }
		public float Height { get; set; }
		public string Version { get; set; }
		public float Fps { get; set; } = 30f;

		/// <summary>True when no skeleton file was read: any animation asked for exists, one second long.</summary>
		public bool IsBlank { get; internal set; }

		public BoneData FindBone(string boneName) { foreach (BoneData b in Bones) if (b.Name == boneName) return b; return null; }
		public SlotData FindSlot(string slotName) { foreach (SlotData s in Slots) if (s.Name == slotName) return s; return null; }
		public Skin FindSkin(string skinName) { foreach (Skin s in Skins) if (s.Name == skinName) return s; return null; }
		public EventData FindEvent(string eventDataName) { foreach (EventData e in Events) if (e.Name == eventDataName) return e; return null; }

		public Animation FindAnimation(string animationName)
		{
			if (animationName == null)
				throw new ArgumentNullException(nameof(animationName));
			foreach (Animation a in Animations)
				if (a.Name == animationName)
					return a;
			// A blank skeleton makes, stores and returns a one-second animation for any name it
			// lacks, so later lookups of that name find it; spine-csharp returns null for a name
			// it lacks.
			if (!IsBlank)
				return null;
			Animation made = new Animation(animationName, 1f);
			Animations.Add(made);
			return made;
		}

		internal static SkeletonData Blank(string name)
		{
			SkeletonData data = new SkeletonData { Name = name, IsBlank = true };
			data.Bones.Add(new BoneData(0, "root", null));
			data.DefaultSkin = new Skin("default");
			data.Skins.Add(data.DefaultSkin);
			data.Animations.Add(new Animation("animation", 1f));
			return data;
		}

		/// <summary>Reads names, slots, skins, events and animation lengths (the last key time) from skeleton JSON.</summary>
		public static SkeletonData ReadJson(string json, float scale = 1f)
		{
			SkeletonData data = new SkeletonData();
			using (JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip }))
			{
				JsonElement root = doc.RootElement;
				if (root.TryGetProperty("skeleton", out JsonElement skel))
				{
					if (skel.TryGetProperty("spine", out JsonElement v) && v.ValueKind == JsonValueKind.String) data.Version = v.GetString();
					if (skel.TryGetProperty("width", out JsonElement w) && w.ValueKind == JsonValueKind.Number) data.Width = w.GetSingle() * scale;
					if (skel.TryGetProperty("height", out JsonElement h) && h.ValueKind == JsonValueKind.Number) data.Height = h.GetSingle() * scale;
				}
				if (root.TryGetProperty("bones", out JsonElement bones) && bones.ValueKind == JsonValueKind.Array)
					foreach (JsonElement b in bones.EnumerateArray())
					{
						string parent = b.TryGetProperty("parent", out JsonElement p) ? p.GetString() : null;
						data.Bones.Add(new BoneData(data.Bones.Count, b.GetProperty("name").GetString(), parent == null ? null : data.FindBone(parent)));
					}
				if (root.TryGetProperty("slots", out JsonElement slots) && slots.ValueKind == JsonValueKind.Array)
					foreach (JsonElement s in slots.EnumerateArray())
					{
						string bone = s.TryGetProperty("bone", out JsonElement b) ? b.GetString() : null;
						SlotData slot = new SlotData(data.Slots.Count, s.GetProperty("name").GetString(), bone == null ? null : data.FindBone(bone));
						if (s.TryGetProperty("attachment", out JsonElement a) && a.ValueKind == JsonValueKind.String)
							slot.AttachmentName = a.GetString();
						data.Slots.Add(slot);
					}
				if (root.TryGetProperty("skins", out JsonElement skins))
				{
					if (skins.ValueKind == JsonValueKind.Array)
						foreach (JsonElement s in skins.EnumerateArray())
							data.Skins.Add(ReadSkin(data, s.GetProperty("name").GetString(), s.TryGetProperty("attachments", out JsonElement at) ? at : default));
					else if (skins.ValueKind == JsonValueKind.Object)
						foreach (JsonProperty s in skins.EnumerateObject())
							data.Skins.Add(ReadSkin(data, s.Name, s.Value));
					data.DefaultSkin = data.FindSkin("default");
				}
				if (root.TryGetProperty("events", out JsonElement events) && events.ValueKind == JsonValueKind.Object)
					foreach (JsonProperty e in events.EnumerateObject())
					{
						EventData ed = new EventData(e.Name);
						if (e.Value.TryGetProperty("int", out JsonElement i) && i.ValueKind == JsonValueKind.Number) ed.Int = i.GetInt32();
						if (e.Value.TryGetProperty("float", out JsonElement f) && f.ValueKind == JsonValueKind.Number) ed.Float = f.GetSingle();
						if (e.Value.TryGetProperty("string", out JsonElement str) && str.ValueKind == JsonValueKind.String) ed.String = str.GetString();
						data.Events.Add(ed);
					}
				if (root.TryGetProperty("animations", out JsonElement animations) && animations.ValueKind == JsonValueKind.Object)
					foreach (JsonProperty a in animations.EnumerateObject())
					{
						Animation anim = new Animation(a.Name, LastTime(a.Value));
						if (a.Value.TryGetProperty("events", out JsonElement keys) && keys.ValueKind == JsonValueKind.Array)
							foreach (JsonElement k in keys.EnumerateArray())
							{
								EventData ed = data.FindEvent(k.GetProperty("name").GetString());
								if (ed == null)
									continue;
								Event ev = new Event(k.TryGetProperty("time", out JsonElement t) ? t.GetSingle() : 0f, ed);
								if (k.TryGetProperty("int", out JsonElement i) && i.ValueKind == JsonValueKind.Number) ev.Int = i.GetInt32();
								if (k.TryGetProperty("float", out JsonElement f) && f.ValueKind == JsonValueKind.Number) ev.Float = f.GetSingle();
								if (k.TryGetProperty("string", out JsonElement s) && s.ValueKind == JsonValueKind.String) ev.String = s.GetString();
								anim.events.Add(ev);
							}
						data.Animations.Add(anim);
					}
			}
			return data;
		}

		static Skin ReadSkin(SkeletonData data, string name, JsonElement attachments)
		{
			Skin skin = new Skin(name);
			if (attachments.ValueKind != JsonValueKind.Object)
				return skin;
			foreach (JsonProperty slot in attachments.EnumerateObject())
			{
				SlotData sd = data.FindSlot(slot.Name);
				if (sd == null || slot.Value.ValueKind != JsonValueKind.Object)
					continue;
				foreach (JsonProperty att in slot.Value.EnumerateObject())
					skin.SetAttachment(sd.Index, att.Name, new PointAttachment(att.Name));
			}
			return skin;
		}

		static float LastTime(JsonElement e)
		{
			float last = 0f;
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					foreach (JsonProperty p in e.EnumerateObject())
						last = Math.Max(last, p.Name == "time" && p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetSingle() : LastTime(p.Value));
					break;
				case JsonValueKind.Array:
					foreach (JsonElement i in e.EnumerateArray())
						last = Math.Max(last, LastTime(i));
					break;
			}
			return last;
		}
	}

	public class Slot
	{
		public Slot(SlotData data, Skeleton skeleton) { Data = data; Skeleton = skeleton; }
		public SlotData Data { get; }
		public Skeleton Skeleton { get; }
		public Attachment Attachment { get; set; }
		public float R { get; set; } = 1f;
		public float G { get; set; } = 1f;
		public float B { get; set; } = 1f;
		public float A { get; set; } = 1f;
		public void SetToSetupPose() { R = G = B = A = 1f; Attachment = Data.AttachmentName == null ? null : Skeleton.GetAttachment(Data.Index, Data.AttachmentName); }
		public override string ToString() => Data.Name;
	}

	public class Skeleton
	{
		readonly ExposedList<Slot> slots = new ExposedList<Slot>();

		public Skeleton(SkeletonData data)
		{
			Data = data ?? throw new ArgumentNullException(nameof(data));
			foreach (SlotData sd in data.Slots)
				slots.Add(new Slot(sd, this));
			SetSlotsToSetupPose();
		}

		public SkeletonData Data { get; }
		public ExposedList<Slot> Slots => slots;
		public Skin Skin { get; set; }
		public float R { get; set; } = 1f;
		public float G { get; set; } = 1f;
		public float B { get; set; } = 1f;
		public float A { get; set; } = 1f;
		public float X { get; set; }
		public float Y { get; set; }
		public float ScaleX { get; set; } = 1f;
		public float ScaleY { get; set; } = 1f;
		public float Time { get; set; }

		public Slot FindSlot(string slotName)
		{
			foreach (Slot s in slots)
				if (s.Data.Name == slotName)
					return s;
			return null;
		}

		public void SetSkin(string skinName)
		{
			Skin skin = Data.FindSkin(skinName);
			// A blank skeleton takes a new empty skin of the given name; spine-csharp throws for
			// an unknown skin, as this does for skeletons that were read from JSON.
			if (skin == null && !Data.IsBlank)
				throw new ArgumentException("Skin not found: " + skinName, nameof(skinName));
			SetSkin(skin ?? new Skin(skinName));
		}

		/// <summary>
		/// Only stores the skin; spine-csharp also attaches the new skin's attachments to the
		/// slots: by each slot's setup attachment name when there was no skin before, otherwise
		/// where the old skin's attachments were showing.
		/// </summary>
		public void SetSkin(Skin newSkin) => Skin = newSkin;

		public Attachment GetAttachment(string slotName, string attachmentName)
		{
			SlotData slot = Data.FindSlot(slotName);
			return slot == null ? null : GetAttachment(slot.Index, attachmentName);
		}

		public Attachment GetAttachment(int slotIndex, string attachmentName)
		{
			Attachment a = Skin?.GetAttachment(slotIndex, attachmentName) ?? Data.DefaultSkin?.GetAttachment(slotIndex, attachmentName);
			// A blank skeleton gives a new PointAttachment for any name; spine-csharp returns null
			// when neither the skin nor the default skin has it.
			return a ?? (Data.IsBlank ? new PointAttachment(attachmentName) : null);
		}

		/// <summary>Shows the named attachment in the slot, or none for a null name.</summary>
		public void SetAttachment(string slotName, string attachmentName)
		{
			Slot slot = FindSlot(slotName);
			// A blank skeleton makes a new slot on its first bone for an unknown slot name;
			// spine-csharp throws Slot not found, as the lines below do for skeletons read from
			// JSON.
			if (slot == null && Data.IsBlank)
			{
				SlotData sd = new SlotData(Data.Slots.Count, slotName, Data.Bones.Count > 0 ? Data.Bones.Items[0] : null);
				Data.Slots.Add(sd);
				slot = new Slot(sd, this);
				slots.Add(slot);
			}
			if (slot == null)
				throw new Exception("Slot not found: " + slotName);
			if (attachmentName == null)
			{
				slot.Attachment = null;
				return;
			}
			slot.Attachment = GetAttachment(slot.Data.Index, attachmentName) ?? throw new Exception("Attachment not found: " + attachmentName + ", for slot: " + slotName);
		}

		public void SetToSetupPose() { SetBonesToSetupPose(); SetSlotsToSetupPose(); }
		/// <summary>
		/// Empty, because bones have no pose here; spine-csharp resets each bone's transform to its
		/// setup values.
		/// </summary>
		public void SetBonesToSetupPose() { }
		public void SetSlotsToSetupPose() { foreach (Slot s in slots) s.SetToSetupPose(); }
		public void Update(float delta) => Time += delta;
	}

	public class AnimationStateData
	{
		readonly Dictionary<(string, string), float> mixes = new Dictionary<(string, string), float>();
		public AnimationStateData(SkeletonData skeletonData) => SkeletonData = skeletonData ?? throw new ArgumentNullException(nameof(skeletonData));
		public SkeletonData SkeletonData { get; }
		public float DefaultMix { get; set; }
		public void SetMix(string fromName, string toName, float duration) => mixes[(fromName, toName)] = duration;
		public void SetMix(Animation from, Animation to, float duration) => SetMix(from.Name, to.Name, duration);
		public float GetMix(Animation from, Animation to) => from != null && to != null && mixes.TryGetValue((from.Name, to.Name), out float d) ? d : DefaultMix;
	}

	public class TrackEntry
	{
		internal bool completeFired;
		internal int loopsDone;

		public Animation Animation { get; internal set; }
		public TrackEntry Next { get; internal set; }
		public TrackEntry Previous { get; internal set; }
		public int TrackIndex { get; internal set; }
		public bool Loop { get; set; }
		public bool HoldPrevious { get; set; }
		public float Delay { get; set; }
		public float TrackTime { get; set; }
		public float TrackEnd { get; set; } = float.MaxValue;
		public float AnimationStart { get; set; }
		public float AnimationEnd { get; set; }
		public float AnimationLast { get; set; } = -1f;
		public float AnimationTime => Loop && AnimationEnd > AnimationStart ? AnimationStart + TrackTime % (AnimationEnd - AnimationStart) : Math.Min(TrackTime + AnimationStart, AnimationEnd);
		public float TimeScale { get; set; } = 1f;
		public float Alpha { get; set; } = 1f;
		public float MixDuration { get; set; }
		public float MixTime { get; set; }
		public float EventThreshold { get; set; }
		public float AttachmentThreshold { get; set; }
		public float DrawOrderThreshold { get; set; }

		/// <summary>True once the track time reached the end of the animation (at least one loop for a looping one).</summary>
		public bool IsComplete => TrackTime >= AnimationEnd - AnimationStart;

		public event AnimationState.TrackEntryDelegate Start;
		public event AnimationState.TrackEntryDelegate Interrupt;
		public event AnimationState.TrackEntryDelegate End;
		public event AnimationState.TrackEntryDelegate Dispose;
		public event AnimationState.TrackEntryDelegate Complete;
		public event AnimationState.TrackEntryEventDelegate Event;

		internal void OnStart() => Start?.Invoke(this);
		internal void OnInterrupt() => Interrupt?.Invoke(this);
		internal void OnEnd() => End?.Invoke(this);
		internal void OnDispose() => Dispose?.Invoke(this);
		internal void OnComplete() => Complete?.Invoke(this);
		internal void OnEvent(Event e) => Event?.Invoke(this, e);

		public override string ToString() => Animation == null ? "<none>" : Animation.Name;
	}

	public class AnimationState
	{
		public delegate void TrackEntryDelegate(TrackEntry trackEntry);
		public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

		readonly ExposedList<TrackEntry> tracks = new ExposedList<TrackEntry>();

		public AnimationState(AnimationStateData data) => Data = data ?? throw new ArgumentNullException(nameof(data));

		public AnimationStateData Data { get; }
		public ExposedList<TrackEntry> Tracks => tracks;
		public float TimeScale { get; set; } = 1f;

		public event TrackEntryDelegate Start;
		public event TrackEntryDelegate Interrupt;
		public event TrackEntryDelegate End;
		public event TrackEntryDelegate Dispose;
		public event TrackEntryDelegate Complete;
		public event TrackEntryEventDelegate Event;

		void FireStart(TrackEntry e) { e.OnStart(); Start?.Invoke(e); }
		void FireInterrupt(TrackEntry e) { e.OnInterrupt(); Interrupt?.Invoke(e); }
		void FireEnd(TrackEntry e) { e.OnEnd(); End?.Invoke(e); e.OnDispose(); Dispose?.Invoke(e); }
		void FireComplete(TrackEntry e) { e.OnComplete(); Complete?.Invoke(e); }
		void FireEvent(TrackEntry e, Event ev) { e.OnEvent(ev); Event?.Invoke(e, ev); }

		public TrackEntry GetCurrent(int trackIndex) => trackIndex >= 0 && trackIndex < tracks.Count ? tracks.Items[trackIndex] : null;

		Animation Find(string animationName)
		{
			Animation a = Data.SkeletonData.FindAnimation(animationName);
			if (a == null)
				throw new ArgumentException("Animation not found: " + animationName, nameof(animationName));
			return a;
		}

		TrackEntry NewEntry(int trackIndex, Animation animation, bool loop, TrackEntry last) => new TrackEntry
		{
			TrackIndex = trackIndex,
			Animation = animation,
			Loop = loop,
			AnimationEnd = animation.Duration,
			MixDuration = last == null ? 0f : Data.GetMix(last.Animation, animation)
		};

		void ExpandToIndex(int index)
		{
			while (tracks.Count <= index)
				tracks.Add(null);
		}

		void SetCurrent(int index, TrackEntry current)
		{
			ExpandToIndex(index);
			TrackEntry from = tracks.Items[index];
			tracks.Items[index] = current;
			if (from != null)
			{
				// The replaced entry gets Interrupt, End and Dispose at once, in this call;
				// spine-csharp normally keeps it as the entry it mixes from and fires its End only
				// when the mix is over.
				current.Previous = from;
				FireInterrupt(from);
				FireEnd(from);
			}
			FireStart(current);
		}

		public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop) => SetAnimation(trackIndex, Find(animationName), loop);

		/// <summary>Plays the animation on the track at once; entries queued on the track are dropped.</summary>
		public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
		{
			if (animation == null)
				throw new ArgumentNullException(nameof(animation));
			TrackEntry current = GetCurrent(trackIndex);
			if (current != null)
				DisposeNext(current);
			TrackEntry entry = NewEntry(trackIndex, animation, loop, current);
			SetCurrent(trackIndex, entry);
			return entry;
		}

		public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay) => AddAnimation(trackIndex, Find(animationName), loop, delay);

		/// <summary>Queues the animation after the last one on the track; a delay of 0 or less counts from the end of that one.</summary>
		public TrackEntry AddAnimation(int trackIndex, Animation animation, bool loop, float delay)
		{
			if (animation == null)
				throw new ArgumentNullException(nameof(animation));
			TrackEntry last = GetCurrent(trackIndex);
			if (last != null)
				while (last.Next != null)
					last = last.Next;
			TrackEntry entry = NewEntry(trackIndex, animation, loop, last);
			if (last == null)
			{
				SetCurrent(trackIndex, entry);
				return entry;
			}
			last.Next = entry;
			entry.Previous = last;
			if (delay <= 0f)
			{
				float duration = last.AnimationEnd - last.AnimationStart;
				if (duration != 0f)
				{
					if (last.Loop)
						duration *= 1 + (int)(last.TrackTime / duration);
					else
						duration = Math.Max(duration, last.TrackTime);
					delay += duration - Data.GetMix(last.Animation, animation);
				}
				else
					delay = last.TrackTime;
			}
			entry.Delay = delay;
			return entry;
		}

		void DisposeNext(TrackEntry entry)
		{
			for (TrackEntry next = entry.Next; next != null; next = next.Next)
			{
				next.OnDispose();
				Dispose?.Invoke(next);
			}
			entry.Next = null;
		}

		/// <summary>Advances every track: fires key events, Complete at the end of each loop, and moves on to queued entries.</summary>
		public void Update(float delta)
		{
			delta *= TimeScale;
			for (int i = 0; i < tracks.Count; i++)
			{
				TrackEntry current = tracks.Items[i];
				if (current == null)
					continue;
				float step = delta * current.TimeScale;
				float before = current.TrackTime;
				current.TrackTime += step;
				// Key events and Complete fire here, during Update; spine-csharp queues them while
				// applying the animation and raises them from Apply.
				FireKeys(current, before, current.TrackTime);
				TrackEntry next = current.Next;
				if (next != null && current.TrackTime >= next.Delay)
				{
					float over = current.TrackTime - next.Delay;
					current.Next = null;
					SetCurrent(i, next);
					next.TrackTime = over * next.TimeScale;
					FireKeys(next, 0f, next.TrackTime);
				}
				else if (current.TrackTime >= current.TrackEnd)
				{
					tracks.Items[i] = null;
					FireEnd(current);
				}
			}
		}

		void FireKeys(TrackEntry entry, float before, float after)
		{
			float duration = entry.AnimationEnd - entry.AnimationStart;
			if (duration <= 0f)
			{
				if (!entry.completeFired && after >= 0f)
				{
					entry.completeFired = true;
					FireComplete(entry);
				}
				return;
			}
			// Walk the loops passed in this step: events in each, then Complete at each loop end.
			int firstLoop = (int)(before / duration);
			int lastLoop = (int)(after / duration);
			if (!entry.Loop)
				lastLoop = Math.Min(lastLoop, 1);
			for (int loop = firstLoop; loop <= lastLoop; loop++)
			{
				float loopStart = loop * duration;
				if (!entry.Loop && loop >= 1)
					break;
				foreach (Event ev in entry.Animation.events)
				{
					float at = loopStart + ev.Time - entry.AnimationStart;
					if (at >= before && at < after)
						FireEvent(entry, ev);
				}
				float loopEnd = loopStart + duration;
				if (loopEnd > before && loopEnd <= after && loop >= entry.loopsDone)
				{
					entry.loopsDone = loop + 1;
					if (entry.Loop || !entry.completeFired)
					{
						entry.completeFired = true;
						FireComplete(entry);
					}
				}
			}
		}

		/// <summary>
		/// Poses nothing and always returns true; spine-csharp's Apply applies each track's
		/// timelines to the skeleton and returns whether any animation was applied.
		/// </summary>
		public bool Apply(Skeleton skeleton) => true;
	}
}
