/*
 * Encodes and decodes messages in the Protocol Buffers wire format from an array of typed field
 * slots. serialize_stream walks the slots in order and writes each value, or each list element,
 * through write_value. A nested message is first encoded into a pooled buffer by a pooled writer,
 * then written as length-delimited bytes. unserialize_stream clears list and nested slots, reads
 * tags until the input ends, matches each tag to its slot and stores what read_value returns.
 * read_value decodes nested messages into instances made by the factory. Writers and readers come
 * from the factory's pools and go back there through Dispose.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Google.Protobuf;

namespace Proto
{
    /// <summary>
    /// Pooled writer bound to one output stream; Dispose hands it back to the factory's pool.
    /// </summary>
    public class ProtoWriterStream : IObjectInPool, IDisposable
    {
        /// <summary>
        /// Null until set_stream is called; reset clears it again before the writer is pooled.
        /// </summary>
        private CodedOutputStream m_output;

        public CodedOutputStream output
        {
            get { return m_output; }
        }

        public void set_stream(Stream stream)
        {
            // The true argument leaves the underlying stream open when the coded stream is done
            // with it, so the caller still owns the stream.
            m_output = new CodedOutputStream(stream, true);
        }

        public void Flush()
        {
            // The coded output is buffered, so bytes may not reach the stream until Flush is
            // called.
            m_output.Flush();
        }

        public void reset()
        {
            m_output = null;
        }

        public void Dispose()
        {
            // Hands this writer back to the factory's pool, so it must not be used after Dispose:
            // a later pop can return it to another caller.
            ProtoFactory.Instance().writer_pool().push(this);
        }
    }

    /// <summary>
    /// Pooled reader bound to one input stream; Dispose hands it back to the factory's pool.
    /// </summary>
    public class ProtoReaderStream : IObjectInPool, IDisposable
    {
        private CodedInputStream m_input;

        public CodedInputStream input
        {
            get { return m_input; }
        }

        public void set_stream(Stream stream)
        {
            // As with the writer, the true argument leaves the underlying stream open for the
            // caller.
            m_input = new CodedInputStream(stream, true);
        }

        public void reset()
        {
            m_input = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().reader_pool().push(this);
        }
    }

    /// <summary>
    /// Base of every message: slot i of m_field_list travels as field number i + 1 in the
    /// Protocol Buffers wire format.
    /// </summary>
    public abstract class ProtoMessage
    {
        /// <summary>
        /// Slot count. init_fields sizes the array from it, so a subclass sets it before calling
        /// init_fields.
        /// </summary>
        protected UInt64 m_field_size;
        protected ProtoField[] m_field_list;

        public abstract void Serialize(ProtoWriterStream stream);

        public abstract void Deserialize(ProtoReaderStream stream);

        protected void init_fields()
        {
            // Each slot starts as a fresh ProtoField. With m_field_size zero the array is empty
            // and the message encodes to no bytes.
            m_field_list = new ProtoField[m_field_size];
            for (UInt64 i = 0; i < m_field_size; ++i)
            {
                m_field_list[i] = new ProtoField();
            }
        }

        protected void serialize_stream(ProtoWriterStream stream)
        {
            CodedOutputStream output = stream.output;
            for (int i = 0; i < m_field_list.Length; ++i)
            {
                ProtoField field = m_field_list[i];
                if (field.is_array())
                {
                    // A list slot that holds no IList writes nothing. Each element gets its own
                    // tag, so lists are written unpacked: int32 values 10 and 20 in slot 1 (field
                    // 2) become tag 16, 10, tag 16, 20.
                    IList list = field.object_value as IList;
                    if (list == null)
                    {
                        continue;
                    }
                    for (int k = 0; k < list.Count; ++k)
                    {
                        write_value(output, i + 1, field.base_field_type(), list[k]);
                    }
                }
                else
                {
                    // Scalar slots are written even when zero or empty, since nothing checks
                    // presence: int32 5 in slot 0 becomes bytes 8, 5.
                    write_value(output, i + 1, field.field_type, field_value(field));
                }
            }
        }

        private static object field_value(ProtoField field)
        {
            // Bool shares the int32 store, and write_value turns any nonzero value into true. A
            // null string is sent as an empty one.
            switch (field.field_type)
            {
                case ProtoField.FIELD_INT32:
                case ProtoField.FIELD_BOOL:
                    return field.int32_value;
                case ProtoField.FIELD_INT64:
                    return field.int64_value;
                case ProtoField.FIELD_UINT64:
                    return field.uint64_value;
                case ProtoField.FIELD_DOUBLE:
                    return field.double_value;
                case ProtoField.FIELD_STRING:
                    return field.string_value ?? "";
                default:
                    return field.object_value;
            }
        }

        private static void write_value(CodedOutputStream output, int number, UInt64 type, object value)
        {
            // A nested slot with no message is left out entirely, tag included.
            if (type == ProtoField.FIELD_STRUCT && value == null)
            {
                return;
            }
            // unserialize_stream compares incoming wire types against the same wire_type mapping.
            output.WriteTag(number, wire_type(type));
            switch (type)
            {
                case ProtoField.FIELD_INT32:
                    output.WriteInt32((int)value);
                    break;
                case ProtoField.FIELD_BOOL:
                    output.WriteBool((int)value != 0);
                    break;
                case ProtoField.FIELD_INT64:
                    output.WriteInt64((long)value);
                    break;
                case ProtoField.FIELD_UINT64:
                    output.WriteUInt64((ulong)value);
                    break;
                case ProtoField.FIELD_DOUBLE:
                    output.WriteDouble((double)value);
                    break;
                case ProtoField.FIELD_STRING:
                    output.WriteString((string)value);
                    break;
                case ProtoField.FIELD_STRUCT:
                    // The nested message is encoded into a separate buffer first because its byte
                    // length has to be written before its bytes.
                    BlockPool blocks = ProtoFactory.Instance().block_pool();
                    MemoryStream block = blocks.pop();
                    ProtoWriterStream inner = ProtoFactory.Instance().writer_pool().pop();
                    inner.set_stream(block);
                    ((ProtoMessage)value).Serialize(inner);
                    inner.Flush();
                    inner.Dispose();
                    // GetBuffer can be longer than the data, so only Length bytes are copied. The
                    // copy is needed because push empties the block for reuse.
                    output.WriteBytes(ByteString.CopyFrom(block.GetBuffer(), 0, (int)block.Length));
                    blocks.push(block);
                    break;
            }
        }

        protected void unserialize_stream(ProtoReaderStream stream)
        {
            // List slots get fresh empty lists and nested slots become null, so an instance
            // decoded twice keeps nothing in them from before. Scalar slots are not touched here.
            for (int i = 0; i < m_field_list.Length; ++i)
            {
                ProtoField field = m_field_list[i];
                if (field.is_array())
                {
                    field.object_value = new_list(field.base_field_type());
                }
                else if (field.field_type == ProtoField.FIELD_STRUCT)
                {
                    field.object_value = null;
                }
            }

            CodedInputStream input = stream.input;
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                int index = WireFormat.GetTagFieldNumber(tag) - 1;
                WireFormat.WireType wire = WireFormat.GetTagWireType(tag);
                // A field number past the last slot is skipped together with its value.
                if (index >= m_field_list.Length)
                {
                    input.SkipLastField();
                    continue;
                }
                ProtoField field = m_field_list[index];
                UInt64 type = field.base_field_type();
                // A mismatched wire type is either a packed list or an encoding the slot cannot
                // take. In the second case the field is skipped and the slot is left unchanged.
                if (wire != wire_type(type))
                {
                    if (field.is_array() && wire == WireFormat.WireType.LengthDelimited)
                    {
                        // A packed list of numbers: one length, then the values back to back.
                        CodedInputStream packed = new CodedInputStream(input.ReadBytes().ToByteArray());
                        // Elements are read with the element type until the packed bytes run out.
                        // For example, field 2, length 2, then bytes 10 and 20 adds 10 and then
                        // 20.
                        while (!packed.IsAtEnd)
                        {
                            ((IList)field.object_value).Add(read_value(packed, type, null));
                        }
                    }
                    else
                    {
                        input.SkipLastField();
                    }
                    continue;
                }
                // The field's type name lets read_value create the right nested class.
                object value = read_value(input, type, field.field_type_name);
                if (field.is_array())
                {
                    // A nested element whose class the factory cannot create comes back null and
                    // is dropped, not added.
                    if (value != null)
                    {
                        ((IList)field.object_value).Add(value);
                    }
                    continue;
                }
                switch (type)
                {
                    case ProtoField.FIELD_INT32:
                        field.int32_value = (int)value;
                        break;
                    case ProtoField.FIELD_BOOL:
                        // Bools are stored back as 1 or 0, in the same store that field_value
                        // reads.
                        field.int32_value = (bool)value ? 1 : 0;
                        break;
                    case ProtoField.FIELD_INT64:
                        field.int64_value = (long)value;
                        break;
                    case ProtoField.FIELD_UINT64:
                        field.uint64_value = (ulong)value;
                        break;
                    case ProtoField.FIELD_DOUBLE:
                        field.double_value = (double)value;
                        break;
                    case ProtoField.FIELD_STRING:
                        field.string_value = (string)value;
                        break;
                    default:
                        field.object_value = value;
                        break;
                }
            }
        }

        /// <summary>
        /// int64, string and nested elements get typed lists; every other element type gets
        /// List&lt;int&gt;.
        /// </summary>
        private static IList new_list(UInt64 type)
        {
            switch (type)
            {
                case ProtoField.FIELD_INT64:
                    return new List<long>();
                case ProtoField.FIELD_STRING:
                    return new List<string>();
                case ProtoField.FIELD_STRUCT:
                    return new List<ProtoMessage>();
                default:
                    return new List<int>();
            }
        }

        private static WireFormat.WireType wire_type(UInt64 type)
        {
            // Double is fixed 64-bit, string and nested messages are length-delimited, and every
            // other type, bool included, is a varint.
            switch (type)
            {
                case ProtoField.FIELD_DOUBLE:
                    return WireFormat.WireType.Fixed64;
                case ProtoField.FIELD_STRING:
                case ProtoField.FIELD_STRUCT:
                    return WireFormat.WireType.LengthDelimited;
                default:
                    return WireFormat.WireType.Varint;
            }
        }

        private static object read_value(CodedInputStream input, UInt64 type, string type_name)
        {
            switch (type)
            {
                case ProtoField.FIELD_INT32:
                    return input.ReadInt32();
                case ProtoField.FIELD_BOOL:
                    return input.ReadBool();
                case ProtoField.FIELD_INT64:
                    return input.ReadInt64();
                case ProtoField.FIELD_UINT64:
                    return input.ReadUInt64();
                case ProtoField.FIELD_DOUBLE:
                    return input.ReadDouble();
                case ProtoField.FIELD_STRING:
                    return input.ReadString();
                default:
                    // Any type not listed is read as a nested message. Its bytes are read before
                    // the instance is made, so a type name the factory does not know still
                    // consumes its field.
                    byte[] bytes = input.ReadBytes().ToByteArray();
                    ProtoMessage msg = ProtoFactory.Instance().create_instance(type_name);
                    if (msg == null)
                    {
                        return null;
                    }
                    ProtoReaderStream inner = ProtoFactory.Instance().reader_pool().pop();
                    inner.set_stream(new MemoryStream(bytes));
                    // The finally block returns the reader to its pool even when decoding throws.
                    try
                    {
                        msg.Deserialize(inner);
                    }
                    finally
                    {
                        inner.Dispose();
                    }
                    return msg;
            }
        }
    }
}
