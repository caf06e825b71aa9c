using System;
using System.Runtime.InteropServices;
using Xunit;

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

        /// <summary>
        /// Checks a class's Desc and IsA against a wrapper's descriptor, and that its QueryX gives the
        /// wrapper for its class and a base class and null for another class.
        /// </summary>
        internal static void Identity(void* wrapper, void* desc, void* isA, Func<IntPtr, IntPtr> queryX, void* baseClass, void* otherClass)
        {
            Assert.True(desc != null && desc == isA && desc == *(void**)wrapper);
            Assert.Equal((IntPtr)wrapper, queryX((IntPtr)desc));
            Assert.Equal((IntPtr)wrapper, queryX((IntPtr)baseClass));
            Assert.Equal(IntPtr.Zero, queryX((IntPtr)otherClass));
        }

        /// <summary>The managed object a handle slot holds.</summary>
        internal static object Target(void* slot) => GCHandle.FromIntPtr(*(IntPtr*)slot).Target;
    }
}
