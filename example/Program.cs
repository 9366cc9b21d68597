// The start: does the editor's part, clicking the menu item named by the first argument.
using RENRAREN.URPModResources;
using System.Reflection;
using UnityEditor;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

// Finds static methods by their MenuItem path via reflection, lists open windows, parses each
// further argument as a BuildTarget for quality overrides, then prints buffer bytes before and
// after a deferred write.
foreach (var m in typeof(URPModSetupUI).Assembly.GetTypes().SelectMany(t => t.GetMethods()))
    if (m.IsStatic && m.GetCustomAttribute<MenuItem>()?.Path == args[0]) m.Invoke(null, null);
foreach (var w in EditorWindow.Open) Console.WriteLine($"{w.Title} utility={w.Utility} shown={w.Shown}");
foreach (var a in args[1..]) PlatformQualitySetter.OverrideQualitySettings(Enum.Parse<BuildTarget>(a));

var buffer = new ComputeBuffer(2, 4);
buffer.SetData<float>([1, 2]);
Console.WriteLine(string.Join(" ", buffer.Bytes));
var cmd = new CommandBuffer();
cmd.SetBufferData<int>(buffer, [3, 4]);
Graphics.ExecuteCommandBuffer(cmd);
// Prints 3 0 0 0 4 0 0 0, because the two ints replace the floats only when the command buffer
// executes.
Console.WriteLine(string.Join(" ", buffer.Bytes));
