using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// An object kept in a pool: reset() returns it to the state of a new one before it is reused.
    /// </summary>
    public interface IObjectInPool
    {
        void reset();
    }

    /// <summary>
    /// A pool whose element type is known only at run time, as ProtoFactory holds them.
    /// </summary>
    public interface IPool
    {
        object pop();
    }

    /// <summary>
    /// Pool of one type: pop gives a kept instance or a new one, push resets an instance and keeps it.
    /// </summary>
    public class ObjectPool<T> : IPool where T : IObjectInPool, new()
    {
        private Stack<T> m_objects = new Stack<T>();

        public T pop()
        {
            return m_objects.Count > 0 ? m_objects.Pop() : new T();
        }

        object IPool.pop()
        {
            return pop();
        }

        public void push(T obj)
        {
            obj.reset();
            m_objects.Push(obj);
        }
    }

    /// <summary>
    /// Reusable byte buffers, used to encode a nested message before its length is written.
    /// </summary>
    public class BlockPool
    {
        private Stack<MemoryStream> m_blocks = new Stack<MemoryStream>();

        public MemoryStream pop()
        {
            return m_blocks.Count > 0 ? m_blocks.Pop() : new MemoryStream();
        }

        public void push(MemoryStream block)
        {
            block.SetLength(0);
            m_blocks.Push(block);
        }
    }
}
