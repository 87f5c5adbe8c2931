// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): messages, builders and small helpers.
using System;
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        byte[] ToByteArray();
        IBuilderLite WeakCreateBuilderForType();
    }

    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
        IMessageLite WeakBuildPartial();
    }

    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract TMessage ThisMessage { get; }
        public abstract bool IsInitialized { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract int SerializedSize { get; }
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public byte[] ToByteArray()
        {
            var ms = new MemoryStream();
            var output = CodedOutputStream.CreateInstance(ms);
            WriteTo(output);
            output.Flush();
            return ms.ToArray();
        }

        public override string ToString() { return TextFormat.PrintToString(this); }

        IBuilderLite IMessageLite.WeakCreateBuilderForType() { return CreateBuilderForType(); }
    }

    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        public abstract bool IsInitialized { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public virtual TBuilder MergeFrom(IMessageLite other)
        {
            throw new ArgumentException("cannot merge " + other.GetType().Name + " into " + typeof(TMessage).Name);
        }

        public TMessage Build()
        {
            if (!IsInitialized) throw new InvalidOperationException(typeof(TMessage).Name + " is missing required fields");
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized) throw new InvalidProtocolBufferException(typeof(TMessage).Name + " is missing required fields");
            return BuildPartial();
        }

        public TBuilder MergeFrom(ByteString data) { return MergeFrom(data.bytes, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return MergeFrom(data.bytes, extensionRegistry); }
        public TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) { return MergeWhole(CodedInputStream.CreateInstance(data), extensionRegistry); }
        public TBuilder MergeFrom(Stream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) { return MergeWhole(CodedInputStream.CreateInstance(input), extensionRegistry); }
        public TBuilder MergeDelimitedFrom(Stream input) { return MergeDelimitedFrom(input, ExtensionRegistry.Empty); }

        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int size = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0 || shift > 28) throw new InvalidProtocolBufferException("bad length prefix");
                size |= (b & 0x7f) << shift;
                if (b < 0x80) break;
            }
            byte[] data = new byte[size];
            input.ReadExactly(data, 0, size);
            return MergeFrom(data, extensionRegistry);
        }

        internal TBuilder MergeWhole(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            MergeFrom(input, extensionRegistry);
            if (!input.IsAtEnd) throw new InvalidProtocolBufferException("unexpected end-group tag or '}'");
            return ThisBuilder;
        }

        protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            if (input is TextInput text) text.SkipValue();
            else ((CodedInputStream)input).SkipField();
            return true;
        }

        protected void AddRange<T>(IEnumerable<T> source, IList<T> destination)
        {
            foreach (T item in source)
            {
                ThrowHelper.ThrowIfNull(item, "source");
                destination.Add(item);
            }
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) { return MergeFrom(input, extensionRegistry); }
        IMessageLite IBuilderLite.WeakBuildPartial() { return BuildPartial(); }
    }

    public sealed class ExtensionRegistry
    {
        public static readonly ExtensionRegistry Empty = new ExtensionRegistry();
        private ExtensionRegistry() { }
    }

    public sealed class ByteString
    {
        internal readonly byte[] bytes;
        private ByteString(byte[] bytes) { this.bytes = bytes; }
        public static ByteString CopyFrom(byte[] bytes) { return new ByteString((byte[])bytes.Clone()); }
        internal static ByteString Wrap(byte[] bytes) { return new ByteString(bytes); }
        public byte[] ToByteArray() { return (byte[])bytes.Clone(); }
    }

    public class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message) : base(message) { }
        public static InvalidProtocolBufferException InvalidTag() { return new InvalidProtocolBufferException("message contained an invalid tag (zero)"); }
    }

    public static class WireFormat
    {
        public static bool IsEndGroupTag(uint tag) { return (tag & 7) == 4; }
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }
}

namespace Google.ProtocolBuffers.Descriptors
{
    // The game's generated files only import this namespace; no descriptor is ever read.
    public sealed class FileDescriptor { private FileDescriptor() { } }
}
