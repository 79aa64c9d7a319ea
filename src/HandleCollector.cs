using System;
using System.Collections.Generic;

namespace ivf_tl_CustomControls
{
    /// <summary>
    /// Counts native handles by type. Once a type's count passes its threshold, a garbage
    /// collection runs so that the finalizers of handles nobody holds any more free them, and the
    /// threshold is raised, never past the type's maximum. Unlike the framework's class of the same
    /// name, an initial threshold above the maximum is accepted and kept.
    /// </summary>
    internal static class HandleCollector
    {
        private static readonly List<HandleType> _types = new List<HandleType>();

        internal static int RegisterType(string name, int initialThreshold, int maximumThreshold)
        {
            lock (_types)
            {
                _types.Add(new HandleType(initialThreshold, maximumThreshold));
                return _types.Count - 1;
            }
        }

        internal static void Add(int id)
        {
            if (TypeOf(id).Add())
            {
                GC.Collect();
            }
        }

        internal static void Remove(int id)
        {
            TypeOf(id).Remove();
        }

        internal static IntPtr Remove(IntPtr handle, int id)
        {
            Remove(id);
            return handle;
        }

        private static HandleType TypeOf(int id)
        {
            lock (_types)
            {
                return _types[id];
            }
        }

        private sealed class HandleType
        {
            private readonly int _maximumThreshold;
            private int _threshold;
            private int _count;

            internal HandleType(int initialThreshold, int maximumThreshold)
            {
                _threshold = initialThreshold;
                _maximumThreshold = maximumThreshold;
            }

            /// <summary>
            /// Counts one more handle; true when the count has passed the threshold, which is then
            /// doubled (at least by one) up to the maximum.
            /// </summary>
            internal bool Add()
            {
                lock (this)
                {
                    _count++;
                    if (_count <= _threshold)
                    {
                        return false;
                    }
                    if (_threshold < _maximumThreshold)
                    {
                        _threshold = Math.Min(_maximumThreshold, _threshold + Math.Max(1, _threshold));
                    }
                    return true;
                }
            }

            internal void Remove()
            {
                lock (this)
                {
                    if (_count > 0)
                    {
                        _count--;
                    }
                }
            }
        }
    }
}
