// Stand-in for the Unity engine and editor: only the members this project calls.
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public class ComputeBuffer(int count, int stride)
    {
        public byte[] Bytes = new byte[count * stride];

        public void SetData(IntPtr pointer, int sourceStart, int bufferStart, int count, int stride) =>
            Marshal.Copy(pointer + sourceStart * stride, Bytes, bufferStart * stride, count * stride);
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output, unlike Unity, which logs the warning to its console.
        /// </summary>
        public static void LogWarning(object message) => Console.WriteLine(message);
    }

    public static class Graphics
    {
        public static void ExecuteCommandBuffer(Rendering.CommandBuffer cmd) => cmd.Commands.ForEach(c => c());
    }
}

namespace UnityEngine.Rendering
{
    public class CommandBuffer
    {
        public List<Action> Commands = new();

        public void SetBufferData(ComputeBuffer buffer, IntPtr data, int sourceStart, int bufferStart, int count, int stride)
        {
            var staged = new ComputeBuffer(count, stride);
            staged.SetData(data, sourceStart, 0, count, stride);
            Commands.Add(() => staged.Bytes.CopyTo(buffer.Bytes, bufferStart * stride));
        }
    }
}

namespace UnityEditor
{
    public enum BuildTarget { StandaloneWindows, iOS, Android, StandaloneWindows64 }

    public class MenuItem(string path) : Attribute
    {
        public string Path = path;
        public int priority;
    }

    public class EditorWindow
    {
        public static List<EditorWindow> Open = new();
        public string Title;
        public bool Utility, Shown;

        /// <summary>
        /// Unity's GetWindow also shows the window, but this stub leaves Shown false until Show
        /// runs.
        /// </summary>
        public static T GetWindow<T>(bool utility, string title) where T : EditorWindow, new()
        {
            var w = Open.OfType<T>().FirstOrDefault();
            if (w == null) Open.Add(w = new() { Title = title, Utility = utility });
            return w;
        }

        public void Show() => Shown = true;
    }
}
