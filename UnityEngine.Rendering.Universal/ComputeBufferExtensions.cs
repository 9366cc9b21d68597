/*
 * Copies unmanaged data from spans or raw pointers into a compute buffer, either directly or by
 * recording it on a command buffer; the span overloads pin the span and forward to the pointer
 * overloads.
 */
using System;

namespace UnityEngine.Rendering.Universal
{
    public static class ComputeBufferExtensions
    {
        public static unsafe void SetData<T>(this ComputeBuffer buffer, ReadOnlySpan<T> data) where T: unmanaged
        {
            // Stride is the element size in bytes, so a span of 4 floats forwards count 4 and
            // stride 4.
            fixed(T* memory = data)
                SetData(buffer, (IntPtr)memory, data.Length, sizeof(T));
        }
        
        public static unsafe void SetBufferData<T>(this CommandBuffer cmd, ComputeBuffer buffer, ReadOnlySpan<T> data) where T: unmanaged
        {
            fixed(T* memory = data)
                cmd.CmdSetData(buffer, (IntPtr)memory, data.Length, sizeof(T));
        }
        
        public static void SetData(this ComputeBuffer buffer, IntPtr pointer, int count, int stride)
        {
            buffer.SetData(pointer, 0, 0, count, stride);
        }
        
        public static void CmdSetData(this CommandBuffer cmd, ComputeBuffer buffer, IntPtr pointer, int count, int stride)
        {
            cmd.SetBufferData(buffer, pointer, 0, 0, count, stride);
        }
    }
}
