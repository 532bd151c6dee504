// Stands in for the game-data backend process: the data file, its values serialized with the project's Serializer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GameData.GameDataBridge;
using GameData.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Backend
{
	internal class BackendData
	{
		private class DisplayEvent
		{
			public byte Type;
			public int OnCallDomain = -1;
			public int OnCallMethod = -1;
			public byte[] Args;
		}

		/// <summary>A method entry: the arguments it answers (null: any call), each as a type and its value as JSON, and its return.</summary>
		private class MethodEntry
		{
			public ushort Domain;
			public ushort Method;
			public List<(Type Type, JToken Value)> Args;
			public byte[] Return;
		}

		private readonly List<MethodEntry> _methods = new List<MethodEntry>();
		/// <summary>The fields set when (domain, method) is called; a field's values in the order they are used.</summary>
		private readonly List<(ushort Domain, ushort Method, DataUid Uid, byte[] Value)> _fieldsOnCall = new List<(ushort, ushort, DataUid, byte[])>();
		private readonly Dictionary<(ushort, ushort), int> _callCounts = new Dictionary<(ushort, ushort), int>();
		private readonly List<(DataUid Uid, byte[] Value)> _fields = new List<(DataUid, byte[])>();
		private readonly List<DisplayEvent> _displayEvents = new List<DisplayEvent>();

		private static readonly Dictionary<string, Type> Keywords = new Dictionary<string, Type>
		{
			{ "bool", typeof(bool) }, { "sbyte", typeof(sbyte) }, { "byte", typeof(byte) }, { "short", typeof(short) },
			{ "ushort", typeof(ushort) }, { "int", typeof(int) }, { "uint", typeof(uint) }, { "long", typeof(long) },
			{ "ulong", typeof(ulong) }, { "float", typeof(float) }, { "double", typeof(double) }, { "char", typeof(char) },
			{ "string", typeof(string) }
		};

		public static BackendData Load(string path)
		{
			BackendData data = new BackendData();
			JObject root = JObject.Parse(File.ReadAllText(path));
			foreach (JToken entry in root["methods"] ?? new JArray())
			{
				data._methods.Add(new MethodEntry
				{
					Domain = (ushort)entry["domain"],
					Method = (ushort)entry["method"],
					Args = entry["args"]?.Select(arg => ResolveType((string)arg["type"])).Zip(entry["args"], (type, arg) => (type, AsJson(arg["value"]?.ToObject(type, Json)))).ToList(),
					Return = SerializeValue(entry)
				});
			}
			foreach (JToken entry in root["fields"] ?? new JArray())
			{
				DataUid uid = new DataUid((ushort)entry["domain"], (ushort)entry["data"], (ulong?)entry["subId0"] ?? ulong.MaxValue, (uint?)entry["subId1"] ?? uint.MaxValue);
				if (entry["onCall"] != null)
				{
					data._fieldsOnCall.Add(((ushort)entry["onCall"]["domain"], (ushort)entry["onCall"]["method"], uid, SerializeValue(entry)));
				}
				else
				{
					data.SetField(uid, SerializeValue(entry));
				}
			}
			foreach (JToken entry in root["displayEvents"] ?? new JArray())
			{
				JToken type = entry["event"];
				DisplayEvent displayEvent = new DisplayEvent
				{
					Type = type.Type == JTokenType.Integer ? (byte)type : (byte)Enum.Parse<DisplayEventType>((string)type),
					Args = SerializeValues((JArray)entry["args"] ?? new JArray())
				};
				if (entry["onCall"] != null)
				{
					displayEvent.OnCallDomain = (ushort)entry["onCall"]["domain"];
					displayEvent.OnCallMethod = (ushort)entry["onCall"]["method"];
				}
				data._displayEvents.Add(displayEvent);
			}
			return data;
		}

		/// <summary>
		/// The return of a call of (domainId, methodId) with these serialized arguments (null: none listed): the first
		/// entry whose arguments are the call's first ones, else the first entry without arguments. argsText tells the
		/// call's arguments, read by the types an entry of that method lists, else as bytes.
		/// </summary>
		public byte[] Answer(ushort domainId, ushort methodId, byte[] args, out string argsText)
		{
			List<MethodEntry> entries = _methods.FindAll(entry => entry.Domain == domainId && entry.Method == methodId);
			MethodEntry answer = null;
			argsText = null;
			foreach (MethodEntry entry in entries.Where(entry => entry.Args != null))
			{
				List<JToken> read = ReadArgs(entry.Args, args);
				if (read == null)
					continue;
				argsText ??= "[" + string.Join(", ", read.Select(value => value.ToString(Formatting.None))) + "]";
				if (answer == null && entry.Args.Select(arg => arg.Value).SequenceEqual(read, JToken.EqualityComparer))
					answer = entry;
			}
			argsText ??= args.Length == 0 ? "[]" : "0x" + Convert.ToHexString(args);
			return (answer ?? entries.Find(entry => entry.Args == null))?.Return;
		}

		/// <summary>The call's first arguments read as the entry's types (as JSON), or null when they can't be.</summary>
		private static unsafe List<JToken> ReadArgs(List<(Type Type, JToken Value)> types, byte[] args)
		{
			RawDataPool pool = new RawDataPool(args.Length);
			int offset = pool.Allocate(args.Length, out byte* bytes);
			Marshal.Copy(args, 0, (IntPtr)bytes, args.Length);
			List<JToken> values = new List<JToken>();
			try
			{
				foreach ((Type Type, JToken Value) arg in types)
				{
					MethodInfo method = typeof(GameData.Serializer.Serializer).GetMethods(BindingFlags.Public | BindingFlags.Static).First(m => m.Name == "Deserialize" && !m.IsGenericMethodDefinition && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(RawDataPool), typeof(int), arg.Type.MakeByRefType() }));
					object[] call = { pool, offset, null };
					offset += (int)method.Invoke(null, call);
					if (offset > args.Length)
						return null;
					values.Add(AsJson(call[2]));
				}
			}
			catch (Exception e) when (e is InvalidOperationException || e is TargetInvocationException)
			{
				return null;
			}
			return values;
		}

		private static JToken AsJson(object value) => value == null ? JValue.CreateNull() : JToken.FromObject(value, Json);

		/// <summary>
		/// The display events sent after the handshake (-1, -1) or after a call of (domainId, methodId).
		/// </summary>
		public void AddDisplayEvents(Batch batch, int domainId, int methodId)
		{
			foreach (DisplayEvent displayEvent in _displayEvents)
			{
				if (displayEvent.OnCallDomain == domainId && displayEvent.OnCallMethod == methodId)
				{
					batch.Add(NotificationType.DisplayEvent, -1, 0, 0, default, displayEvent.Type, displayEvent.Args);
				}
			}
		}

		/// <summary>
		/// The values that a call of (domainId, methodId) sets: for each field, its n-th value listed for the
		/// n-th call, or its last.
		/// </summary>
		public List<(DataUid Uid, byte[] Value)> TakeFieldsOnCall(ushort domainId, ushort methodId)
		{
			List<(DataUid Uid, byte[] Value)> result = new List<(DataUid, byte[])>();
			lock (_callCounts)
			{
				_callCounts.TryGetValue((domainId, methodId), out int call);
				_callCounts[(domainId, methodId)] = call + 1;
				foreach (IGrouping<DataUid, (ushort Domain, ushort Method, DataUid Uid, byte[] Value)> values in _fieldsOnCall.Where(field => field.Domain == domainId && field.Method == methodId).GroupBy(field => field.Uid))
				{
					result.Add((values.Key, values.ElementAt(Math.Min(call, values.Count() - 1)).Value));
				}
			}
			return result;
		}

		public void SetField(DataUid uid, byte[] value)
		{
			lock (_fields)
			{
				int index = _fields.FindIndex(field => field.Uid.Equals(uid));
				if (index >= 0)
				{
					_fields[index] = (uid, value);
				}
				else
				{
					_fields.Add((uid, value));
				}
			}
		}

		public List<(DataUid Uid, byte[] Value)> GetFields(DataUid monitor)
		{
			lock (_fields)
			{
				return _fields.FindAll(field => monitor.Covers(field.Uid));
			}
		}

		private static byte[] SerializeValue(JToken entry)
		{
			return entry["type"] == null ? Array.Empty<byte>() : SerializeValues(new JArray(entry));
		}

		/// <summary>
		/// Serializes the values of { "type", "value" } entries one after another into one pool.
		/// </summary>
		private static unsafe byte[] SerializeValues(JArray entries)
		{
			RawDataPool pool = new RawDataPool();
			int start = -1;
			foreach (JToken entry in entries)
			{
				string typeName = (string)entry["type"];
				int offset = typeName.StartsWith("Modifications<") ? SerializeModifications(typeName, entry["value"], pool) : SerializeValue(typeName, entry["value"], pool);
				if (start < 0)
				{
					start = offset;
				}
			}
			int size = start < 0 ? 0 : pool.RawDataSize - start;
			byte[] bytes = new byte[size];
			if (size > 0)
			{
				Marshal.Copy((IntPtr)pool.GetPointer(start), bytes, 0, size);
			}
			return bytes;
		}

		private static int SerializeValue(string typeName, JToken token, RawDataPool pool)
		{
			Type type = ResolveType(typeName);
			object value = token == null || token.Type == JTokenType.Null ? null : token.ToObject(type, Json);
			MethodInfo method = typeof(GameData.Serializer.Serializer).GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m => m.Name == "Serialize" && !m.IsGenericMethodDefinition && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { type, typeof(RawDataPool) }));
			if (method == null)
			{
				throw new InvalidDataException($"the Serializer has no Serialize overload for {typeName} ({type})");
			}
			return (int)method.Invoke(null, new[] { value, pool });
		}

		/// <summary>
		/// "Modifications&lt;Dictionary&lt;K,V&gt;&gt;" with [[key, value], ...]: the whole dictionary written as the
		/// modifications that a monitored dictionary field arrives as (Serializer.SerializeModifications).
		/// </summary>
		private static int SerializeModifications(string typeName, JToken pairs, RawDataPool pool)
		{
			Type dictionaryType = ResolveType(typeName.Substring("Modifications<".Length, typeName.Length - "Modifications<".Length - 1));
			Type[] keyAndValue = dictionaryType.GetGenericArguments();
			System.Collections.IDictionary dictionary = (System.Collections.IDictionary)Activator.CreateInstance(dictionaryType);
			foreach (JToken pair in pairs ?? new JArray())
			{
				dictionary[pair[0].ToObject(keyAndValue[0], Json)] = pair[1].ToObject(keyAndValue[1], Json);
			}
			MethodInfo method = typeof(GameData.Serializer.Serializer).GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m => m.Name == "SerializeModifications" && m.IsGenericMethodDefinition && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType.GetGenericArguments()[1] == keyAndValue[1]);
			if (method == null)
			{
				throw new InvalidDataException($"the Serializer has no SerializeModifications overload for {typeName}");
			}
			return (int)method.MakeGenericMethod(keyAndValue[0]).Invoke(null, new object[] { dictionary, pool });
		}

		private static readonly JsonSerializer Json = JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new GameDataFieldsResolver() });

		/// <summary>
		/// Lets a JSON value fill a GameData type's non-public fields (an auto-property's by the property's name)
		/// and its fixed-size buffers (from an array), as the backend's own objects hold them.
		/// </summary>
		private class GameDataFieldsResolver : DefaultContractResolver
		{
			protected override List<MemberInfo> GetSerializableMembers(Type objectType)
			{
				List<MemberInfo> members = base.GetSerializableMembers(objectType);
				if (objectType.Assembly == typeof(GameData.Serializer.Serializer).Assembly)
				{
					foreach (FieldInfo field in objectType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
					{
						if (!members.Any(member => member.Name == FieldName(field)))
						{
							members.Add(field);
						}
					}
				}
				return members;
			}

			protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
			{
				JsonProperty property = base.CreateProperty(member, memberSerialization);
				if (member is FieldInfo field)
				{
					property.PropertyName = FieldName(field);
					property.Writable = true;
					FixedBufferAttribute buffer = field.GetCustomAttribute<FixedBufferAttribute>();
					if (buffer != null)
					{
						property.Converter = new FixedBufferConverter(buffer.ElementType, buffer.Length);
					}
				}
				return property;
			}

			private static string FieldName(FieldInfo field)
			{
				return field.Name.StartsWith("<") ? field.Name.Substring(1, field.Name.IndexOf('>') - 1) : field.Name;
			}
		}

		/// <summary>A fixed-size buffer field read from a JSON array of its elements.</summary>
		private class FixedBufferConverter : JsonConverter
		{
			private readonly Type _elementType;
			private readonly int _length;

			public FixedBufferConverter(Type elementType, int length)
			{
				_elementType = elementType;
				_length = length;
			}

			public override bool CanConvert(Type objectType) => true;

			public override bool CanWrite => false;

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();

			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				JArray items = JArray.Load(reader);
				int elementSize = Marshal.SizeOf(_elementType);
				IntPtr memory = Marshal.AllocHGlobal(Marshal.SizeOf(objectType));
				try
				{
					for (int i = 0; i < _length; i++)
					{
						Marshal.StructureToPtr(i < items.Count ? items[i].ToObject(_elementType) : Activator.CreateInstance(_elementType), memory + i * elementSize, false);
					}
					return Marshal.PtrToStructure(memory, objectType);
				}
				finally
				{
					Marshal.FreeHGlobal(memory);
				}
			}
		}

		private static Type ResolveType(string name)
		{
			name = name.Trim();
			if (Keywords.TryGetValue(name, out Type keyword))
			{
				return keyword;
			}
			if (name.EndsWith("[]"))
			{
				return ResolveType(name.Substring(0, name.Length - 2)).MakeArrayType();
			}
			if (name.StartsWith("(") && name.EndsWith(")"))
			{
				Type[] items = SplitArguments(name.Substring(1, name.Length - 2)).Select(ResolveType).ToArray();
				return Type.GetType("System.ValueTuple`" + items.Length).MakeGenericType(items);
			}
			int open = name.IndexOf('<');
			if (open > 0 && name.EndsWith(">"))
			{
				Type[] arguments = SplitArguments(name.Substring(open + 1, name.Length - open - 2)).Select(ResolveType).ToArray();
				string outer = name.Substring(0, open).Trim();
				Type definition = outer == "List" ? typeof(List<>) : outer == "Dictionary" ? typeof(Dictionary<,>) : FindType(outer + "`" + arguments.Length);
				return definition.MakeGenericType(arguments);
			}
			return FindType(name);
		}

		private static Type FindType(string name)
		{
			List<Type> types = new List<Type>();
			foreach (Assembly assembly in new[] { typeof(GameData.Serializer.Serializer).Assembly, typeof(object).Assembly })
			{
				try
				{
					types.AddRange(assembly.GetTypes());
				}
				catch (ReflectionTypeLoadException e)
				{
					types.AddRange(e.Types.Where(type => type != null));
				}
			}
			List<Type> found = types.FindAll(type => type.FullName?.Replace('+', '.') == name);
			if (found.Count == 0)
			{
				found = types.FindAll(type => type.Name == name);
			}
			if (found.Count > 1)
			{
				found = found.FindAll(type => type.Namespace != null && type.Namespace.StartsWith("GameData"));
			}
			if (found.Count != 1)
			{
				throw new InvalidDataException($"type name {name}: {(found.Count == 0 ? "no such type" : "ambiguous, give the full name")}");
			}
			return found[0];
		}

		private static List<string> SplitArguments(string text)
		{
			List<string> parts = new List<string>();
			int depth = 0;
			int start = 0;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c == '<' || c == '(')
				{
					depth++;
				}
				else if (c == '>' || c == ')')
				{
					depth--;
				}
				else if (c == ',' && depth == 0)
				{
					parts.Add(text.Substring(start, i - start));
					start = i + 1;
				}
			}
			parts.Add(text.Substring(start));
			return parts;
		}
	}
}
