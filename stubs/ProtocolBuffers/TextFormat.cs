// Stand-in for the protobuf runtime's text format (Google.ProtocolBuffers.TextFormat): read and printed through the field names the generated code passes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Google.ProtocolBuffers
{
    public static class TextFormat
    {
        public static void Merge(string text, IBuilderLite builder)
        {
            var input = new TextInput(text);
            builder.WeakMergeFrom(input, ExtensionRegistry.Empty);
            if (!input.IsAtEnd) throw input.Error("unexpected '" + input.Peek() + "'");
        }

        internal static string PrintToString(IMessageLite message)
        {
            var output = new TextOutput();
            message.WriteTo(output);
            return output.ToString();
        }
    }

    // Reads "name: value" and "name { ... }" entries; ReadTag gives tag 0 and the name, which the generated MergeFrom maps to a tag.
    internal sealed class TextInput : ICodedInputStream
    {
        private readonly string text;
        private int pos;
        internal TextInput(string text) { this.text = text ?? ""; }

        internal char Peek()
        {
            while (pos < text.Length)
            {
                char c = text[pos];
                if (c == '#') { while (pos < text.Length && text[pos] != '\n') pos++; }
                else if (char.IsWhiteSpace(c) || c == ',' || c == ';') pos++;
                else return c;
            }
            return '\0';
        }

        internal Exception Error(string what)
        {
            return new InvalidProtocolBufferException("text format, line " + (text.AsSpan(0, pos).Count('\n') + 1) + ": " + what);
        }

        public bool IsAtEnd { get { return Peek() == '\0'; } }

        private void Expect(char c)
        {
            if (Peek() != c) throw Error("expected '" + c + "'");
            pos++;
        }

        /// <summary>
        /// The colon before a value is optional here for every field, while protobuf's text format
        /// requires it before a scalar value and lets it be left out only before a message.
        /// </summary>
        private void Colon() { if (Peek() == ':') pos++; }

        private string Token()
        {
            Colon();
            Peek();
            int start = pos;
            while (pos < text.Length && !char.IsWhiteSpace(text[pos]) && "{}<>[]:,;#\"'".IndexOf(text[pos]) < 0) pos++;
            if (pos == start) throw Error("expected a value");
            return text.Substring(start, pos - start);
        }

        private byte[] Quoted()
        {
            Colon();
            if (Peek() != '"' && Peek() != '\'') throw Error("expected a quoted string");
            var bytes = new List<byte>();
            while (Peek() == '"' || Peek() == '\'')
            {
                char quote = text[pos++];
                while (true)
                {
                    int start = pos;
                    while (pos < text.Length && text[pos] != quote && text[pos] != '\\' && text[pos] != '\n') pos++;
                    bytes.AddRange(Encoding.UTF8.GetBytes(text.Substring(start, pos - start)));
                    if (pos >= text.Length || text[pos] == '\n') throw Error("unterminated string");
                    if (text[pos++] == quote) break;
                    if (pos >= text.Length) throw Error("unterminated string");
                    char e = text[pos++];
                    // An escape letter that is neither in this list nor a digit or x is kept as
                    // itself (\q gives q), where protobuf's text parser reports an invalid escape
                    // sequence.
                    int simple = "a\ab\bf\fn\nr\rt\tv\v".IndexOf(e);
                    if (simple >= 0 && simple % 2 == 0) bytes.Add((byte)"a\ab\bf\fn\nr\rt\tv\v"[simple + 1]);
                    else if (e >= '0' && e <= '7') bytes.Add((byte)Digits(pos - 1, 3, 8));
                    else if (e == 'x') bytes.Add((byte)Digits(pos, 2, 16));
                    else bytes.Add((byte)e);
                }
            }
            return bytes.ToArray();
        }

        private int Digits(int start, int max, int radix)
        {
            pos = start;
            int value = 0;
            while (pos < text.Length && pos - start < max && Uri.IsHexDigit(text[pos]) && Uri.FromHex(text[pos]) < radix)
                value = value * radix + Uri.FromHex(text[pos++]);
            if (pos == start) throw Error("bad escape");
            return value;
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldTag = 0;
            fieldName = null;
            char c = Peek();
            if (c == '\0' || c == '}' || c == '>') return false;
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
            if (pos == start) throw Error("expected a field name");
            fieldName = text.Substring(start, pos - start);
            return true;
        }

        /// <summary>
        /// Only decimal integers are read here; protobuf's text format also accepts hexadecimal
        /// (0x1F) and octal (017) literals, which int.Parse rejects.
        /// </summary>
        private int Int() { return int.Parse(Token(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Protobuf's text format writes and reads infinity as inf and not-a-number as nan;
        /// float.Parse with the invariant culture here takes Infinity and NaN instead, and
        /// WriteFloat prints those.
        /// </summary>
        private float Float() { return float.Parse(Token().TrimEnd('f', 'F'), NumberStyles.Float, CultureInfo.InvariantCulture); }
        private string Str() { return Encoding.UTF8.GetString(Quoted()); }

        public bool ReadInt32(ref int value) { value = Int(); return true; }
        public bool ReadString(ref string value) { value = Str(); return true; }
        public bool ReadFloat(ref float value) { value = Float(); return true; }
        public bool ReadBytes(ref ByteString value) { value = ByteString.Wrap(Quoted()); return true; }

        public bool ReadEnum(ref int value, ref string name)
        {
            string token = Token();
            name = int.TryParse(token, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value) ? null : token;
            return true;
        }

        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum
        {
            string token = Token();
            unknown = token;
            if (!Enum.TryParse(token, out T parsed) || !Enum.IsDefined(typeof(T), parsed)) return false;
            unknown = null;
            value = parsed;
            return true;
        }

        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            Colon();
            char open = Peek();
            if (open != '{' && open != '<') throw Error("expected '{'");
            pos++;
            builder.WeakMergeFrom(this, extensionRegistry);
            Expect(open == '{' ? '}' : '>');
        }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { list.Add(Str()); }
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list) { list.Add(Int()); }
        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list) { list.Add(Float()); }

        // Skips the value of an unknown field: a block, a quoted string or a plain token.
        internal void SkipValue()
        {
            Colon();
            char c = Peek();
            if (c == '{' || c == '<')
            {
                pos++;
                while (ReadTag(out _, out _)) SkipValue();
                Expect(c == '{' ? '}' : '>');
            }
            else if (c == '"' || c == '\'') Quoted();
            else Token();
        }
    }

    // Prints what the generated WriteTo passes: "name: value" lines, nested messages as "name { ... }".
    internal sealed class TextOutput : ICodedOutputStream
    {
        private readonly StringBuilder text = new StringBuilder();
        private int indent;

        public override string ToString() { return text.ToString(); }

        private void Line(string name, string value) { text.Append(' ', indent * 2).Append(name).Append(": ").Append(value).Append('\n'); }

        private static string Quote(string s, bool bytes)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < 0x20 || c == 0x7f || (bytes && c > 0x7f)) sb.Append('\\').Append(Convert.ToString(c, 8).PadLeft(3, '0'));
                        else sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value) { Line(fieldName, value.ToString(CultureInfo.InvariantCulture)); }
        public void WriteString(int fieldNumber, string fieldName, string value) { Line(fieldName, Quote(value, false)); }
        public void WriteFloat(int fieldNumber, string fieldName, float value) { Line(fieldName, value.ToString(CultureInfo.InvariantCulture)); }
        public void WriteBytes(int fieldNumber, string fieldName, ByteString value) { Line(fieldName, Quote(Encoding.Latin1.GetString(value.bytes), true)); }

        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
        {
            bool named = rawValue is Enum && Enum.IsDefined(rawValue.GetType(), rawValue);
            Line(fieldName, named ? rawValue.ToString() : value.ToString(CultureInfo.InvariantCulture));
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            text.Append(' ', indent * 2).Append(fieldName).Append(" {\n");
            indent++;
            value.WriteTo(this);
            indent--;
            text.Append(' ', indent * 2).Append("}\n");
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T item in list) WriteMessage(fieldNumber, fieldName, item);
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) { foreach (string s in list) WriteString(fieldNumber, fieldName, s); }
        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list) { foreach (int i in list) WriteInt32(fieldNumber, fieldName, i); }
        public void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list) { foreach (float f in list) WriteFloat(fieldNumber, fieldName, f); }
    }
}
