/*
 * Holds one typed value as a reusable slot, with the type code in field_type selecting which
 * accessor is meaningful. Numeric values share a single 8-byte overlay, while strings and
 * container objects sit in separate references. base_field_type and is_array split list codes into
 * their element type and list flag. reset clears every slot so an instance can be handed out again
 * empty.
 */
using System;
using System.Runtime.InteropServices;

namespace Proto
{
    public class ProtoField : IObjectInPool
    {     
        // Type codes of a slot; 100 plus a code is a list of that element type.
        public const UInt64 FIELD_INT32 = 1;
        public const UInt64 FIELD_INT64 = 2;
        public const UInt64 FIELD_UINT64 = 4;
        public const UInt64 FIELD_DOUBLE = 6;
        public const UInt64 FIELD_STRING = 7;
        public const UInt64 FIELD_STRUCT = 8;
        public const UInt64 FIELD_BOOL = 10;
        public const UInt64 FIELD_LIST_INT32 = 101;
        public const UInt64 FIELD_LIST_STRUCT = 108;

        /// <summary>
        /// All members start at offset 0, so they alias the same 8 bytes: writing one overwrites
        /// the others, and reading a different member reinterprets the stored bytes rather than
        /// converting the value.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        private struct BaseField
        {
            [FieldOffset(0)]
            public int      _int_val;
            [FieldOffset(0)]
            public uint     _uint_val;
            [FieldOffset(0)]
            public long     _long_val;
            [FieldOffset(0)]
            public ulong    _ulong_val;
            [FieldOffset(0)]
            public float    _float_val;
            [FieldOffset(0)]
            public double   _double_val;
        };

        /// <summary>
        /// Holds one of the FIELD_ codes, or 0 after reset; nothing here checks that it matches the
        /// value actually stored.
        /// </summary>
        private UInt64  _field_type;
        private string  _field_type_name;
        private BaseField _base_val;
        private string  _str_val;
        /// <summary>
        /// Holds the value for struct and list codes as a plain object, so callers must cast it
        /// themselves.
        /// </summary>
        private object  _contain_val;

        /// <summary>
        /// Zeroing _ulong_val clears all 8 overlay bytes at once, because it spans the full width
        /// of BaseField.
        /// </summary>
        public void reset()
        {
            _field_type = 0;
            _field_type_name = null;
            _base_val._ulong_val = 0;
            _str_val = null;
            _contain_val = null;
        }

        
        // field type
        public UInt64 field_type
        {
            get
            {
                return _field_type;
            }
            set
            {
                _field_type = value;
            }
        }

        // field type name 
        public string field_type_name 
        {
            get 
            {
                return _field_type_name;
            }

            set
            {
                _field_type_name = value;
            }
        }

        
        /// <summary>
        /// Writes only the first 4 of the 8 shared bytes, so a later int64_value read also sees
        /// whatever the other 4 bytes held before.
        /// </summary>
        public int int32_value
        {
            get
            {
                return _base_val._int_val;
            }
            set
            {
                _base_val._int_val = value;
            }
        }



        public uint uint32_value
        {
            get
            {
                return _base_val._uint_val;
            }
            set
            {
                _base_val._uint_val = value;
            }
        }


        public Int64 int64_value
        {
            get
            {
                return _base_val._long_val;
            }
            set
            {
                _base_val._long_val = value;
            }
        }


        public UInt64 uint64_value
        {
            get
            {
                return _base_val._ulong_val;
            }
            set
            {
                _base_val._ulong_val = value;
            }
        }


        public float float_value
        {
            get
            {
                return _base_val._float_val;
            }
            set
            {
                _base_val._float_val = value;
            }
        }


        public double double_value
        {
            get
            {
                return _base_val._double_val;
            }
            set
            {
                _base_val._double_val = value;
            }
        }

        public string string_value
        {
            get
            {
                return _str_val;
            }
            set
            {
                _str_val = value;
            }
        }

        public object object_value
        {
            get
            {
                return _contain_val;
            }
            set
            {
                _contain_val = value;
            }
        }

        /// <summary>
        /// The remainder drops the list offset, e.g. 108 gives 8 (struct) and 7 stays 7 (string).
        /// </summary>
        public UInt64 base_field_type()
        {
            return (_field_type % 100);
        }

        /// <summary>
        /// Integer division truncates before multiplying back, e.g. 108 gives 100 and so true, 7
        /// gives 0 and so false, and 208 gives 200 and so false; only codes 100 to 199 count as
        /// lists.
        /// </summary>
        public bool is_array()
        {
            return (_field_type / 100 * 100) == 100;
        }
    }


}
