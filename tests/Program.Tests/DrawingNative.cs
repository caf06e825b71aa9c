using System;
using System.Runtime.InteropServices;

namespace Program.Tests
{
    /// <summary>Drawing wrappers and native vectors the drawing tests lay out.</summary>
    internal static unsafe class DrawingNative
    {
        /// <summary>A wrapper made by the library's drawing factory.</summary>
        internal static T* Wrap<T>(object teklaObject) where T : unmanaged => (T*)Module1.NewDrawingObject(teklaObject);

        /// <summary>An empty vector (first, last, end).</summary>
        internal static void* Vector() => Native.Block(24);

        internal static long Size(void* vector, int elementSize) => (((byte**)vector)[1] - ((byte**)vector)[0]) / elementSize;

        /// <summary>The managed object a handle slot holds.</summary>
        internal static object Target(void* slot) => GCHandle.FromIntPtr(*(IntPtr*)slot).Target;
    }
}
