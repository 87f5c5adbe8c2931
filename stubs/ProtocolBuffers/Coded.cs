// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): coded streams, binary coding done by Google.Protobuf.
using System;
using System.Collections.Generic;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool IsAtEnd { get; }
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadString(ref string value);
        bool ReadFloat(ref float value);
        bool ReadBytes(ref ByteString value);
        bool ReadEnum(ref int value, ref string name);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
    }

    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteBytes(int fieldNumber, string fieldName, ByteString value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list);
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly gp::CodedInputStream input;
        private CodedInputStream(gp::CodedInputStream input) { this.input = input; }

        public static CodedInputStream CreateInstance(byte[] data) { return new CodedInputStream(new gp::CodedInputStream(data)); }
        internal static CodedInputStream CreateInstance(Stream stream) { return new CodedInputStream(new gp::CodedInputStream(stream, true)); }

        public bool IsAtEnd { get { return input.IsAtEnd; } }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = input.ReadTag();
            return fieldTag != 0;
        }

        internal void SkipField() { input.SkipLastField(); }

        public bool ReadInt32(ref int value) { value = input.ReadInt32(); return true; }
        public bool ReadString(ref string value) { value = input.ReadString(); return true; }
        public bool ReadFloat(ref float value) { value = input.ReadFloat(); return true; }
        public bool ReadBytes(ref ByteString value) { value = ByteString.Wrap(input.ReadBytes().ToByteArray()); return true; }
        public bool ReadEnum(ref int value, ref string name) { value = input.ReadEnum(); name = null; return true; }

        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum
        {
            int number = input.ReadEnum();
            unknown = null;
            if (!Enum.IsDefined(typeof(T), number)) { unknown = number; return false; }
            value = (T)Enum.ToObject(typeof(T), number);
            return true;
        }

        private CodedInputStream ReadLengthDelimited() { return CreateInstance(input.ReadBytes().ToByteArray()); }

        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream sub = ReadLengthDelimited();
            builder.WeakMergeFrom(sub, extensionRegistry);
            if (!sub.IsAtEnd) throw new InvalidProtocolBufferException("unexpected end-group tag in a nested message");
        }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { list.Add(input.ReadString()); }
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list) { ReadScalars(fieldTag, list, s => s.input.ReadInt32()); }
        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list) { ReadScalars(fieldTag, list, s => s.input.ReadFloat()); }

        // Packed (length-delimited) and unpacked encodings are both accepted, as the generated case labels expect.
        private void ReadScalars<T>(uint fieldTag, ICollection<T> list, Func<CodedInputStream, T> read)
        {
            if ((fieldTag & 7) != 2) { list.Add(read(this)); return; }
            CodedInputStream packed = ReadLengthDelimited();
            while (!packed.IsAtEnd) list.Add(read(packed));
        }
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly gp::CodedOutputStream output;
        private CodedOutputStream(gp::CodedOutputStream output) { this.output = output; }

        public static CodedOutputStream CreateInstance(Stream stream) { return new CodedOutputStream(new gp::CodedOutputStream(stream, true)); }
        public void Flush() { output.Flush(); }

        private void Tag(int fieldNumber, gp::WireFormat.WireType type) { output.WriteTag(fieldNumber, type); }

        public void WriteInt32(int fieldNumber, string fieldName, int value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); output.WriteInt32(value); }
        public void WriteString(int fieldNumber, string fieldName, string value) { Tag(fieldNumber, gp::WireFormat.WireType.LengthDelimited); output.WriteString(value); }
        public void WriteFloat(int fieldNumber, string fieldName, float value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed32); output.WriteFloat(value); }
        public void WriteBytes(int fieldNumber, string fieldName, ByteString value) { Tag(fieldNumber, gp::WireFormat.WireType.LengthDelimited); output.WriteBytes(gp::ByteString.CopyFrom(value.bytes)); }
        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); output.WriteEnum(value); }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            Tag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
            output.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T item in list) WriteMessage(fieldNumber, fieldName, item);
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) { foreach (string s in list) WriteString(fieldNumber, fieldName, s); }
        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list) { foreach (int i in list) WriteInt32(fieldNumber, fieldName, i); }
        public void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list) { foreach (float f in list) WriteFloat(fieldNumber, fieldName, f); }

        public static int ComputeInt32Size(int fieldNumber, int value) { return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeInt32Size(value); }
        public static int ComputeStringSize(int fieldNumber, string value) { return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeStringSize(value); }
        public static int ComputeFloatSize(int fieldNumber, float value) { return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + 4; }
        public static int ComputeEnumSize(int fieldNumber, int value) { return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeEnumSize(value); }
        public static int ComputeInt32SizeNoTag(int value) { return gp::CodedOutputStream.ComputeInt32Size(value); }
        public static int ComputeStringSizeNoTag(string value) { return gp::CodedOutputStream.ComputeStringSize(value); }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeLengthSize(size) + size;
        }
    }
}
