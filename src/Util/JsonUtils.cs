/*
 * Wraps Newtonsoft.Json to turn objects into indented JSON text and back, and to write that text
 * to a file; DoMainToJson serializes compactly and then re-indents the result through
 * FormatJsonString.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace 第三代915发卡器V2.Util
{
	internal class JsonUtils
	{
		public static string DoMainToJson(object jsonObject)
		{
			return FormatJsonString(JsonConvert.SerializeObject(jsonObject));
		}

		/// <summary>
		/// With no target type, Newtonsoft returns a JObject or JArray for structured JSON, not a
		/// typed object.
		/// </summary>
		public static object JsonToDoMain(string json)
		{
			return JsonConvert.DeserializeObject(json);
		}

		public static string FormatJsonString(string str)
		{
			JsonSerializer jsonSerializer = new JsonSerializer();
			// Re-parsing lets any compact JSON be written out again with four-space indentation,
			// and malformed input throws a JsonReaderException here.
			object value = jsonSerializer.Deserialize(new JsonTextReader(new StringReader(str)));
			if (value != null)
			{
				StringWriter stringWriter = new StringWriter();
				JsonTextWriter jsonTextWriter = new JsonTextWriter(stringWriter);
				jsonTextWriter.Formatting = Formatting.Indented;
				jsonTextWriter.Indentation = 4;
				jsonTextWriter.IndentChar = ' ';
				jsonSerializer.Serialize(jsonTextWriter, value);
				return stringWriter.ToString();
			}

			// A JSON null literal parses to null, so the input comes back unchanged.
			return str;
		}

		public static bool IsExists(string path)
		{
			if (File.Exists(path))
			{
				return true;
			}

			return false;
		}

		public static void WriteJsonFile(string jsonStr, string jsonPath)
		{
			try
			{
				// Encoding.Default depends on the runtime and the system code page, so the file
				// must be read back with that same encoding.
				File.WriteAllText(jsonPath, jsonStr, Encoding.Default);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
